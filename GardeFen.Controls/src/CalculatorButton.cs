/*
 * A Windows Forms button that draws two extra text blocks, a header and a content line, on top of
 * the normal button face. It also keeps a pressed state that swaps its text, background image and
 * colors. A static reference to the last clicked button is shared by every instance, so clicking
 * one button releases the one clicked before it, across all instances rather than per container.
 * Hover colors are applied on mouse enter and leave, except while a pressed button is showing its
 * pressed state.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GardeFen.Controls
{
    public class CalculatorButton : Button
    {
        #region Properties

        /// <summary>
        /// Brushes read by OnPaint. Until the color setters below replace them, both draw black
        /// from the constructor.
        /// </summary>
        private SolidBrush _headerBrush;
        private SolidBrush _contentBrush;
        private Color _headerBrushColor;
        private Color _contentBrushColor;

        /// <summary>
        /// Static, so one slot is shared by every CalculatorButton in the process. OnClick reads it
        /// to release the previous button, then points it at itself.
        /// </summary>
        private static CalculatorButton ClickedButton { get; set; }

        private StringFormat HeaderStringFormat { get; set; }
        private StringFormat ContentStringFormat { get; set; }
        private bool Pressed { get; set; }

        /// <summary>
        /// When true, a pressed button keeps its select colors through mouse enter and leave
        /// instead of taking the hover colors.
        /// </summary>
        public bool ShowPressedState { get; set; }
        /// <summary>
        /// When true, each click flips the pressed state. When false, a click always leaves the
        /// button pressed, and only a click on another button releases it.
        /// </summary>
        public bool EnableToggleClick { get; set; }
        public Color? SelectStateBackColor { get; set; }
        public Color? SelectStateForeColor { get; set; }
        public Color? UnSelectStateBackColor { get; set; }
        public Color? UnSelectStateForeColor { get; set; }
        public Image UnToggleBackgroundImage { get; set; }
        public Image ToggleBackgroundImage { get; set; }
        public string ToggleText { get; set; }
        public string UnToggleText { get; set; }
        public Color? OnMouseEnterBackColor { get; set; }
        public Color? OnMouseEnterForeColor { get; set; }
        public Color? OnMouseLeaveBackColor { get; set; }
        public Color? OnMouseLeaveForeColor { get; set; }

        /// <summary>
        /// Each assignment builds a new brush, so OnPaint draws with the new color. Until the first
        /// assignment, the getter returns Color.Empty while drawing still uses the constructor's
        /// black brush.
        /// </summary>
        public Color HeaderBrushColor
        {
            get
            {
                return _headerBrushColor;
            }

            set
            {
                _headerBrushColor = value;
                _headerBrush = new SolidBrush(_headerBrushColor);
            }
        }

        public Color ContentBrushColor
        {
            get
            {
                return _contentBrushColor;
            }

            set
            {
                _contentBrushColor = value;
                _contentBrush = new SolidBrush(_contentBrushColor);
            }
        }
        public string HeaderText { get; set; }
        public Point HeaderPosition { get; set; }
        public SizeF HeaderSizeF { get; set; }
        public Font HeaderFont { get; set; }

        public string ContentText { get; set; }
        public Point ContentPosition { get; set; }
        public SizeF ContentSizeF { get; set; }
        public Font ContentFont { get; set; }

        #endregion

        #region Constructor

        public CalculatorButton()
        {
            _headerBrush = new SolidBrush(Color.Black);
            _contentBrush = new SolidBrush(Color.Black);

            HeaderPosition = new Point(0, 0);
            ContentPosition = new Point(0, 0);

            HeaderFont = new Font("Arial", 10);
            ContentFont = new Font("Arial", 10);

            HeaderStringFormat = new StringFormat();
            HeaderStringFormat.Alignment = StringAlignment.Near;
            HeaderStringFormat.LineAlignment = StringAlignment.Center;

            ContentStringFormat = new StringFormat();
            ContentStringFormat.Alignment = StringAlignment.Near;
            ContentStringFormat.LineAlignment = StringAlignment.Center;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Applies Pressed in four passes. The image swaps only when both images are set, the text
        /// only when both strings are non-empty, and the grouped colors only when all four select
        /// and unselect colors are set. The last pass applies each single color that is set, so
        /// with only SelectStateBackColor given, a pressed button still gets that back color.
        /// </summary>
        private void DoToggleEffect()
        {
            if ((ToggleBackgroundImage != null) && (UnToggleBackgroundImage != null))
            {
                if (Pressed)
                {
                    this.BackgroundImage = ToggleBackgroundImage;
                }
                else
                {
                    this.BackgroundImage = UnToggleBackgroundImage;
                }
            }
            if (!string.IsNullOrEmpty(ToggleText) && !string.IsNullOrEmpty(UnToggleText))
            {
                if (Pressed)
                {
                    this.Text = ToggleText;
                }
                else
                {
                    this.Text = UnToggleText;
                }
            }
            if (SelectStateBackColor.HasValue && SelectStateForeColor.HasValue)
            {
                if (UnSelectStateBackColor.HasValue && UnSelectStateForeColor.HasValue)
                {
                    if (Pressed)
                    {
                        this.BackColor = SelectStateBackColor.Value;
                        this.ForeColor = SelectStateForeColor.Value;
                    }
                    else
                    {
                        this.BackColor = UnSelectStateBackColor.Value;
                        this.ForeColor = UnSelectStateForeColor.Value;
                    }
                }
            }

            if (Pressed)
            {
                PaintAsSelected();
            }
            else
            {
                PaintAsUnSelected();
            }
        }

        private void PaintAsSelected()
        {
            if (SelectStateBackColor.HasValue) this.BackColor = SelectStateBackColor.Value;
            if (SelectStateForeColor.HasValue) this.ForeColor = SelectStateForeColor.Value;
        }

        private void PaintAsUnSelected()
        {
            if (UnSelectStateBackColor.HasValue) this.BackColor = UnSelectStateBackColor.Value;
            if (UnSelectStateForeColor.HasValue) this.ForeColor = UnSelectStateForeColor.Value;
        }

        private void PaintOnMouseEnter()
        {
            if (OnMouseEnterBackColor.HasValue) this.BackColor = OnMouseEnterBackColor.Value;
            if (OnMouseEnterForeColor.HasValue) this.ForeColor = OnMouseEnterForeColor.Value;
        }

        private void PaintOnMouseLeave()
        {
            if (OnMouseLeaveBackColor.HasValue) this.BackColor = OnMouseLeaveBackColor.Value;
            if (OnMouseLeaveForeColor.HasValue) this.ForeColor = OnMouseLeaveForeColor.Value;
        }

        /// <summary>
        /// Example without toggling: A is pressed and B is clicked. B becomes pressed and is
        /// repainted, A is cleared and repainted, and ClickedButton becomes B. With toggling,
        /// clicking A twice leaves A unpressed while ClickedButton still names A.
        /// </summary>
        protected override void OnClick(System.EventArgs e)
        {
            if (EnableToggleClick)
            {
                Pressed = !Pressed;
            }
            else
            {
                Pressed = true;
            }

            DoToggleEffect();
            // The identity check keeps a button from clearing itself right after its own state was
            // set.
            if ((this.Equals(ClickedButton) == false) && (ClickedButton != null))
            {
                ClickedButton.Pressed = false;
                ClickedButton.DoToggleEffect();
            }
            ClickedButton = this;

            // Click subscribers run last, so they see the updated text, image and colors.
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // The base button is painted first so the header and content text land on top of it.
            // Each block is skipped when its text is null or empty.
            base.OnPaint(pevent);

            Graphics g = pevent.Graphics;

            if (!string.IsNullOrEmpty(HeaderText))
            {
                RectangleF rectHeader = new RectangleF(HeaderPosition, HeaderSizeF);
                g.DrawString(HeaderText, HeaderFont, _headerBrush, rectHeader, HeaderStringFormat);
            }
            if (!string.IsNullOrEmpty(ContentText))
            {
                RectangleF rectContent = new RectangleF(ContentPosition, ContentSizeF);
                g.DrawString(ContentText, ContentFont, _contentBrush, rectContent, ContentStringFormat);
            }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);

            // With ShowPressedState off, the leave colors overwrite a pressed button's select
            // colors and stay until DoToggleEffect runs again.
            if (ShowPressedState && Pressed) return;

            PaintOnMouseLeave();
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);

            if (ShowPressedState && Pressed) return;

            PaintOnMouseEnter();
        }

        #endregion

    }
}
