using System.Drawing.Printing;
using System.Windows.Forms;

namespace GardeFen.IPSiteConnect
{
    partial class BandwidthCalculatorDrawingControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintPreviewDialog previewDialog;
        private System.Windows.Forms.PrintDialog printDialog;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BandwidthCalculatorDrawingControl));
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.previewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.SuspendLayout();
            // 
            // previewDialog
            // 
            this.previewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.previewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.previewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.previewDialog.Document = this.printDocument;
            this.previewDialog.Enabled = true;
            this.previewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("previewDialog.Icon")));
            this.previewDialog.Name = "previewDialog";
            this.previewDialog.Visible = false;
            // 
            // printDialog
            // 
            this.printDialog.AllowCurrentPage = true;
            this.printDialog.AllowSelection = true;
            this.printDialog.AllowSomePages = true;
            this.printDialog.Document = this.printDocument;
            this.printDialog.PrintToFile = true;
            this.printDialog.UseEXDialog = true;
            // 
            // BandwidthCalculatorDrawingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.DoubleBuffered = true;
            this.Name = "BandwidthCalculatorDrawingControl";
            this.Size = new System.Drawing.Size(679, 466);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BandwidthCalculatorDrawing_MouseClick);
            this.ResumeLayout(false);
        }


        #endregion
    }
}
