namespace GardeFen.CapacityPlus.Views.LinkedCapacityPlus
{
    partial class LinkedCapacityPlusTemplate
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
            this.chkPanel = new System.Windows.Forms.Panel();
            this.radioGPSYes = new System.Windows.Forms.RadioButton();
            this.radioGPSNo = new System.Windows.Forms.RadioButton();
            this.lbEnhancedGPS = new System.Windows.Forms.Label();
            this.lbReservationPercentage = new System.Windows.Forms.Label();
            this.lbGPSandARS = new System.Windows.Forms.Label();
            this.ctxtRadioToServer = new GardeFen.Controls.CalculatorTextBox();
            this.lbRadioToServer = new System.Windows.Forms.Label();
            this.ctxtServerToRadio = new GardeFen.Controls.CalculatorTextBox();
            this.lbServerToRadio = new System.Windows.Forms.Label();
            this.ctxtRadioToRadio = new GardeFen.Controls.CalculatorTextBox();
            this.lbRadioToRadio = new System.Windows.Forms.Label();
            this.cmReservationPercentage = new System.Windows.Forms.ComboBox();
            this.ctxtGPSandARS = new GardeFen.Controls.CalculatorTextBox();
            this.ctxtLocalUsersPerHour = new GardeFen.Controls.CalculatorTextBox();
            this.ctxtLocalUsers = new GardeFen.Controls.CalculatorTextBox();
            this.lbUsers = new System.Windows.Forms.Label();
            this.lbUsersPerHour = new System.Windows.Forms.Label();
            this.lbWideUsers = new System.Windows.Forms.Label();
            this.ctxtWideUsers = new GardeFen.Controls.CalculatorTextBox();
            this.ctxtWideUsersPerHour = new GardeFen.Controls.CalculatorTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkPanel
            // 
            this.chkPanel.Controls.Add(this.radioGPSYes);
            this.chkPanel.Controls.Add(this.radioGPSNo);
            this.chkPanel.Location = new System.Drawing.Point(844, 145);
            this.chkPanel.Name = "chkPanel";
            this.chkPanel.Size = new System.Drawing.Size(104, 27);
            this.chkPanel.TabIndex = 78;
            // 
            // radioGPSYes
            // 
            this.radioGPSYes.AutoSize = true;
            this.radioGPSYes.Checked = true;
            this.radioGPSYes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioGPSYes.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGPSYes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.radioGPSYes.Location = new System.Drawing.Point(3, 2);
            this.radioGPSYes.Name = "radioGPSYes";
            this.radioGPSYes.Size = new System.Drawing.Size(49, 22);
            this.radioGPSYes.TabIndex = 78;
            this.radioGPSYes.TabStop = true;
            this.radioGPSYes.Text = "yes";
            this.radioGPSYes.UseVisualStyleBackColor = true;
            this.radioGPSYes.CheckedChanged += new System.EventHandler(this.item_Changed);
            this.radioGPSYes.Click += new System.EventHandler(this.enableEnhanced_GPS);
            // 
            // radioGPSNo
            // 
            this.radioGPSNo.AutoSize = true;
            this.radioGPSNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioGPSNo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGPSNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.radioGPSNo.Location = new System.Drawing.Point(65, 2);
            this.radioGPSNo.Name = "radioGPSNo";
            this.radioGPSNo.Size = new System.Drawing.Size(42, 22);
            this.radioGPSNo.TabIndex = 78;
            this.radioGPSNo.Text = "no";
            this.radioGPSNo.UseVisualStyleBackColor = true;
            this.radioGPSNo.CheckedChanged += new System.EventHandler(this.item_Changed);
            this.radioGPSNo.Click += new System.EventHandler(this.disableEnhanced_GPS);
            // 
            // lbEnhancedGPS
            // 
            this.lbEnhancedGPS.AutoSize = true;
            this.lbEnhancedGPS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEnhancedGPS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbEnhancedGPS.Location = new System.Drawing.Point(524, 149);
            this.lbEnhancedGPS.MaximumSize = new System.Drawing.Size(322, 0);
            this.lbEnhancedGPS.Name = "lbEnhancedGPS";
            this.lbEnhancedGPS.Size = new System.Drawing.Size(148, 18);
            this.lbEnhancedGPS.TabIndex = 81;
            this.lbEnhancedGPS.Text = "Use Enhanced GPS";
            // 
            // lbReservationPercentage
            // 
            this.lbReservationPercentage.AutoSize = true;
            this.lbReservationPercentage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbReservationPercentage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbReservationPercentage.Location = new System.Drawing.Point(524, 256);
            this.lbReservationPercentage.MaximumSize = new System.Drawing.Size(322, 0);
            this.lbReservationPercentage.Name = "lbReservationPercentage";
            this.lbReservationPercentage.Size = new System.Drawing.Size(262, 36);
            this.lbReservationPercentage.TabIndex = 82;
            this.lbReservationPercentage.Text = "Enhanced channel Periodic Window Reservation percentage";
            // 
            // lbGPSandARS
            // 
            this.lbGPSandARS.AutoSize = true;
            this.lbGPSandARS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGPSandARS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbGPSandARS.Location = new System.Drawing.Point(524, 193);
            this.lbGPSandARS.MaximumSize = new System.Drawing.Size(322, 0);
            this.lbGPSandARS.Name = "lbGPSandARS";
            this.lbGPSandARS.Size = new System.Drawing.Size(310, 36);
            this.lbGPSandARS.TabIndex = 83;
            this.lbGPSandARS.Text = "Average number of GPS and ARS calls per user per hour from radio to server";
            // 
            // ctxtRadioToServer
            // 
            this.ctxtRadioToServer.AllowZero = true;
            this.ctxtRadioToServer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxtRadioToServer.Input = GardeFen.Controls.InputType.decimalNumber;
            this.ctxtRadioToServer.IsValid = true;
            this.ctxtRadioToServer.Location = new System.Drawing.Point(844, 76);
            this.ctxtRadioToServer.MaximumValue = 999;
            this.ctxtRadioToServer.MaxLength = 2;
            this.ctxtRadioToServer.MinimumValue = 0;
            this.ctxtRadioToServer.Name = "ctxtRadioToServer";
            this.ctxtRadioToServer.ReplaceEmptyField = GardeFen.Controls.ReplaceEmpty.NoReplacement;
            this.ctxtRadioToServer.Size = new System.Drawing.Size(100, 26);
            this.ctxtRadioToServer.TabIndex = 77;
            this.ctxtRadioToServer.Text = "0";
            this.ctxtRadioToServer.TextChanged += new System.EventHandler(this.item_Changed);
            // 
            // lbRadioToServer
            // 
            this.lbRadioToServer.AutoSize = true;
            this.lbRadioToServer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRadioToServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbRadioToServer.Location = new System.Drawing.Point(524, 76);
            this.lbRadioToServer.MaximumSize = new System.Drawing.Size(322, 0);
            this.lbRadioToServer.Name = "lbRadioToServer";
            this.lbRadioToServer.Size = new System.Drawing.Size(294, 36);
            this.lbRadioToServer.TabIndex = 79;
            this.lbRadioToServer.Text = "Average number of data call per user per hour from radio to server";
            // 
            // ctxtServerToRadio
            // 
            this.ctxtServerToRadio.AllowZero = true;
            this.ctxtServerToRadio.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxtServerToRadio.Input = GardeFen.Controls.InputType.decimalNumber;
            this.ctxtServerToRadio.IsValid = true;
            this.ctxtServerToRadio.Location = new System.Drawing.Point(844, 19);
            this.ctxtServerToRadio.MaximumValue = 999;
            this.ctxtServerToRadio.MaxLength = 2;
            this.ctxtServerToRadio.MinimumValue = 0;
            this.ctxtServerToRadio.Name = "ctxtServerToRadio";
            this.ctxtServerToRadio.ReplaceEmptyField = GardeFen.Controls.ReplaceEmpty.NoReplacement;
            this.ctxtServerToRadio.Size = new System.Drawing.Size(100, 26);
            this.ctxtServerToRadio.TabIndex = 76;
            this.ctxtServerToRadio.Text = "0";
            this.ctxtServerToRadio.TextChanged += new System.EventHandler(this.item_Changed);
            // 
            // lbServerToRadio
            // 
            this.lbServerToRadio.AutoSize = true;
            this.lbServerToRadio.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbServerToRadio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbServerToRadio.Location = new System.Drawing.Point(524, 19);
            this.lbServerToRadio.MaximumSize = new System.Drawing.Size(322, 0);
            this.lbServerToRadio.Name = "lbServerToRadio";
            this.lbServerToRadio.Size = new System.Drawing.Size(294, 36);
            this.lbServerToRadio.TabIndex = 77;
            this.lbServerToRadio.Text = "Average number of data call per user per hour from server to radio";
            // 
            // ctxtRadioToRadio
            // 
            this.ctxtRadioToRadio.AllowZero = true;
            this.ctxtRadioToRadio.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxtRadioToRadio.Input = GardeFen.Controls.InputType.decimalNumber;
            this.ctxtRadioToRadio.IsValid = true;
            this.ctxtRadioToRadio.Location = new System.Drawing.Point(363, 235);
            this.ctxtRadioToRadio.MaximumValue = 999;
            this.ctxtRadioToRadio.MaxLength = 3;
            this.ctxtRadioToRadio.MinimumValue = 0;
            this.ctxtRadioToRadio.Name = "ctxtRadioToRadio";
            this.ctxtRadioToRadio.ReplaceEmptyField = GardeFen.Controls.ReplaceEmpty.NoReplacement;
            this.ctxtRadioToRadio.Size = new System.Drawing.Size(100, 26);
            this.ctxtRadioToRadio.TabIndex = 75;
            this.ctxtRadioToRadio.Text = "0";
            this.ctxtRadioToRadio.TextChanged += new System.EventHandler(this.item_Changed);
            // 
            // lbRadioToRadio
            // 
            this.lbRadioToRadio.AutoSize = true;
            this.lbRadioToRadio.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRadioToRadio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbRadioToRadio.Location = new System.Drawing.Point(26, 232);
            this.lbRadioToRadio.MaximumSize = new System.Drawing.Size(322, 0);
            this.lbRadioToRadio.Name = "lbRadioToRadio";
            this.lbRadioToRadio.Size = new System.Drawing.Size(294, 36);
            this.lbRadioToRadio.TabIndex = 75;
            this.lbRadioToRadio.Text = "Average number of data call per user per hour from radio to radio";
            // 
            // cmReservationPercentage
            // 
            this.cmReservationPercentage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmReservationPercentage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmReservationPercentage.FormattingEnabled = true;
            this.cmReservationPercentage.Location = new System.Drawing.Point(844, 259);
            this.cmReservationPercentage.MaxLength = 3;
            this.cmReservationPercentage.Name = "cmReservationPercentage";
            this.cmReservationPercentage.Size = new System.Drawing.Size(100, 26);
            this.cmReservationPercentage.TabIndex = 80;
            this.cmReservationPercentage.SelectedIndexChanged += new System.EventHandler(this.item_Changed);
            // 
            // ctxtGPSandARS
            // 
            this.ctxtGPSandARS.AllowZero = true;
            this.ctxtGPSandARS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxtGPSandARS.Input = GardeFen.Controls.InputType.decimalNumber;
            this.ctxtGPSandARS.IsValid = true;
            this.ctxtGPSandARS.Location = new System.Drawing.Point(848, 197);
            this.ctxtGPSandARS.MaximumValue = 60;
            this.ctxtGPSandARS.MaxLength = 2;
            this.ctxtGPSandARS.MinimumValue = 0;
            this.ctxtGPSandARS.Name = "ctxtGPSandARS";
            this.ctxtGPSandARS.ReplaceEmptyField = GardeFen.Controls.ReplaceEmpty.NoReplacement;
            this.ctxtGPSandARS.Size = new System.Drawing.Size(100, 26);
            this.ctxtGPSandARS.TabIndex = 79;
            this.ctxtGPSandARS.Text = "0";
            this.ctxtGPSandARS.TextChanged += new System.EventHandler(this.item_Changed);
            // 
            // ctxtLocalUsersPerHour
            // 
            this.ctxtLocalUsersPerHour.AllowZero = true;
            this.ctxtLocalUsersPerHour.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxtLocalUsersPerHour.Input = GardeFen.Controls.InputType.decimalNumber;
            this.ctxtLocalUsersPerHour.IsValid = true;
            this.ctxtLocalUsersPerHour.Location = new System.Drawing.Point(363, 116);
            this.ctxtLocalUsersPerHour.MaximumValue = 999;
            this.ctxtLocalUsersPerHour.MaxLength = 2;
            this.ctxtLocalUsersPerHour.MinimumValue = 0;
            this.ctxtLocalUsersPerHour.Name = "ctxtLocalUsersPerHour";
            this.ctxtLocalUsersPerHour.ReplaceEmptyField = GardeFen.Controls.ReplaceEmpty.NoReplacement;
            this.ctxtLocalUsersPerHour.Size = new System.Drawing.Size(100, 26);
            this.ctxtLocalUsersPerHour.TabIndex = 73;
            this.ctxtLocalUsersPerHour.Text = "0";
            this.ctxtLocalUsersPerHour.TextChanged += new System.EventHandler(this.item_Changed);
            // 
            // ctxtLocalUsers
            // 
            this.ctxtLocalUsers.AllowZero = true;
            this.ctxtLocalUsers.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxtLocalUsers.Input = GardeFen.Controls.InputType.Integer;
            this.ctxtLocalUsers.IsValid = true;
            this.ctxtLocalUsers.Location = new System.Drawing.Point(363, 16);
            this.ctxtLocalUsers.MaximumValue = 9999;
            this.ctxtLocalUsers.MaxLength = 4;
            this.ctxtLocalUsers.MinimumValue = 0;
            this.ctxtLocalUsers.Name = "ctxtLocalUsers";
            this.ctxtLocalUsers.ReplaceEmptyField = GardeFen.Controls.ReplaceEmpty.NoReplacement;
            this.ctxtLocalUsers.Size = new System.Drawing.Size(100, 26);
            this.ctxtLocalUsers.TabIndex = 71;
            this.ctxtLocalUsers.Text = "0";
            this.ctxtLocalUsers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctxtLocalUsers_KeyDown);
            this.ctxtLocalUsers.Validating += new System.ComponentModel.CancelEventHandler(this.local_item_Changed);
            // 
            // lbUsers
            // 
            this.lbUsers.AutoSize = true;
            this.lbUsers.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUsers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbUsers.Location = new System.Drawing.Point(26, 16);
            this.lbUsers.MaximumSize = new System.Drawing.Size(322, 0);
            this.lbUsers.Name = "lbUsers";
            this.lbUsers.Size = new System.Drawing.Size(218, 18);
            this.lbUsers.TabIndex = 69;
            this.lbUsers.Text = "The total number of local users";
            // 
            // lbUsersPerHour
            // 
            this.lbUsersPerHour.AutoSize = true;
            this.lbUsersPerHour.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUsersPerHour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbUsersPerHour.Location = new System.Drawing.Point(26, 116);
            this.lbUsersPerHour.MaximumSize = new System.Drawing.Size(322, 0);
            this.lbUsersPerHour.Name = "lbUsersPerHour";
            this.lbUsersPerHour.Size = new System.Drawing.Size(311, 36);
            this.lbUsersPerHour.TabIndex = 70;
            this.lbUsersPerHour.Text = "Average number of local area voice call per user per hour";
            // 
            // lbWideUsers
            // 
            this.lbWideUsers.AutoSize = true;
            this.lbWideUsers.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbWideUsers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbWideUsers.Location = new System.Drawing.Point(26, 62);
            this.lbWideUsers.MaximumSize = new System.Drawing.Size(322, 0);
            this.lbWideUsers.Name = "lbWideUsers";
            this.lbWideUsers.Size = new System.Drawing.Size(255, 18);
            this.lbWideUsers.TabIndex = 85;
            this.lbWideUsers.Text = "The total number of wide area users";
            // 
            // ctxtWideUsers
            // 
            this.ctxtWideUsers.AllowZero = true;
            this.ctxtWideUsers.Enabled = false;
            this.ctxtWideUsers.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxtWideUsers.Input = GardeFen.Controls.InputType.decimalNumber;
            this.ctxtWideUsers.IsValid = true;
            this.ctxtWideUsers.Location = new System.Drawing.Point(363, 62);
            this.ctxtWideUsers.MaximumValue = 9999;
            this.ctxtWideUsers.MaxLength = 4;
            this.ctxtWideUsers.MinimumValue = 0;
            this.ctxtWideUsers.Name = "ctxtWideUsers";
            this.ctxtWideUsers.ReplaceEmptyField = GardeFen.Controls.ReplaceEmpty.NoReplacement;
            this.ctxtWideUsers.Size = new System.Drawing.Size(100, 26);
            this.ctxtWideUsers.TabIndex = 72;
            this.ctxtWideUsers.Text = "0";
            // 
            // ctxtWideUsersPerHour
            // 
            this.ctxtWideUsersPerHour.AllowZero = true;
            this.ctxtWideUsersPerHour.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxtWideUsersPerHour.Input = GardeFen.Controls.InputType.decimalNumber;
            this.ctxtWideUsersPerHour.IsValid = true;
            this.ctxtWideUsersPerHour.Location = new System.Drawing.Point(363, 173);
            this.ctxtWideUsersPerHour.MaximumValue = 999;
            this.ctxtWideUsersPerHour.MaxLength = 2;
            this.ctxtWideUsersPerHour.MinimumValue = 0;
            this.ctxtWideUsersPerHour.Name = "ctxtWideUsersPerHour";
            this.ctxtWideUsersPerHour.ReplaceEmptyField = GardeFen.Controls.ReplaceEmpty.NoReplacement;
            this.ctxtWideUsersPerHour.Size = new System.Drawing.Size(100, 26);
            this.ctxtWideUsersPerHour.TabIndex = 74;
            this.ctxtWideUsersPerHour.Text = "0";
            this.ctxtWideUsersPerHour.TextChanged += new System.EventHandler(this.item_Changed);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.label1.Location = new System.Drawing.Point(26, 173);
            this.label1.MaximumSize = new System.Drawing.Size(322, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(312, 36);
            this.label1.TabIndex = 87;
            this.label1.Text = "Average number of wide area voice call per user per hour";
            // 
            // LinkedCapacityPlusTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.ctxtWideUsersPerHour);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ctxtWideUsers);
            this.Controls.Add(this.lbWideUsers);
            this.Controls.Add(this.chkPanel);
            this.Controls.Add(this.lbEnhancedGPS);
            this.Controls.Add(this.lbReservationPercentage);
            this.Controls.Add(this.lbGPSandARS);
            this.Controls.Add(this.ctxtRadioToServer);
            this.Controls.Add(this.lbRadioToServer);
            this.Controls.Add(this.ctxtServerToRadio);
            this.Controls.Add(this.lbServerToRadio);
            this.Controls.Add(this.ctxtRadioToRadio);
            this.Controls.Add(this.lbRadioToRadio);
            this.Controls.Add(this.cmReservationPercentage);
            this.Controls.Add(this.ctxtGPSandARS);
            this.Controls.Add(this.ctxtLocalUsersPerHour);
            this.Controls.Add(this.ctxtLocalUsers);
            this.Controls.Add(this.lbUsers);
            this.Controls.Add(this.lbUsersPerHour);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "LinkedCapacityPlusTemplate";
            this.Size = new System.Drawing.Size(982, 303);
            this.VisibleChanged += new System.EventHandler(this.LinkedCapacityPlusTemplate_VisibleChanged);
            this.chkPanel.ResumeLayout(false);
            this.chkPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel chkPanel;
        private System.Windows.Forms.RadioButton radioGPSYes;
        private System.Windows.Forms.RadioButton radioGPSNo;
        private System.Windows.Forms.Label lbEnhancedGPS;
        private System.Windows.Forms.Label lbReservationPercentage;
        private System.Windows.Forms.Label lbGPSandARS;
        private GardeFen.Controls.CalculatorTextBox ctxtRadioToServer;
        private System.Windows.Forms.Label lbRadioToServer;
        private GardeFen.Controls.CalculatorTextBox ctxtServerToRadio;
        private System.Windows.Forms.Label lbServerToRadio;
        private GardeFen.Controls.CalculatorTextBox ctxtRadioToRadio;
        private System.Windows.Forms.Label lbRadioToRadio;
        private System.Windows.Forms.ComboBox cmReservationPercentage;
        private GardeFen.Controls.CalculatorTextBox ctxtGPSandARS;
        private GardeFen.Controls.CalculatorTextBox ctxtLocalUsersPerHour;
        private GardeFen.Controls.CalculatorTextBox ctxtLocalUsers;
        private System.Windows.Forms.Label lbUsers;
        private System.Windows.Forms.Label lbUsersPerHour;
        private System.Windows.Forms.Label lbWideUsers;
        private GardeFen.Controls.CalculatorTextBox ctxtWideUsers;
        private GardeFen.Controls.CalculatorTextBox ctxtWideUsersPerHour;
        private System.Windows.Forms.Label label1;
    }
}
