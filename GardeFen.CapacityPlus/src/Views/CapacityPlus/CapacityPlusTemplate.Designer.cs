#pragma warning disable 1591

namespace GardeFen.CapacityPlus.Views.CapacityPlus
{
    partial class CapacityPlusTemplate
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
            this.ctxtUsersPerHour = new GardeFen.Controls.CalculatorTextBox();
            this.ctxtUsers = new GardeFen.Controls.CalculatorTextBox();
            this.lbUsers = new System.Windows.Forms.Label();
            this.lbUsersPerHour = new System.Windows.Forms.Label();
            this.lblgpsarsadvisor = new System.Windows.Forms.Label();
            this.chkPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkPanel
            // 
            this.chkPanel.Controls.Add(this.radioGPSYes);
            this.chkPanel.Controls.Add(this.radioGPSNo);
            this.chkPanel.Location = new System.Drawing.Point(1131, 132);
            this.chkPanel.Margin = new System.Windows.Forms.Padding(4);
            this.chkPanel.Name = "chkPanel";
            this.chkPanel.Size = new System.Drawing.Size(139, 33);
            this.chkPanel.TabIndex = 60;
            // 
            // radioGPSYes
            // 
            this.radioGPSYes.AutoSize = true;
            this.radioGPSYes.Checked = true;
            this.radioGPSYes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioGPSYes.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGPSYes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.radioGPSYes.Location = new System.Drawing.Point(4, 2);
            this.radioGPSYes.Margin = new System.Windows.Forms.Padding(4);
            this.radioGPSYes.Name = "radioGPSYes";
            this.radioGPSYes.Size = new System.Drawing.Size(61, 27);
            this.radioGPSYes.TabIndex = 60;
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
            this.radioGPSNo.Location = new System.Drawing.Point(87, 2);
            this.radioGPSNo.Margin = new System.Windows.Forms.Padding(4);
            this.radioGPSNo.Name = "radioGPSNo";
            this.radioGPSNo.Size = new System.Drawing.Size(51, 27);
            this.radioGPSNo.TabIndex = 60;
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
            this.lbEnhancedGPS.Location = new System.Drawing.Point(704, 137);
            this.lbEnhancedGPS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbEnhancedGPS.MaximumSize = new System.Drawing.Size(429, 0);
            this.lbEnhancedGPS.Name = "lbEnhancedGPS";
            this.lbEnhancedGPS.Size = new System.Drawing.Size(184, 23);
            this.lbEnhancedGPS.TabIndex = 65;
            this.lbEnhancedGPS.Text = "Use Enhanced GPS";
            // 
            // lbReservationPercentage
            // 
            this.lbReservationPercentage.AutoSize = true;
            this.lbReservationPercentage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbReservationPercentage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbReservationPercentage.Location = new System.Drawing.Point(704, 297);
            this.lbReservationPercentage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbReservationPercentage.MaximumSize = new System.Drawing.Size(429, 0);
            this.lbReservationPercentage.Name = "lbReservationPercentage";
            this.lbReservationPercentage.Size = new System.Drawing.Size(327, 46);
            this.lbReservationPercentage.TabIndex = 66;
            this.lbReservationPercentage.Text = "Enhanced channel Periodic Window Reservation percentage";
            // 
            // lbGPSandARS
            // 
            this.lbGPSandARS.AutoSize = true;
            this.lbGPSandARS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGPSandARS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbGPSandARS.Location = new System.Drawing.Point(704, 192);
            this.lbGPSandARS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbGPSandARS.MaximumSize = new System.Drawing.Size(429, 0);
            this.lbGPSandARS.Name = "lbGPSandARS";
            this.lbGPSandARS.Size = new System.Drawing.Size(394, 46);
            this.lbGPSandARS.TabIndex = 67;
            this.lbGPSandARS.Text = "Average number of GPS and ARS calls per user per hour from radio to server";
            // 
            // ctxtRadioToServer
            // 
            this.ctxtRadioToServer.AllowZero = true;
            this.ctxtRadioToServer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxtRadioToServer.Input = GardeFen.Controls.InputType.Integer;
            this.ctxtRadioToServer.IsValid = true;
            this.ctxtRadioToServer.Location = new System.Drawing.Point(1135, 50);
            this.ctxtRadioToServer.Margin = new System.Windows.Forms.Padding(4);
            this.ctxtRadioToServer.MaximumValue = 999;
            this.ctxtRadioToServer.MaxLength = 2;
            this.ctxtRadioToServer.MinimumValue = 0;
            this.ctxtRadioToServer.Name = "ctxtRadioToServer";
            this.ctxtRadioToServer.ReplaceEmptyField = GardeFen.Controls.ReplaceEmpty.Zero;
            this.ctxtRadioToServer.Size = new System.Drawing.Size(132, 30);
            this.ctxtRadioToServer.TabIndex = 59;
            this.ctxtRadioToServer.Text = "0";
            this.ctxtRadioToServer.TextChanged += new System.EventHandler(this.ctxtGPSandARS_TextChanged);
            // 
            // lbRadioToServer
            // 
            this.lbRadioToServer.AutoSize = true;
            this.lbRadioToServer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRadioToServer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbRadioToServer.Location = new System.Drawing.Point(704, 47);
            this.lbRadioToServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbRadioToServer.MaximumSize = new System.Drawing.Size(429, 0);
            this.lbRadioToServer.Name = "lbRadioToServer";
            this.lbRadioToServer.Size = new System.Drawing.Size(421, 46);
            this.lbRadioToServer.TabIndex = 63;
            this.lbRadioToServer.Text = "Average number of data call per user per hour from radio to server";
            // 
            // ctxtServerToRadio
            // 
            this.ctxtServerToRadio.AllowZero = true;
            this.ctxtServerToRadio.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxtServerToRadio.Input = GardeFen.Controls.InputType.Integer;
            this.ctxtServerToRadio.IsValid = true;
            this.ctxtServerToRadio.Location = new System.Drawing.Point(489, 292);
            this.ctxtServerToRadio.Margin = new System.Windows.Forms.Padding(4);
            this.ctxtServerToRadio.MaximumValue = 999;
            this.ctxtServerToRadio.MaxLength = 2;
            this.ctxtServerToRadio.MinimumValue = 0;
            this.ctxtServerToRadio.Name = "ctxtServerToRadio";
            this.ctxtServerToRadio.ReplaceEmptyField = GardeFen.Controls.ReplaceEmpty.Zero;
            this.ctxtServerToRadio.Size = new System.Drawing.Size(132, 30);
            this.ctxtServerToRadio.TabIndex = 58;
            this.ctxtServerToRadio.Text = "0";
            this.ctxtServerToRadio.TextChanged += new System.EventHandler(this.item_Changed);
            // 
            // lbServerToRadio
            // 
            this.lbServerToRadio.AutoSize = true;
            this.lbServerToRadio.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbServerToRadio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbServerToRadio.Location = new System.Drawing.Point(39, 286);
            this.lbServerToRadio.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbServerToRadio.MaximumSize = new System.Drawing.Size(429, 0);
            this.lbServerToRadio.Name = "lbServerToRadio";
            this.lbServerToRadio.Size = new System.Drawing.Size(421, 46);
            this.lbServerToRadio.TabIndex = 61;
            this.lbServerToRadio.Text = "Average number of data call per user per hour from server to radio";
            // 
            // ctxtRadioToRadio
            // 
            this.ctxtRadioToRadio.AllowZero = true;
            this.ctxtRadioToRadio.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxtRadioToRadio.Input = GardeFen.Controls.InputType.Integer;
            this.ctxtRadioToRadio.IsValid = true;
            this.ctxtRadioToRadio.Location = new System.Drawing.Point(489, 201);
            this.ctxtRadioToRadio.Margin = new System.Windows.Forms.Padding(4);
            this.ctxtRadioToRadio.MaximumValue = 999;
            this.ctxtRadioToRadio.MaxLength = 3;
            this.ctxtRadioToRadio.MinimumValue = 0;
            this.ctxtRadioToRadio.Name = "ctxtRadioToRadio";
            this.ctxtRadioToRadio.ReplaceEmptyField = GardeFen.Controls.ReplaceEmpty.Zero;
            this.ctxtRadioToRadio.Size = new System.Drawing.Size(132, 30);
            this.ctxtRadioToRadio.TabIndex = 57;
            this.ctxtRadioToRadio.Text = "0";
            this.ctxtRadioToRadio.TextChanged += new System.EventHandler(this.item_Changed);
            // 
            // lbRadioToRadio
            // 
            this.lbRadioToRadio.AutoSize = true;
            this.lbRadioToRadio.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRadioToRadio.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbRadioToRadio.Location = new System.Drawing.Point(39, 197);
            this.lbRadioToRadio.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbRadioToRadio.MaximumSize = new System.Drawing.Size(429, 0);
            this.lbRadioToRadio.Name = "lbRadioToRadio";
            this.lbRadioToRadio.Size = new System.Drawing.Size(421, 46);
            this.lbRadioToRadio.TabIndex = 59;
            this.lbRadioToRadio.Text = "Average number of data call per user per hour from radio to radio";
            // 
            // cmReservationPercentage
            // 
            this.cmReservationPercentage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmReservationPercentage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmReservationPercentage.FormattingEnabled = true;
            this.cmReservationPercentage.Location = new System.Drawing.Point(1131, 302);
            this.cmReservationPercentage.Margin = new System.Windows.Forms.Padding(4);
            this.cmReservationPercentage.MaxLength = 3;
            this.cmReservationPercentage.Name = "cmReservationPercentage";
            this.cmReservationPercentage.Size = new System.Drawing.Size(132, 31);
            this.cmReservationPercentage.TabIndex = 62;
            this.cmReservationPercentage.SelectedIndexChanged += new System.EventHandler(this.item_Changed);
            // 
            // ctxtGPSandARS
            // 
            this.ctxtGPSandARS.AllowZero = true;
            this.ctxtGPSandARS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxtGPSandARS.Input = GardeFen.Controls.InputType.Integer;
            this.ctxtGPSandARS.IsValid = true;
            this.ctxtGPSandARS.Location = new System.Drawing.Point(1135, 196);
            this.ctxtGPSandARS.Margin = new System.Windows.Forms.Padding(4);
            this.ctxtGPSandARS.MaximumValue = 60;
            this.ctxtGPSandARS.MaxLength = 2;
            this.ctxtGPSandARS.MinimumValue = 0;
            this.ctxtGPSandARS.Name = "ctxtGPSandARS";
            this.ctxtGPSandARS.ReplaceEmptyField = GardeFen.Controls.ReplaceEmpty.Zero;
            this.ctxtGPSandARS.Size = new System.Drawing.Size(132, 30);
            this.ctxtGPSandARS.TabIndex = 61;
            this.ctxtGPSandARS.Text = "0";
            this.ctxtGPSandARS.TextChanged += new System.EventHandler(this.ctxtRadioToServer_TextChanged);
            // 
            // ctxtUsersPerHour
            // 
            this.ctxtUsersPerHour.AllowZero = true;
            this.ctxtUsersPerHour.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxtUsersPerHour.Input = GardeFen.Controls.InputType.Integer;
            this.ctxtUsersPerHour.IsValid = true;
            this.ctxtUsersPerHour.Location = new System.Drawing.Point(489, 119);
            this.ctxtUsersPerHour.Margin = new System.Windows.Forms.Padding(4);
            this.ctxtUsersPerHour.MaximumValue = 999;
            this.ctxtUsersPerHour.MaxLength = 2;
            this.ctxtUsersPerHour.MinimumValue = 0;
            this.ctxtUsersPerHour.Name = "ctxtUsersPerHour";
            this.ctxtUsersPerHour.ReplaceEmptyField = GardeFen.Controls.ReplaceEmpty.Zero;
            this.ctxtUsersPerHour.Size = new System.Drawing.Size(132, 30);
            this.ctxtUsersPerHour.TabIndex = 56;
            this.ctxtUsersPerHour.Text = "0";
            this.ctxtUsersPerHour.TextChanged += new System.EventHandler(this.item_Changed);
            // 
            // ctxtUsers
            // 
            this.ctxtUsers.AllowZero = true;
            this.ctxtUsers.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxtUsers.Input = GardeFen.Controls.InputType.Integer;
            this.ctxtUsers.IsValid = true;
            this.ctxtUsers.Location = new System.Drawing.Point(489, 55);
            this.ctxtUsers.Margin = new System.Windows.Forms.Padding(4);
            this.ctxtUsers.MaximumValue = 9999;
            this.ctxtUsers.MaxLength = 4;
            this.ctxtUsers.MinimumValue = 0;
            this.ctxtUsers.Name = "ctxtUsers";
            this.ctxtUsers.ReplaceEmptyField = GardeFen.Controls.ReplaceEmpty.Zero;
            this.ctxtUsers.Size = new System.Drawing.Size(132, 30);
            this.ctxtUsers.TabIndex = 55;
            this.ctxtUsers.Text = "0";
            this.ctxtUsers.TextChanged += new System.EventHandler(this.item_Changed);
            // 
            // lbUsers
            // 
            this.lbUsers.AutoSize = true;
            this.lbUsers.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUsers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbUsers.Location = new System.Drawing.Point(39, 55);
            this.lbUsers.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbUsers.MaximumSize = new System.Drawing.Size(429, 0);
            this.lbUsers.Name = "lbUsers";
            this.lbUsers.Size = new System.Drawing.Size(281, 23);
            this.lbUsers.TabIndex = 53;
            this.lbUsers.Text = "The total number of local users";
            // 
            // lbUsersPerHour
            // 
            this.lbUsersPerHour.AutoSize = true;
            this.lbUsersPerHour.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUsersPerHour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbUsersPerHour.Location = new System.Drawing.Point(39, 119);
            this.lbUsersPerHour.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbUsersPerHour.MaximumSize = new System.Drawing.Size(429, 0);
            this.lbUsersPerHour.Name = "lbUsersPerHour";
            this.lbUsersPerHour.Size = new System.Drawing.Size(406, 46);
            this.lbUsersPerHour.TabIndex = 54;
            this.lbUsersPerHour.Text = "Average number of local voice call per user   per hour";
            // 
            // lblgpsarsadvisor
            // 
            this.lblgpsarsadvisor.AutoSize = true;
            this.lblgpsarsadvisor.Font = new System.Drawing.Font("Arial", 8F);
            this.lblgpsarsadvisor.ForeColor = System.Drawing.Color.DarkRed;
            this.lblgpsarsadvisor.Location = new System.Drawing.Point(705, 249);
            this.lblgpsarsadvisor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblgpsarsadvisor.MaximumSize = new System.Drawing.Size(450, 0);
            this.lblgpsarsadvisor.Name = "lblgpsarsadvisor";
            this.lblgpsarsadvisor.Size = new System.Drawing.Size(434, 32);
            this.lblgpsarsadvisor.TabIndex = 68;
            this.lblgpsarsadvisor.Text = "The average number of GPS and ARS calls cannot be greater than the number of data" +
    " call per user per hour  from radio to server";
            this.lblgpsarsadvisor.Visible = false;
            // 
            // CapacityPlusTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.lblgpsarsadvisor);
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
            this.Controls.Add(this.ctxtUsersPerHour);
            this.Controls.Add(this.ctxtUsers);
            this.Controls.Add(this.lbUsers);
            this.Controls.Add(this.lbUsersPerHour);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "CapacityPlusTemplate";
            this.Size = new System.Drawing.Size(1308, 396);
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
        private GardeFen.Controls.CalculatorTextBox ctxtUsersPerHour;
        private GardeFen.Controls.CalculatorTextBox ctxtUsers;
        private System.Windows.Forms.Label lbUsers;
        private System.Windows.Forms.Label lbUsersPerHour;
        private System.Windows.Forms.Label lblgpsarsadvisor;
    }
}

#pragma warning restore 1591
