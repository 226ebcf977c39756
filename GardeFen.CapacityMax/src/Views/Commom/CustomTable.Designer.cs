namespace GardeFen.CapacityMax.Views.Commom
{
    partial class CustomTable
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
            this.dgSPCTable = new System.Windows.Forms.DataGridView();
            this.btnAddSite = new GardeFen.Controls.CalculatorButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgSPCTable)).BeginInit();
            this.SuspendLayout();
            // 
            // dgSPCTable
            // 
            this.dgSPCTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSPCTable.Location = new System.Drawing.Point(32, 41);
            this.dgSPCTable.Name = "dgSPCTable";
            this.dgSPCTable.RowTemplate.Height = 24;
            this.dgSPCTable.Size = new System.Drawing.Size(347, 235);
            this.dgSPCTable.TabIndex = 0;
            // 
            // btnAddSite
            // 
            this.btnAddSite.BackColor = System.Drawing.Color.FromArgb(179, 179, 179);
            this.btnAddSite.ContentBrushColor = System.Drawing.Color.Empty;
            this.btnAddSite.ContentFont = new System.Drawing.Font("Arial", 10F);
            this.btnAddSite.ContentPosition = new System.Drawing.Point(0, 0);
            this.btnAddSite.ContentSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnAddSite.ContentText = null;
            this.btnAddSite.EnableToggleClick = false;
            this.btnAddSite.FlatAppearance.BorderSize = 0;
            this.btnAddSite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddSite.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnAddSite.HeaderBrushColor = System.Drawing.Color.Empty;
            this.btnAddSite.HeaderFont = new System.Drawing.Font("Arial", 10F);
            this.btnAddSite.HeaderPosition = new System.Drawing.Point(0, 0);
            this.btnAddSite.HeaderSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnAddSite.HeaderText = null;
            this.btnAddSite.Image = GardeFen.CapacityMax.Properties.Resources.check_icon;
            this.btnAddSite.Location = new System.Drawing.Point(32, 288);
            this.btnAddSite.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddSite.Name = "btnAddSite";
            this.btnAddSite.OnMouseEnterBackColor = null;
            this.btnAddSite.OnMouseEnterForeColor = null;
            this.btnAddSite.OnMouseLeaveBackColor = null;
            this.btnAddSite.OnMouseLeaveForeColor = null;
            this.btnAddSite.SelectStateBackColor = null;
            this.btnAddSite.SelectStateForeColor = null;
            this.btnAddSite.ShowPressedState = false;
            this.btnAddSite.Size = new System.Drawing.Size(91, 42);
            this.btnAddSite.TabIndex = 129;
            this.btnAddSite.TabStop = false;
            this.btnAddSite.ToggleBackgroundImage = null;
            this.btnAddSite.ToggleText = null;
            this.btnAddSite.UnSelectStateBackColor = null;
            this.btnAddSite.UnSelectStateForeColor = null;
            this.btnAddSite.UnToggleBackgroundImage = null;
            this.btnAddSite.UnToggleText = null;
            this.btnAddSite.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(138, 302);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 17);
            this.label1.TabIndex = 130;
            this.label1.Text = "Return to default values";
            // 
            // CustomTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 356);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnAddSite);
            this.Controls.Add(this.dgSPCTable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CustomTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sites per Call";
            ((System.ComponentModel.ISupportInitialize)(this.dgSPCTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgSPCTable;
        private GardeFen.Controls.CalculatorButton btnAddSite;
        private System.Windows.Forms.Label label1;
    }
}
