using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GardeFen.Controls
{
    /// <summary>
    /// Panel showing a fixed palette as flat buttons; clicking one sets SelectedColor and raises
    /// OnSelectedColorChangeEvent.
    /// </summary>
    public class ColorPickerPanel : Panel
    {
        #region " Properties "

        public delegate void SelectedColorChangeDelegate(Color color);
        public event SelectedColorChangeDelegate OnSelectedColorChangeEvent;

        private List<Color> _colors;

        FlowLayoutPanel colorsContainer;

        public Color SelectedColor { get; private set; }
        public Size ColorPickerSize { get; set; }
        public Padding ColorPickerMargin { get; set; }

        public ColorPickerPanel()
        {
            Colors = new List<Color>();

            // The buttons are rebuilt each time the panel moves, so changes to Colors, size or
            // margin take effect after a move or an explicit UpdateColorsPanel call.
            Move += ColorPickerPanel_Move;

            ColorPickerSize = new Size(18, 18);
            ColorPickerMargin = new Padding(4);

            colorsContainer = new FlowLayoutPanel();
            colorsContainer.Dock = DockStyle.Fill;

            Controls.Add(colorsContainer);

            InitializeLayout();
        }

        private void ColorPickerPanel_Move(object sender, EventArgs e)
        {
            UpdateColorsPanel();
        }

        public List<Color> Colors
        {
            get => _colors;
            set
            {
                // The list is stored by reference with no rebuild; a null value makes
                // UpdateColorsPanel throw.
                _colors = value;
            }
        }
        #endregion

        public void UpdateColorsPanel()
        {
            // The old buttons are disposed before the container is cleared, so each rebuild
            // releases the previous buttons.
            for (int i = colorsContainer.Controls.Count - 1; i >= 0; i--)
                colorsContainer.Controls[i].Dispose();
            colorsContainer.Controls.Clear();

            foreach (Color color in Colors)
            {
                var buttonColor = new Button();
                buttonColor.FlatStyle = FlatStyle.Flat;
                buttonColor.Margin = ColorPickerMargin;
                buttonColor.Size = ColorPickerSize;
                buttonColor.Click += buttonColor_Click;
                buttonColor.BackColor = color;
                colorsContainer.Controls.Add(buttonColor);
            }

            // Each button's BackColor is the colour it reports on click.
            colorsContainer.Refresh();
        }

        #region " Events "
        private void buttonColor_Click(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            SelectedColor = btn.BackColor;

            if (OnSelectedColorChangeEvent != null)
            {
                OnSelectedColorChangeEvent(SelectedColor);
            }
        }
        #endregion

        #region " Initialization "

        private void InitializeLayout()
        {
            LoadColors();
            UpdateColorsPanel();
        }

        private void LoadColors()
        {
            var rd = new Random();

            // The upper bound is exclusive, so the result is 0 to 15, matching the 16 colours
            // added below; removing a colour could make the index go out of range.
            var indexColor = rd.Next(0, 16);

            Colors.Clear();
            Colors.Add(Color.FromArgb(129, 228, 121));
            Colors.Add(Color.FromArgb(173, 255, 131));
            Colors.Add(Color.FromArgb(175, 225, 197));
            Colors.Add(Color.FromArgb(183, 255, 239));
            Colors.Add(Color.FromArgb(188, 216, 255));
            Colors.Add(Color.FromArgb(123, 164, 255));
            Colors.Add(Color.FromArgb(168, 170, 212));
            Colors.Add(Color.FromArgb(181, 166, 255));
            Colors.Add(Color.FromArgb(235, 160, 252));
            Colors.Add(Color.FromArgb(255, 189, 61));
            Colors.Add(Color.FromArgb(255, 253, 62));
            Colors.Add(Color.FromArgb(254, 255, 144));
            Colors.Add(Color.FromArgb(255, 203, 203));
            Colors.Add(Color.FromArgb(235, 169, 130));
            Colors.Add(Color.FromArgb(200, 181, 162));
            Colors.Add(Color.FromArgb(184, 182, 112));


            // The initial selection is random and raises no event.
            SelectedColor = Colors[indexColor];
        }



        #endregion

     
    }
}
