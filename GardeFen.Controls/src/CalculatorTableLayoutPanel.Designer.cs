namespace GardeFen.Controls
{
    partial class CalculatorTableLayoutPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.flpMain = new System.Windows.Forms.FlowLayoutPanel();
            this.linkedCapacitePlusGrid = new System.Windows.Forms.TableLayoutPanel();
            this.flpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpMain
            // 
            this.flpMain.AutoScroll = true;
            this.flpMain.BackColor = System.Drawing.Color.White;
            this.flpMain.Controls.Add(this.linkedCapacitePlusGrid);
            this.flpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpMain.Location = new System.Drawing.Point(0, 0);
            this.flpMain.Name = "flpMain";
            this.flpMain.Size = new System.Drawing.Size(400, 300);
            this.flpMain.TabIndex = 0;
            // 
            // linkedCapacitePlusGrid
            // 
            this.linkedCapacitePlusGrid.AutoSize = true;
            this.linkedCapacitePlusGrid.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.linkedCapacitePlusGrid.ColumnCount = 1;
            this.linkedCapacitePlusGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.linkedCapacitePlusGrid.Location = new System.Drawing.Point(0, 0);
            this.linkedCapacitePlusGrid.Margin = new System.Windows.Forms.Padding(0);
            this.linkedCapacitePlusGrid.Name = "linkedCapacitePlusGrid";
            this.linkedCapacitePlusGrid.RowCount = 1;
            this.linkedCapacitePlusGrid.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.linkedCapacitePlusGrid.Size = new System.Drawing.Size(2, 2);
            this.linkedCapacitePlusGrid.TabIndex = 0;
            // 
            // CalculatorTableLayoutPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flpMain);
            this.Name = "CalculatorTableLayoutPanel";
            this.Size = new System.Drawing.Size(400, 300);
            this.flpMain.ResumeLayout(false);
            this.flpMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpMain;
        private System.Windows.Forms.TableLayoutPanel linkedCapacitePlusGrid;
    }
}
