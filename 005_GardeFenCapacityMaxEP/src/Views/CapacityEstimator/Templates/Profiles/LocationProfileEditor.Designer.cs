using System.Drawing;
using System.Windows.Forms;
using GardeFen.Controls;

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles
{
    public partial class LocationProfileEditor
    {
        /// <summary>
        /// One row per field: name, channel, data type, gateway, update rate (time picker or list
        /// in tlpUpdateRate), window size, reservation, then the call figures and the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 10, AutoScroll = true };
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.label8 = new Label { Text = "Profile Name", AutoSize = true, Anchor = AnchorStyles.Left };
            this.tbProfileName = new TextBox { Anchor = AnchorStyles.Left | AnchorStyles.Right };
            this.label16 = new Label { Text = "Data Channel", AutoSize = true, Anchor = AnchorStyles.Left };
            this.cmbDataChannel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Anchor = AnchorStyles.Left | AnchorStyles.Right };
            this.label17 = new Label { Text = "Data Type", AutoSize = true, Anchor = AnchorStyles.Left };
            this.cmbDataType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Anchor = AnchorStyles.Left | AnchorStyles.Right };
            this.label21 = new Label { Text = "Gateway Type", AutoSize = true, Anchor = AnchorStyles.Left };
            this.cmbGatewayType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Anchor = AnchorStyles.Left | AnchorStyles.Right };
            this.label18 = new Label { Text = "Update Rate", AutoSize = true, Anchor = AnchorStyles.Left };
            this.tlpUpdateRate = new TableLayoutPanel { ColumnCount = 2, RowCount = 1, Height = 30, Anchor = AnchorStyles.Left | AnchorStyles.Right, Margin = new Padding(0) };
            this.tlpUpdateRate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpUpdateRate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tpUpdateRate = new TimePicker { Dock = DockStyle.Fill };
            this.cmbUpdateRate = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
            this.tlpUpdateRate.Controls.Add(this.tpUpdateRate, 0, 0);
            this.tlpUpdateRate.Controls.Add(this.cmbUpdateRate, 1, 0);
            this.label19 = new Label { Text = "Window Size", AutoSize = true, Anchor = AnchorStyles.Left };
            this.cmbWindowSize = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Anchor = AnchorStyles.Left | AnchorStyles.Right };
            this.label20 = new Label { Text = "Periodic Window Reservation", AutoSize = true, Anchor = AnchorStyles.Left };
            this.cmbPeriodicWindowReservation = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Anchor = AnchorStyles.Left | AnchorStyles.Right };
            this.lblResult1 = new Label { Text = "Call Duration (seconds)", AutoSize = true, Anchor = AnchorStyles.Left };
            this.lblDataCallDuration = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
            this.label1 = new Label { Text = "Call Rate (calls per hour)", AutoSize = true, Anchor = AnchorStyles.Left };
            this.lblDataCallRate = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
            this.tableLayoutPanel3 = new TableLayoutPanel { ColumnCount = 2, RowCount = 1, AutoSize = true, Anchor = AnchorStyles.Right };
            this.btnDelete = new CalculatorButton { Text = "DELETE", Size = new Size(100, 31), FlatStyle = FlatStyle.Flat, BackColor = Color.FromArgb(179, 179, 179), ForeColor = SystemColors.ControlLightLight, Font = new Font("Arial", 8.25F, FontStyle.Bold) };
            this.btnSave = new CalculatorButton { Text = "SAVE", Size = new Size(100, 31), FlatStyle = FlatStyle.Flat, BackColor = Color.FromArgb(179, 179, 179), ForeColor = SystemColors.ControlLightLight, Font = new Font("Arial", 8.25F, FontStyle.Bold) };
            this.tableLayoutPanel3.Controls.Add(this.btnDelete, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnSave, 1, 0);

            Control[] rows = { this.label8, this.tbProfileName, this.label16, this.cmbDataChannel, this.label17, this.cmbDataType,
                this.label21, this.cmbGatewayType, this.label18, this.tlpUpdateRate, this.label19, this.cmbWindowSize,
                this.label20, this.cmbPeriodicWindowReservation, this.lblResult1, this.lblDataCallDuration, this.label1, this.lblDataCallRate };
            for (int i = 0; i < rows.Length; i++)
            {
                this.tableLayoutPanel1.Controls.Add(rows[i], i % 2, i / 2);
            }
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, rows.Length / 2);

            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("Arial", 9.75F);
            this.Name = "LocationProfileEditor";
            this.Size = new Size(620, 400);
        }
    }
}
