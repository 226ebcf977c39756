using System.Drawing;
using System.Windows.Forms;

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles
{
    public partial class ProfileControl
    {
        /// <summary>
        /// Profile list on the left; the application type, ADD and the state above the editor
        /// panel on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblApplicationType = new Label();
            this.cmbApplicationType = new ComboBox();
            this.btnAdd = new GardeFen.Controls.CalculatorButton();
            this.lblState = new Label();
            this.lstProfiles = new ListView();
            this.pnlContainer = new Panel();
            this.tableLayoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.lstProfiles, 0, 0);
            this.tableLayoutPanel.SetRowSpan(this.lstProfiles, 2);
            this.tableLayoutPanel.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.pnlContainer, 1, 1);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblApplicationType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbApplicationType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnAdd, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblState, 3, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // lblApplicationType
            // 
            this.lblApplicationType.Anchor = AnchorStyles.Left;
            this.lblApplicationType.AutoSize = true;
            this.lblApplicationType.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.lblApplicationType.Name = "lblApplicationType";
            this.lblApplicationType.Text = "Call Type";
            // 
            // cmbApplicationType
            // 
            this.cmbApplicationType.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cmbApplicationType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbApplicationType.Name = "cmbApplicationType";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Left;
            this.btnAdd.BackColor = Color.FromArgb(179, 179, 179);
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = FlatStyle.Flat;
            this.btnAdd.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            this.btnAdd.ForeColor = SystemColors.ControlLightLight;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(80, 31);
            this.btnAdd.Text = "ADD";
            this.btnAdd.UseVisualStyleBackColor = false;
            // 
            // lblState
            // 
            this.lblState.Anchor = AnchorStyles.Left;
            this.lblState.AutoSize = true;
            this.lblState.Name = "lblState";
            // 
            // lstProfiles
            // 
            this.lstProfiles.Dock = DockStyle.Fill;
            this.lstProfiles.FullRowSelect = true;
            this.lstProfiles.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lstProfiles.HideSelection = false;
            this.lstProfiles.MultiSelect = false;
            this.lstProfiles.Name = "lstProfiles";
            // 
            // pnlContainer
            // 
            this.pnlContainer.AutoScroll = true;
            this.pnlContainer.Dock = DockStyle.Fill;
            this.pnlContainer.Name = "pnlContainer";
            // 
            // ProfileControl
            // 
            this.BackColor = Color.Gainsboro;
            this.Controls.Add(this.tableLayoutPanel);
            this.Font = new Font("Arial", 10F);
            this.Name = "ProfileControl";
            this.Padding = new Padding(10);
            this.Size = new Size(960, 560);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
