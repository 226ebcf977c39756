namespace GardeFen.CapacityMax.Views.Commom
{
    partial class WebReportViewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.calculatorButton1 = new GardeFen.Controls.CalculatorButton();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Top;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.Margin = new System.Windows.Forms.Padding(4);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScrollBarsEnabled = false;
            this.webBrowser.Size = new System.Drawing.Size(1332, 733);
            this.webBrowser.TabIndex = 0;
            this.webBrowser.TabStop = false;
            // 
            // calculatorButton1
            // 
            this.calculatorButton1.ContentBrushColor = System.Drawing.Color.Empty;
            this.calculatorButton1.ContentFont = new System.Drawing.Font("Arial", 10F);
            this.calculatorButton1.ContentPosition = new System.Drawing.Point(0, 0);
            this.calculatorButton1.ContentSizeF = new System.Drawing.SizeF(0F, 0F);
            this.calculatorButton1.ContentText = null;
            this.calculatorButton1.EnableToggleClick = false;
            this.calculatorButton1.HeaderBrushColor = System.Drawing.Color.Empty;
            this.calculatorButton1.HeaderFont = new System.Drawing.Font("Arial", 10F);
            this.calculatorButton1.HeaderPosition = new System.Drawing.Point(0, 0);
            this.calculatorButton1.HeaderSizeF = new System.Drawing.SizeF(0F, 0F);
            this.calculatorButton1.HeaderText = null;
            this.calculatorButton1.Location = new System.Drawing.Point(559, 753);
            this.calculatorButton1.Name = "calculatorButton1";
            this.calculatorButton1.OnMouseEnterBackColor = null;
            this.calculatorButton1.OnMouseEnterForeColor = null;
            this.calculatorButton1.OnMouseLeaveBackColor = null;
            this.calculatorButton1.OnMouseLeaveForeColor = null;
            this.calculatorButton1.SelectStateBackColor = null;
            this.calculatorButton1.SelectStateForeColor = null;
            this.calculatorButton1.ShowPressedState = false;
            this.calculatorButton1.Size = new System.Drawing.Size(222, 38);
            this.calculatorButton1.TabIndex = 1;
            this.calculatorButton1.Text = "Print";
            this.calculatorButton1.ToggleBackgroundImage = null;
            this.calculatorButton1.ToggleText = null;
            this.calculatorButton1.UnSelectStateBackColor = null;
            this.calculatorButton1.UnSelectStateForeColor = null;
            this.calculatorButton1.UnToggleBackgroundImage = null;
            this.calculatorButton1.UnToggleText = null;
            this.calculatorButton1.UseVisualStyleBackColor = true;
            this.calculatorButton1.Click += new System.EventHandler(this.calculatorButton1_Click);
            // 
            // WebReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1332, 814);
            this.Controls.Add(this.calculatorButton1);
            this.Controls.Add(this.webBrowser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "WebReportViewer";
            this.ShowIcon = false;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser webBrowser;
        private GardeFen.Controls.CalculatorButton calculatorButton1;
    }
}
