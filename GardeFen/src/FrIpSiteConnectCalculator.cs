/*
 * A window that places a top-down column of buttons beside a BandwidthCalculatorDrawingControl,
 * and sends each button click to that control: adding a router, repeater, RDAC or wide area
 * channel, printing, or switching secure VPN on or off. Every handler except router addition and
 * printing follows its change with CalculateSystemBandwidth, so the totals follow the drawing.
 * Which of the two VPN buttons is visible records the VPN setting, and the two VPN handlers swap
 * them before calling EnableVPN. The constructor builds the controls first, then attaches the Load
 * handler, then sets the print icon.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GardeFen.IPSiteConnect;
using GardeFen.ResourceManager;

namespace GardeFen
{
    /// <summary>
    /// A form with a column of buttons next to the drawing control. Each button forwards its action
    /// to the drawing control.
    /// </summary>
    public class FrIpSiteConnectCalculator : Form
    {
        #region Form Constructor
        /// <summary>
        /// Form Constructor for FrIpSiteConnectCalculator
        /// </summary>
        public FrIpSiteConnectCalculator()
        {
            // This must run first, because LoadResources and the Load handler both use
            // btnCalculate and bandwidthCalculatorDrawing, which only InitializeComponent creates.
            // Calling either one earlier would throw NullReferenceException.
            InitializeComponent();
            // The first bandwidth figures are computed on Load, after InitializeComponent has
            // created the drawing control.
            Load += FrIpSiteConnectCalculator_Load;
            // Load resources
            LoadResources();
        }

        /// <summary>
        /// Load is raised once, before the form is first shown, so the user never sees the drawing
        /// without its first bandwidth figures.
        /// </summary>
        private void FrIpSiteConnectCalculator_Load(object sender, EventArgs e)
        {
            // Calculates bandwidth
            bandwidthCalculatorDrawing.CalculateSystemBandwidth();
        }
        #endregion


        #region Form Calculator Buttons
        /// <summary>
        /// Click event for adding a Router to the IP Site Connect Bandwidth Calculator
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddRouter_Click(object sender, EventArgs e)
        {
            // Adding a router does not recalculate. Totals change on the next action that calls
            // CalculateSystemBandwidth.
            bandwidthCalculatorDrawing.NewRouter();
        }

        /// <summary>
        /// Click event for adding a Repeater to the IP Site Connect Bandwidth Calculator
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddRepeater_Click(object sender, EventArgs e)
        {
            // Add Repeater
            bandwidthCalculatorDrawing.NewRepeater();
            // Calculate Bandwidth required
            bandwidthCalculatorDrawing.CalculateSystemBandwidth();
        }

        /// <summary>
        /// Click event for adding a RDAC to the IP Site Connect Bandwidth Calculator
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddRdac_Click(object sender, EventArgs e)
        {
            // Add RDAC
            bandwidthCalculatorDrawing.NewRdac();
            // Calculate Bandwidth required
            bandwidthCalculatorDrawing.CalculateSystemBandwidth();
        }

        /// <summary>
        /// Click event for adding a Wide Area Link to the IP Site Connect Bandwidth Calculator
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddWideAreaChannel_Click(object sender, EventArgs e)
        {
            // Add Wide Area Channel
            bandwidthCalculatorDrawing.AddWideAreaChannel();
            // Calculate Bandwidth required
            bandwidthCalculatorDrawing.CalculateSystemBandwidth();
        }

        /// <summary>
        /// Click event for Report button to the IP Site Connect Bandwidth Calculator
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // Print the system
            bandwidthCalculatorDrawing.Print();
        }

        /// <summary>
        /// Clicking "NO SECURE VPN" switches secure VPN on. The two VPN buttons swap visibility so
        /// only one shows at a time, and bandwidth is recalculated after EnableVPN so the totals
        /// match the new setting.
        /// </summary>
        private void btnNoSecureVPN_Click(object sender, EventArgs e)
        {
            // Toggle secure button
            btnSecureVPN.Visible = true;
            // flpButtons leaves no space for a hidden control. Swapping the two flags therefore
            // puts the visible VPN button in the same slot, between the wide area channel button
            // and the print button.
            btnNoSecureVPN.Visible = false;
            // Use secure VPN
            bandwidthCalculatorDrawing.EnableVPN(true);
            // Calculate
            bandwidthCalculatorDrawing.CalculateSystemBandwidth();
        }

        /// <summary>
        /// Load required application resources
        /// </summary>
        private void LoadResources()
        {
            // Load the print icon
            btnCalculate.BackgroundImage = Manager.Instance.GetBitmap("printer.button");
        }

        /// <summary>
        /// Reverse of btnNoSecureVPN_Click: it switches secure VPN off, shows the "NO SECURE VPN"
        /// button again and recalculates.
        /// </summary>
        private void btnSecureVPN_Click(object sender, EventArgs e)
        {
            // Toggle secure button
            btnSecureVPN.Visible = false;
            // The two VPN handlers stay consistent only if each one flips both Visible flags and
            // passes the opposite EnableVPN value. A change to one handler has to be made in the
            // other as well.
            btnNoSecureVPN.Visible = true;
            // Don't use secure VPN
            bandwidthCalculatorDrawing.EnableVPN(false);
            // Calculate
            bandwidthCalculatorDrawing.CalculateSystemBandwidth();
        }
        #endregion

        #region Autogenerated code by WinForm Designer
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The four add buttons share one colour scheme. flpButtons adds them in this order, which
        /// is their top-to-bottom order on screen: router, repeater, RDAC, wide area channel.
        /// </summary>
        private GardeFen.Controls.CalculatorButton btnAddRouter;
        private GardeFen.Controls.CalculatorButton btnAddRepeater;
        private GardeFen.Controls.CalculatorButton btnAddRdac;
        private GardeFen.Controls.CalculatorButton btnAddWideAreaChannel;
        /// <summary>
        /// This button prints the report, not a calculation: its Click is wired to btnReport_Click,
        /// and LoadResources gives it the printer icon.
        /// </summary>
        private GardeFen.Controls.CalculatorButton btnCalculate;
        /// <summary>
        /// Every click handler on this form calls into this control. It is anchored on all four
        /// sides, so it resizes with the form, and AutoScroll lets the drawing scroll when it grows
        /// larger than the control.
        /// </summary>
        private GardeFen.IPSiteConnect.BandwidthCalculatorDrawingControl bandwidthCalculatorDrawing;
        /// <summary>
        /// This button is visible when the form opens, so the buttons start in the secure-VPN-off
        /// state. Clicking it calls EnableVPN(true) and hides it.
        /// </summary>
        private GardeFen.Controls.CalculatorButton btnNoSecureVPN;
        /// <summary>
        /// With a TopDown flow, the buttons stack in the order they were added, and the panel sets
        /// each child's position, overriding the Location values given in InitializeComponent.
        /// AutoScroll lets the column scroll when the form is shorter than the stack of buttons.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        /// <summary>
        /// Starts hidden, so the form opens in the no-VPN state. It is shown only while secure VPN
        /// is enabled.
        /// </summary>
        private GardeFen.Controls.CalculatorButton btnSecureVPN;

        /// <summary>
        /// Clean up all resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check keeps Dispose from
            // throwing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always runs, so the form's child controls are released even when components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// WinForm designer generated code method
        /// </summary>
        private void InitializeComponent()
        {
            this.btnNoSecureVPN = new GardeFen.Controls.CalculatorButton();
            this.btnAddWideAreaChannel = new GardeFen.Controls.CalculatorButton();
            this.btnAddRdac = new GardeFen.Controls.CalculatorButton();
            this.btnAddRepeater = new GardeFen.Controls.CalculatorButton();
            this.btnAddRouter = new GardeFen.Controls.CalculatorButton();
            this.btnCalculate = new GardeFen.Controls.CalculatorButton();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSecureVPN = new GardeFen.Controls.CalculatorButton();
            this.bandwidthCalculatorDrawing = new GardeFen.IPSiteConnect.BandwidthCalculatorDrawingControl();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnNoSecureVPN
            // 
            this.btnNoSecureVPN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(193)))), ((int)(((byte)(198)))));
            this.btnNoSecureVPN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNoSecureVPN.ContentBrushColor = System.Drawing.Color.Empty;
            this.btnNoSecureVPN.ContentFont = new System.Drawing.Font("Arial", 10F);
            this.btnNoSecureVPN.ContentPosition = new System.Drawing.Point(0, 0);
            this.btnNoSecureVPN.ContentSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnNoSecureVPN.ContentText = null;
            this.btnNoSecureVPN.EnableToggleClick = false;
            this.btnNoSecureVPN.FlatAppearance.BorderSize = 0;
            this.btnNoSecureVPN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNoSecureVPN.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNoSecureVPN.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnNoSecureVPN.HeaderBrushColor = System.Drawing.Color.Empty;
            this.btnNoSecureVPN.HeaderFont = new System.Drawing.Font("Arial", 10F);
            this.btnNoSecureVPN.HeaderPosition = new System.Drawing.Point(0, 0);
            this.btnNoSecureVPN.HeaderSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnNoSecureVPN.HeaderText = null;
            this.btnNoSecureVPN.Location = new System.Drawing.Point(2, 426);
            this.btnNoSecureVPN.Margin = new System.Windows.Forms.Padding(2, 0, 0, 3);
            this.btnNoSecureVPN.Name = "btnNoSecureVPN";
            this.btnNoSecureVPN.OnMouseEnterBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(215)))), ((int)(((byte)(216))))));
            this.btnNoSecureVPN.OnMouseEnterForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnNoSecureVPN.OnMouseLeaveBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(193)))), ((int)(((byte)(198))))));
            this.btnNoSecureVPN.OnMouseLeaveForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnNoSecureVPN.SelectStateBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(146)))), ((int)(((byte)(183))))));
            this.btnNoSecureVPN.SelectStateForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnNoSecureVPN.ShowPressedState = false;
            this.btnNoSecureVPN.Size = new System.Drawing.Size(103, 102);
            this.btnNoSecureVPN.TabIndex = 9;
            this.btnNoSecureVPN.Tag = "";
            this.btnNoSecureVPN.Text = "NO SECURE VPN";
            this.btnNoSecureVPN.ToggleBackgroundImage = null;
            this.btnNoSecureVPN.ToggleText = "SECURE VPN IN USE";
            this.btnNoSecureVPN.UnSelectStateBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160))))));
            this.btnNoSecureVPN.UnSelectStateForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnNoSecureVPN.UnToggleBackgroundImage = null;
            this.btnNoSecureVPN.UnToggleText = "NO SECURE VPN";
            this.btnNoSecureVPN.UseVisualStyleBackColor = false;
            this.btnNoSecureVPN.Click += new System.EventHandler(this.btnNoSecureVPN_Click);
            // 
            // btnAddWideAreaChannel
            // 
            this.btnAddWideAreaChannel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140)))));
            this.btnAddWideAreaChannel.ContentBrushColor = System.Drawing.Color.Empty;
            this.btnAddWideAreaChannel.ContentFont = new System.Drawing.Font("Arial", 10F);
            this.btnAddWideAreaChannel.ContentPosition = new System.Drawing.Point(0, 0);
            this.btnAddWideAreaChannel.ContentSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnAddWideAreaChannel.ContentText = null;
            this.btnAddWideAreaChannel.EnableToggleClick = false;
            this.btnAddWideAreaChannel.FlatAppearance.BorderSize = 0;
            this.btnAddWideAreaChannel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddWideAreaChannel.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddWideAreaChannel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnAddWideAreaChannel.HeaderBrushColor = System.Drawing.Color.Empty;
            this.btnAddWideAreaChannel.HeaderFont = new System.Drawing.Font("Arial", 13F);
            this.btnAddWideAreaChannel.HeaderPosition = new System.Drawing.Point(0, 0);
            this.btnAddWideAreaChannel.HeaderSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnAddWideAreaChannel.HeaderText = null;
            this.btnAddWideAreaChannel.Location = new System.Drawing.Point(2, 320);
            this.btnAddWideAreaChannel.Margin = new System.Windows.Forms.Padding(2, 0, 0, 3);
            this.btnAddWideAreaChannel.Name = "btnAddWideAreaChannel";
            this.btnAddWideAreaChannel.OnMouseEnterBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204))))));
            this.btnAddWideAreaChannel.OnMouseEnterForeColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140))))));
            this.btnAddWideAreaChannel.OnMouseLeaveBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140))))));
            this.btnAddWideAreaChannel.OnMouseLeaveForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnAddWideAreaChannel.SelectStateBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204))))));
            this.btnAddWideAreaChannel.SelectStateForeColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140))))));
            this.btnAddWideAreaChannel.ShowPressedState = false;
            this.btnAddWideAreaChannel.Size = new System.Drawing.Size(103, 103);
            this.btnAddWideAreaChannel.TabIndex = 5;
            this.btnAddWideAreaChannel.Tag = "";
            this.btnAddWideAreaChannel.Text = "ADD\nWIDE AREA CHANNEL";
            this.btnAddWideAreaChannel.ToggleBackgroundImage = null;
            this.btnAddWideAreaChannel.ToggleText = null;
            this.btnAddWideAreaChannel.UnSelectStateBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140))))));
            this.btnAddWideAreaChannel.UnSelectStateForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnAddWideAreaChannel.UnToggleBackgroundImage = null;
            this.btnAddWideAreaChannel.UnToggleText = null;
            this.btnAddWideAreaChannel.UseVisualStyleBackColor = false;
            this.btnAddWideAreaChannel.Click += new System.EventHandler(this.btnAddWideAreaChannel_Click);
            // 
            // btnAddRdac
            // 
            this.btnAddRdac.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140)))));
            this.btnAddRdac.ContentBrushColor = System.Drawing.Color.Empty;
            this.btnAddRdac.ContentFont = new System.Drawing.Font("Arial", 10F);
            this.btnAddRdac.ContentPosition = new System.Drawing.Point(0, 0);
            this.btnAddRdac.ContentSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnAddRdac.ContentText = null;
            this.btnAddRdac.EnableToggleClick = false;
            this.btnAddRdac.FlatAppearance.BorderSize = 0;
            this.btnAddRdac.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRdac.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddRdac.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnAddRdac.HeaderBrushColor = System.Drawing.Color.Empty;
            this.btnAddRdac.HeaderFont = new System.Drawing.Font("Arial", 13F);
            this.btnAddRdac.HeaderPosition = new System.Drawing.Point(0, 0);
            this.btnAddRdac.HeaderSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnAddRdac.HeaderText = null;
            this.btnAddRdac.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddRdac.Location = new System.Drawing.Point(2, 214);
            this.btnAddRdac.Margin = new System.Windows.Forms.Padding(2, 0, 0, 3);
            this.btnAddRdac.Name = "btnAddRdac";
            this.btnAddRdac.OnMouseEnterBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204))))));
            this.btnAddRdac.OnMouseEnterForeColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140))))));
            this.btnAddRdac.OnMouseLeaveBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140))))));
            this.btnAddRdac.OnMouseLeaveForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnAddRdac.SelectStateBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204))))));
            this.btnAddRdac.SelectStateForeColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140))))));
            this.btnAddRdac.ShowPressedState = false;
            this.btnAddRdac.Size = new System.Drawing.Size(103, 103);
            this.btnAddRdac.TabIndex = 4;
            this.btnAddRdac.Tag = "";
            this.btnAddRdac.Text = "ADD\nRDAC";
            this.btnAddRdac.ToggleBackgroundImage = null;
            this.btnAddRdac.ToggleText = null;
            this.btnAddRdac.UnSelectStateBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140))))));
            this.btnAddRdac.UnSelectStateForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnAddRdac.UnToggleBackgroundImage = null;
            this.btnAddRdac.UnToggleText = null;
            this.btnAddRdac.UseVisualStyleBackColor = false;
            this.btnAddRdac.Click += new System.EventHandler(this.btnAddRdac_Click);
            // 
            // btnAddRepeater
            // 
            this.btnAddRepeater.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140)))));
            this.btnAddRepeater.ContentBrushColor = System.Drawing.Color.Empty;
            this.btnAddRepeater.ContentFont = new System.Drawing.Font("Arial", 10F);
            this.btnAddRepeater.ContentPosition = new System.Drawing.Point(0, 0);
            this.btnAddRepeater.ContentSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnAddRepeater.ContentText = null;
            this.btnAddRepeater.EnableToggleClick = false;
            this.btnAddRepeater.FlatAppearance.BorderSize = 0;
            this.btnAddRepeater.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRepeater.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddRepeater.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnAddRepeater.HeaderBrushColor = System.Drawing.Color.Empty;
            this.btnAddRepeater.HeaderFont = new System.Drawing.Font("Arial", 13F);
            this.btnAddRepeater.HeaderPosition = new System.Drawing.Point(0, 0);
            this.btnAddRepeater.HeaderSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnAddRepeater.HeaderText = null;
            this.btnAddRepeater.Location = new System.Drawing.Point(2, 108);
            this.btnAddRepeater.Margin = new System.Windows.Forms.Padding(2, 0, 0, 3);
            this.btnAddRepeater.Name = "btnAddRepeater";
            this.btnAddRepeater.OnMouseEnterBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204))))));
            this.btnAddRepeater.OnMouseEnterForeColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140))))));
            this.btnAddRepeater.OnMouseLeaveBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140))))));
            this.btnAddRepeater.OnMouseLeaveForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnAddRepeater.SelectStateBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204))))));
            this.btnAddRepeater.SelectStateForeColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140))))));
            this.btnAddRepeater.ShowPressedState = false;
            this.btnAddRepeater.Size = new System.Drawing.Size(103, 103);
            this.btnAddRepeater.TabIndex = 3;
            this.btnAddRepeater.Tag = "";
            this.btnAddRepeater.Text = "ADD REPEATER";
            this.btnAddRepeater.ToggleBackgroundImage = null;
            this.btnAddRepeater.ToggleText = null;
            this.btnAddRepeater.UnSelectStateBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140))))));
            this.btnAddRepeater.UnSelectStateForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnAddRepeater.UnToggleBackgroundImage = null;
            this.btnAddRepeater.UnToggleText = null;
            this.btnAddRepeater.UseVisualStyleBackColor = false;
            this.btnAddRepeater.Click += new System.EventHandler(this.btnAddRepeater_Click);
            // 
            // btnAddRouter
            // 
            this.btnAddRouter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140)))));
            this.btnAddRouter.ContentBrushColor = System.Drawing.Color.Empty;
            this.btnAddRouter.ContentFont = new System.Drawing.Font("Arial", 13F);
            this.btnAddRouter.ContentPosition = new System.Drawing.Point(0, 0);
            this.btnAddRouter.ContentSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnAddRouter.ContentText = null;
            this.btnAddRouter.EnableToggleClick = false;
            this.btnAddRouter.FlatAppearance.BorderSize = 0;
            this.btnAddRouter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRouter.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddRouter.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnAddRouter.HeaderBrushColor = System.Drawing.Color.Empty;
            this.btnAddRouter.HeaderFont = new System.Drawing.Font("Arial", 10F);
            this.btnAddRouter.HeaderPosition = new System.Drawing.Point(0, 0);
            this.btnAddRouter.HeaderSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnAddRouter.HeaderText = null;
            this.btnAddRouter.Location = new System.Drawing.Point(2, 2);
            this.btnAddRouter.Margin = new System.Windows.Forms.Padding(2, 2, 0, 3);
            this.btnAddRouter.Name = "btnAddRouter";
            this.btnAddRouter.OnMouseEnterBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204))))));
            this.btnAddRouter.OnMouseEnterForeColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140))))));
            this.btnAddRouter.OnMouseLeaveBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140))))));
            this.btnAddRouter.OnMouseLeaveForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnAddRouter.SelectStateBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204))))));
            this.btnAddRouter.SelectStateForeColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140))))));
            this.btnAddRouter.ShowPressedState = false;
            this.btnAddRouter.Size = new System.Drawing.Size(103, 103);
            this.btnAddRouter.TabIndex = 2;
            this.btnAddRouter.Tag = "";
            this.btnAddRouter.Text = "ADD ROUTER";
            this.btnAddRouter.ToggleBackgroundImage = null;
            this.btnAddRouter.ToggleText = null;
            this.btnAddRouter.UnSelectStateBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140))))));
            this.btnAddRouter.UnSelectStateForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnAddRouter.UnToggleBackgroundImage = null;
            this.btnAddRouter.UnToggleText = null;
            this.btnAddRouter.UseVisualStyleBackColor = false;
            this.btnAddRouter.Click += new System.EventHandler(this.btnAddRouter_Click);
            // 
            // btnCalculate
            // 
            this.btnCalculate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(169)))), ((int)(((byte)(181)))));
            this.btnCalculate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCalculate.ContentBrushColor = System.Drawing.Color.Empty;
            this.btnCalculate.ContentFont = new System.Drawing.Font("Arial", 10F);
            this.btnCalculate.ContentPosition = new System.Drawing.Point(0, 0);
            this.btnCalculate.ContentSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnCalculate.ContentText = null;
            this.btnCalculate.EnableToggleClick = false;
            this.btnCalculate.FlatAppearance.BorderSize = 0;
            this.btnCalculate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalculate.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalculate.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnCalculate.HeaderBrushColor = System.Drawing.Color.Empty;
            this.btnCalculate.HeaderFont = new System.Drawing.Font("Arial", 10F);
            this.btnCalculate.HeaderPosition = new System.Drawing.Point(0, 0);
            this.btnCalculate.HeaderSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnCalculate.HeaderText = null;
            this.btnCalculate.Location = new System.Drawing.Point(2, 636);
            this.btnCalculate.Margin = new System.Windows.Forms.Padding(2, 0, 0, 3);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.OnMouseEnterBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204))))));
            this.btnCalculate.OnMouseEnterForeColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(169)))), ((int)(((byte)(181))))));
            this.btnCalculate.OnMouseLeaveBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(169)))), ((int)(((byte)(181))))));
            this.btnCalculate.OnMouseLeaveForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnCalculate.SelectStateBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204))))));
            this.btnCalculate.SelectStateForeColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(135)))), ((int)(((byte)(70))))));
            this.btnCalculate.ShowPressedState = false;
            this.btnCalculate.Size = new System.Drawing.Size(103, 102);
            this.btnCalculate.TabIndex = 8;
            this.btnCalculate.Tag = "";
            this.btnCalculate.Text = " ";
            this.btnCalculate.ToggleBackgroundImage = null;
            this.btnCalculate.ToggleText = null;
            this.btnCalculate.UnSelectStateBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(107)))), ((int)(((byte)(140))))));
            this.btnCalculate.UnSelectStateForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnCalculate.UnToggleBackgroundImage = null;
            this.btnCalculate.UnToggleText = null;
            this.btnCalculate.UseVisualStyleBackColor = false;
            this.btnCalculate.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // flpButtons
            // 
            this.flpButtons.AutoScroll = true;
            this.flpButtons.AutoSize = true;
            this.flpButtons.Controls.Add(this.btnAddRouter);
            this.flpButtons.Controls.Add(this.btnAddRepeater);
            this.flpButtons.Controls.Add(this.btnAddRdac);
            this.flpButtons.Controls.Add(this.btnAddWideAreaChannel);
            this.flpButtons.Controls.Add(this.btnNoSecureVPN);
            this.flpButtons.Controls.Add(this.btnSecureVPN);
            this.flpButtons.Controls.Add(this.btnCalculate);
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpButtons.Location = new System.Drawing.Point(0, 0);
            this.flpButtons.Margin = new System.Windows.Forms.Padding(10);
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.Size = new System.Drawing.Size(107, 789);
            this.flpButtons.TabIndex = 10;
            // 
            // btnSecureVPN
            // 
            this.btnSecureVPN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(158)))), ((int)(((byte)(196)))));
            this.btnSecureVPN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSecureVPN.ContentBrushColor = System.Drawing.Color.Empty;
            this.btnSecureVPN.ContentFont = new System.Drawing.Font("Arial", 10F);
            this.btnSecureVPN.ContentPosition = new System.Drawing.Point(0, 0);
            this.btnSecureVPN.ContentSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnSecureVPN.ContentText = null;
            this.btnSecureVPN.EnableToggleClick = true;
            this.btnSecureVPN.FlatAppearance.BorderSize = 0;
            this.btnSecureVPN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSecureVPN.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSecureVPN.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSecureVPN.HeaderBrushColor = System.Drawing.Color.Empty;
            this.btnSecureVPN.HeaderFont = new System.Drawing.Font("Arial", 10F);
            this.btnSecureVPN.HeaderPosition = new System.Drawing.Point(0, 0);
            this.btnSecureVPN.HeaderSizeF = new System.Drawing.SizeF(0F, 0F);
            this.btnSecureVPN.HeaderText = null;
            this.btnSecureVPN.Location = new System.Drawing.Point(2, 531);
            this.btnSecureVPN.Margin = new System.Windows.Forms.Padding(2, 0, 0, 3);
            this.btnSecureVPN.Name = "btnSecureVPN";
            this.btnSecureVPN.OnMouseEnterBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(146)))), ((int)(((byte)(183))))));
            this.btnSecureVPN.OnMouseEnterForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnSecureVPN.OnMouseLeaveBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(158)))), ((int)(((byte)(196))))));
            this.btnSecureVPN.OnMouseLeaveForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnSecureVPN.SelectStateBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(146)))), ((int)(((byte)(183))))));
            this.btnSecureVPN.SelectStateForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnSecureVPN.ShowPressedState = false;
            this.btnSecureVPN.Size = new System.Drawing.Size(103, 102);
            this.btnSecureVPN.TabIndex = 10;
            this.btnSecureVPN.Tag = "";
            this.btnSecureVPN.Text = "SECURE VPN IN USE";
            this.btnSecureVPN.ToggleBackgroundImage = null;
            this.btnSecureVPN.ToggleText = "SECURE VPN IN USE";
            this.btnSecureVPN.UnSelectStateBackColor = new System.Drawing.Color?(System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160))))));
            this.btnSecureVPN.UnSelectStateForeColor = new System.Drawing.Color?(System.Drawing.SystemColors.ControlLightLight);
            this.btnSecureVPN.UnToggleBackgroundImage = null;
            this.btnSecureVPN.UnToggleText = "SECURE VPN IN USE";
            this.btnSecureVPN.UseVisualStyleBackColor = false;
            this.btnSecureVPN.Visible = false;
            this.btnSecureVPN.Click += new System.EventHandler(this.btnSecureVPN_Click);
            // 
            // bandwidthCalculatorDrawing
            // 
            this.bandwidthCalculatorDrawing.AllowDrop = true;
            this.bandwidthCalculatorDrawing.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bandwidthCalculatorDrawing.AutoScroll = true;
            this.bandwidthCalculatorDrawing.AutoSize = true;
            this.bandwidthCalculatorDrawing.BackColor = System.Drawing.Color.White;
            this.bandwidthCalculatorDrawing.Location = new System.Drawing.Point(99, 0);
            this.bandwidthCalculatorDrawing.Margin = new System.Windows.Forms.Padding(4);
            this.bandwidthCalculatorDrawing.Name = "bandwidthCalculatorDrawing";
            this.bandwidthCalculatorDrawing.Size = new System.Drawing.Size(902, 636);
            this.bandwidthCalculatorDrawing.TabIndex = 6;
            // 
            // FrIpSiteConnectCalculator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 636);
            this.Controls.Add(this.flpButtons);
            this.Controls.Add(this.bandwidthCalculatorDrawing);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(1016, 675);
            this.Name = "FrIpSiteConnectCalculator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IP Site Connect Bandwidth Calculator";
            this.flpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
