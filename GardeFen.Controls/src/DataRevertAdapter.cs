/*
 * Holds a list entry with an integer id, a title and three text totals, and paints it when the
 * owning list box forwards a DrawItemEventArgs. drawItem fills a background chosen by selection
 * state and draws a top separator line. It then writes the title in the title font and one
 * details-font row per total.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GardeFen.Controls
{
    class DataRevertAdapter
    {
        /// <summary>
        /// Only the title and the three totals are drawn; the id is kept for callers.
        /// </summary>
        private int _id;
        private string _title;
        private string _TotalNumberOfDataRevertChannels;
        private string _TotalNumberOfEnhancedGPSRevertChannel;
        private string _TotalNumberOfGPSUsers;

        public DataRevertAdapter(int id, string title, string totalNumberOfDataRevertChannels, string totalNumberOfEnhancedGPSRevertChannel, string totalNumberOfGPSUsers)
        {
            _id = id;
            _title = title;
            _TotalNumberOfDataRevertChannels = totalNumberOfDataRevertChannels;
            _TotalNumberOfEnhancedGPSRevertChannel = totalNumberOfEnhancedGPSRevertChannel;
            _TotalNumberOfGPSUsers = totalNumberOfGPSUsers;
        }

        public int Id { get => _id; set => _id = value; }
        public string Title { get => _title; set => _title = value; }
        public string TotalNumberOfDataRevertChannels { get => _TotalNumberOfDataRevertChannels; set => _TotalNumberOfDataRevertChannels = value; }
        public string TotalNumberOfEnhancedGPSRevertChannel { get => _TotalNumberOfEnhancedGPSRevertChannel; set => _TotalNumberOfEnhancedGPSRevertChannel = value; }
        public string TotalNumberOfGPSUsers { get => _TotalNumberOfGPSUsers; set => _TotalNumberOfGPSUsers = value; }

        public void drawItem(DrawItemEventArgs e, Padding margin, Font titleFont, Font detailsFont, StringFormat aligment)
        {

            int x = e.Bounds.X + margin.Horizontal;
            int y = e.Bounds.Y;
            // With a margin of 3 on each side and a 200 pixel wide item, the text box width is 200
            // - 3 - 6 = 191 and it starts 6 pixels right of the item's left edge.
            int width = e.Bounds.Width - margin.Right - margin.Horizontal;
            int height = (int)titleFont.GetHeight() + 2;

            Rectangle titleRectangle = new Rectangle(x, y + margin.Top, width, height);
            // The three rows sit 18, 32 and 46 pixels below the item top, 14 apart, and are moved
            // left by 25, 10 and 50 pixels. With centered alignment the text moves by the same
            // amount.
            Rectangle totalNumberOfDataRevertChannelsRectangle = new Rectangle(x - 25, y + 18, width, height);
            Rectangle totalNumberOfEnhancedGPSRevertChannelRectangle = new Rectangle(x - 10, y + 32, width, height);
            Rectangle totalNumberOfGPSUsersRectangle = new Rectangle(x - 50, y + 46, width, height);

            // The brushes are created on every draw call and disposed once they are used.
            SolidBrush selectedBrush = new SolidBrush(Color.FromArgb(225, 225, 225));

            SolidBrush lightBrush = new SolidBrush(SystemColors.Control);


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
            // The separator spans the full item width along its top edge, so consecutive items are
            // divided by a gray line.
            e.Graphics.DrawLine(Pens.DarkGray, e.Bounds.X, e.Bounds.Y, e.Bounds.X + e.Bounds.Width, e.Bounds.Y);

            e.Graphics.DrawString(Title, titleFont, Brushes.Black, titleRectangle, aligment);
            e.Graphics.DrawString(TotalNumberOfDataRevertChannels, detailsFont, Brushes.Black, totalNumberOfDataRevertChannelsRectangle, aligment);
            e.Graphics.DrawString(TotalNumberOfEnhancedGPSRevertChannel, detailsFont, Brushes.Black, totalNumberOfEnhancedGPSRevertChannelRectangle, aligment);
            e.Graphics.DrawString(TotalNumberOfGPSUsers, detailsFont, Brushes.Black, totalNumberOfGPSUsersRectangle, aligment);
        }
    }
}
