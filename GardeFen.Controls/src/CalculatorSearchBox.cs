#region references

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace GardeFen.Controls
{
    /// <summary>
    /// Zone de saisie de la recherche
    /// </summary>
    public class CalculatorSearchBox : Panel
    {
        /// <summary>
        /// This Panel hosts a borderless TextBox and an overlay panel that paints placeholder text
        /// while the box is empty.
        /// </summary>
        protected Color WaterMarkTextColor;
        protected Color WaterMarkTextActivateColor;
        protected string WaterMarkText = "Search";
        private Panel waterMarkContainer;
        private Font waterMarkFont;
        private SolidBrush waterMarkBrush;
        private TextBox searchTextBox;
        /// <summary>
        /// Casse des caractères du champ de saisie
        /// </summary>
        public CharacterCasing CharacterCasing { get; set; }

        /// <summary>
        /// Constructeur
        /// </summary>
        public CalculatorSearchBox()
        {
            Initialize();
        }

        /// <summary>
        /// Initialisation du composant
        /// </summary>
        private void Initialize()
        {
            // The text box must exist first, because DrawWaterMark reads its TextLength and
            // BackColor is copied from it.
            SearchTextBox();
            WaterMarkTextColor = Color.LightGray;
            WaterMarkTextActivateColor = Color.Gray;
            waterMarkFont = Font;
            waterMarkBrush = new SolidBrush(WaterMarkTextActivateColor);
            // Leaving this null lets DrawWaterMark create the overlay.
            waterMarkContainer = null;
            DrawWaterMark();
            AutoSize = false;
            BackColor = searchTextBox.BackColor;
            // The padding insets the docked text box. The overlay is placed at the same Left and
            // Top, so the placeholder lines up with typed text.
            Padding = new Padding(5, 7, 5, 0);
            // Focus given to the panel is passed on to the text box.
            GotFocus += CalculatorSearchBox_GotFocus;
        }

        /// <summary>
        /// Transmet le focus au champ de saisie
        /// </summary>
        /// <param name="sender">Objet appelant la méthode</param>
        /// <param name="e">Evenement</param>
        private void CalculatorSearchBox_GotFocus(Object sender, EventArgs e)
        {
            searchTextBox.Focus();
        }

        /// <summary>
        /// Change la valeur du texte du champ de saisie (pour les recherches)
        /// </summary>
        public override string Text
        {
            // The text lives only in the inner box. Setting it raises this control's TextChanged
            // through the forwarding handler.
            get { return searchTextBox.Text; }
            set
            {
                searchTextBox.Text = value;
                if ((waterMarkContainer != null) && !searchTextBox.Focused)
                {
                    waterMarkContainer.Visible = string.IsNullOrEmpty(searchTextBox.Text);
                }
            }
        }

        /// <summary>
        /// Initialise le champ de saisie
        /// </summary>
        private void SearchTextBox()
        {
            if (searchTextBox == null)
            {
                searchTextBox = new TextBox();
                searchTextBox.SelectionStart = 10;
                // Typed letters are always converted to upper case.
                searchTextBox.CharacterCasing = CharacterCasing.Upper;
                searchTextBox.BorderStyle = BorderStyle.None;
                searchTextBox.Dock = DockStyle.Fill;
                searchTextBox.GotFocus += SearchTextBox_GotFocus;
                searchTextBox.LostFocus += SearchTextBox_LostFocus;
                searchTextBox.TextChanged += SearchTextBox_TextChanged;
                searchTextBox.Invalidate();
                Controls.Add(searchTextBox);
            }
        }

        /// <summary>
        /// Fonction appellé lors du changement de valeur du champ de saisie
        /// </summary>
        /// <param name="sender">Objet en appelant la méthode</param>
        /// <param name="e">Evenement</param>
        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            OnTextChanged(e);
        }

        /// <summary>
        /// Fonction appellé lors de la perte de focus du champ de saisie
        /// </summary>
        /// <param name="sender">Objet en appelant la méthode</param>
        /// <param name="e">Evenement</param>
        private void SearchTextBox_LostFocus(object sender, EventArgs e)
        {
            // The placeholder returns only when the box is left empty. Whitespace counts as
            // content.
            if (string.IsNullOrEmpty(searchTextBox.Text))
            {
                waterMarkContainer.Visible = true;
            }
        }

        /// <summary>
        /// Méthode appelée lorsqu'un elle récupère le focus dans le champ de saisie
        /// </summary>
        /// <param name="sender">Object appellant la méthode</param>
        /// <param name="e">Evenementj</param>
        private void SearchTextBox_GotFocus(object sender, EventArgs e)
        {
            // Hidden for as long as the box has focus, even when it is empty.
            waterMarkContainer.Visible = false;
        }

        /// <summary>
        /// Dessine la zone grisée du champ de saisie
        /// </summary>
        private void DrawWaterMark()
        {
            // Runs on every paint but creates the overlay only once, and only while the box is
            // empty.
            if ((waterMarkContainer == null) && (searchTextBox.TextLength <= 0))
            {
                waterMarkContainer = new Panel();
                waterMarkContainer.Paint += waterMarkContainer_Paint;
                waterMarkContainer.Invalidate();
                waterMarkContainer.Click += waterMarkContainer_Click;
                Controls.Add(waterMarkContainer);
                // Child index 0 is the top of the z-order, so the overlay covers the text box.
                Controls.SetChildIndex(waterMarkContainer, 0);
            }
        }

        /// <summary>
        /// Donne le focus au champ de saisie et masque la zone grisée
        /// </summary>
        /// <param name="sender">Objet appelant la méthode</param>
        /// <param name="e">Evenement</param>
        private void waterMarkContainer_Click(object sender, EventArgs e)
        {
            // Giving focus also raises the box's GotFocus, which hides the overlay as well.
            searchTextBox.Focus();
            waterMarkContainer.Visible = false;
        }

        /// <summary>
        /// Dessine le conteneur de la zone grisée
        /// </summary>
        /// <param name="sender">Objet appelant la méthode</param>
        /// <param name="e">Evenement</param>
        private void waterMarkContainer_Paint(object sender, PaintEventArgs e)
        {
            waterMarkContainer.Location = new Point(Padding.Left, Padding.Top);
            waterMarkContainer.Height = Height;
            waterMarkContainer.Width = Width;
            waterMarkContainer.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            // ContainsFocus is true when the inner box has focus, which selects the darker color
            // (Gray by default, LightGray otherwise).
            if (ContainsFocus)
            {
                waterMarkBrush = new SolidBrush(WaterMarkTextActivateColor);
            }
            else
            {
                waterMarkBrush = new SolidBrush(WaterMarkTextColor);
            }
            e.Graphics.DrawString(WaterMarkText, waterMarkFont, waterMarkBrush, new PointF(-2, 1));
        }

        /// <summary>
        /// Dessine la zone grisée du champ de saisie
        /// </summary>
        /// <param name="e">Evenement</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Repeats the creation check after the panel paints.
            base.OnPaint(e);
            DrawWaterMark();
        }

        /// <summary>
        /// Détermine si la taille est ajustée automatiquement en fonction du contenu
        /// </summary>
        [DefaultValue(false)]
        [Browsable(true)]
        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; }
        }

        /// <summary>
        /// Dessine le conteneur de la zone grisée du champ de saisie
        /// </summary>
        /// <param name="e">Evenement</param>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            // Invalidating the panel does not repaint children by default, so the overlay is
            // invalidated here. The property setters below depend on this to refresh the
            // placeholder.
            base.OnInvalidated(e);

            if (waterMarkContainer != null)
            {
                waterMarkContainer.Invalidate();
            }
        }

        /// <summary>
        /// Texte grisé du champ de saisie
        /// </summary>
        public string WaterMark
        {
            get { return WaterMarkText; }
            set
            {
                WaterMarkText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Couleur du texte grisé lorsque le champ de saisie a le focus
        /// </summary>
        public Color WaterMarkActiveForeColor
        {
            get { return WaterMarkTextActivateColor; }
            set
            {
                WaterMarkTextActivateColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Couleur du texte grisé du champ de saisie
        /// </summary>
        public Color WaterMarkForeColor
        {
            get { return WaterMarkTextColor; }
            set
            {
                WaterMarkTextColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Font du texte grisé du champ de saisie
        /// </summary>
        public Font WaterMarkFont
        {
            get { return waterMarkFont; }
            set
            {
                waterMarkFont = value;
                Invalidate();
            }
        }
    }
}
