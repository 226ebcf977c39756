/*
 * Holds one estimation's id, title and seven text values, and paints them as one owner-drawn list
 * item. The constructor fills every field, and each property is a plain get and set over its
 * field, so a value changed before the next draw shows up when drawItem runs again. drawItem takes
 * the DrawItemEventArgs of one item, fills the background by selection state and draws a top
 * separator line. It then draws the title and the seven detail strings at fixed vertical offsets.
 * The caller supplies the margin, fonts and StringFormat; the method disposes only the two brushes
 * it creates.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GardeFen.Controls
{

    internal class EstimationAdapter
    {
        /// <summary>
        /// All detail values are kept as strings and drawn as they are; this class does no number
        /// formatting.
        /// </summary>
        private int _id;
        private string _title;
        private string _totalWeightedCallDuration;
        private string _totalInboundTrafficForSite;
        private string _totalInboundOverTheAirTraffic;
        private string _totalInboundOverTheWireTrafficFromRFSites;
        private string _totalAppsAverageInputPerRFSiteOutgoingCallRate;
        private string _totalAppsInternalCallRate;
        private string _totalAppsOfTargetRFSitesPerPTT;

        public EstimationAdapter(
            int id, string title, string totalWeightedCallDuration,
            string totalInboundTrafficForSite, string totalInboundOverTheAirTraffic,
            string totalInboundOverTheWireTrafficFromRFSites, string totalAppsAverageInputPerRFSiteOutgoingCallRate,
            string totalAppsInternalCallRate, string totalAppsOfTargetRFSitesPerPTT)
        {
            _id = id;
            _title = title;
            _totalWeightedCallDuration = totalWeightedCallDuration;
            _totalInboundTrafficForSite = totalInboundTrafficForSite;
            _totalInboundOverTheAirTraffic = totalInboundOverTheAirTraffic;
            _totalInboundOverTheWireTrafficFromRFSites = totalInboundOverTheWireTrafficFromRFSites;
            _totalAppsAverageInputPerRFSiteOutgoingCallRate = totalAppsAverageInputPerRFSiteOutgoingCallRate;
            _totalAppsInternalCallRate = totalAppsInternalCallRate;
            _totalAppsOfTargetRFSitesPerPTT = totalAppsOfTargetRFSitesPerPTT;
        }

        public int Id
        {
            get { return _id; }
            set
            {
                _id = value;
            }
        }

        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
            }
        }

        public string TotalWeightedCallDuration { get { return _totalWeightedCallDuration; } set { _totalWeightedCallDuration = value; } }
        public string TotalInboundTrafficForSite { get { return _totalInboundTrafficForSite; } set { _totalInboundTrafficForSite = value; } }
        public string TotalInboundOverTheAirTraffic { get { return _totalInboundOverTheAirTraffic; } set { _totalInboundOverTheAirTraffic = value; } }
        public string TotalInboundOverTheWireTrafficFromRFSites { get { return _totalInboundOverTheWireTrafficFromRFSites; } set { _totalInboundOverTheWireTrafficFromRFSites = value; } }
        public string TotalAppsAverageInputPerRFSiteOutgoingCallRate { get { return _totalAppsAverageInputPerRFSiteOutgoingCallRate; } set { _totalAppsAverageInputPerRFSiteOutgoingCallRate = value; } }
        public string TotalAppsInternalCallRate { get { return _totalAppsInternalCallRate; } set { _totalAppsInternalCallRate = value; } }
        public string TotalAppsOfTargetRFSitesPerPTT { get { return _totalAppsOfTargetRFSitesPerPTT; } set { _totalAppsOfTargetRFSitesPerPTT = value; } }

        public void drawItem(DrawItemEventArgs e, Padding margin, Font titleFont, Font detailsFont, StringFormat aligment)
        {
            // Both brushes are created on each call and disposed right after the fill, so none
            // outlives the draw; selected items get a light grey of 225,225,225 and others the
            // system control colour.
            SolidBrush selectedBrush = new SolidBrush(Color.FromArgb(225, 225, 225));
            SolidBrush simpleBrush = new SolidBrush(SystemColors.Control);

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                e.Graphics.FillRectangle(selectedBrush, e.Bounds);
            }
            else
                e.Graphics.FillRectangle(simpleBrush, e.Bounds);
            selectedBrush.Dispose();
            simpleBrush.Dispose();

            // The separator spans the full width along the top edge of the bounds, so stacked
            // items appear divided.
            e.Graphics.DrawLine(Pens.DarkGray, e.Bounds.X, e.Bounds.Y, e.Bounds.X + e.Bounds.Width, e.Bounds.Y);

            // X is indented by margin.Horizontal, which is Left plus Right; for example, a bounds
            // X of 0 with left and right margins of 5 gives X = 10.
            int X = e.Bounds.X + margin.Horizontal;
            int Y = e.Bounds.Y;

            // Right is subtracted twice, once alone and once inside Horizontal; for example, a
            // bounds width of 200 with margins of 5 and 5 gives 200 - 5 - 10 = 185.
            int width = e.Bounds.Width - margin.Right - margin.Horizontal;
            // Every rectangle shares this height: the title font's line height, truncated to an
            // int, plus 2 pixels.
            int height = (int)titleFont.GetHeight() + 2;

            // Only the title uses margin.Top; the detail rows sit at fixed offsets from the item's
            // top edge, whatever the margin.
            Rectangle titleRect = new Rectangle(X, Y + margin.Top, width, height);
            // Detail rows step down 14 pixels at a time, from Y + 18 to Y + 102, and each is
            // shifted left of X by its own fixed amount. The item height must reach at least 102
            // plus this height for the seventh row to lie inside the bounds.
            Rectangle detailsRect1 = new Rectangle(X - 23, Y + 18, width, height);
            Rectangle detailsRect2 = new Rectangle(X - 37, Y + 32, width, height);
            Rectangle detailsRect3 = new Rectangle(X - 19, Y + 46, width, height);
            Rectangle detailsRect4 = new Rectangle(X - 15, Y + 60, width, height);
            Rectangle detailsRect5 = new Rectangle(X - 6, Y + 74, width, height);
            Rectangle detailsRect6 = new Rectangle(X - 17, Y + 88, width, height);
            Rectangle detailsRect7 = new Rectangle(X - 6, Y + 102, width, height);

            e.Graphics.DrawString(Title, titleFont, Brushes.Black, titleRect, aligment);
            e.Graphics.DrawString(TotalWeightedCallDuration, detailsFont, Brushes.Black, detailsRect1, aligment);
            e.Graphics.DrawString(TotalInboundTrafficForSite, detailsFont, Brushes.Black, detailsRect2, aligment);
            e.Graphics.DrawString(TotalInboundOverTheAirTraffic, detailsFont, Brushes.Black, detailsRect3, aligment);
            e.Graphics.DrawString(TotalInboundOverTheWireTrafficFromRFSites, detailsFont, Brushes.Black, detailsRect4, aligment);
            e.Graphics.DrawString(TotalAppsAverageInputPerRFSiteOutgoingCallRate, detailsFont, Brushes.Black, detailsRect5, aligment);
            e.Graphics.DrawString(TotalAppsInternalCallRate, detailsFont, Brushes.Black, detailsRect6, aligment);
            e.Graphics.DrawString(TotalAppsOfTargetRFSitesPerPTT, detailsFont, Brushes.Black, detailsRect7, aligment);
        }
    }
}
