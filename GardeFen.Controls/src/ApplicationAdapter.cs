/*
 * Holds one list entry, an integer id with a title and five preformatted text values, and paints
 * it when the owning list box passes in a DrawItemEventArgs. drawItem fills the item bounds with a
 * background chosen by selection state and draws a separator along the top edge. It then writes
 * the title in the title font and the five values on fixed rows below it in the details font.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GardeFen.Controls
{
    class ApplicationAdapter
    {
        /// <summary>
        /// The id is stored and exposed but plays no part in drawing.
        /// </summary>
        private int _id;
        private string _title;
        private string _targetSitesPerPtt;
        private string _internalCallRate;
        private string _internalWeightedCallDuration;
        private string _outgoingCallRate;
        private string _outgoingWeightedCallDuration;

        public ApplicationAdapter(int id, string title, string targetSitesPerPtt, string internalCallRate, string internalWeightedCallDuration, string outgoingCallRate, string outgoingWeightedCallDuration)
        {
            _id = id;
            _title = title;
            _targetSitesPerPtt = targetSitesPerPtt;
            _internalCallRate = internalCallRate;
            _internalWeightedCallDuration = internalWeightedCallDuration;
            _outgoingCallRate = outgoingCallRate;
            _outgoingWeightedCallDuration = outgoingWeightedCallDuration;
        }

        public int Id { get => _id; set => _id = value; }
        public string Title { get => _title; set => _title = value; }
        public string SitesPerPtt { get => _targetSitesPerPtt; set => _targetSitesPerPtt = value; }
        public string CallRate { get => _internalCallRate; set => _internalCallRate = value; }
        public string WeightedCallDuration { get => _internalWeightedCallDuration; set => _internalWeightedCallDuration = value; }
        public string OutgoingCallRate { get => _outgoingCallRate; set => _outgoingCallRate = value; }
        public string OutgoingWeightedCallDuration { get => _outgoingWeightedCallDuration; set => _outgoingWeightedCallDuration = value; }

        /// <summary>
        /// Layout example with a margin of 3 on every side, bounds X of 0 and a width of 200: x is
        /// 0 + 6 = 6 and width is 200 - 3 - 6 = 191. Every row uses the title font height plus 2 as
        /// its height, even the rows drawn in the details font.
        /// </summary>
        public void drawItem(DrawItemEventArgs e, Padding margin, Font titleFont, Font detailsFont, StringFormat aligment)
        {

            int x = e.Bounds.X + margin.Horizontal;
            int y = e.Bounds.Y;
            int width = e.Bounds.Width - margin.Right - margin.Horizontal;
            int height = (int)titleFont.GetHeight() + 2;

            Rectangle titleRectangle = new Rectangle(x, y + margin.Top, width, height);
            // Detail rows start 18 pixels below the item top and step down 14 pixels each, so rows
            // overlap when the title font is taller than 12 pixels. Each box is also moved left by
            // its own fixed offset, which shifts text drawn with a centered StringFormat by the
            // same amount.
            Rectangle sitesPerPttRectangle = new Rectangle(x - 15, y + 18, width, height);
            Rectangle callRateRectangle = new Rectangle(x - 30, y + 32, width, height);
            Rectangle weightedCallDurationRectangle = new Rectangle(x - 10, y + 46, width, height);
            Rectangle outgoingCallRateRectangle = new Rectangle(x - 28, y + 60, width, height);
            Rectangle outgoingWeightedCallDurationRectangle = new Rectangle(x - 07, y + 74, width, height);

            // The brushes are created on every draw call and disposed once they are used.
            SolidBrush selectedBrush = new SolidBrush(Color.FromArgb(225, 225, 225));

            SolidBrush lightBrush = new SolidBrush(SystemColors.Control);


            // State is a flag set that can also carry focus and other bits, so only the Selected
            // bit is tested.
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
            // Pens.DarkGray and Brushes.Black are shared system objects, so they are not disposed
            // here.
            e.Graphics.DrawLine(Pens.DarkGray, e.Bounds.X, e.Bounds.Y, e.Bounds.X + e.Bounds.Width, e.Bounds.Y);

            e.Graphics.DrawString(Title, titleFont, Brushes.Black, titleRectangle, aligment);
            e.Graphics.DrawString(SitesPerPtt, detailsFont, Brushes.Black, sitesPerPttRectangle, aligment);
            e.Graphics.DrawString(CallRate, detailsFont, Brushes.Black, callRateRectangle, aligment);
            e.Graphics.DrawString(WeightedCallDuration, detailsFont, Brushes.Black, weightedCallDurationRectangle, aligment);
            e.Graphics.DrawString(OutgoingCallRate, detailsFont, Brushes.Black, outgoingCallRateRectangle, aligment);
            e.Graphics.DrawString(OutgoingWeightedCallDuration, detailsFont, Brushes.Black, outgoingWeightedCallDurationRectangle, aligment);
        }
    }
}
