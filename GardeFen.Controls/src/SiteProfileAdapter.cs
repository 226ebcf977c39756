/*
 * Holds a site profile list entry, an integer id with a title and eight preformatted text values,
 * and paints it on request from the owning list box. drawItem works out a shared x, width and row
 * height from the item bounds, margin and title font, and lays out nine rectangles at fixed
 * vertical steps. It fills the background according to selection, draws a top separator, then
 * writes the title followed by the eight values. Values are stored as strings, so any number
 * formatting happens before they are passed in.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GardeFen.Controls
{
    class SiteProfileAdapter
    {
        /// <summary>
        /// The id is not drawn.
        /// </summary>
        private int _id;
        private string _title;
        private string _internalVoiceCallRate;
        private string _incomingCalRateFromOthersRFSites;
        private string _incomingWeightedCallDuration;
        private string _totalSitesPerPTT;
        private string _totalInternalCallRate;
        private string _totalInternalWeightedCallDuration;
        private string _totalOutgoingCallRate;
        private string _totalOutgoingWeightedCallDuration;

        /// <summary>
        /// The last four parameters fill the fields with the total prefix in order, so positional
        /// order at the call site decides which value lands on which row.
        /// </summary>
        public SiteProfileAdapter(int id, string title, string internalVoiceCallRate, string incomingCalRateFromOthersRFSites, string incomingWeightedCallDuration, string totalSitesPerPTT, string InternalCallRate, string InternalWeightedCallDuration, string OutgoingCallRate, string OutgoingWeightedCallDuration)
        {
            _id = id;
            _title = title;
            _internalVoiceCallRate = internalVoiceCallRate;
            _incomingCalRateFromOthersRFSites = incomingCalRateFromOthersRFSites;
            _incomingWeightedCallDuration = incomingWeightedCallDuration;
            _totalSitesPerPTT = totalSitesPerPTT;
            _totalInternalCallRate = InternalCallRate;
            _totalInternalWeightedCallDuration = InternalWeightedCallDuration;
            _totalOutgoingCallRate = OutgoingCallRate;
            _totalOutgoingWeightedCallDuration = OutgoingWeightedCallDuration;
        }

        public int Id { get => _id; set => _id = value; }
        public string Title { get => _title; set => _title = value; }
        public string InternalVoiceCallRate { get => _internalVoiceCallRate; set => _internalVoiceCallRate = value; }
        public string IncomingCalRateFromOthersRFSites { get => _incomingCalRateFromOthersRFSites; set => _incomingCalRateFromOthersRFSites = value; }
        public string IncomingWeightedCallDuration { get => _incomingWeightedCallDuration; set => _incomingWeightedCallDuration = value; }
        public string TotalSitesPerPTT { get => _totalSitesPerPTT; set => _totalSitesPerPTT = value; }
        public string TotalInternalCallRate { get => _totalInternalCallRate; set => _totalInternalCallRate = value; }
        public string TotalInternalWeightedCallDuration { get => _totalInternalWeightedCallDuration; set => _totalInternalWeightedCallDuration = value; }
        public string TotalOutgoingCallRate { get => _totalOutgoingCallRate; set => _totalOutgoingCallRate = value; }
        public string TotalOutgoingWeightedCallDuration { get => _totalOutgoingWeightedCallDuration; set => _totalOutgoingWeightedCallDuration = value; }

        public void drawItem(DrawItemEventArgs e, Padding margin, Font titleFont, Font detailsFont, StringFormat aligment)
        {

            // x skips both horizontal margins, and width removes the right margin plus both
            // horizontal margins. The row height is the title font height plus 2 for every row.
            int x = e.Bounds.X + margin.Horizontal;
            int y = e.Bounds.Y;
            int width = e.Bounds.Width - margin.Right - margin.Horizontal;
            int height = (int)titleFont.GetHeight() + 2;

            Rectangle titleRectangle = new Rectangle(x, y + margin.Top, width, height);
            // The eight detail rows run from 18 to 116 pixels below the item top in 14 pixel
            // steps, so with a 13 pixel font the last row ends 131 pixels down. The item must be
            // at least that tall for every row to lie within its bounds. Each box is also shifted
            // left by a fixed amount between 8 and 42 pixels.
            Rectangle voiceCallRateRectangle = new Rectangle(x - 15, y + 18, width, height);
            Rectangle incomingCallRateRectangle = new Rectangle(x - 25, y + 32, width, height);
            Rectangle incomingWeightedCallDurationRectangle = new Rectangle(x - 08, y + 46, width, height);
            Rectangle totalSitesPerPTTRectangle = new Rectangle(x - 42, y + 60, width, height);
            Rectangle totalInternalCallRateRectangle = new Rectangle(x - 33, y + 74, width, height);
            Rectangle totalInternalWeightedCallDurationRectangle = new Rectangle(x - 14, y + 88, width, height);
            Rectangle totalOutgoingCallRateRectangle = new Rectangle(x - 25, y + 102, width, height);
            Rectangle totalOutgoingWeightedCallDurationRectangle = new Rectangle(x - 10, y + 116, width, height);

            // The brushes are created on every draw call and disposed once the background is filled.
            SolidBrush selectedBrush = new SolidBrush(Color.FromArgb(225, 225, 225));

            SolidBrush lightBrush = new SolidBrush(SystemColors.Control);


            // Only the Selected flag is tested, since the state can combine several flags.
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
            // The shared Pens and Brushes instances are static system objects and are left
            // undisposed.
            e.Graphics.DrawLine(Pens.DarkGray, e.Bounds.X, e.Bounds.Y, e.Bounds.X + e.Bounds.Width, e.Bounds.Y);

            // Every value is drawn with the same StringFormat passed in by the list box, so
            // alignment follows the list's setting rather than varying per row.
            e.Graphics.DrawString(Title, titleFont, Brushes.Black, titleRectangle, aligment);
            e.Graphics.DrawString(InternalVoiceCallRate, detailsFont, Brushes.Black, voiceCallRateRectangle, aligment);
            e.Graphics.DrawString(IncomingCalRateFromOthersRFSites, detailsFont, Brushes.Black, incomingCallRateRectangle, aligment);
            e.Graphics.DrawString(IncomingWeightedCallDuration, detailsFont, Brushes.Black, incomingWeightedCallDurationRectangle, aligment);
            e.Graphics.DrawString(TotalSitesPerPTT, detailsFont, Brushes.Black, totalSitesPerPTTRectangle, aligment);
            e.Graphics.DrawString(TotalInternalCallRate, detailsFont, Brushes.Black, totalInternalCallRateRectangle, aligment);
            e.Graphics.DrawString(TotalInternalWeightedCallDuration, detailsFont, Brushes.Black, totalInternalWeightedCallDurationRectangle, aligment);
            e.Graphics.DrawString(TotalOutgoingCallRate, detailsFont, Brushes.Black, totalOutgoingCallRateRectangle, aligment);
            e.Graphics.DrawString(TotalOutgoingWeightedCallDuration, detailsFont, Brushes.Black, totalOutgoingWeightedCallDurationRectangle, aligment);
        }
    }
}
