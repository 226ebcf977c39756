namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles
{
    public partial class LocationProfileEditor
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// One row per field: name, channel, data type, gateway, update rate (time picker or list
        /// in tlpUpdateRate), window size, reservation, then the call figures and the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.tbProfileName = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbDataChannel = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbDataType = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbGatewayType = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tlpUpdateRate = new System.Windows.Forms.TableLayoutPanel();
            this.tpUpdateRate = new GardeFen.Controls.TimePicker();
            this.cmbUpdateRate = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbWindowSize = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbPeriodicWindowReservation = new System.Windows.Forms.ComboBox();
            this.lblResult1 = new System.Windows.Forms.Label();
            this.lblDataCallDuration = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDataCallRate = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnDelete = new GardeFen.Controls.CalculatorButton();
            this.btnSave = new GardeFen.Controls.CalculatorButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpUpdateRate.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbProfileName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label16, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbDataChannel, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label17, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbDataType, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label21, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbGatewayType, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label18, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.tlpUpdateRate, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label19, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.cmbWindowSize, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label20, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.cmbPeriodicWindowReservation, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblResult1, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblDataCallDuration, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblDataCallRate, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 9);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Name = "label8";
            this.label8.TabIndex = 0;
            this.label8.Text = "Profile Name";
            // 
            // tbProfileName
            // 
            this.tbProfileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbProfileName.Name = "tbProfileName";
            this.tbProfileName.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Name = "label16";
            this.label16.TabIndex = 2;
            this.label16.Text = "Data Channel";
            // 
            // cmbDataChannel
            // 
            this.cmbDataChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDataChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataChannel.Name = "cmbDataChannel";
            this.cmbDataChannel.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label17.AutoSize = true;
            this.label17.Name = "label17";
            this.label17.TabIndex = 4;
            this.label17.Text = "Data Type";
            // 
            // cmbDataType
            // 
            this.cmbDataType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataType.Name = "cmbDataType";
            this.cmbDataType.TabIndex = 5;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label21.AutoSize = true;
            this.label21.Name = "label21";
            this.label21.TabIndex = 6;
            this.label21.Text = "Gateway Type";
            // 
            // cmbGatewayType
            // 
            this.cmbGatewayType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbGatewayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGatewayType.Name = "cmbGatewayType";
            this.cmbGatewayType.TabIndex = 7;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label18.AutoSize = true;
            this.label18.Name = "label18";
            this.label18.TabIndex = 8;
            this.label18.Text = "Update Rate";
            // 
            // tlpUpdateRate
            // 
            this.tlpUpdateRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpUpdateRate.ColumnCount = 2;
            this.tlpUpdateRate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUpdateRate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpUpdateRate.Controls.Add(this.tpUpdateRate, 0, 0);
            this.tlpUpdateRate.Controls.Add(this.cmbUpdateRate, 1, 0);
            this.tlpUpdateRate.Margin = new System.Windows.Forms.Padding(0);
            this.tlpUpdateRate.Name = "tlpUpdateRate";
            this.tlpUpdateRate.RowCount = 1;
            this.tlpUpdateRate.Size = new System.Drawing.Size(200, 30);
            this.tlpUpdateRate.TabIndex = 9;
            // 
            // tpUpdateRate
            // 
            this.tpUpdateRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpUpdateRate.Name = "tpUpdateRate";
            this.tpUpdateRate.TabIndex = 0;
            // 
            // cmbUpdateRate
            // 
            this.cmbUpdateRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbUpdateRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUpdateRate.Name = "cmbUpdateRate";
            this.cmbUpdateRate.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label19.AutoSize = true;
            this.label19.Name = "label19";
            this.label19.TabIndex = 10;
            this.label19.Text = "Window Size";
            // 
            // cmbWindowSize
            // 
            this.cmbWindowSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbWindowSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWindowSize.Name = "cmbWindowSize";
            this.cmbWindowSize.TabIndex = 11;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label20.AutoSize = true;
            this.label20.Name = "label20";
            this.label20.TabIndex = 12;
            this.label20.Text = "Periodic Window Reservation";
            // 
            // cmbPeriodicWindowReservation
            // 
            this.cmbPeriodicWindowReservation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPeriodicWindowReservation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeriodicWindowReservation.Name = "cmbPeriodicWindowReservation";
            this.cmbPeriodicWindowReservation.TabIndex = 13;
            // 
            // lblResult1
            // 
            this.lblResult1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblResult1.AutoSize = true;
            this.lblResult1.Name = "lblResult1";
            this.lblResult1.TabIndex = 14;
            this.lblResult1.Text = "Call Duration (seconds)";
            // 
            // lblDataCallDuration
            // 
            this.lblDataCallDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDataCallDuration.AutoSize = true;
            this.lblDataCallDuration.Name = "lblDataCallDuration";
            this.lblDataCallDuration.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Name = "label1";
            this.label1.TabIndex = 16;
            this.label1.Text = "Call Rate (calls per hour)";
            // 
            // lblDataCallRate
            // 
            this.lblDataCallRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDataCallRate.AutoSize = true;
            this.lblDataCallRate.Name = "lblDataCallRate";
            this.lblDataCallRate.TabIndex = 17;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.Controls.Add(this.btnDelete, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnSave, 1, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.TabIndex = 18;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 31);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "DELETE";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 31);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "SAVE";
            // 
            // LocationProfileEditor
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Name = "LocationProfileEditor";
            this.Size = new System.Drawing.Size(620, 400);
            this.tlpUpdateRate.ResumeLayout(false);
            this.tlpUpdateRate.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
