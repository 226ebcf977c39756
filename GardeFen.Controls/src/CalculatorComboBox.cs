/*
 * A combo box that paints its own items and, for the highlighted item, shows a tool tip taken from
 * a list of strings indexed like the items. The tip is hidden when the drop-down closes. Item
 * drawing only happens when the control's DrawMode is set to an owner-draw mode.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GardeFen.Controls
{
    public class CalculatorComboBox : ComboBox
    {
        #region Properties

        /// <summary>
        /// Parallel to Items: entry i is the tool tip for item i. It must reach every item index
        /// that gets drawn.
        /// </summary>
        public List<string> ToolTipByItems { get; set; }

        private ToolTip toolTip;

        #endregion

        #region Constructor

        public CalculatorComboBox()
        {
            toolTip = new ToolTip();
            toolTip.UseFading = true;
        }

        #endregion

        #region Overrides

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);

            e.DrawBackground();
            if (e.Index >= 0)
            {
                string text = this.GetItemText(Items[e.Index]);
                using (var br = new System.Drawing.SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(text, e.Font, br, new System.Drawing.RectangleF(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height));

                int itemIndex = e.Index;
                if ((ToolTipByItems != null) && (ToolTipByItems.Count > 0))
                {
                    text = ToolTipByItems[itemIndex];
                    if (((e.State & DrawItemState.Selected) == DrawItemState.Selected) &&
                        (IsToolTipNotVisibleOrIsADifferentTextToShow(text)))
                    {
                        toolTip.AutoPopDelay = 5000;
                        toolTip.InitialDelay = 1000;
                        toolTip.ReshowDelay = 500;
                        toolTip.ShowAlways = true;
                        // Placed at the bottom-right corner of the item's bounds, with the
                        // coordinates taken relative to this control.
                        toolTip.Show(text, this, e.Bounds.Right, e.Bounds.Bottom);
                    }
                }

                e.DrawFocusRectangle();
            }
        }

        private bool IsToolTipNotVisibleOrIsADifferentTextToShow(string text)
        {
            return string.IsNullOrEmpty(toolTip.GetToolTip(this)) || (!toolTip.GetToolTip(this).Equals(text));
        }

        protected override void OnDropDownClosed(System.EventArgs e)
        {
            base.OnDropDownClosed(e);
            // Closing the list draws no new item, so the last tip is removed here.
            toolTip.Hide(this);
        }

        #endregion
    }
}
