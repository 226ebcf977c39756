/*
 * Hosts a WebBrowser, exposed through Browser so callers can load a report into it; the Print
 * button opens that browser's own print dialog.
 */
using System;
using System.Windows.Forms;

namespace GardeFen.CapacityMax.Views.Commom
{
    public partial class WebReportViewer : Form
    {
        public WebReportViewer()
        {
            InitializeComponent();
        }

        public WebBrowser Browser
        {
            get
            {
                return webBrowser;
            }
        }

        private void calculatorButton1_Click(object sender, EventArgs e)
        {
            this.webBrowser.ShowPrintDialog();
        }
    }
}
