/*
 * Prints a multi-page bandwidth report through handlers whose signatures match the PrintDocument
 * PrintPage and EndPrint events. The first page holds a heading and the diagram image scaled to
 * 1000 by 650. Later pages hold a table in which each ReportItem shows a router-name band, one row
 * per device and a footer with the item's total required bandwidth. Each PrintPage call draws one
 * page, so the item position, the device index, the vertical cursor yPos and several flags persist
 * between calls to resume where the last page stopped. EndPrint restores all of them so the
 * instance can print again. Items, ReportItemsCount, MemoryImage and NumberOfPages must be set
 * before printing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Collections.Generic;

namespace GardeFen.IPSiteConnect
{
    public class ReportWrapper
    {
        /// <summary>
        /// Gap added below the y passed in before item headers, footers and page-information text
        /// are drawn.
        /// </summary>
        private const float LINE_MARGIN_TOP = 35;

        /// <summary>
        /// Used as the x position of the report title.
        /// </summary>
        private const float LINE_MARGIN_TOP_NO_ITEM_HEAD = 70;

        /// <summary>
        /// Cleared when an item's devices overflow a page, so its footer waits for the page on
        /// which its last device is printed.
        /// </summary>
        private bool drawFooter = true;

        private bool drawTitle = true;

        private bool drawItemHeader = true;

        /// <summary>
        /// When false, the next page keeps CurrentItem instead of reloading it from Items, so a
        /// split item continues.
        /// </summary>
        private bool changeCurrentItem = true;

        /// <summary>
        /// Set when a page ends part-way through an item; it makes the item loop stop without
        /// advancing collectionPos.
        /// </summary>
        private bool restartPrintEvent = false;

        /// <summary>
        /// True until the image page is drawn, so after each reset that page comes first.
        /// </summary>
        private bool drawImage = true;

        private bool drawHeader = true;

        /// <summary>
        /// Vertical cursor on the current page, carried from one PrintPage call to the next.
        /// </summary>
        private float yPos = 0;

        /// <summary>
        /// Index into Items of the item being printed.
        /// </summary>
        private int collectionPos = 0;

        /// <summary>
        /// Page information is drawn right-aligned in a box that starts at this x, at this y plus
        /// LINE_MARGIN_TOP.
        /// </summary>
        private float pageInfoXPos = 670;

        private float pageInfoYPos = 769;

        /// <summary>
        /// Next page number to print; it is post-incremented each time page information is drawn.
        /// </summary>
        private int CurrentPage = 1;

        public int NumberOfPages { get; set; }

        public Bitmap MemoryImage { get; set; }

        public bool PreviewMode { get; set; }

        public ReportWrapper()
        {
            TableCellTextFormat.Alignment = StringAlignment.Center;
            TableCellTextFormat.LineAlignment = StringAlignment.Center;
            FooterTableCellTextFormat.Alignment = StringAlignment.Far;
            FooterTableCellTextFormat.LineAlignment = StringAlignment.Center;
        }

        private System.Drawing.StringFormat TableCellTextFormat = new System.Drawing.StringFormat();

        private System.Drawing.StringFormat FooterTableCellTextFormat = new System.Drawing.StringFormat();

        /// <summary>
        /// Runs when printing ends, so a preview followed by a real print starts again at the image
        /// page, page 1, the first item and its first device.
        /// </summary>
        public void Document_EndPrint(object sender, PrintEventArgs e)
        {
            drawFooter = true;
            drawTitle = true;
            drawItemHeader = true;
            changeCurrentItem = true;
            drawImage = true;
            drawHeader = true;
            collectionPos = 0;
            restartPrintEvent = false;
            CurrentPage = 1;
            yPos = 0;
            lastIndex = 0;
        }

        private ReportItem CurrentItem { get; set; }

        /// <summary>
        /// index walks the current item's devices. lastIndex holds the next device to print across
        /// pages and returns to 0 once an item's footer is drawn.
        /// </summary>
        private int index { get; set; }

        private int lastIndex { get; set; }

        public int ReportItemsCount { get; set; }

        public List<ReportItem> Items { get; set; }

        /// <summary>
        /// Draws one page per call and sets HasMorePages to ask for another. The first call draws
        /// only the image page. Later calls draw the title once, then loop over the items. A new
        /// page starts when yPos reaches 650 before an item, when yPos + 30 is not below 665 (720 -
        /// 35 - 20) for an item header, or when yPos is above 690 (845 - 35 - 120) before a device
        /// row.
        /// </summary>
        public void Document_PrintPage(object sender, PrintPageEventArgs ev)
        {
            var graphics = ev.Graphics;

            if (drawImage)
            {
                drawImage = false;

                DrawingImageHeader(graphics, "IP Site Connect Bandwidth Calculator Report", 50, 50);

                DrawingImage(MemoryImage, graphics, 30, 120);

                string pageNo = string.Format("{0} - {1}/{2}", DateTime.Today.ToShortDateString(), CurrentPage++, NumberOfPages);
                DrawingPageInformation(graphics, pageNo, pageInfoXPos, pageInfoYPos);

                ev.HasMorePages = true;

                return;
            }

            if (drawTitle)
            {
                yPos = DrawingReportTitle(ev, "IP Site Connect Bandwidth Calculator", LINE_MARGIN_TOP_NO_ITEM_HEAD, 30);
                drawTitle = false;
            }

            while (collectionPos < ReportItemsCount)
            {
                if (yPos >= 650 && collectionPos < ReportItemsCount)
                {
                    yPos = 30;
                    ev.HasMorePages = true;
                    drawHeader = true;

                    string pageNo = string.Format("{0} - {1}/{2}", DateTime.Today.ToShortDateString(), CurrentPage++, NumberOfPages);
                    DrawingPageInformation(graphics, pageNo, pageInfoXPos, pageInfoYPos);

                    break;
                }

                // The column header row is drawn once per page. DrawingReportHeader returns yPos
                // unchanged, and the 35-unit gap that DrawingItemsHeader adds leaves room for that
                // row.
                if (drawHeader)
                {
                    yPos = DrawingReportHeader(ev, 30, yPos);
                    drawHeader = false;
                }

                // Skipped when resuming an item that was split across pages, so the rest of the
                // same item's devices follow.
                if (changeCurrentItem)
                {
                    CurrentItem = Items[collectionPos];
                }

                if (drawItemHeader)
                {
                    if ((yPos + 30) < 720 - LINE_MARGIN_TOP - 20)
                    {
                        yPos = DrawingItemsHeader(graphics, CurrentItem.RouterName, 30, yPos);
                    }
                    else
                    {
                        // The item header does not fit on this page. The page is closed, and
                        // because collectionPos is not advanced, the next call retries the same
                        // item.
                        yPos = 30;
                        ev.HasMorePages = true;
                        restartPrintEvent = true;
                        drawHeader = true;

                        string pageNo = string.Format("{0} - {1}/{2}", DateTime.Today.ToShortDateString(), CurrentPage++, NumberOfPages);
                        DrawingPageInformation(graphics, pageNo, pageInfoXPos, pageInfoYPos);

                        break;
                    }
                }
                else
                {
                    // Continuation pages of a split item have no item header, and their rows start
                    // at 70.
                    yPos = 70;
                }
                // Starts at lastIndex, which is nonzero only when this item was split over a page
                // break.
                for (index = lastIndex; index < CurrentItem.Devices.Count; )
                {
                    if (yPos > 845 - LINE_MARGIN_TOP - 120)
                    {
                        // These flags make the next page resume this item: no footer yet, the same
                        // CurrentItem, the column header redrawn and no item header.
                        if (lastIndex < CurrentItem.Devices.Count)
                        {
                            drawFooter = false;

                            changeCurrentItem = false;

                            restartPrintEvent = true;

                            drawHeader = true;

                            drawItemHeader = false;
                        }
                        // In preview mode the page counter advances once here on top of the
                        // post-increment below, so this kind of page break moves it by two.
                        if (PreviewMode)
                        {
                            CurrentPage += 1;
                        }

                        yPos = 30;
                        ev.HasMorePages = true;

                        string pageNo = string.Format("{0} - {1}/{2}", DateTime.Today.ToShortDateString(), CurrentPage++, NumberOfPages);
                        DrawingPageInformation(graphics, pageNo, pageInfoXPos, pageInfoYPos);

                        break;
                    }
                    else
                    {
                        // Each drawn row restores the normal flags and clears HasMorePages; any
                        // later page break in this call sets it again.
                        drawItemHeader = true;
                        drawFooter = true;
                        changeCurrentItem = true;
                        ev.HasMorePages = false;
                        restartPrintEvent = false;


                        yPos = DrawingItems(graphics, CurrentItem.Devices[index], 30, yPos);
                        // Rows are 40 units apart, and lastIndex records the next unprinted
                        // device.
                        lastIndex = ++index;
                    }
                }

                // The footer shows the item's total 35 below yPos, and the cursor ends 65 below
                // where it was. Resetting lastIndex lets the next item start from its first
                // device.
                if (drawFooter)
                {
                    lastIndex = 0;
                    yPos = DrawingItemsFooter(graphics, CurrentItem.RequiredBandwidthForAllDevices, 30, yPos);
                }

                // A page that ends part-way through an item leaves collectionPos unchanged, so the
                // next page resumes that item.
                if (restartPrintEvent)
                {
                    break;
                }

                collectionPos++;
                // After the last item, page information closes the final page.
                if (collectionPos == ReportItemsCount)
                {
                    string pageNo = string.Format("{0} - {1}/{2}", DateTime.Today.ToShortDateString(), CurrentPage++, NumberOfPages);
                    DrawingPageInformation(graphics, pageNo, pageInfoXPos, pageInfoYPos);
                }
            }
        }

        private static Image resizeImage(Image imgToResize, Size size)
        {
            return new Bitmap(imgToResize, size);
        }

        /// <summary>
        /// The image is copied into a new 1000 by 650 bitmap whatever its original proportions,
        /// then drawn with its top-left corner at the given point.
        /// </summary>
        private void DrawingImage(Bitmap image, Graphics ev, float xPos, float yPos)
        {
            var fullImage = resizeImage(image, new Size(1000, 650));
            ev.DrawImage(fullImage, xPos, yPos);
        }

        /// <summary>
        /// Draws the text centred in a box as wide as the measured text plus 550 and as tall as it
        /// plus 40. The returned yPos + 30 is not used by Document_PrintPage.
        /// </summary>
        private float DrawingImageHeader(
                    Graphics graphics,
                    string text,
                    float xPos, float yPos)
        {
            float measureXPos = 550;
            float measureYPos = 40;

            int measureWidth = 750;
            float measureHeight = 0.0f;

            using (Font measureFont = new Font("Arial", 0.2f, FontStyle.Bold, GraphicsUnit.Inch))
            {
                SizeF size = graphics.MeasureString(text, measureFont, measureWidth);
                float width = size.Width + measureXPos;
                measureHeight = size.Height + measureYPos;
                var drawRectangleF = new RectangleF(xPos, yPos, width, measureHeight);
                graphics.DrawRectangle(Pens.Transparent, Rectangle.Round(drawRectangleF));

                graphics.DrawString(text, measureFont, Brushes.Black, drawRectangleF, TableCellTextFormat);
            }
            return yPos + 30;
        }
        /// <summary>
        /// Draws the title centred in a box widened by 760 and heightened by 50, and returns the y
        /// just below that box.
        /// </summary>
        private float DrawingReportTitle(PrintPageEventArgs ev, string title, float xPos, float yPos)
        {
            var graphics = ev.Graphics;

            float measureXPos = 760;
            float measureYPos = 50;

            int measureWidth = 750;
            float measureHeight = 0.0f;

            using (Font measureFont = new Font("Arial", 0.1f, FontStyle.Bold, GraphicsUnit.Inch))
            {
                SizeF size = graphics.MeasureString(title, measureFont, measureWidth);
                double width = size.Width + measureXPos;
                measureHeight = size.Height + measureYPos;
                var drawRectangleF = new RectangleF(xPos, yPos, (float)width, measureHeight);
                graphics.DrawRectangle(Pens.Transparent, Rectangle.Round(drawRectangleF));

                graphics.DrawString(title, measureFont, Brushes.Black, drawRectangleF, TableCellTextFormat);
                yPos += measureHeight;
            }

            return yPos;
        }

        /// <summary>
        /// Draws the four column headings side by side as white text on near-black cells. Each cell
        /// is as wide as its measured heading (wrapped at 750) plus 145.9, so column widths follow
        /// the text. Returns yPos unchanged.
        /// </summary>
        private float DrawingReportHeader(PrintPageEventArgs ev, float xPos, float yPos)
        {
            var graphics = ev.Graphics;

            string[] strings = new string[] {
                "Device",
                 "Required UL/DL bandwidth per device(kbps)",
                  "Weekly data (bytes)",
                   "Monthly data (bytes)"
            };

            float measureXPos = 145.9f;
            float measureYPos = 20;

            int measureWidth = 750;
            float measureHeight = 0.0f;

            foreach (var tableheader in strings)
            {
                using (Font measureFont = new Font("Arial", 0.1f, FontStyle.Bold, GraphicsUnit.Inch))
                {
                    SizeF size = graphics.MeasureString(tableheader, measureFont, measureWidth);
                    var width = size.Width + measureXPos;
                    measureHeight = size.Height + measureYPos;
                    var drawRectangleF = new RectangleF(xPos, yPos, width, measureHeight);
                    graphics.DrawRectangle(Pens.Transparent, Rectangle.Round(drawRectangleF));
                    Brush brush = new SolidBrush(Color.FromArgb(1, 1, 1));
                    graphics.FillRectangle(brush, drawRectangleF);
                    graphics.DrawString(tableheader, measureFont, Brushes.White, drawRectangleF, TableCellTextFormat);
                    xPos += width;
                }
            }
            return yPos;
        }


        /// <summary>
        /// Draws the router-name band in grey, 1043 wide and 10 taller than the measured name,
        /// starting LINE_MARGIN_TOP below yPos, and returns its bottom edge.
        /// </summary>
        private float DrawingItemsHeader(
                    Graphics graphics,
                    string name,
                    float xPos, float yPos)
        {
            float YLINE_MARGIN_TOP = LINE_MARGIN_TOP + yPos;

            int measureWidth = 450;
            double measureHeight = 0.0f;

            float measureXPos = 1043;
            float measureYPos = 10;

            using (Font measureFont = new Font("Arial", 0.1f, FontStyle.Bold, GraphicsUnit.Inch))
            {
                SizeF size = graphics.MeasureString(name, measureFont, measureWidth);
                measureHeight = size.Height + measureYPos;

                var drawRectangleF = new RectangleF(xPos, YLINE_MARGIN_TOP, measureXPos, (float)measureHeight);

                Brush filBrush = new SolidBrush(Color.FromArgb(153, 153, 153));
                graphics.FillRectangle(filBrush, drawRectangleF);
                graphics.DrawRectangle(Pens.Transparent, Rectangle.Round(drawRectangleF));
                graphics.DrawString(name, measureFont, Brushes.Black, drawRectangleF, TableCellTextFormat);
                YLINE_MARGIN_TOP += (float)measureHeight;
            }
            return YLINE_MARGIN_TOP;

        }


        /// <summary>
        /// Draws one cell for each string of the device's text representation, each 260.6 wide and
        /// 42 high, with the text centred and a line under the cell. Returns yPos + 40 whatever the
        /// number of cells.
        /// </summary>
        private float DrawingItems(Graphics graphics, DeviceModel model, float xPos, float yPos)
        {
            float cellX = xPos;
            float cellHeight = 42;

            float cellWidth = 260.6f;

            Pen linePen = new Pen(Brushes.Black, 1);

            foreach (var textRepresentation in model.TextRepresetation)
            {
                using (Font measureFont = new Font("Arial", 0.1f, FontStyle.Bold, GraphicsUnit.Inch))
                {
                    float startX = cellX;
                    var drawRectangleF = new RectangleF(cellX, yPos, cellWidth, cellHeight);
                    graphics.DrawRectangle(Pens.Transparent, Rectangle.Round(drawRectangleF));
                    graphics.DrawString(textRepresentation, measureFont, Brushes.Black, drawRectangleF, TableCellTextFormat);
                    cellX += cellWidth;
                    graphics.DrawLine(linePen, new Point((int)startX, (int)yPos + (int)cellHeight), new Point((int)cellX, (int)yPos + (int)cellHeight));
                }
            }
            yPos += 40;
            return yPos;
        }

        /// <summary>
        /// Right-aligns the value in a 405 by 10 box starting 35 below yPos, and returns yPos + 35
        /// + 10 + 20, which is yPos + 65.
        /// </summary>
        private float DrawingItemsFooter(Graphics graphics, string value, float xPos, float yPos)
        {
            float YLINE_MARGIN_TOP = yPos + LINE_MARGIN_TOP;

            int measureWidth = 450;

            float measureXPos = 405;

            double measureHeight = 0.0f;

            using (Font measureFont = new Font("Arial", 0.1f, FontStyle.Bold, GraphicsUnit.Inch))
            {
                measureHeight = 10;
                var drawRectangleF = new RectangleF(xPos, YLINE_MARGIN_TOP, measureXPos, (float)measureHeight);
                graphics.DrawRectangle(Pens.Transparent, Rectangle.Round(drawRectangleF));
                graphics.DrawString(value, measureFont, Brushes.Black, drawRectangleF, FooterTableCellTextFormat);
                YLINE_MARGIN_TOP += (float)measureHeight;
            }
            return YLINE_MARGIN_TOP + 20;
        }

        /// <summary>
        /// Right-aligns the page text in a box 395 wide and as tall as the measured text, starting
        /// at yPos + 35. With the fixed position fields, the box starts at (670, 804).
        /// </summary>
        private float DrawingPageInformation(Graphics graphics, string value, float xPos, float yPos)
        {
            float YLINE_MARGIN_TOP = yPos + LINE_MARGIN_TOP;

            int measureWidth = 450;

            float measureXPos = 395;

            double measureHeight = 0.0f;

            using (Font measureFont = new Font("Arial", 0.1f, FontStyle.Bold, GraphicsUnit.Inch))
            {
                measureHeight = graphics.MeasureString(value, measureFont, measureWidth).Height;
                {
                    var drawRectangleF = new RectangleF(xPos, YLINE_MARGIN_TOP, measureXPos, (float)measureHeight);
                    graphics.DrawRectangle(Pens.Transparent, Rectangle.Round(drawRectangleF));
                    graphics.DrawString(value, measureFont, Brushes.Black, drawRectangleF, FooterTableCellTextFormat);
                    YLINE_MARGIN_TOP += (float)measureHeight;
                }

            }
            return YLINE_MARGIN_TOP;
        }
    }
}
