/*
 * Holds one list row's id, title, details and optional image, and paints the row when an
 * owner-drawn list passes in a DrawItemEventArgs along with the margins, fonts, alignment and
 * image size to use. drawItem places the image at the left and stacks the title and details in the
 * space to its right. The background depends on whether the row is selected, and a separator line
 * runs along the row's top edge.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GardeFen.Controls
{
    /// <summary>
    /// Row showing an image on the left, then a title with one line of details below it.
    /// </summary>
    class ComposedAdapter
    {
        // Fields
        private int _id;
        private string _title;
        private string _details;
        private Image _image;

        public ComposedAdapter(int id, string title, string details, Image image)
        {
            _id = id;
            _title = title;
            _details = details;
            _image = image;
        }

        public int Id { get => _id; set => _id = value; }
        public string Title { get => _title; set => _title = value; }
        public string Details { get => _details; set => _details = value; }
        public Image Image { get => _image; set => _image = value; }

        public void drawItem(DrawItemEventArgs e, Padding margin, Font titleFont, Font detailsFont, StringFormat aligment, Size imageSize)
        {
            // The image sits margin.Left in from the row's left and is centred vertically: a
            // 60-pixel row with a 32-pixel image puts it 14 pixels below the row's top.
            Rectangle imageRectangle = new Rectangle(e.Bounds.X + margin.Left,
                e.Bounds.Y + (e.Bounds.Height - imageSize.Height) / 2, imageSize.Width, imageSize.Height);
            // Text starts margin.Horizontal (left plus right margin) past the image and runs to
            // margin.Right short of the row's right edge.
            int x = imageRectangle.Right + margin.Horizontal;
            int width = e.Bounds.Right - margin.Right - x;
            // Each text line is the font's height, truncated to whole pixels, plus 2; the details
            // line starts where the title line ends.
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
            // The brushes are made fresh for each row drawn and freed as soon as the background is
            // filled.
            selectedBrush.Dispose();
            lightBrush.Dispose();
            e.Graphics.DrawLine(Pens.DarkGray, e.Bounds.X, e.Bounds.Y, e.Bounds.X + e.Bounds.Width, e.Bounds.Y);

            if (Image != null)
            {
                e.Graphics.DrawImage(Image, imageRectangle);
            }
            e.Graphics.DrawString(Title, titleFont, Brushes.Black, titleRectangle, aligment);
            e.Graphics.DrawString(Details, detailsFont, Brushes.DimGray, detailsRectangle, aligment);
        }
    }
}
