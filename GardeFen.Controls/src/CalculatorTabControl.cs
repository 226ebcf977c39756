using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GardeFen.Controls
{
    public class CalculatorTabControl : TabControl
    {
        public CalculatorTabControl()
        {
            // DrawItem is only raised when DrawMode is OwnerDrawFixed, which is not set here, so
            // that has to be set elsewhere.
            DrawItem += RepaintControls;
            DoubleBuffered = true;
        }

        /// <summary>
        /// Tab titles are kept parallel to TabPages by index; entry 0 is the summary tab.
        /// </summary>
        public List<string> TabIDs = new List<string>();

        public void CreateTabSummary(TabPage tabPage, Control contentControl, string pageTitle)
        {
            tabPage.Controls.Add(contentControl);
            AddTabName(pageTitle);
        }

        public void CreateTabPage(Control pageControl, string pageTitle)
        {
            try
            {
                // The list indexer throws ArgumentOutOfRangeException when no summary has been
                // added, and that is converted to the domain exception below.
                var summaryTabPageTitle = TabIDs[0];
                if (summaryTabPageTitle != null)
                {
                    var calculatorTabPage = new TabPage();
                    calculatorTabPage.Controls.Add(pageControl);
                    TabPages.Add(calculatorTabPage);
                    AddTabName(pageTitle);
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                throw new CalculatorTabControlException("Attempting to create a Calculator TabPage without a Calculator TabSummary");
            }
        }

        public void RemoveTabPage(int index)
        {
           // The summary tab is never removed. The page and the name are both removed at index,
           // so the two lists stay aligned.
           if (TabCount > 1 && index != 0)
            {
                TabPages.RemoveAt(index);
                TabIDs.RemoveAt(index);
            }
            Refresh();           
        }

        public void RenameTabPage(int index, string name)
        {
            if (index == 0)
            {
                throw new CalculatorTabControlException("Attempting to rename a Calculator TabSummary");
            }
            // Only the title list changes; the header shows the new name on the next repaint.
            TabIDs[index] = name;
        }

        public void Clean()
        {
            // Only the titles are cleared; the tab pages stay, so their headers draw empty text.
            TabIDs.Clear();
        }
    
        private void AddTabName(string tabName)
        {
            TabIDs.Add(tabName);
        }        
        private void RepaintControls(object sender, DrawItemEventArgs e)
        {
            Font tbFont;
            Brush boxColor, fontColor;
            var drawHeader = e.Bounds;

            if (e.Index == SelectedIndex)
            {
                tbFont = new Font(e.Font, FontStyle.Bold);
                boxColor = new SolidBrush(Color.FromArgb(225, 225, 225));
                fontColor = new SolidBrush(Color.FromArgb(112, 112, 112));
                // The selected tab is drawn 5 pixels taller; unselected tabs are also drawn 3
                // pixels wider.
                drawHeader = new Rectangle(drawHeader.X, drawHeader.Y, drawHeader.Width, drawHeader.Height + 5);
            }
            else
            {
                tbFont = new Font(e.Font, FontStyle.Bold);
                boxColor = new SolidBrush(Color.FromArgb(176, 176, 176));
                fontColor = new SolidBrush(Color.FromArgb(255, 255, 255));
                drawHeader = new Rectangle(drawHeader.X, drawHeader.Y, drawHeader.Width + 3, drawHeader.Height + 5);
            }
            var sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            e.Graphics.FillRectangle(boxColor, drawHeader);
            // Falls back to empty text when a page has no title entry, so drawing cannot go out of
            // range.
            var text = TabIDs.Count > 0 && TabIDs.Count > e.Index ? TabIDs[e.Index] : string.Empty;
            e.Graphics.DrawString(text, tbFont, fontColor, drawHeader, sf);
            boxColor.Dispose();
            fontColor.Dispose();
            tbFont.Dispose();
        }
    }
}
