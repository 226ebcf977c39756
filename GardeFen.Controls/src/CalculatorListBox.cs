/*
 * A ListBox that stores adapter objects as its items and paints each one through that adapter's
 * drawItem method. Each AddItem overload, chosen by its argument count and types, creates one
 * adapter kind and records that kind in a single list-wide Type field. OnDrawItem then casts every
 * item to that last recorded kind, so drawing expects all items to match the kind added last; a
 * mismatch surfaces as a CalculatorListBoxException. Fonts, image size and the StringFormat are
 * set once in a constructor and shared by all items.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GardeFen.Controls
{
    public class CalculatorListBox : ListBox
    {
        /// <summary>
        /// Used for the item height and passed only to the composed adapter.
        /// </summary>
        private Size ImageSize;
        private Font TitleFont;
        private Font DetailsFont;
        private StringFormat StringFormat;
        /// <summary>
        /// One kind for the whole list, overwritten by every AddItem call.
        /// </summary>
        private ListType Type;

        public CalculatorListBox(Font titleFont, Font detailsFont, Size imageSize, StringAlignment aligment, StringAlignment lineAligment)
        {
            TitleFont = titleFont;
            DetailsFont = detailsFont;
            this.ImageSize = imageSize;
            this.StringFormat = new StringFormat();
            this.StringFormat.Alignment = aligment;
            this.StringFormat.LineAlignment = lineAligment;
            this.TitleFont = titleFont;
            this.DetailsFont = detailsFont;
            // ItemHeight is the image height plus the top and bottom margins, so a 40 pixel image
            // with a margin of 3 on each side gives 46. ListBox rejects item heights above 255.
            this.ItemHeight = imageSize.Height + this.Margin.Vertical;
            // Owner-draw mode makes the control raise OnDrawItem for each item it paints, which is
            // where the adapters draw.
            this.DrawMode = DrawMode.OwnerDrawVariable;
        }

        public CalculatorListBox()
        {
            // Defaults are a 50 by 40 image area, centered text, and bold and regular fonts copied
            // from the control's Font at construction. Later Font changes do not reach these
            // copies.
            this.ImageSize = new Size(50, 40);
            this.ItemHeight = ImageSize.Height + this.Margin.Vertical;
            this.StringFormat = new StringFormat();
            this.StringFormat.Alignment = StringAlignment.Center;
            this.StringFormat.LineAlignment = StringAlignment.Center;
            this.TitleFont = new Font(this.Font, FontStyle.Bold);
            this.DetailsFont = new Font(this.Font, FontStyle.Regular);
        }

        /// <summary>
        /// Scans every item and keeps the last index whose Title equals name, so duplicates resolve
        /// to the last one. If nothing matches, or the list is empty, the result is 0, the same as
        /// a match on the first item. Every item is read as a SimpleAdapter, so items of another
        /// kind make the lookup throw.
        /// </summary>
        public int GetIndexByName(string name)
        {
            
            int index = 0;
            for (int i = 0; i < this.Items.Count; i++)
                if ((this.Items[i] as SimpleAdapter).Title.Equals(name))
                    index = i;
            return index;
        }

        /// <summary>
        /// One value per adapter kind; OnDrawItem switches on it to choose the cast.
        /// </summary>
        enum ListType
        {
            Simple, Detailed, Composed, ApplicationAdapter,
            SiteProfileAdapter, DataRevertAdapter,EstimationAdapter
        }

        public void SearchInTheEntireList(string value)
        {
            
        }

        /// <summary>
        /// Update an existing item
        /// </summary>
        /// <param name="id"></param>
        /// <param name="title"></param>
        public void UpdateSimpleItem(int id, string title)
        {
            
            // id is used as the position in Items rather than searched for, so it must be a valid
            // index. The replacement is always a SimpleAdapter.
            this.Items[id] = new SimpleAdapter(id, title);
        }

        /// <summary>
        /// Add to the list a new item with title and a integer
        /// </summary>
        /// <param name="id"></param>
        /// <param name="title"></param>
        public void AddItem(int id, string title)
        {
            // Each overload sets Type before adding, so the newest item's kind becomes the kind
            // used to draw every item.
            Type = ListType.Simple;
            this.Items.Add(new SimpleAdapter(id, title));
        }
        /// <summary>
        /// Add to the list a new item with a title a detail and the integer value
        /// </summary>
        /// <param name="id"></param>
        /// <param name="title"></param>
        /// <param name="details"></param>
        public void AddItem(int id, string title, string details)
        {
            Type = ListType.Detailed;
            DetailedAdapter dAdapter = new DetailedAdapter(id, title, details);
            this.Items.Add(dAdapter);
        }

        /// <summary>
        /// Used to add a new item to the list
        /// </summary>
        /// <param name="id"></param>
        /// <param name="title"></param>
        /// <param name="targetSitesPerPtt"></param>
        /// <param name="internalCallRate"></param>
        /// <param name="internalWeightedCallDuration"></param>
        /// <param name="outgoingCallRate"></param>
        /// <param name="outgoingWeightedCallDuration"></param>
        public void AddItem(int id, string title, string targetSitesPerPtt, string internalCallRate, 
            string internalWeightedCallDuration, string outgoingCallRate, string outgoingWeightedCallDuration)
        {
            // In the seven-argument overload, the five values after the title are stored in order
            // as sites per PTT, call rate, weighted duration, outgoing rate and outgoing weighted
            // duration.
            Type = ListType.ApplicationAdapter;
            
            ApplicationAdapter dAdapter = new ApplicationAdapter(id, title, targetSitesPerPtt, internalCallRate,
                internalWeightedCallDuration, outgoingCallRate, outgoingWeightedCallDuration);
            
            this.Items.Add(dAdapter);
        }

        /// <summary>
        /// Used to add a new item to the site profile list
        /// </summary>
        /// <param name="id"></param>
        /// <param name="title"></param>
        /// <param name="internalVoiceCallRate"></param>
        /// <param name="incomingCalRateFromOthersRFSites"></param>
        /// <param name="incomingWeightedCallDuration"></param>
        /// <param name="totalSitesPerPTT"></param>
        /// <param name="InternalCallRate"></param>
        /// <param name="InternalWeightedCallDuration"></param>
        /// <param name="OutgoingCallRate"></param>
        /// <param name="OutgoingWeightedCallDuration"></param>
        public void AddItem(int id, string title, string internalVoiceCallRate, 
            string incomingCalRateFromOthersRFSites, string incomingWeightedCallDuration, 
            string totalSitesPerPTT, string InternalCallRate, string InternalWeightedCallDuration, 
            string OutgoingCallRate, string OutgoingWeightedCallDuration)
        {
            Type = ListType.SiteProfileAdapter;
            
            SiteProfileAdapter dAdapter = new SiteProfileAdapter(id, title, internalVoiceCallRate,
                incomingCalRateFromOthersRFSites, incomingWeightedCallDuration, totalSitesPerPTT, 
                InternalCallRate, InternalWeightedCallDuration, OutgoingCallRate, OutgoingWeightedCallDuration);
            this.Items.Add(dAdapter);
        }

        /// <summary>
        /// Add to the list a new item with a title a detail and a image 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="title"></param>
        /// <param name="details"></param>
        /// <param name="image"></param>
        public void AddItem(int id, string title, string details, Image image)
        {
            Type = ListType.Composed;
            this.Items.Add(new ComposedAdapter(id, title, details, image));
        }

        /// <summary>
        /// The five-argument and nine-argument overloads are told apart from the other string-only
        /// overloads purely by argument count.
        /// </summary>
        public void AddItem(int id, string title, string totalNumberOfDataRevertChannels, string totalNumberOfEnhancedGPSRevertChannel, string totalNumberOfGPSUsers)
        {
            this.Type = ListType.DataRevertAdapter;
            this.Items.Add(new DataRevertAdapter(id, title, totalNumberOfDataRevertChannels, totalNumberOfEnhancedGPSRevertChannel, totalNumberOfGPSUsers));
        }

        public void AddItem(int id, string title, string totalWeightedCallDuration, string totalInboundTrafficForSite, string totalInboundOverTheAirTraffic, string totalInboundOverTheWireTrafficFromRFSites, string totalAppsAverageInputPerRFSiteOutgoingCallRate, string totalAppsInternalCallRate, string totalAppsOfTargetRFSitesPerPTT)
        {
            this.Type = ListType.EstimationAdapter;
            this.Items.Add(new EstimationAdapter(id, title, totalWeightedCallDuration, totalInboundTrafficForSite, totalInboundOverTheAirTraffic,
                totalInboundOverTheWireTrafficFromRFSites, totalAppsAverageInputPerRFSiteOutgoingCallRate, totalAppsInternalCallRate, totalAppsOfTargetRFSitesPerPTT));
        }

        /// <summary>
        /// Drawing the object with title detail and image
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            
            // Any exception raised while casting or drawing, such as an InvalidCastException when
            // an item's kind differs from Type, is replaced by CalculatorListBoxException, which
            // is constructed with only a message.
            try
            {
                // The count check skips drawing entirely on an empty list.
                if(this.Items.Count > 0)
                switch (Type)
                {
                    // Simple items get no details font, and composed items also receive ImageSize.
                    case ListType.Simple:
                        ((SimpleAdapter)this.Items[e.Index]).drawItem(e, this.Margin, TitleFont, StringFormat);
                        break;
                    case ListType.Detailed:
                        ((DetailedAdapter)this.Items[e.Index]).drawItem(e, this.Margin, TitleFont, DetailsFont, StringFormat);
                        break;
                    case ListType.Composed:
                        ((ComposedAdapter)this.Items[e.Index]).drawItem(e, this.Margin, TitleFont, DetailsFont, StringFormat, ImageSize);
                        break;
                    case ListType.ApplicationAdapter:
                        ((ApplicationAdapter)this.Items[e.Index]).drawItem(e, this.Margin, TitleFont, DetailsFont, StringFormat);
                        break;
                    case ListType.SiteProfileAdapter:
                        ((SiteProfileAdapter)this.Items[e.Index]).drawItem(e, this.Margin, TitleFont, DetailsFont, StringFormat);
                        break;
                    case ListType.DataRevertAdapter:
                        ((DataRevertAdapter)this.Items[e.Index]).drawItem(e, this.Margin, TitleFont, DetailsFont, StringFormat); 
                        break;
                    case ListType.EstimationAdapter:
                        ((EstimationAdapter)this.Items[e.Index]).drawItem(e,this.Margin,TitleFont,DetailsFont,StringFormat);
                        break;
                }
            }
            catch (Exception)
            {
                throw new CalculatorListBoxException(" Attempting to create a list item but at least one item has a different ListType");
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
    }
}
