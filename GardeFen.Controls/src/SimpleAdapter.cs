/*
 * Holds an id and a title and paints that title as a single line, centered vertically in its list
 * item, over a background chosen by selection state.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GardeFen.Controls
{
    class SimpleAdapter
    {
        // Fields
        private int _id;
        private string _title;

        public SimpleAdapter(int id, string title)
        {
            _id = id;
            _title = title;
        }

        public int Id { get => _id; set => _id = value; }
        public string Title { get => _title; set => _title = value; }

        public void drawItem(DrawItemEventArgs e, Padding margin, Font titleFont, StringFormat aligment)
        {
            // Vertical position example: with a bounds height of 46, a font height of 15.6 and a
            // top margin of 3, (int)30.4 is 30, halved to 15, giving Y + 18.
            Rectangle drawingArea = new Rectangle(e.Bounds.X + margin.Horizontal, 
                e.Bounds.Y + margin.Top + (int)(e.Bounds.Height - titleFont.GetHeight()) / 2, 
                e.Bounds.Width - margin.Right - margin.Horizontal, 
                (int)titleFont.GetHeight() + 2);

            // These brushes are created on every draw call and disposed once they are used.
            SolidBrush selectedBrush = new SolidBrush(Color.FromArgb(225, 225, 225));

            SolidBrush lightBrush = new SolidBrush(SystemColors.Control);

            SolidBrush darkBrush = new SolidBrush(SystemColors.ControlDarkDark);

            // Only the Selected bit of the combined state flags decides the background.
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e.Graphics.FillRectangle(selectedBrush, e.Bounds);
            }
            else
            {
                e.Graphics.FillRectangle(lightBrush, e.Bounds);
            }
            selectedBrush.Dispose();
            lightBrush.Dispose();
            e.Graphics.DrawLine(Pens.DarkGray, e.Bounds.X, e.Bounds.Y, e.Bounds.X + e.Bounds.Width, e.Bounds.Y);

            // The title uses a ControlDarkDark brush, disposed right after, rather than the black
            // brush the other adapters use.
            e.Graphics.DrawString(Title, titleFont, darkBrush, drawingArea);
            darkBrush.Dispose();
        }
    }
}
