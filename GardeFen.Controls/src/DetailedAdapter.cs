/*
 * Holds one list row's id, title and details and paints them for an owner-drawn list. The
 * background is shaded by selection state, a dark gray line runs along the row's top, and the
 * title is drawn above the details, which use dimmer text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GardeFen.Controls
{
    /// <summary>
    /// Row showing a title with one line of details below it.
    /// </summary>
    class DetailedAdapter
    {
        // Fields
        private int _id;
        private string _title;
        private string _details;

        public DetailedAdapter(int id, string title, string details)
        {
            _id = id;
            _title = title;
            _details = details;
        }

        public int Id { get => _id; set => _id = value; }
        public string Title { get => _title; set => _title = value; }
        public string Details { get => _details; set => _details = value; }

        public void drawItem(DrawItemEventArgs e, Padding margin, Font titleFont, Font detailsFont, StringFormat aligment)
        {
            // Text is indented margin.Horizontal (left plus right) from the row's left and ends
            // margin.Right from its right: with X 0, Width 300, Left 4 and Right 6, x is 10 and
            // width is 284, so text ends at 294.
            int x = e.Bounds.X + margin.Horizontal;
            int width = e.Bounds.Width - margin.Right - margin.Horizontal;
            Rectangle titleRectangle = new Rectangle(x, e.Bounds.Y + margin.Top, width, (int)titleFont.GetHeight() + 2);
            Rectangle detailsRectangle = new Rectangle(x, titleRectangle.Bottom, width, (int)detailsFont.GetHeight() + 2);

            SolidBrush selectedBrush = new SolidBrush(Color.FromArgb(225, 225, 225));
            SolidBrush lightBrush = new SolidBrush(SystemColors.Control);

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e.Graphics.FillRectangle(selectedBrush, e.Bounds);
            }
            else
            {
                e.Graphics.FillRectangle(lightBrush, e.Bounds);
            }
            // The brushes are created for each row drawn and freed once the background is filled.
            selectedBrush.Dispose();
            lightBrush.Dispose();
            e.Graphics.DrawLine(Pens.DarkGray, e.Bounds.X, e.Bounds.Y, e.Bounds.X + e.Bounds.Width, e.Bounds.Y);

            e.Graphics.DrawString(Title, titleFont, Brushes.Black, titleRectangle, aligment);
            e.Graphics.DrawString(Details, detailsFont, Brushes.DimGray, detailsRectangle, aligment);
        }
    }
}
