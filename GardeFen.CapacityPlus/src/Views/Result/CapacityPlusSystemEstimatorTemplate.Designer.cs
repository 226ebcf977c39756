using System;
using System.Drawing;
using System.Windows.Forms;
namespace GardeFen.CapacityPlus.Views.Result
{
    partial class CapacityPlusSystemEstimatorTemplate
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
            this.spcMain = new System.Windows.Forms.SplitContainer();
            this.panelEstimateType = new System.Windows.Forms.Panel();
            this.resultPanel = new System.Windows.Forms.Panel();
            this.lblError = new System.Windows.Forms.Label();
            this.lblDataRevertChannels = new System.Windows.Forms.Label();
            this.lblEnhancedGPS = new System.Windows.Forms.Label();
            this.lblTotal12 = new System.Windows.Forms.Label();
            this.lblTotal4 = new System.Windows.Forms.Label();
            this.lblTotal8 = new System.Windows.Forms.Label();
            this.lblTotal11 = new System.Windows.Forms.Label();
            this.lblTotal3 = new System.Windows.Forms.Label();
            this.lblTotal7 = new System.Windows.Forms.Label();
            this.lblTotal10 = new System.Windows.Forms.Label();
            this.lblTotal2 = new System.Windows.Forms.Label();
            this.lblTotal6 = new System.Windows.Forms.Label();
            this.lbConvControlStations = new System.Windows.Forms.Label();
            this.lbTrunkStations = new System.Windows.Forms.Label();
            this.lbRevertRepeaters = new System.Windows.Forms.Label();
            this.lblResult5 = new System.Windows.Forms.Label();
            this.lbTrunkedRepeaters = new System.Windows.Forms.Label();
            this.lblResult1 = new System.Windows.Forms.Label();
            this.lblResult2 = new System.Windows.Forms.Label();
            this.lblTotal9 = new System.Windows.Forms.Label();
            this.lblTotal1 = new System.Windows.Forms.Label();
            this.lblResult4 = new System.Windows.Forms.Label();
            this.lblResult3 = new System.Windows.Forms.Label();
            this.lblTotal5 = new System.Windows.Forms.Label();
            this.lblDataUsage = new System.Windows.Forms.Label();
            this.rdbSystemUseGpsYes = new System.Windows.Forms.RadioButton();
            this.rdbSystemUseGpsNo = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).BeginInit();
            this.spcMain.Panel2.SuspendLayout();
            this.spcMain.SuspendLayout();
            this.resultPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // spcMain
            // 
            this.spcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcMain.IsSplitterFixed = true;
            this.spcMain.Location = new System.Drawing.Point(0, 0);
            this.spcMain.Margin = new System.Windows.Forms.Padding(0);
            this.spcMain.Name = "spcMain";
            this.spcMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.spcMain.Panel1Collapsed = true;
            // 
            // spcMain.Panel2
            // 
            this.spcMain.Panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.spcMain.Panel2.Controls.Add(this.panelEstimateType);
            this.spcMain.Panel2.Controls.Add(this.resultPanel);
            this.spcMain.Panel2.Controls.Add(this.lblDataUsage);
            this.spcMain.Size = new System.Drawing.Size(1315, 624);
            this.spcMain.SplitterDistance = 191;
            this.spcMain.SplitterWidth = 1;
            this.spcMain.TabIndex = 0;
            // 
            // panelEstimateType
            // 
            this.panelEstimateType.Location = new System.Drawing.Point(3, 3);
            this.panelEstimateType.Name = "panelEstimateType";
            this.panelEstimateType.Size = new System.Drawing.Size(1309, 373);
            this.panelEstimateType.TabIndex = 53;
            this.panelEstimateType.VisibleChanged += new System.EventHandler(this.on_Visible);

            // 
            // resultPanel
            // 
            this.resultPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resultPanel.BackColor = System.Drawing.Color.LightGray;
            this.resultPanel.Controls.Add(this.lblError);
            this.resultPanel.Controls.Add(this.lblDataRevertChannels);
            this.resultPanel.Controls.Add(this.lblEnhancedGPS);
            this.resultPanel.Controls.Add(this.lblTotal12);
            this.resultPanel.Controls.Add(this.lblTotal4);
            this.resultPanel.Controls.Add(this.lblTotal8);
            this.resultPanel.Controls.Add(this.lblTotal11);
            this.resultPanel.Controls.Add(this.lblTotal3);
            this.resultPanel.Controls.Add(this.lblTotal7);
            this.resultPanel.Controls.Add(this.lblTotal10);
            this.resultPanel.Controls.Add(this.lblTotal2);
            this.resultPanel.Controls.Add(this.lblTotal6);
            this.resultPanel.Controls.Add(this.lbConvControlStations);
            this.resultPanel.Controls.Add(this.lbTrunkStations);
            this.resultPanel.Controls.Add(this.lbRevertRepeaters);
            this.resultPanel.Controls.Add(this.lblResult5);
            this.resultPanel.Controls.Add(this.lbTrunkedRepeaters);
            this.resultPanel.Controls.Add(this.lblResult1);
            this.resultPanel.Controls.Add(this.lblResult2);
            this.resultPanel.Controls.Add(this.lblTotal9);
            this.resultPanel.Controls.Add(this.lblTotal1);
            this.resultPanel.Controls.Add(this.lblResult4);
            this.resultPanel.Controls.Add(this.lblResult3);
            this.resultPanel.Controls.Add(this.lblTotal5);
            this.resultPanel.Location = new System.Drawing.Point(-1, 381);
            this.resultPanel.Name = "resultPanel";
            this.resultPanel.Size = new System.Drawing.Size(1421, 242);
            this.resultPanel.TabIndex = 51;
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.Font = new System.Drawing.Font("Arial", 11F);
            this.lblError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblError.Location = new System.Drawing.Point(334, 199);
            this.lblError.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(945, 22);
            this.lblError.TabIndex = 74;
            this.lblError.Text = "Capacity Exceeded - The voice and data requirements specified cannot be satisfied" +
                " by a Capacity Plus system.";
            this.lblError.Visible = false;
            // 
            // lblDataRevertChannels
            // 
            this.lblDataRevertChannels.AutoSize = true;
            this.lblDataRevertChannels.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblDataRevertChannels.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblDataRevertChannels.Location = new System.Drawing.Point(288, 186);
            this.lblDataRevertChannels.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDataRevertChannels.Name = "lblDataRevertChannels";
            this.lblDataRevertChannels.Size = new System.Drawing.Size(27, 24);
            this.lblDataRevertChannels.TabIndex = 73;
            this.lblDataRevertChannels.Text = " 0";
            // 
            // lblEnhancedGPS
            // 
            this.lblEnhancedGPS.AutoSize = true;
            this.lblEnhancedGPS.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblEnhancedGPS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblEnhancedGPS.Location = new System.Drawing.Point(328, 155);
            this.lblEnhancedGPS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEnhancedGPS.Name = "lblEnhancedGPS";
            this.lblEnhancedGPS.Size = new System.Drawing.Size(27, 24);
            this.lblEnhancedGPS.TabIndex = 72;
            this.lblEnhancedGPS.Text = " 0";
            // 
            // lblTotal12
            // 
            this.lblTotal12.AutoSize = true;
            this.lblTotal12.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblTotal12.Location = new System.Drawing.Point(1143, 121);
            this.lblTotal12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotal12.Name = "lblTotal12";
            this.lblTotal12.Size = new System.Drawing.Size(30, 32);
            this.lblTotal12.TabIndex = 69;
            this.lblTotal12.Text = "0";
            // 
            // lblTotal4
            // 
            this.lblTotal4.AutoSize = true;
            this.lblTotal4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblTotal4.Location = new System.Drawing.Point(1143, 42);
            this.lblTotal4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotal4.Name = "lblTotal4";
            this.lblTotal4.Size = new System.Drawing.Size(30, 32);
            this.lblTotal4.TabIndex = 70;
            this.lblTotal4.Text = "0";
            // 
            // lblTotal8
            // 
            this.lblTotal8.AutoSize = true;
            this.lblTotal8.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblTotal8.Location = new System.Drawing.Point(1143, 81);
            this.lblTotal8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotal8.Name = "lblTotal8";
            this.lblTotal8.Size = new System.Drawing.Size(30, 32);
            this.lblTotal8.TabIndex = 71;
            this.lblTotal8.Text = "0";
            // 
            // lblTotal11
            // 
            this.lblTotal11.AutoSize = true;
            this.lblTotal11.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblTotal11.Location = new System.Drawing.Point(948, 121);
            this.lblTotal11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotal11.Name = "lblTotal11";
            this.lblTotal11.Size = new System.Drawing.Size(30, 32);
            this.lblTotal11.TabIndex = 66;
            this.lblTotal11.Text = "0";
            // 
            // lblTotal3
            // 
            this.lblTotal3.AutoSize = true;
            this.lblTotal3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblTotal3.Location = new System.Drawing.Point(948, 42);
            this.lblTotal3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotal3.Name = "lblTotal3";
            this.lblTotal3.Size = new System.Drawing.Size(30, 32);
            this.lblTotal3.TabIndex = 67;
            this.lblTotal3.Text = "0";
            // 
            // lblTotal7
            // 
            this.lblTotal7.AutoSize = true;
            this.lblTotal7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblTotal7.Location = new System.Drawing.Point(948, 81);
            this.lblTotal7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotal7.Name = "lblTotal7";
            this.lblTotal7.Size = new System.Drawing.Size(30, 32);
            this.lblTotal7.TabIndex = 68;
            this.lblTotal7.Text = "0";
            // 
            // lblTotal10
            // 
            this.lblTotal10.AutoSize = true;
            this.lblTotal10.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblTotal10.Location = new System.Drawing.Point(735, 121);
            this.lblTotal10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotal10.Name = "lblTotal10";
            this.lblTotal10.Size = new System.Drawing.Size(30, 32);
            this.lblTotal10.TabIndex = 63;
            this.lblTotal10.Text = "0";
            // 
            // lblTotal2
            // 
            this.lblTotal2.AutoSize = true;
            this.lblTotal2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblTotal2.Location = new System.Drawing.Point(735, 42);
            this.lblTotal2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotal2.Name = "lblTotal2";
            this.lblTotal2.Size = new System.Drawing.Size(24, 32);
            this.lblTotal2.TabIndex = 64;
            this.lblTotal2.Text = "-";
            // 
            // lblTotal6
            // 
            this.lblTotal6.AutoSize = true;
            this.lblTotal6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblTotal6.Location = new System.Drawing.Point(735, 81);
            this.lblTotal6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotal6.Name = "lblTotal6";
            this.lblTotal6.Size = new System.Drawing.Size(30, 32);
            this.lblTotal6.TabIndex = 65;
            this.lblTotal6.Text = "0";
            // 
            // lbConvControlStations
            // 
            this.lbConvControlStations.AutoSize = true;
            this.lbConvControlStations.Font = new System.Drawing.Font("Arial", 12F);
            this.lbConvControlStations.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbConvControlStations.Location = new System.Drawing.Point(1083, 9);
            this.lbConvControlStations.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbConvControlStations.Name = "lbConvControlStations";
            this.lbConvControlStations.Size = new System.Drawing.Size(150, 23);
            this.lbConvControlStations.TabIndex = 62;
            this.lbConvControlStations.Text = "Control Stations";
            // 
            // lbTrunkStations
            // 
            this.lbTrunkStations.AutoSize = true;
            this.lbTrunkStations.Font = new System.Drawing.Font("Arial", 12F);
            this.lbTrunkStations.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbTrunkStations.Location = new System.Drawing.Point(855, 9);
            this.lbTrunkStations.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbTrunkStations.Name = "lbTrunkStations";
            this.lbTrunkStations.Size = new System.Drawing.Size(204, 23);
            this.lbTrunkStations.TabIndex = 61;
            this.lbTrunkStations.Text = "Trunk Control Stations";
            // 
            // lbRevertRepeaters
            // 
            this.lbRevertRepeaters.AutoSize = true;
            this.lbRevertRepeaters.Font = new System.Drawing.Font("Arial", 12F);
            this.lbRevertRepeaters.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbRevertRepeaters.Location = new System.Drawing.Point(659, 9);
            this.lbRevertRepeaters.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbRevertRepeaters.Name = "lbRevertRepeaters";
            this.lbRevertRepeaters.Size = new System.Drawing.Size(166, 23);
            this.lbRevertRepeaters.TabIndex = 60;
            this.lbRevertRepeaters.Text = "Revert Repeaters";
            // 
            // lblResult5
            // 
            this.lblResult5.AutoSize = true;
            this.lblResult5.Font = new System.Drawing.Font("Arial", 12F);
            this.lblResult5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblResult5.Location = new System.Drawing.Point(87, 186);
            this.lblResult5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResult5.Name = "lblResult5";
            this.lblResult5.Size = new System.Drawing.Size(191, 23);
            this.lblResult5.TabIndex = 59;
            this.lblResult5.Text = "Data revert channels";
            // 
            // lbTrunkedRepeaters
            // 
            this.lbTrunkedRepeaters.AutoSize = true;
            this.lbTrunkedRepeaters.Font = new System.Drawing.Font("Arial", 12F);
            this.lbTrunkedRepeaters.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lbTrunkedRepeaters.Location = new System.Drawing.Point(424, 9);
            this.lbTrunkedRepeaters.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbTrunkedRepeaters.Name = "lbTrunkedRepeaters";
            this.lbTrunkedRepeaters.Size = new System.Drawing.Size(178, 23);
            this.lbTrunkedRepeaters.TabIndex = 57;
            this.lbTrunkedRepeaters.Text = "Trunked Repeaters";
            // 
            // lblResult1
            // 
            this.lblResult1.AutoSize = true;
            this.lblResult1.Font = new System.Drawing.Font("Arial", 12F);
            this.lblResult1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblResult1.Location = new System.Drawing.Point(49, 40);
            this.lblResult1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResult1.Name = "lblResult1";
            this.lblResult1.Size = new System.Drawing.Size(297, 23);
            this.lblResult1.TabIndex = 56;
            this.lblResult1.Text = "1. Without Data Revert Channels";
            // 
            // lblResult2
            // 
            this.lblResult2.AutoSize = true;
            this.lblResult2.Font = new System.Drawing.Font("Arial", 12F);
            this.lblResult2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblResult2.Location = new System.Drawing.Point(49, 79);
            this.lblResult2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResult2.Name = "lblResult2";
            this.lblResult2.Size = new System.Drawing.Size(276, 23);
            this.lblResult2.TabIndex = 55;
            this.lblResult2.Text = "2. With Data Revert Channels ";
            // 
            // lblTotal9
            // 
            this.lblTotal9.AutoSize = true;
            this.lblTotal9.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblTotal9.Location = new System.Drawing.Point(495, 121);
            this.lblTotal9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotal9.Name = "lblTotal9";
            this.lblTotal9.Size = new System.Drawing.Size(30, 32);
            this.lblTotal9.TabIndex = 54;
            this.lblTotal9.Text = "0";
            // 
            // lblTotal1
            // 
            this.lblTotal1.AutoSize = true;
            this.lblTotal1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblTotal1.Location = new System.Drawing.Point(495, 42);
            this.lblTotal1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotal1.Name = "lblTotal1";
            this.lblTotal1.Size = new System.Drawing.Size(30, 32);
            this.lblTotal1.TabIndex = 53;
            this.lblTotal1.Text = "0";
            // 
            // lblResult4
            // 
            this.lblResult4.AutoSize = true;
            this.lblResult4.Font = new System.Drawing.Font("Arial", 12F);
            this.lblResult4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblResult4.Location = new System.Drawing.Point(87, 155);
            this.lblResult4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResult4.Name = "lblResult4";
            this.lblResult4.Size = new System.Drawing.Size(232, 23);
            this.lblResult4.TabIndex = 52;
            this.lblResult4.Text = "Enhanced GPS channels ";
            // 
            // lblResult3
            // 
            this.lblResult3.AutoSize = true;
            this.lblResult3.Font = new System.Drawing.Font("Arial", 12F);
            this.lblResult3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblResult3.Location = new System.Drawing.Point(49, 119);
            this.lblResult3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResult3.Name = "lblResult3";
            this.lblResult3.Size = new System.Drawing.Size(292, 23);
            this.lblResult3.TabIndex = 58;
            this.lblResult3.Text = "3. With Schedule GPS Channels";
            // 
            // lblTotal5
            // 
            this.lblTotal5.AutoSize = true;
            this.lblTotal5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblTotal5.Location = new System.Drawing.Point(495, 81);
            this.lblTotal5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTotal5.Name = "lblTotal5";
            this.lblTotal5.Size = new System.Drawing.Size(30, 32);
            this.lblTotal5.TabIndex = 51;
            this.lblTotal5.Text = "0";
            // 
            // lblDataUsage
            // 
            this.lblDataUsage.AutoSize = true;
            this.lblDataUsage.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataUsage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.lblDataUsage.Location = new System.Drawing.Point(33, 331);
            this.lblDataUsage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDataUsage.Name = "lblDataUsage";
            this.lblDataUsage.Size = new System.Drawing.Size(0, 35);
            this.lblDataUsage.TabIndex = 0;
            // 
            // rdbSystemUseGpsYes
            // 
            this.rdbSystemUseGpsYes.AutoSize = true;
            this.rdbSystemUseGpsYes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdbSystemUseGpsYes.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbSystemUseGpsYes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.rdbSystemUseGpsYes.Location = new System.Drawing.Point(5, 2);
            this.rdbSystemUseGpsYes.Margin = new System.Windows.Forms.Padding(4);
            this.rdbSystemUseGpsYes.Name = "rdbSystemUseGpsYes";
            this.rdbSystemUseGpsYes.Size = new System.Drawing.Size(61, 27);
            this.rdbSystemUseGpsYes.TabIndex = 4;
            this.rdbSystemUseGpsYes.Text = "yes";
            this.rdbSystemUseGpsYes.UseVisualStyleBackColor = true;
            // 
            // rdbSystemUseGpsNo
            // 
            this.rdbSystemUseGpsNo.AutoSize = true;
            this.rdbSystemUseGpsNo.Checked = true;
            this.rdbSystemUseGpsNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdbSystemUseGpsNo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbSystemUseGpsNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.rdbSystemUseGpsNo.Location = new System.Drawing.Point(81, 2);
            this.rdbSystemUseGpsNo.Margin = new System.Windows.Forms.Padding(4);
            this.rdbSystemUseGpsNo.Name = "rdbSystemUseGpsNo";
            this.rdbSystemUseGpsNo.Size = new System.Drawing.Size(51, 27);
            this.rdbSystemUseGpsNo.TabIndex = 5;
            this.rdbSystemUseGpsNo.TabStop = true;
            this.rdbSystemUseGpsNo.Text = "no";
            this.rdbSystemUseGpsNo.UseVisualStyleBackColor = true;
            // 
            // CapacityPlusSystemEstimatorTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.spcMain);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CapacityPlusSystemEstimatorTemplate";
            this.Size = new System.Drawing.Size(1315, 624);

            this.spcMain.Panel2.ResumeLayout(false);
            this.spcMain.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).EndInit();
            this.spcMain.ResumeLayout(false);
            this.resultPanel.ResumeLayout(false);
            this.resultPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private SplitContainer spcMain;
        private RadioButton rdbSystemUseGpsNo;
        private RadioButton rdbSystemUseGpsYes;
        private Label lblDataUsage;
        private Panel resultPanel;
        private Label lblTotal12;
        private Label lblTotal4;
        private Label lblTotal8;
        private Label lblTotal11;
        private Label lblTotal3;
        private Label lblTotal7;
        private Label lblTotal10;
        private Label lblTotal2;
        private Label lblTotal6;
        private Label lbConvControlStations;
        private Label lbTrunkStations;
        private Label lbRevertRepeaters;
        private Label lblResult5;
        private Label lbTrunkedRepeaters;
        private Label lblResult1;
        private Label lblResult2;
        private Label lblTotal9;
        private Label lblTotal1;
        private Label lblResult4;
        private Label lblResult3;
        private Label lblTotal5;
        private Label lblDataRevertChannels;
        private Label lblEnhancedGPS;
        private Label lblError;
        private Panel panelEstimateType;
    }
}
