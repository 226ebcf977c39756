using GardeFen.Controls;

namespace GardeFen.CapacityPlus.Views
{
    partial class LinkedCapacityPlusGridTemplate
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CapacityMaxDataGridView gridViewSites;
        private CalculatorButton btnAddTalkGroup;
        private CalculatorButton btnAddSite;
        private System.Windows.Forms.TextBox tb_Site;
        private System.Windows.Forms.Label lbl_Legend;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlMessage;
        private System.Windows.Forms.TextBox tb_Site_Number;
        private System.Windows.Forms.TextBox tb_Talkgroup_Number;
        private CalculatorButton calculatorButton;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tb_Site = new System.Windows.Forms.TextBox();
            this.lbl_Legend = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.tb_Site_Number = new System.Windows.Forms.TextBox();
            this.tb_Talkgroup_Number = new System.Windows.Forms.TextBox();
            this.calculatorButton = new GardeFen.Controls.CalculatorButton();
            this.btnAddSite = new GardeFen.Controls.CalculatorButton();
            this.btnAddTalkGroup = new GardeFen.Controls.CalculatorButton();
            this.gridViewSites = new GardeFen.Controls.CapacityMaxDataGridView();
            this.pnlMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSites)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_Site
            // 
            this.tb_Site.Location = new System.Drawing.Point(1187, 20);
            this.tb_Site.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_Site.Name = "tb_Site";
            this.tb_Site.Size = new System.Drawing.Size(100, 22);
            this.tb_Site.TabIndex = 7;
            this.tb_Site.Visible = false;
            // 
            // lbl_Legend
            // 
            this.lbl_Legend.AutoSize = true;
            this.lbl_Legend.Location = new System.Drawing.Point(24, 7);
            this.lbl_Legend.Name = "lbl_Legend";
            this.lbl_Legend.Size = new System.Drawing.Size(568, 17);
            this.lbl_Legend.TabIndex = 8;
            this.lbl_Legend.Text = "Double click to open the LCP System Estimator or press delete to remove the curre" +
    "nt site";
            // 
            // toolTip1
            // 
            this.toolTip1.Active = false;
            // 
            // pnlMessage
            // 
            this.pnlMessage.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlMessage.Controls.Add(this.lbl_Legend);
            this.pnlMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMessage.Location = new System.Drawing.Point(0, 606);
            this.pnlMessage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(1321, 30);
            this.pnlMessage.TabIndex = 9;
            // 
            // tb_Site_Number
            // 
            this.tb_Site_Number.Location = new System.Drawing.Point(1083, 71);
            this.tb_Site_Number.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_Site_Number.MaxLength = 2;
            this.tb_Site_Number.Name = "tb_Site_Number";
            this.tb_Site_Number.Size = new System.Drawing.Size(56, 22);
            this.tb_Site_Number.TabIndex = 10;
            this.tb_Site_Number.Text = "1";
            this.tb_Site_Number.Visible = false;
            this.tb_Site_Number.MouseEnter += new System.EventHandler(this.site_Tip_Enter);
            this.tb_Site_Number.MouseLeave += new System.EventHandler(this.site_Tip_Leave);
            // 
            // tb_Talkgroup_Number
            // 
            this.tb_Talkgroup_Number.Location = new System.Drawing.Point(189, 71);
            this.tb_Talkgroup_Number.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tb_Talkgroup_Number.MaxLength = 2;
            this.tb_Talkgroup_Number.Name = "tb_Talkgroup_Number";
            this.tb_Talkgroup_Number.Size = new System.Drawing.Size(56, 22);
            this.tb_Talkgroup_Number.TabIndex = 11;
            this.tb_Talkgroup_Number.Text = "1";
            this.tb_Talkgroup_Number.Visible = false;
            this.tb_Talkgroup_Number.MouseEnter += new System.EventHandler(this.talkgroup_Tip_Enter);
            this.tb_Talkgroup_Number.MouseLeave += new System.EventHandler(this.talkgroup_Tip_Leave);
            // 
            // calculatorButton
            // 
            this.calculatorButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140)))));
            this.calculatorButton.ContentBrushColor = System.Drawing.Color.Empty;
            this.calculatorButton.ContentFont = new System.Drawing.Font("Arial", 10F);
            this.calculatorButton.ContentPosition = new System.Drawing.Point(0, 0);
            this.calculatorButton.ContentSizeF = new System.Drawing.SizeF(0F, 0F);
            this.calculatorButton.ContentText = null;
            this.calculatorButton.EnableToggleClick = false;
            this.calculatorButton.FlatAppearance.BorderSize = 0;
            this.calculatorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.calculatorButton.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.calculatorButton.HeaderBrushColor = System.Drawing.Color.Empty;
            this.calculatorButton.HeaderFont = new System.Drawing.Font("Arial", 10F);
            this.calculatorButton.HeaderPosition = new System.Drawing.Point(0, 0);
            this.calculatorButton.HeaderSizeF = new System.Drawing.SizeF(0F, 0F);
            this.calculatorButton.HeaderText = null;
            this.calculatorButton.Location = new System.Drawing.Point(1134, 477);
            this.calculatorButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.calculatorButton.Name = "calculatorButton";
            this.calculatorButton.OnMouseEnterBackColor = null;
            this.calculatorButton.OnMouseEnterForeColor = null;
            this.calculatorButton.OnMouseLeaveBackColor = null;
            this.calculatorButton.OnMouseLeaveForeColor = null;
            this.calculatorButton.SelectStateBackColor = null;
            this.calculatorButton.SelectStateForeColor = null;
            this.calculatorButton.ShowPressedState = false;
            this.calculatorButton.Size = new System.Drawing.Size(153, 30);
            this.calculatorButton.TabIndex = 12;
            this.calculatorButton.Text = "SITE ESTIMATOR";
            this.calculatorButton.ToggleBackgroundImage = null;
            this.calculatorButton.ToggleText = null;
            this.calculatorButton.UnSelectStateBackColor = null;
            this.calculatorButton.UnSelectStateForeColor = null;
            this.calculatorButton.UnToggleBackgroundImage = null;
            this.calculatorButton.UnToggleText = null;
            this.calculatorButton.UseVisualStyleBackColor = false;
            this.calculatorButton.Visible = false;
            this.calculatorButton.Click += new System.EventHandler(this.open_SiteClick);
            // 
            // btnAddSite
            // 
            this.btnAddSite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140)))));
            this.btnAddSite.ContentBrushColor = System.Drawing.Color.Empty;
            this.btnAddSite.ContentFont = new System.Drawing.Font("Arial", 10F);
            this.btnAddSite.ContentPosition = new System.Drawing.Point(0, 0);
            this.btnAddSite.ContentSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnAddSite.ContentText = null;
            this.btnAddSite.EnableToggleClick = false;
            this.btnAddSite.FlatAppearance.BorderSize = 0;
            this.btnAddSite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddSite.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnAddSite.HeaderBrushColor = System.Drawing.Color.Empty;
            this.btnAddSite.HeaderFont = new System.Drawing.Font("Arial", 10F);
            this.btnAddSite.HeaderPosition = new System.Drawing.Point(0, 0);
            this.btnAddSite.HeaderSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnAddSite.HeaderText = null;
            this.btnAddSite.Location = new System.Drawing.Point(1145, 66);
            this.btnAddSite.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddSite.Name = "btnAddSite";
            this.btnAddSite.OnMouseEnterBackColor = null;
            this.btnAddSite.OnMouseEnterForeColor = null;
            this.btnAddSite.OnMouseLeaveBackColor = null;
            this.btnAddSite.OnMouseLeaveForeColor = null;
            this.btnAddSite.SelectStateBackColor = null;
            this.btnAddSite.SelectStateForeColor = null;
            this.btnAddSite.ShowPressedState = false;
            this.btnAddSite.Size = new System.Drawing.Size(153, 30);
            this.btnAddSite.TabIndex = 2;
            this.btnAddSite.Text = "ADD SITE";
            this.btnAddSite.ToggleBackgroundImage = null;
            this.btnAddSite.ToggleText = null;
            this.btnAddSite.UnSelectStateBackColor = null;
            this.btnAddSite.UnSelectStateForeColor = null;
            this.btnAddSite.UnToggleBackgroundImage = null;
            this.btnAddSite.UnToggleText = null;
            this.btnAddSite.UseVisualStyleBackColor = false;
            this.btnAddSite.Click += new System.EventHandler(this.btnAddSite_Click);
            // 
            // btnAddTalkGroup
            // 
            this.btnAddTalkGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140)))));
            this.btnAddTalkGroup.ContentBrushColor = System.Drawing.Color.Empty;
            this.btnAddTalkGroup.ContentFont = new System.Drawing.Font("Arial", 10F);
            this.btnAddTalkGroup.ContentPosition = new System.Drawing.Point(0, 0);
            this.btnAddTalkGroup.ContentSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnAddTalkGroup.ContentText = null;
            this.btnAddTalkGroup.EnableToggleClick = false;
            this.btnAddTalkGroup.FlatAppearance.BorderSize = 0;
            this.btnAddTalkGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddTalkGroup.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnAddTalkGroup.HeaderBrushColor = System.Drawing.Color.Empty;
            this.btnAddTalkGroup.HeaderFont = new System.Drawing.Font("Arial", 10F);
            this.btnAddTalkGroup.HeaderPosition = new System.Drawing.Point(0, 0);
            this.btnAddTalkGroup.HeaderSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnAddTalkGroup.HeaderText = null;
            this.btnAddTalkGroup.Location = new System.Drawing.Point(27, 66);
            this.btnAddTalkGroup.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddTalkGroup.Name = "btnAddTalkGroup";
            this.btnAddTalkGroup.OnMouseEnterBackColor = null;
            this.btnAddTalkGroup.OnMouseEnterForeColor = null;
            this.btnAddTalkGroup.OnMouseLeaveBackColor = null;
            this.btnAddTalkGroup.OnMouseLeaveForeColor = null;
            this.btnAddTalkGroup.SelectStateBackColor = null;
            this.btnAddTalkGroup.SelectStateForeColor = null;
            this.btnAddTalkGroup.ShowPressedState = false;
            this.btnAddTalkGroup.Size = new System.Drawing.Size(153, 30);
            this.btnAddTalkGroup.TabIndex = 1;
            this.btnAddTalkGroup.Text = "ADD TALK GROUP";
            this.btnAddTalkGroup.ToggleBackgroundImage = null;
            this.btnAddTalkGroup.ToggleText = null;
            this.btnAddTalkGroup.UnSelectStateBackColor = null;
            this.btnAddTalkGroup.UnSelectStateForeColor = null;
            this.btnAddTalkGroup.UnToggleBackgroundImage = null;
            this.btnAddTalkGroup.UnToggleText = null;
            this.btnAddTalkGroup.UseVisualStyleBackColor = false;
            this.btnAddTalkGroup.Click += new System.EventHandler(this.btnAddTalkGroup_Click);
            // 
            // gridViewSites
            // 
            this.gridViewSites.AllowUserToAddRows = false;
            this.gridViewSites.AllowUserToDeleteRows = false;
            this.gridViewSites.AllowUserToResizeColumns = false;
            this.gridViewSites.AllowUserToResizeRows = false;
            this.gridViewSites.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.gridViewSites.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridViewSites.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewSites.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridViewSites.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridViewSites.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(162)))), ((int)(((byte)(183)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridViewSites.DefaultCellStyle = dataGridViewCellStyle5;
            this.gridViewSites.Location = new System.Drawing.Point(27, 107);
            this.gridViewSites.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridViewSites.MultiSelect = false;
            this.gridViewSites.Name = "gridViewSites";
            this.gridViewSites.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.gridViewSites.RowHeadersWidth = 150;
            this.gridViewSites.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridViewSites.RowTemplate.Height = 24;
            this.gridViewSites.Size = new System.Drawing.Size(1271, 477);
            this.gridViewSites.TabIndex = 0;
            this.gridViewSites.TotalUsers = 0;
            this.gridViewSites.WarningCounter = false;
            this.gridViewSites.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.on_CellMouseClick);
            this.gridViewSites.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridViewSites_CellMouseEnter);
            this.gridViewSites.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_HeaderMouseClick);
            this.gridViewSites.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_HeaderMouseDoubleClick);
            this.gridViewSites.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.on_Edit);
            this.gridViewSites.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_RowHeaderMouseClick);
            this.gridViewSites.Paint += new System.Windows.Forms.PaintEventHandler(this.on_Paint);
            this.gridViewSites.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtGrid_KeyDown);
            this.gridViewSites.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtGrid_KeyPress);
            // 
            // LinkedCapacityPlusGridTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.calculatorButton);
            this.Controls.Add(this.tb_Talkgroup_Number);
            this.Controls.Add(this.tb_Site_Number);
            this.Controls.Add(this.pnlMessage);
            this.Controls.Add(this.tb_Site);
            this.Controls.Add(this.btnAddSite);
            this.Controls.Add(this.btnAddTalkGroup);
            this.Controls.Add(this.gridViewSites);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "LinkedCapacityPlusGridTemplate";
            this.Size = new System.Drawing.Size(1321, 636);
            this.Load += new System.EventHandler(this.on_Load);
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSites)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
