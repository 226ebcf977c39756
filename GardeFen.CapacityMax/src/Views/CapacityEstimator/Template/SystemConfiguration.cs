/*
 * A Windows Forms panel edits the system-wide inputs of a capacity estimate: traffic profiles,
 * registration percentages, scanning shares, and talkgroup and site counts. Every control change
 * restarts a 500 ms timer and records the current site and user baseline through
 * SetupResultsGeneral or SetupResultsForScanned. When the timer ticks, Calculate reads the numeric
 * boxes, copies all control values into the SystemCapacitySettings singleton, runs
 * SystemCapacitySettingsCalculation.UpdateSettings and writes the results back to the labels.
 * ValidatePercentages and SubtractFromRadiosMonitoringOneTalkgroup keep the three scanning combos
 * consistent, and a warning shows whenever their shares do not sum to 100. UpdateConfiguration
 * receives the site list from outside and schedules a recalculation only when the site count or
 * the user total has moved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GardeFen.CapacityMax.Entities;
using GardeFen.Controls;
using System.Drawing;

namespace GardeFen.CapacityMax.Views.CapacityEstimator.Template
{
	/// <summary>
	/// Panel for system-wide traffic, registration and scanning settings. It copies its control
	/// values into the SystemCapacitySettings singleton and recalculates after a debounce.
	/// </summary>
	public class SystemConfiguration : UserControl
	{
		#region FIELDS		
		/// <summary>
		/// Copy of the singleton's additional-sites result, refreshed by UpdateUI and by both
		/// SetupResults methods.
		/// </summary>
		double CalculatedEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall;
		/// <summary>
		/// Copy of the singleton's NumberOfTalkGroupsInTheSystem as of the last SetupResults call.
		/// </summary>
		double CalculatedTotalNumberOfTalkgroups;
		/// <summary>
		/// Copy of the singleton's AdjustedAverageNumberOfSitesPerTalkgroupCall as of the last
		/// SetupResults call.
		/// </summary>
		double CalculatedAdjustedSitesPerTalkgroupCall;

		private System.ComponentModel.IContainer components = null;
		private TableLayoutPanel tableLayoutPanel1;
		private TableLayoutPanel tableLayoutPanel3;
		private TableLayoutPanel tableLayoutPanel7;
		private Label label21;
		private Panel panelWarning;
		private FlowLayoutPanel flWarnings;
		private Panel panel15;
		private TableLayoutPanel tableLayoutPanel23;
		private Label label17;
		private NumericUpDown nudAdjustedAverageNumberOfSitesPerTalkgroupCall;
		private Label lblAdjustedAverageNumberOfSitesPerTalkgroupCall;
		private RadioButton rbAverageNumberOfSitesPerTalkgroupYes;
		private RadioButton rbAverageNumberOfSitesPerTalkgroupNo;
		private TableLayoutPanel tableLayoutPanel6;
		private Panel panel4;
		private TableLayoutPanel tableLayoutPanel22;
		private Label label11;
		private NumericUpDown nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall;
		private RadioButton rbEstimatedNumberOfAdditionalSitesNo;
		private Label lblEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall;
		private RadioButton rbEstimatedNumberOfAdditionalSitesYes;
		private Label label19;
		private Panel panel12;
		private TableLayoutPanel tableLayoutPanel21;
		private Label label12;
		private NumericUpDown nudNumberUniqueScannedTalkgroups;
		private Panel panel6;
		private TableLayoutPanel tableLayoutPanel20;
		private NumericUpDown nudNumberOfTalkGroupsInTheSystem;
		private RadioButton rbTotalNumberOfTalkgroupsNo;
		private Label lblNumberOfTalkGroupsInTheSystem;
		private RadioButton rbTotalNumberOfTalkgroupsYes;
		private Panel panel3;
		private TableLayoutPanel tableLayoutPanel19;
		private Label label8;
		private ComboBox cmbPercentageUsersScanning47Takgroups;
		private Panel panel1;
		private TableLayoutPanel tableLayoutPanel17;
		private Label label2;
		private ComboBox cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup;
		private Panel panel2;
		private TableLayoutPanel tableLayoutPanel18;
		private Label label4;
		private ComboBox cmbPercentageUsersScanning23Talkgroups;
		private TableLayoutPanel tableLayoutPanel2;
		private TableLayoutPanel tableLayoutPanel5;
		private Panel panel11;
		private TableLayoutPanel tableLayoutPanel16;
		private ComboBox cmbPercentOfUsersThatChangeTransmitTalkgroups;
		private Label label20;
		private Panel panel10;
		private TableLayoutPanel tableLayoutPanel15;
		private ComboBox cmbPercentOfUsersThatUtilizeLogin;
		private Panel panel9;
		private TableLayoutPanel tableLayoutPanel14;
		private ComboBox cmbPercentOfUsersThatRoam;
		private Panel panel8;
		private TableLayoutPanel tableLayoutPanel13;
		private Label label1;
		private RadioButton rbTrunkControllerThisSiteNo;
		private RadioButton rbTrunkControllerThisSiteYes;
		private TableLayoutPanel tableLayoutPanel4;
		private Panel panel16;
		private TableLayoutPanel tableLayoutPanel12;
		private Label label18;
		private NumericUpDown ctbNumberOfConsoleOperatorsOnSystem;
		private Panel panel14;
		private TableLayoutPanel tableLayoutPanel11;
		private Label label16;
		private ComboBox cmbPercentageOfGroupTextVsIndividualTextMessaging;
		private Panel panel13;
		private TableLayoutPanel tableLayoutPanel10;
		private Label label14;
		private ComboBox cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall;
		private Panel panel7;
		private TableLayoutPanel tableLayoutPanel9;
		private Label label15;
		private CalculatorComboBox cmbTextMessagingProfile;
		private Panel panel5;
		private TableLayoutPanel tableLayoutPanel8;
		private Label label13;
		private CalculatorComboBox cmbVoiceCallProfile;
		private Label lblTabDescription;
		private Label label7;
		private Label label6;
		private Label label3;
		private Label label5;

		/// <summary>
		/// Placeholders {0} and {2} take the group and individual call rates from GroupCallRate and
		/// IndividualCallRate. Placeholders {1} and {3} take the fixed durations 10 and 20 that
		/// every caller passes. Each "\n" puts one figure on its own tooltip line.
		/// </summary>
		private string voiceProfileTemplateMessage = "Talkgroup Call Rate: {0} calls per user per hour \n" +
		 "Average Talkgroup Call Duration: {1} seconds \n" +
		"Individual Call Rate: {2} calls per user per hour \n" +
		 "Average Individual Call Duration: {3} seconds \n";

		/// <summary>
		/// First entry of the voice tooltip list, matching the None item at index 0.
		/// </summary>
		private string voiceProfileNoneMessage = "No voice calls at this site";
		
		/// <summary>
		/// {0} is the message rate and {1} the duration. BindProfileCombos fills them with literal
		/// numbers, so these tooltips do not depend on any combo selection.
		/// </summary>
		private string TextProfileTemplateMessage = "Data Message Call Rate: {0} calls per user per hour \n" +
		 "Data Message Call Duration: {1} seconds \n";

		/// <summary>
		/// Tooltip for the None text item at index 0.
		/// </summary>
		private string TextProfileNoneMessage = "No text messaging at this site";

        // Control functions

        private ToolTip _tooltip = new ToolTip();
		/// <summary>
		/// Debounce timer. Every edit restarts it, and its Tick runs Calculate once.
		/// </summary>
		private Timer _calculation_timer = new Timer();
		/// <summary>
		/// Holds NumberOfUsersInTheSystem, which UpdateConfiguration recomputes and
		/// UpdateAuxiliarInformationsToRecover records as the baseline. Calculate calls its
		/// UpdateSettings only after the singleton has been refreshed from the controls.
		/// </summary>
		private SystemCapacitySettingsCalculation _systematicVariablesCalculation = new SystemCapacitySettingsCalculation();
		/// <summary>
		/// This is the same object as SystemCapacitySettings.Instance, which other members write
		/// directly.
		/// </summary>
		private SystemCapacitySettings globalVariables = SystemCapacitySettings.Instance;
		#endregion

        #region CONSTRUCTOR

       /// <summary>
       /// After construction the timer is already running, because the default selections made in
       /// InitializeCombos fire handlers that restart it. A first Calculate therefore follows 500
       /// ms later without any user edit.
       /// </summary>
       public SystemConfiguration()
        {
			// Handlers are attached before InitializeCombos, so the SelectedIndex assignments
			// there already fire the validation and recalculation handlers. For example,
			// monitoring at 100% disables both scanning combos from the start.
			InitializeComponent();
			// The Tick handler is attached here, before InitializeHandles and InitializeCombos,
			// whose events are the first to start the timer.
			InitializeInterval();
			InitializeHandles();
			InitializeCombos();
            CreateTooltips();
        }

		/// <summary>
		/// LoadSettings runs after the handlers are attached, so each restored value fires the
		/// change handlers and schedules a recalculation.
		/// </summary>
		public void LoadFromPersistence( SystemCapacitySettings settings )
        {
			this.InitializeInterval();
			this.InitializeHandles();
			// LoadSettings writes through the public properties, so the saved values land in the
			// controls first. The singleton receives the full set only when the next Calculate
			// runs UpdateGlobalVariables.
			this.LoadSettings( settings );
			this.CreateTooltips();
		}

        /// <summary>
        /// Only the console operators box gets a tooltip here. The profile combos get their
        /// per-item tooltips from BindProfileCombos and RefreshVoiceCallTips.
        /// </summary>
        private void CreateTooltips()
        {
            // The delays are in milliseconds: the tip appears 1 s after hovering, hides after 5 s
            // and reshows after 0.5 s. ShowAlways displays it even when the form is not active.
            var toolTip4 = new ToolTip() { AutoPopDelay = 5000, InitialDelay = 1000, ReshowDelay = 500, ShowAlways = true };
			toolTip4.SetToolTip(ctbNumberOfConsoleOperatorsOnSystem, "Talkgroup Call Rate: 60 calls per user per hour \n Average Talkgroup Call Duration: 10 seconds");
		}

		/// <summary>
		/// Disabled percentage combos are copied as 0.
		/// </summary>
		private void UpdateGlobalVariables()
		{
			// SystemCapacitySettings

			globalVariables.NumberOfConsoleOperatorsOnSystem = this.NumberOfConsoleOperatorsOnSystem;
			// Each getter reads its control at call time, so the values copied here reflect the
			// state when the timer ticks, not when the edit happened.
			globalVariables.NumberOfUniqueScannedTalkgroups = this.NumberOfUniqueScannedTalkgroups;
			globalVariables.PercentageUsersScanning23Talkgroups = PercentageUsersScanning23Talkgroups;
			globalVariables.PercentageUsersScanning47Takgroups = PercentageUsersScanning47Takgroups;
			globalVariables.PercentageRadioUsersMonitoringNoScanning1Talkgroup = PercentageRadioUsersMonitoringNoScanning1Talkgroup;
			globalVariables.IsAuthenticationEnabled = IsAuthenticationEnabled;
			globalVariables.PercentOfUsersThatRoam = PercentOfUsersThatRoam;
			globalVariables.PercentOfUsersThatUtilizeLogin = PercentOfUsersThatUtilizeLogin;
			globalVariables.PercentOfUsersThatChangeTransmitTalkgroups = PercentOfUsersThatChangeTransmitTalkgroups;
			// The profile getters need a selected item. BindProfileCombos selects Low in both
			// combos during construction, before the timer can first tick.
			globalVariables.VoiceCallProfile = VoiceCallProfile;
			globalVariables.TextMessagingProfile = TextMessagingProfile;

			//SystemCapacitySettingsCalculations

			globalVariables.IsNumberOfTalkgroupEnabled = IsNumberOfTalkgroupEnabled;
			globalVariables.IsEstimatedNumberOfPartipatingSitesEnabled = IsEstimatedNumberOfPartipatingSitesEnabled;
			globalVariables.IsAverageNumberOfSitesEnabled = IsAverageNumberOfSitesEnabled;
			globalVariables.NumberOfCustomTalkgroups = NumberOfCustomTalkgroups;
			globalVariables.NumberOfCustomEstimatedAdditionalSitesRequired = NumberOfCustomEstimatedAdditionalSitesRequired;
			globalVariables.NumberOfCustomAverageNumberOfSites = NumberOfCustomAverageNumberOfSites;
		}

		private void InitializeInterval()
		{
			// Calculate runs 500 ms after the last edit.
			this._calculation_timer.Interval = 500;
			// A Windows Forms Timer raises Tick on the UI thread, so Calculate can read and write
			// controls without marshalling.
			this._calculation_timer.Tick += (object myObject, EventArgs myEventArgs) =>
			{
				this.Calculate();
			};
		}

		/// <summary>
		/// The order matters. The numeric boxes are clamped and copied first, then every control
		/// value goes into the singleton, then UpdateSettings recalculates from it, and only then
		/// are the result labels refreshed. The timer is stopped at the end, so each burst of edits
		/// triggers one calculation.
		/// </summary>
		public void Calculate()
		{
			this.UpdateNumericUpDowns(); //aqui asigno los valores que me llegan.
			this.UpdateGlobalVariables();
			this._systematicVariablesCalculation.UpdateSettings();
			this.UpdateUI();

			this._calculation_timer.Stop();
		}
		
		/// <summary>
		/// Runs on every Calculate, even while the boxes are disabled. The two custom-sites setters
		/// therefore rewrite Value, Maximum and the singleton on each run.
		/// </summary>
		private void UpdateNumericUpDowns()
		{
			double numb = (Decimal.ToDouble(nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Minimum));
			// On unparsable text TryParse sets numb to 0 and so overwrites the Minimum seed. The
			// setter then clamps 0 up to Minimum. Text is read rather than Value so that digits
			// typed but not yet committed are included.
			double.TryParse(nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Text, out numb);			
			this.NumberOfCustomEstimatedAdditionalSitesRequired = numb;

			numb = (Decimal.ToDouble(nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Minimum));
			// The box text and double.TryParse both use the current culture. In a comma-decimal
			// culture, for example, "2,50" parses as 2.5.
			double.TryParse(nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Text, out numb);
			this.NumberOfCustomAverageNumberOfSites = numb;
		}

		private void UpdateUI()
		{
			// The calculated value goes into the field, while the label below shows the Default
			// value from the singleton.
			this.CalculatedEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall = globalVariables.EstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall;
			// "#0.00" always shows two decimals with the current culture's separator. Example: 0.5
			// shows as "0.50".
			lblEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Text = globalVariables.DefaultEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.ToString("#0.00");
			lblAdjustedAverageNumberOfSitesPerTalkgroupCall.Text = globalVariables.DefaultAdjustedAverageNumberOfSitesPerTalkgroupCall.ToString("#0.00");
			
			// The calculated talkgroup count is floored at 1 and then truncated. Example: 0 shows
			// 1 and 12.7 shows 12.
			double value = globalVariables.DefaultNumberOfTalkGroupsInTheSystem < 1 ? 1 : globalVariables.DefaultNumberOfTalkGroupsInTheSystem;
			// Writes the label text through DefaultNumberOfTalkGroupsInTheSystem. The
			// NumericUpDown keeps the value the user set.
			this.DefaultNumberOfTalkGroupsInTheSystem = (int) value;
		}

		/// <summary>
		/// These read the singleton before the timer fires, so they hold the previous calculation's
		/// results. They then record the current site and user counts.
		/// </summary>
		private void SetupResultsGeneral()
		{
			this.CalculatedEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall = globalVariables.EstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall;
			this.CalculatedAdjustedSitesPerTalkgroupCall = globalVariables.AdjustedAverageNumberOfSitesPerTalkgroupCall;
			this.CalculatedTotalNumberOfTalkgroups = globalVariables.NumberOfTalkGroupsInTheSystem;

			UpdateAuxiliarInformationsToRecover();			
		}

		/// <summary>
		/// Same body as SetupResultsGeneral. Handlers call one or the other, and both end by
		/// recording the current site and user baseline.
		/// </summary>
		private void SetupResultsForScanned()
		{
			this.CalculatedEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall = globalVariables.EstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall;
			this.CalculatedAdjustedSitesPerTalkgroupCall = globalVariables.AdjustedAverageNumberOfSitesPerTalkgroupCall;
			this.CalculatedTotalNumberOfTalkgroups = globalVariables.NumberOfTalkGroupsInTheSystem;

			UpdateAuxiliarInformationsToRecover();
		}

		private void StartCalculationTimer()
		{
			// Stop before Start resets the countdown, so rapid edits collapse into a single
			// Calculate 500 ms after the last one.
			this._calculation_timer.Stop();
			this._calculation_timer.Start();
		}

        #endregion

        #region PROPERTIES

        /*******************************Panel1*************************************/
        public int NumberOfConsoleOperatorsOnSystem
        {
            // Convert.ToInt32 rounds a decimal to the nearest integer, with halves going to the
            // even neighbour.
            get { return Convert.ToInt32(this.ctbNumberOfConsoleOperatorsOnSystem.Value); }
            // The int widens to decimal implicitly. The box's range is 0 to 999, and a value
            // outside it throws ArgumentOutOfRangeException.
            set { this.ctbNumberOfConsoleOperatorsOnSystem.Value = value; }
        }

		public double NumberOfTalkGroupsInTheSystem
		{
			get
			{
				return (double)this.nudNumberOfTalkGroupsInTheSystem.Value;
			}
            set {
				// Values above Maximum (10000) are not clamped, and NumericUpDown throws for them.
				this.nudNumberOfTalkGroupsInTheSystem.Value = value <= 0 ? this.nudNumberOfTalkGroupsInTheSystem.Minimum : (decimal)value;
			}
        }


        /********************Panel2******************/
        public int PercentageRadioUsersMonitoringNoScanning1Talkgroup
        {
            get
            {
                if (!this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.Enabled)
                {
                    return 0;
                }
                // Item i holds i*10 percent, from 0 to 100 across 11 items. A disabled combo
                // reports 0 whatever item is shown, so locked shares never count toward the 100%
                // sum.
                return (this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.SelectedIndex * 10);
            }
            set
            {
                // Integer division maps a percentage to a combo index and drops any remainder: 45
                // gives index 4 (40%). Values above 109 give an index past the 11 items, and the
                // ComboBox throws ArgumentOutOfRangeException.
                int index = value / 10;
                this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.SelectedIndex = index;
            }
        }

        public int PercentageUsersScanning23Talkgroups
        {
            get
            {
                if (!this.cmbPercentageUsersScanning23Talkgroups.Enabled)
                {
                    return 0;
                }
                return (cmbPercentageUsersScanning23Talkgroups.SelectedIndex * 10);
            }
            set
            {
                // C# integer division truncates toward zero, so negative inputs behave unevenly:
                // -5 gives index 0, -10 to -19 give -1, which clears the selection, and -20 or
                // less throws. The same holds for every percentage setter here.
                int index = value / 10;
                this.cmbPercentageUsersScanning23Talkgroups.SelectedIndex = index;
            }
        }

        public int PercentageUsersScanning47Takgroups
        {
            get
            {

                if (!this.cmbPercentageUsersScanning47Takgroups.Enabled)
                {
                    return 0;
                }
                return (this.cmbPercentageUsersScanning47Takgroups.SelectedIndex * 10);
            }
            set
            {
                int index = value / 10;
                this.cmbPercentageUsersScanning47Takgroups.SelectedIndex = index;
            }
        }

        /********************Panel3 */
        public int NumberOfUniqueScannedTalkgroups
        {
            get { return Convert.ToInt32(this.nudNumberUniqueScannedTalkgroups.Value); }
            set
            {
               // Values outside the box's 1..10000 range throw here. The singleton is written only
               // after the control accepts the value.
               this.nudNumberUniqueScannedTalkgroups.Value = value;
               GardeFen.CapacityMax.Entities.SystemCapacitySettings.Instance.NumberOfUniqueScannedTalkgroups = value;
            }
        }


        //Default number of talkgroups label.
        public int DefaultNumberOfTalkGroupsInTheSystem
        {
            get {
                int num;
                // Non-numeric label text reads as 0.
                if (!int.TryParse(lblNumberOfTalkGroupsInTheSystem.Text, out num)) return 0;
                return num;
            }                
            set
            {
                // A plain int ToString writes no group separator, so the getter's int.TryParse
                // reads the same number back.
                lblNumberOfTalkGroupsInTheSystem.Text = value.ToString();
            }
        }

        public double AdjustedAverageNumberOfSitesPerTalkgroupCall
        {
            get { return (double)this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Value; }
            // No clamping; the value must lie within the control's 1..250 range or NumericUpDown
            // throws.
            set { this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Value = (decimal)value; }
       
        }

        public double EstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall
        {
            get { return (double)this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Value; }
            // No clamping; the value must lie within the control's range, Maximum 250.
            set { this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Value = (decimal)value; }        
        }

        /***********Panel4**** */

        public int PercentOfUsersThatRoam
        {
            get
            {
                if (!this.cmbPercentOfUsersThatRoam.Enabled)
                {
                    return 0;
                }

                return (this.cmbPercentOfUsersThatRoam.SelectedIndex * 10);
            }
            set
            {
                int index = value / 10;
                this.cmbPercentOfUsersThatRoam.SelectedIndex = index;
            }
        }

        public int PercentOfUsersThatUtilizeLogin
        {
            get
            {
                if (!this.cmbPercentOfUsersThatUtilizeLogin.Enabled)
                {
                    return 0;
                }
                return (this.cmbPercentOfUsersThatUtilizeLogin.SelectedIndex * 10);
            }
            set
            {
                int index = value / 10;
                this.cmbPercentOfUsersThatUtilizeLogin.SelectedIndex = index;
            }
        }

        public int PercentOfUsersThatChangeTransmitTalkgroups
        {
            get
            {
                if (!this.cmbPercentOfUsersThatChangeTransmitTalkgroups.Enabled)
                {
                    return 0;
                }
                return (this.cmbPercentOfUsersThatChangeTransmitTalkgroups.SelectedIndex * 10);
            }
            set
            {
                int index = value / 10;
                this.cmbPercentOfUsersThatChangeTransmitTalkgroups.SelectedIndex = index;
            }
        }

        public int PercentageOfGroupVoiceCallVsIndividualVoiceCall
        {
            get
            {
                if (!this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.Enabled)
                {
                    return 0;
                }
                // GroupCallRate and IndividualCallRate read this combo's SelectedIndex directly,
                // not this property, so they do not apply the rule that a disabled combo counts as
                // zero.
                return (this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.SelectedIndex * 10);
            }
            set
            {
                int index = value / 10;
                this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.SelectedIndex = index;
            }
        }

        public int PercentageOfGroupTextVsIndividualTextMessaging
        {
            get
            {
                if (!this.cmbPercentageOfGroupTextVsIndividualTextMessaging.Enabled)
                {
                    return 0;
                }
                return (this.cmbPercentageOfGroupTextVsIndividualTextMessaging.SelectedIndex * 10);
            }
            set
            {
                int index = value / 10;
                this.cmbPercentageOfGroupTextVsIndividualTextMessaging.SelectedIndex = index;
            }
        }

        public bool IsAuthenticationEnabled
        {
            // Reads only the Yes button of the pair. The No button's state is not consulted.
            get { return this.rbTrunkControllerThisSiteYes.Checked; }
            set { this.rbTrunkControllerThisSiteYes.Checked = value; }
        }

        #region Custom implematation and GardeFenData
        public int NumberOfCustomTalkgroups
        {
            // Shares its control with NumberOfTalkGroupsInTheSystem. This version converts to int
            // and also writes the singleton.
            get { return Convert.ToInt32(this.nudNumberOfTalkGroupsInTheSystem.Value); }
            set
            {
                // An int outside the 1..10000 range throws here. Unlike
                // NumberOfTalkGroupsInTheSystem, this setter does not map 0 to Minimum.
                this.nudNumberOfTalkGroupsInTheSystem.Value = value;
                GardeFen.CapacityMax.Entities.SystemCapacitySettings.Instance.NumberOfCustomTalkgroups = value;
            }
        }

        public double NumberOfCustomEstimatedAdditionalSitesRequired
        {
            get { return (double)this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Value; }
            set
            {
				// Clamp into the control's current Minimum..Maximum before assigning, because
				// NumericUpDown.Value throws ArgumentOutOfRangeException outside that range.
				// Example: with Minimum 0 and Maximum 250, 300 becomes 250 and -1 becomes 0.
				double valueToUpdateMax = value > Decimal.ToDouble(nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Maximum) ? Decimal.ToDouble(nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Maximum) : value;
				valueToUpdateMax = valueToUpdateMax < Decimal.ToDouble(this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Minimum) ? Decimal.ToDouble(nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Minimum) : valueToUpdateMax;
				// Controls[1] of a NumericUpDown is its inner edit box. The caret position is
				// saved here and restored after Value is set, because assigning Value reformats
				// the text and moves the caret. Calculate runs this setter from the timer,
				// possibly while the user is still typing.
				TextBoxBase txb = this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Controls[1] as TextBoxBase;
				int start = txb.SelectionStart;
				this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Value = (decimal)valueToUpdateMax;
				// Maximum is changed to TotalNumberOfSites only after Value is assigned, so this
				// call clamps against the previous maximum and the new limit applies from the next
				// call. If the new Maximum is below the current Value, NumericUpDown lowers Value
				// to it.
				this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Maximum = (decimal)GardeFen.CapacityMax.Entities.SystemCapacitySettings.Instance.TotalNumberOfSites;
				// The singleton receives the value clamped against the previous Maximum, even if
				// the Maximum change above has just lowered the control's Value.
				GardeFen.CapacityMax.Entities.SystemCapacitySettings.Instance.NumberOfCustomEstimatedAdditionalSitesRequired = valueToUpdateMax;
				txb.SelectionStart = start;
			}
        }

        public double NumberOfCustomAverageNumberOfSites
        {
            get { return (double)this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Value; }
            set
            {
				// Same clamp as the additional-sites setter, against this control's range of
				// Minimum 1 and Maximum 250 (later TotalNumberOfSites).
				double valueToUpdateMax = value > Decimal.ToDouble(nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Maximum) ? Decimal.ToDouble(nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Maximum) : value;
				valueToUpdateMax = valueToUpdateMax < Decimal.ToDouble(this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Minimum) ? Decimal.ToDouble(nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Minimum) : valueToUpdateMax;
				// Saves the caret for the same reason as the additional-sites setter: assigning
				// Value reformats the text mid-edit.
				TextBoxBase txb = this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Controls[1] as TextBoxBase;
				int start = txb.SelectionStart;
				this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Value = (decimal)valueToUpdateMax;
				this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Maximum = (decimal)GardeFen.CapacityMax.Entities.SystemCapacitySettings.Instance.TotalNumberOfSites;
				GardeFen.CapacityMax.Entities.SystemCapacitySettings.Instance.NumberOfCustomAverageNumberOfSites = valueToUpdateMax;
				txb.SelectionStart = start;
			}
        }


        public bool IsNumberOfTalkgroupEnabled
        {
            get { return this.rbTotalNumberOfTalkgroupsYes.Checked; }
            set { this.rbTotalNumberOfTalkgroupsYes.Checked = value; }
        }
        public bool IsEstimatedNumberOfPartipatingSitesEnabled
        {
            get { return this.rbEstimatedNumberOfAdditionalSitesYes.Checked; }
            set { this.rbEstimatedNumberOfAdditionalSitesYes.Checked = value; }
        }
        public bool IsAverageNumberOfSitesEnabled
        {
            get { return this.rbAverageNumberOfSitesPerTalkgroupYes.Checked; }
            set { this.rbAverageNumberOfSitesPerTalkgroupYes.Checked = value; }
        }
        #endregion

        public Profile VoiceCallProfile
        {
            // Items are anonymous {Text, Value} objects, so dynamic is needed to read Value. With
            // nothing selected, SelectedItem is null and the dynamic access throws.
            get { return (Profile)((dynamic)this.cmbVoiceCallProfile.SelectedItem).Value; }
            set
            {
                // If no item carries the given profile, the current selection is left unchanged.
                for (int i = 0; i < cmbVoiceCallProfile.Items.Count; i++)
                {
                    dynamic item = cmbVoiceCallProfile.Items[i];

                    // The loop returns at the first item whose Value equals the argument. If that
                    // changes the index, assigning SelectedIndex fires
                    // ComboBox_SelectedIndexChanged.
                    if ((Profile)item.Value == value)
                    {
                        this.cmbVoiceCallProfile.SelectedIndex = i;
                        return;
                    }
                }
            }
        }

 
        public Profile TextMessagingProfile
        {
            get { return (Profile)((dynamic)this.cmbTextMessagingProfile.SelectedItem).Value; }
            set
            {
                for (int i = 0; i < cmbTextMessagingProfile.Items.Count; i++)
                {
                    dynamic item = cmbTextMessagingProfile.Items[i];

                    if ((Profile)item.Value == value)
                    {
                        this.cmbTextMessagingProfile.SelectedIndex = i;
                        return;
                    }
                }
            }
        }
        #endregion
        #region METHODS       

        #region Load System Configuration template
        /// <summary>
        /// Takes the current site list, rebuilds the system user total in the calculation object
        /// and compares it with the recorded baseline.
        /// </summary>
        public void UpdateConfiguration(List<SiteControl> sitesControl)
        {
            // The total is reset before summing because the loop adds into this field. An empty
            // list leaves the total at 0.
            _systematicVariablesCalculation.NumberOfUsersInTheSystem = 0;
            // Users are summed over all sites. A site with SiteCopies above 0 counts that many
            // times; otherwise it counts once. Example: 50 users with 3 copies plus 20 users with
            // 0 copies gives 170.
            foreach (var s in sitesControl)
            {
                if(s.SiteCopies  > 0)
                {
                    // If SiteCopies carries a fraction, the cast truncates toward zero, so 2.7
                    // copies count as 2.
                    int copies = (int) s.SiteCopies;
                    _systematicVariablesCalculation.NumberOfUsersInTheSystem += ((s.CurrentSiteConfiguration.MaximumNumberOfSimultaneouslyActiveUsersAtSite) * copies);
                }
                else
                {
                    _systematicVariablesCalculation.NumberOfUsersInTheSystem += s.CurrentSiteConfiguration.MaximumNumberOfSimultaneouslyActiveUsersAtSite;
                }                
            }

            // The recalculation is scheduled only when the site count or user total differs from
            // what was last recorded. SetupResultsForScanned records both, so repeated calls with
            // unchanged sites do nothing.
            if(globalVariables.AuxiliarNumberOfSites != globalVariables.TotalNumberOfSites || globalVariables.AuxiliarNumberOfUses != _systematicVariablesCalculation.NumberOfUsersInTheSystem)
            {
                StartCalculationTimer();
                SetupResultsForScanned();
            }                   
        }
        #endregion
        #region Auxiliar
        /// <summary>
        /// Records the baseline that UpdateConfiguration compares against.
        /// </summary>
        private void UpdateAuxiliarInformationsToRecover()
        {
             globalVariables.AuxiliarNumberOfSites = globalVariables.TotalNumberOfSites;
            globalVariables.AuxiliarNumberOfUses = _systematicVariablesCalculation.NumberOfUsersInTheSystem;            
        }


        private void LoadSettings( SystemCapacitySettings settings )
        {
            /*********************Panel2*************************************/
            IsAuthenticationEnabled = settings.IsAuthenticationEnabled;
            // Each assignment that changes a combo index fires that combo's SelectedIndexChanged
            // handler and restarts the timer. Loading therefore ends with one pending Calculate.
            this.PercentOfUsersThatRoam=(int)settings.PercentOfUsersThatRoam;
            PercentOfUsersThatUtilizeLogin=(int)settings.PercentOfUsersThatUtilizeLogin;
            PercentOfUsersThatChangeTransmitTalkgroups=(int)settings.PercentOfUsersThatChangeTransmitTalkgroups;
            PercentageOfGroupVoiceCallVsIndividualVoiceCall=(int)settings.PercentageOfGroupVoiceCallVsIndividualVoiceCall ;
            PercentageOfGroupTextVsIndividualTextMessaging=(int)settings.PercentageOfGroupTextVsIndividualTextMessaging ;
            // A profile value with no matching item keeps the current selection, which after
            // construction is Low.
            TextMessagingProfile = settings.TextMessagingProfile;
            VoiceCallProfile = settings.VoiceCallProfile;

            /********************Panel1*******************************/
            NumberOfConsoleOperatorsOnSystem=(int) settings.NumberOfConsoleOperatorsOnSystem;

            /********************Panel3******************************/

            NumberOfCustomTalkgroups = settings.NumberOfCustomTalkgroups; 
            // These setters clamp the values, while the assignments at the end write the same
            // controls again through setters that do not clamp.
            NumberOfCustomEstimatedAdditionalSitesRequired = settings.NumberOfCustomEstimatedAdditionalSitesRequired;
            NumberOfCustomAverageNumberOfSites = settings.NumberOfCustomAverageNumberOfSites;
            // Checking a Yes button fires its CheckedChanged handler. The handler sets the box's
            // Enabled from the No button, so the box is disabled.
            IsNumberOfTalkgroupEnabled = settings.IsNumberOfTalkgroupEnabled;
            IsEstimatedNumberOfPartipatingSitesEnabled = settings.IsEstimatedNumberOfPartipatingSitesEnabled;
            IsAverageNumberOfSitesEnabled = settings.IsAverageNumberOfSitesEnabled;
            // Setting a Yes button to false does not check its partner; only checking one radio
            // button clears the other. The No buttons must be set explicitly or neither button
            // would be checked.
            rbTotalNumberOfTalkgroupsNo.Checked = this.IsNumberOfTalkgroupEnabled ? false : true;
            rbEstimatedNumberOfAdditionalSitesNo.Checked = this.IsEstimatedNumberOfPartipatingSitesEnabled ? false : true;
            rbAverageNumberOfSitesPerTalkgroupNo.Checked = this.IsAverageNumberOfSitesEnabled ? false : true;

            /********Panel2 */
            this.PercentageRadioUsersMonitoringNoScanning1Talkgroup = (int)settings.PercentageRadioUsersMonitoringNoScanning1Talkgroup;
            this.PercentageUsersScanning23Talkgroups = (int)settings.PercentageUsersScanning23Talkgroups;
            this.PercentageUsersScanning47Takgroups = (int)settings.PercentageUsersScanning47Takgroups;

            /********Panel3 */
            this.NumberOfUniqueScannedTalkgroups = settings.NumberOfUniqueScannedTalkgroups;


            // NumberOfTalkGroupsInTheSystem maps 0 or less to the control's Minimum of 1.
            this.NumberOfTalkGroupsInTheSystem = settings.NumberOfCustomTalkgroups;
            this.EstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall = settings.NumberOfCustomEstimatedAdditionalSitesRequired;
            this.AdjustedAverageNumberOfSitesPerTalkgroupCall = settings.NumberOfCustomAverageNumberOfSites;
            // Restores the result label from the saved calculated count. The (int) cast truncates
            // it, and the next UpdateUI overwrites it.
            this.DefaultNumberOfTalkGroupsInTheSystem = (int)settings.NumberOfTalkGroupsInTheSystem;
        }

		private void InitializeCombos()
		{
			// Defaults: monitoring 100%, both scanning shares 0, roam 100%, login 0, change
			// transmit 100%, group voice 90% and group text 10%.
			this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.SelectedIndex = 10;
			this.cmbPercentageUsersScanning23Talkgroups.SelectedIndex = 0;
			this.cmbPercentageUsersScanning47Takgroups.SelectedIndex = 0;
			this.cmbPercentOfUsersThatRoam.SelectedIndex = 10;
			this.cmbPercentOfUsersThatUtilizeLogin.SelectedIndex = 0;
			this.cmbPercentOfUsersThatChangeTransmitTalkgroups.SelectedIndex = 10;
			this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.SelectedIndex = 9;
			this.cmbPercentageOfGroupTextVsIndividualTextMessaging.SelectedIndex = 1;

			// Runs after the group voice share is set to 90%, so the tooltips built inside use
			// that share.
			BindProfileCombos();
		}

		/// <summary>
		/// Rebuilt whenever a combo changes, because the voice rates depend on the group/individual
		/// split. With the default 90%, Low shows 0.9/0.1, Medium 1.8/0.2 and High 2.7/0.3, with
		/// durations fixed at 10 s and 20 s.
		/// </summary>
		private void RefreshVoiceCallTips()
		{
			var voiceCallTooltips = new List<string>();

			// The entries go in the combo's item order, None, Low, Medium, High, so each tooltip
			// lines up with its item.
			voiceCallTooltips.Add(voiceProfileNoneMessage);
			voiceCallTooltips.Add(string.Format(voiceProfileTemplateMessage,GroupCallRate(1), 10, IndividualCallRate(1), 20));
			voiceCallTooltips.Add(string.Format(voiceProfileTemplateMessage, GroupCallRate(2), 10, IndividualCallRate(2), 20));
			voiceCallTooltips.Add(string.Format(voiceProfileTemplateMessage, GroupCallRate(3), 10, IndividualCallRate(3), 20));

			// A new list replaces the previous one each time the tooltips are refreshed.
			this.cmbVoiceCallProfile.ToolTipByItems = voiceCallTooltips;
		}

		/// <summary>
		/// DisplayMember and ValueMember name the anonymous object's properties, so the item text
		/// and profile must keep those names.
		/// </summary>
		private void BindProfileCombos()
        {           

            this.cmbTextMessagingProfile.DisplayMember = "Text";
            this.cmbTextMessagingProfile.ValueMember = "Value";
            this.cmbVoiceCallProfile.DisplayMember = "Text";
            this.cmbVoiceCallProfile.ValueMember = "Value";

            // Items are added in the order None, Low, Medium, High. The profile levels 1 to 3
            // passed to GroupCallRate, and all the tooltip lists, assume that order.
            this.cmbVoiceCallProfile.Items.Add(new {
				Text = "None",
				Value = Profile.NoneVoice
			});

            this.cmbVoiceCallProfile.Items.Add(new
            {
                Text = "Low",
                Value = Profile.LowVoice
            });

            this.cmbVoiceCallProfile.Items.Add(new
            {
                Text = "Medium",
                Value = Profile.MediumVoice
            });

            this.cmbVoiceCallProfile.Items.Add(new
            {
                Text = "High",
                Value = Profile.HighVoice
            });
			// Low is the default. Because handlers are already attached, this fires
			// ComboBox_SelectedIndexChanged.
			this.cmbVoiceCallProfile.SelectedIndex = 1;

			var voiceCallTooltips = new List<string>();

			// Builds the same four voice tooltips as RefreshVoiceCallTips. The Low selection above
			// has already run RefreshVoiceCallTips once through ComboBox_SelectedIndexChanged.
			voiceCallTooltips.Add(voiceProfileNoneMessage);
			voiceCallTooltips.Add(string.Format(voiceProfileTemplateMessage, GroupCallRate(1), 10, IndividualCallRate(1), 20));
			voiceCallTooltips.Add(string.Format(voiceProfileTemplateMessage, GroupCallRate(2), 10, IndividualCallRate(2), 20));
			voiceCallTooltips.Add(string.Format(voiceProfileTemplateMessage, GroupCallRate(3), 10, IndividualCallRate(3), 20));

			this.cmbVoiceCallProfile.ToolTipByItems = voiceCallTooltips;

            // Text items follow the same None, Low, Medium, High order as the voice items, so
            // index 1 is Low.
            this.cmbTextMessagingProfile.Items.Add(new
            {
                Text = "None",
                Value = Profile.NoneText
            });

            this.cmbTextMessagingProfile.Items.Add(new
            {
                Text = "Low",
                Value = Profile.LowText
            });

            this.cmbTextMessagingProfile.Items.Add(new
            {
                Text = "Medium",
                Value = Profile.MediumText
            });

            this.cmbTextMessagingProfile.Items.Add(new
            {
                Text = "High",
                Value = Profile.HighText
            });
			// Selecting Low here also fires ComboBox_SelectedIndexChanged and restarts the timer.
			this.cmbTextMessagingProfile.SelectedIndex = 1;

			var textingToolTips = new List<string>();
			textingToolTips.Add(TextProfileNoneMessage);
			// Text rates are 0.5, 1.5 and 2.5 messages per user per hour, each with a 1.5 s
			// duration, in item order.
			textingToolTips.Add(string.Format(TextProfileTemplateMessage, 0.5, 1.5 ));
			textingToolTips.Add(string.Format(TextProfileTemplateMessage, 1.5, 1.5));
			textingToolTips.Add(string.Format(TextProfileTemplateMessage, 2.5, 1.5));

			this.cmbTextMessagingProfile.ToolTipByItems = textingToolTips;



		}


        #endregion

        #region Handels
        /****************************Handles****************************/
        private void InitializeHandles()
		{
			// These combos use OwnerDrawFixed, so without a DrawItem handler their items would
			// draw no text.
			this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.DrawItem += cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup_DrawItem;
			this.cmbPercentageUsersScanning23Talkgroups.DrawItem += cmbPercentageUsersScanning23Talkgroups_DrawItem;
			this.cmbPercentageUsersScanning47Takgroups.DrawItem += cmbPercentageUsersScanning47Takgroups_DrawItem;
			this.cmbPercentOfUsersThatRoam.DrawItem += cmbPercentOfUsersThatRoam_DrawItem;
			this.cmbPercentOfUsersThatUtilizeLogin.DrawItem += cmbPercentOfUsersThatUtilizeLogin_DrawItem;
			this.cmbPercentOfUsersThatChangeTransmitTalkgroups.DrawItem += cmbPercentOfUsersThatChangeTransmitTalkgroups_DrawItem;
			this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.DrawItem += cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall_DrawItem;
			this.cmbPercentageOfGroupTextVsIndividualTextMessaging.DrawItem += cmbPercentageOfGroupTextVsIndividualTextMessaging_DrawItem;
			// The console box has its own TextChanged handler, which resets empty or over-long
			// text before scheduling a recalculation.
			this.ctbNumberOfConsoleOperatorsOnSystem.TextChanged += ctbNumberOfConsoleOperatorsOnSystem_TextChanged;		

			// NumericUpDown raises TextChanged on each keystroke, so typing restarts the debounce
			// with every character.
			this.nudNumberOfTalkGroupsInTheSystem.TextChanged += NumberOfTalkGroupsInTheSystem_Change;

			this.nudNumberUniqueScannedTalkgroups.TextChanged += NumberUniqueScannedTalkgroups_TextChanged;
			this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.TextChanged += EstimatedNumberOfAdditional_Change;
			this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.TextChanged += AdjustedAverageNumber_Change;										   
			// The monitoring combo is only validated. Unlike the two scanning combos, it has no
			// redistribution handler.
			this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.SelectedIndexChanged += ComboBox_PercentageRadioUsers;
			this.cmbPercentageUsersScanning23Talkgroups.SelectedIndexChanged += ComboBox_PercentageRadioUsers;
			// ComboBox_PercentageRadioUsers runs before the monitoring share is recomputed,
			// because handlers run in subscription order. The recompute then sets the monitoring
			// SelectedIndex, which fires ComboBox_PercentageRadioUsers again and refreshes the
			// warning against the new sum.
			this.cmbPercentageUsersScanning23Talkgroups.SelectedIndexChanged += ComboBox_PercentageRadioUsersScanning2347;
			this.cmbPercentageUsersScanning47Takgroups.SelectedIndexChanged += ComboBox_PercentageRadioUsers;
			this.cmbPercentageUsersScanning47Takgroups.SelectedIndexChanged += ComboBox_PercentageRadioUsersScanning2347;
			// These combos only schedule a recalculation, push the two group/individual shares to
			// the singleton and rebuild the voice tooltips.
			this.cmbPercentOfUsersThatRoam.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
			this.cmbPercentOfUsersThatUtilizeLogin.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
			this.cmbPercentOfUsersThatChangeTransmitTalkgroups.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
			this.cmbVoiceCallProfile.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
			this.cmbTextMessagingProfile.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
			this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
			this.cmbPercentageOfGroupTextVsIndividualTextMessaging.SelectedIndexChanged += ComboBox_SelectedIndexChanged;

			// Both buttons of each pair are subscribed, so one toggle fires twice (one unchecks,
			// one checks). The timer restart turns that into one calculation.
			this.rbTrunkControllerThisSiteYes.CheckedChanged += RadioButton_CheckedChanged; 
			this.rbTrunkControllerThisSiteNo.CheckedChanged += RadioButton_CheckedChanged;
			
			this.rbTotalNumberOfTalkgroupsYes.CheckedChanged += RbTotalNumberOfTalkgroups_CheckedChanged;
			this.rbTotalNumberOfTalkgroupsNo.CheckedChanged += RbTotalNumberOfTalkgroups_CheckedChanged;
			
			this.rbEstimatedNumberOfAdditionalSitesYes.CheckedChanged += RbEstimatedNumberOfAdditionalSites_CheckedChanged;
			this.rbEstimatedNumberOfAdditionalSitesNo.CheckedChanged += RbEstimatedNumberOfAdditionalSites_CheckedChanged;
			
			this.rbAverageNumberOfSitesPerTalkgroupYes.CheckedChanged += RbAverageNumberOfSitesPerTalkgroup_CheckedChanged;
			this.rbAverageNumberOfSitesPerTalkgroupNo.CheckedChanged += RbAverageNumberOfSitesPerTalkgroup_CheckedChanged;

			// Both events select the whole number, so the first keystroke replaces it.
			this.ctbNumberOfConsoleOperatorsOnSystem.GotFocus += SelectAll_GotFocus;
			// Click also selects all, so clicking into a box selects the whole number.
			this.ctbNumberOfConsoleOperatorsOnSystem.Click += SelectAll_GotFocus;

			this.nudNumberOfTalkGroupsInTheSystem.GotFocus += SelectAll_GotFocus;
			this.nudNumberOfTalkGroupsInTheSystem.Click += SelectAll_GotFocus;

			this.nudNumberUniqueScannedTalkgroups.GotFocus += SelectAll_GotFocus;
			this.nudNumberUniqueScannedTalkgroups.Click += SelectAll_GotFocus;

			this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.GotFocus += SelectAll_GotFocus;
			this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Click += SelectAll_GotFocus;

			this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.GotFocus += SelectAll_GotFocus;
			this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Click += SelectAll_GotFocus;
		}

		private void SelectAll_GotFocus(object sender, EventArgs e)
		{
			// Only NumericUpDown senders fit this cast; any other control type throws
			// InvalidCastException.
			var nudNumber = (NumericUpDown)sender;

			// A null sender casts to null and is skipped. Disabled boxes are skipped as well.
			if (nudNumber != null && nudNumber.Enabled)
				nudNumber.Select(0, nudNumber.Text.Length);
		}

		private void RbTotalNumberOfTalkgroups_CheckedChanged(object sender, EventArgs e)
		{
			// The box is editable only when No is chosen, which overrides the calculated value.
			this.nudNumberOfTalkGroupsInTheSystem.Enabled = this.rbTotalNumberOfTalkgroupsNo.Checked;
			this.StartCalculationTimer();
			this.SetupResultsGeneral();
		}
		/// <summary>
		/// Same pattern as the talkgroup pair: the additional-sites box is editable only while No
		/// is checked.
		/// </summary>
		private void RbEstimatedNumberOfAdditionalSites_CheckedChanged(object sender, EventArgs e)
		{
			this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Enabled = this.rbEstimatedNumberOfAdditionalSitesNo.Checked;
			this.StartCalculationTimer();
			this.SetupResultsGeneral();
		}
		private void RbAverageNumberOfSitesPerTalkgroup_CheckedChanged(object sender, EventArgs e)
		{
			this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Enabled = this.rbAverageNumberOfSitesPerTalkgroupNo.Checked;
			this.StartCalculationTimer();
			this.SetupResultsGeneral();
		}

		private void NumericUpAndDown_TextChanged( object sender, EventArgs e )
		{
			// Called directly by the talkgroup-count, scanned-count and leave handlers rather than
			// attached to an event.
			var nudNumber = ( NumericUpDown )sender;
			var length = nudNumber.Text.Length;
			// Moves the caret to the end after the text changes.
			nudNumber.Select( length, length );
		}

		private void ctbNumberOfConsoleOperatorsOnSystem_TextChanged(object sender, EventArgs e)
		{
			var numeric = (NumericUpDown)sender;
			// An empty box, or more than 3 characters (Maximum is 999), resets the text to Minimum
			// and selects it so the next keystroke replaces it. Resetting Text raises TextChanged
			// again, which then takes the else branch.
			if (string.IsNullOrEmpty(numeric.Text) || numeric.Text.Length > 3)
			{
				numeric.Text = numeric.Minimum.ToString();
				this.SelectAll_GotFocus(sender, e);
			}
			else
			{
				this.item_Changed(sender, e);
			}
			
		}

		private void item_Changed(object sender, EventArgs e)
		{
			// For a plain EventArgs, ToString returns the type name, so this test passes and the
			// recalculation is always scheduled.
			if (e.ToString() != string.Empty)
			{
				this.StartCalculationTimer();
				this.SetupResultsForScanned();
			}
		}

		private void RadioButton_CheckedChanged( object sender, EventArgs e )
		{
			this.StartCalculationTimer();
			this.SetupResultsGeneral();
		}

		/// <summary>
		/// Stricter than ValidateRadioUsers, because any share at 0 makes it false. So 100 + 0 + 0
		/// fails here, while 50 + 30 + 20 passes.
		/// </summary>
		private bool ValidateConclusiveRadioUers()
		{
			var result = false;
			if (this.PercentageRadioUsersMonitoringNoScanning1Talkgroup != 0 && this.PercentageUsersScanning23Talkgroups != 0
				&& this.PercentageUsersScanning47Takgroups != 0)
			{
				result = this.PercentageRadioUsersMonitoringNoScanning1Talkgroup + this.PercentageUsersScanning23Talkgroups + this.PercentageUsersScanning47Takgroups == 100;
			}

			return result;
		}
		private bool ValidateRadioUsers()
		{
			// The shares must sum to exactly 100, with disabled combos counting as 0. Example: 60
			// + 30 + 10 passes.
			return this.PercentageRadioUsersMonitoringNoScanning1Talkgroup + this.PercentageUsersScanning23Talkgroups + this.PercentageUsersScanning47Takgroups == 100;
		}
		private void ComboBox_PercentageRadioUsersScanning2347(object sender, EventArgs e)
		{
            SubtractFromRadiosMonitoringOneTalkgroup();
		}

		private void ComboBox_PercentageRadioUsers(object sender, EventArgs e)
		{
            ValidatePercentages();

            // ValidatePercentages runs first, so a 100% choice has already zeroed the other two
            // before the sum is checked.
            if (ValidateRadioUsers())
            {
                this.flWarnings.Controls.Clear();
                // The warning state is stored on the shared singleton as well as in panelWarning's
                // visibility.
                SystemCapacitySettings.Instance.HasGlobalWarning = false;
                this.panelWarning.Visible = false;
                this.StartCalculationTimer();
                this.SetupResultsForScanned();
                return;
            }

            // Clearing the panel first keeps at most one warning label. The recalculation is
            // scheduled even while the warning is shown.
            this.flWarnings.Controls.Clear(); this.flWarnings.Controls.Add(this.CreateLabel("The sum of percentages of radios monitoring and/or scanning talkgroups must be 100%"));
            SystemCapacitySettings.Instance.HasGlobalWarning = true;
            this.panelWarning.Visible = true;
            this.StartCalculationTimer();
            this.SetupResultsForScanned();
        }

        /// <summary>
        /// This acts only when both scanning shares are non-zero and none of the three is at 100%.
        /// With one scanning share at 0 the monitoring share is left as the user set it.
        /// </summary>
        private void SubtractFromRadiosMonitoringOneTalkgroup()
        {
            if (cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.SelectedIndex != 10 && cmbPercentageUsersScanning23Talkgroups.SelectedIndex != 10 &&
                cmbPercentageUsersScanning47Takgroups.SelectedIndex != 10 && cmbPercentageUsersScanning23Talkgroups.SelectedIndex != 0 && cmbPercentageUsersScanning47Takgroups.SelectedIndex != 0)
            {
                // Monitoring takes the share left by the two scanning shares, in combo indexes.
                // Example: 30% and 40% give (30+40-100)/10 = -3, so index 3 (30%), and the total
                // is 100. If the scanning shares are 60% and 40%, the result is index 0.
                var sum = ((cmbPercentageUsersScanning23Talkgroups.SelectedIndex * 10) + (cmbPercentageUsersScanning47Takgroups.SelectedIndex * 10) - 100) / 10;

                cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.SelectedIndex = Math.Abs(sum);
            }
        }

        /// <summary>
        /// A 100% choice in one combo forces the other two to 0 and disables them. The checks run
        /// in the order monitoring, 2-3, 4-7, so only the first combo found at 100% wins. Setting
        /// SelectedIndex here re-enters the change handlers. ComboBox raises SelectedIndexChanged
        /// only when the index actually changes, so the recursion stops.
        /// </summary>
        private void ValidatePercentages()
        {
			if (cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.SelectedIndex == 10)
			{
				cmbPercentageUsersScanning23Talkgroups.SelectedIndex = 0;
				cmbPercentageUsersScanning23Talkgroups.Enabled = false;
				cmbPercentageUsersScanning47Takgroups.SelectedIndex = 0;
				cmbPercentageUsersScanning47Takgroups.Enabled = false;
			}
			else if (cmbPercentageUsersScanning23Talkgroups.SelectedIndex == 10)
			{
				cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.SelectedIndex = 0;
				cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.Enabled = false;
				cmbPercentageUsersScanning47Takgroups.SelectedIndex = 0;
				cmbPercentageUsersScanning47Takgroups.Enabled = false;

			}
			else if (cmbPercentageUsersScanning47Takgroups.SelectedIndex == 10)
			{
				cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.SelectedIndex = 0;
				cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.Enabled = false;
				cmbPercentageUsersScanning23Talkgroups.SelectedIndex = 0;
				cmbPercentageUsersScanning23Talkgroups.Enabled = false;
			}
			else
			{
				// Once no combo is at 100%, all three are editable again. The combo that held 100%
				// stays enabled, so lowering it is how the user leaves the locked state.
				cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.Enabled = true;
				cmbPercentageUsersScanning47Takgroups.Enabled = true;
				cmbPercentageUsersScanning23Talkgroups.Enabled = true;
			}
		}

		/// <summary>
		/// MaximumSize height 30 caps each warning's height; width 0 leaves it unlimited.
		/// </summary>
		private Label CreateLabel(string warning)
		{
			return new Label
			{
				AutoSize = true,
				Margin = new Padding(5),
				Font = new Font("Arial", 9F),
				MaximumSize = new Size(0, 30),
				ForeColor = Color.Red,
				Text = warning
			};
		}


		/// <summary>
		/// The two group/individual percentages are pushed to the singleton immediately as well as
		/// through UpdateGlobalVariables.
		/// </summary>
		private void ComboBox_SelectedIndexChanged( object sender, EventArgs e )
		{

			this.StartCalculationTimer();
			this.SetupResultsGeneral();
			SystemCapacitySettings.Instance.PercentageOfGroupVoiceCallVsIndividualVoiceCall = this.PercentageOfGroupVoiceCallVsIndividualVoiceCall;
			SystemCapacitySettings.Instance.PercentageOfGroupTextVsIndividualTextMessaging = this.PercentageOfGroupTextVsIndividualTextMessaging;
			// Runs for every combo in this group, including the two profile combos, so the voice
			// tooltips follow the current group share.
			this.RefreshVoiceCallTips();
		}


		double GroupCallRate(int voiceProfile)
		{
			// With no selection (-1), the group share defaults to 90%. The result scales the
			// profile level. Example: level 2 at 70% gives 1.4.
			int average = (cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.SelectedIndex != -1 ? cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.SelectedIndex * 10 : 90);
			return ((voiceProfile * average) / 100.0);
		}

		double IndividualCallRate(int voiceProfile)
		{
			int average = (cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.SelectedIndex != -1 ? cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.SelectedIndex * 10 : 90);
			// Individual share is the complement of the group share. Example: level 3 at 90% gives
			// 0.3.
			return ((voiceProfile * (100 - average)) / 100.0);
		}

		private void EstimatedNumberOfAdditional_Change(object sender, EventArgs e)
		{
			var numeric = (NumericUpDown)sender;
			// Refilling with Minimum sets Text again. This re-enters the handler with non-empty
			// text and restarts the timer a second time.
			if (string.IsNullOrEmpty(numeric.Text))
			{
				numeric.Text = numeric.Minimum.ToString();
				this.SelectAll_GotFocus(sender, e);
			}
			else if(numeric.Text == numeric.Minimum.ToString("#.##"))
			{
				this.SelectAll_GotFocus(sender, e);
			}
			// Runs on every path, so clearing the box counts as an edit and schedules a
			// recalculation.
			this.StartCalculationTimer();
			this.SetupResultsGeneral();
		}

		private void AdjustedAverageNumber_Change(object sender, EventArgs e)
		{
			var numeric = (NumericUpDown)sender;
			if (string.IsNullOrEmpty(numeric.Text))
			{
				numeric.Text = numeric.Minimum.ToString();
				this.SelectAll_GotFocus(sender, e);
			}
			else if (numeric.Text == numeric.Minimum.ToString("#.##"))
			{
				this.SelectAll_GotFocus(sender, e);
			}
			this.StartCalculationTimer();
			this.SetupResultsGeneral();
		}

		private void NumberOfTalkGroupsInTheSystem_Change(object sender, EventArgs e)
		{
			var numeric = (NumericUpDown)sender;
			if (string.IsNullOrEmpty(numeric.Text))
			{
				numeric.Text = numeric.Minimum.ToString();
				this.SelectAll_GotFocus(sender, e);
				// The custom talkgroup count reaches the singleton at once rather than waiting for
				// the timer.
				globalVariables.NumberOfCustomTalkgroups = this.NumberOfCustomTalkgroups;
				this.StartCalculationTimer();
				this.SetupResultsGeneral();
			}
			else
			{
				globalVariables.NumberOfCustomTalkgroups = NumberOfCustomTalkgroups;
				this.StartCalculationTimer();
				this.SetupResultsGeneral();
				// Only the non-empty branch moves the caret to the end. Refilled text stays
				// selected, so the next keystroke replaces it.
				NumericUpAndDown_TextChanged(sender, e);
			}
		}

		private void NumberUniqueScannedTalkgroups_TextChanged(object sender, EventArgs e)
		{
			var numeric = (NumericUpDown)sender;
			if (string.IsNullOrEmpty(numeric.Text))
			{
				numeric.Text = numeric.Minimum.ToString();
				this.SelectAll_GotFocus(sender, e);
				// The scanned count reaches the singleton at once rather than waiting for the
				// timer.
				globalVariables.NumberOfUniqueScannedTalkgroups = this.NumberOfUniqueScannedTalkgroups;
				this.StartCalculationTimer();
				this.SetupResultsForScanned();
			}
			else
			{
				globalVariables.NumberOfUniqueScannedTalkgroups = this.NumberOfUniqueScannedTalkgroups;
				this.StartCalculationTimer();
				this.SetupResultsForScanned();
				NumericUpAndDown_TextChanged(sender, e);
			}
		}

		/// <summary>
		/// When focus leaves, refills an emptied box with Minimum, then schedules a recalculation
		/// and moves the caret to the end.
		/// </summary>
		private void NumericDropdown_Leave(object sender, EventArgs e)
		{
			var numeric = (NumericUpDown)sender;
			if (string.IsNullOrEmpty(numeric.Text))
			{
				numeric.Text = numeric.Minimum.ToString();
			}
			this.StartCalculationTimer();
			this.SetupResultsForScanned();
			NumericUpAndDown_TextChanged(sender, e);
        }

        private void cmbPercentageOfGroupTextVsIndividualTextMessaging_DrawItem(object sender, DrawItemEventArgs e)
        {
            // DrawBackground paints the highlight when the item is selected, and the text is then
            // drawn in black on top.
            e.DrawBackground();

            //draw the text of each item 
            if (e.Index > -1)
            {
                // Items are the designer's strings, such as "10  %", so ToString draws them as
                // listed. When e.Index is -1, only the background is drawn.
                e.Graphics.DrawString(cmbPercentageOfGroupTextVsIndividualTextMessaging.Items[e.Index].ToString(), e.Font, Brushes.Black, e.Bounds);
            }
        }

        private void cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            //draw the text of each item 
            if (e.Index > -1)
            {
                e.Graphics.DrawString(cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.Items[e.Index].ToString(), e.Font, Brushes.Black, e.Bounds);
            }
        }

        private void cmbPercentOfUsersThatChangeTransmitTalkgroups_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            //draw the text of each item 
            if (e.Index > -1)
            {
                e.Graphics.DrawString(cmbPercentOfUsersThatChangeTransmitTalkgroups.Items[e.Index].ToString(), e.Font, Brushes.Black, e.Bounds);
            }
        }

        private void cmbPercentOfUsersThatUtilizeLogin_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            //draw the text of each item 
            if (e.Index > -1)
            {
                e.Graphics.DrawString(cmbPercentOfUsersThatUtilizeLogin.Items[e.Index].ToString(), e.Font, Brushes.Black, e.Bounds);
            }
        }

        private void cmbPercentOfUsersThatRoam_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            //draw the text of each item 
            if (e.Index > -1)
            {
                e.Graphics.DrawString(cmbPercentOfUsersThatRoam.Items[e.Index].ToString(), e.Font, Brushes.Black, e.Bounds);
            }
        }

        private void cmbPercentageUsersScanning47Takgroups_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            //draw the text of each item 
            if (e.Index > -1)
            {
                e.Graphics.DrawString(cmbPercentageUsersScanning47Takgroups.Items[e.Index].ToString(), e.Font, Brushes.Black, e.Bounds);
            }
        }

        private void cmbPercentageUsersScanning23Talkgroups_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            //draw the text of each item 
            if (e.Index > -1)
            {
                e.Graphics.DrawString(cmbPercentageUsersScanning23Talkgroups.Items[e.Index].ToString(), e.Font, Brushes.Black, e.Bounds);
            }
        }

        private void cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            //draw the text of each item 
            if (e.Index > -1)
            {
                e.Graphics.DrawString(cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.Items[e.Index].ToString(), e.Font, Brushes.Black, e.Bounds);
            }
        }

        private void SystemConfiguration_Load(object sender, EventArgs e)
        {
            // Docking at Load makes the panel fill whichever container it was added to, whatever
            // Dock the designer set.
            this.Dock = DockStyle.Fill;
        }
        #endregion
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// components is disposed only when disposing is true. That is the path taken by an
        /// explicit Dispose call, not by finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two columns, with the traffic and registration profiles on the left and the
        /// scanning and call-distribution sections on the right. The talkgroup and both
        /// sites-per-call boxes start disabled with their Yes buttons checked, which matches the
        /// handlers that enable a box only while No is checked, and panelWarning starts hidden.
        /// Every percentage combo gets the same 11 items, from "0 %" to "100  %", and the
        /// index-times-ten mapping depends on that list.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.tableLayoutPanel7 = new TableLayoutPanel();
            this.label21 = new Label();
            this.panelWarning = new Panel();
            this.flWarnings = new FlowLayoutPanel();
            this.panel15 = new Panel();
            this.tableLayoutPanel23 = new TableLayoutPanel();
            this.label17 = new Label();
            this.rbAverageNumberOfSitesPerTalkgroupYes = new RadioButton();
            this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall = new NumericUpDown();
            this.rbAverageNumberOfSitesPerTalkgroupNo = new RadioButton();
            this.lblAdjustedAverageNumberOfSitesPerTalkgroupCall = new Label();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.panel4 = new Panel();
            this.tableLayoutPanel22 = new TableLayoutPanel();
            this.label11 = new Label();
            this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall = new NumericUpDown();
            this.rbEstimatedNumberOfAdditionalSitesNo = new RadioButton();
            this.lblEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall = new Label();
            this.rbEstimatedNumberOfAdditionalSitesYes = new RadioButton();
            this.label19 = new Label();
            this.panel12 = new Panel();
            this.tableLayoutPanel21 = new TableLayoutPanel();
            this.label12 = new Label();
            this.nudNumberUniqueScannedTalkgroups = new NumericUpDown();
            this.panel6 = new Panel();
            this.tableLayoutPanel20 = new TableLayoutPanel();
            this.label5 = new Label();
            this.nudNumberOfTalkGroupsInTheSystem = new NumericUpDown();
            this.rbTotalNumberOfTalkgroupsNo = new RadioButton();
            this.lblNumberOfTalkGroupsInTheSystem = new Label();
            this.rbTotalNumberOfTalkgroupsYes = new RadioButton();
            this.panel3 = new Panel();
            this.tableLayoutPanel19 = new TableLayoutPanel();
            this.label8 = new Label();
            this.cmbPercentageUsersScanning47Takgroups = new ComboBox();
            this.panel1 = new Panel();
            this.tableLayoutPanel17 = new TableLayoutPanel();
            this.label2 = new Label();
            this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup = new ComboBox();
            this.panel2 = new Panel();
            this.tableLayoutPanel18 = new TableLayoutPanel();
            this.label4 = new Label();
            this.cmbPercentageUsersScanning23Talkgroups = new ComboBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.panel11 = new Panel();
            this.tableLayoutPanel16 = new TableLayoutPanel();
            this.label7 = new Label();
            this.cmbPercentOfUsersThatChangeTransmitTalkgroups = new ComboBox();
            this.label20 = new Label();
            this.panel10 = new Panel();
            this.tableLayoutPanel15 = new TableLayoutPanel();
            this.label6 = new Label();
            this.cmbPercentOfUsersThatUtilizeLogin = new ComboBox();
            this.panel9 = new Panel();
            this.tableLayoutPanel14 = new TableLayoutPanel();
            this.label3 = new Label();
            this.cmbPercentOfUsersThatRoam = new ComboBox();
            this.panel8 = new Panel();
            this.tableLayoutPanel13 = new TableLayoutPanel();
            this.label1 = new Label();
            this.rbTrunkControllerThisSiteNo = new RadioButton();
            this.rbTrunkControllerThisSiteYes = new RadioButton();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.panel16 = new Panel();
            this.tableLayoutPanel12 = new TableLayoutPanel();
            this.label18 = new Label();
            this.ctbNumberOfConsoleOperatorsOnSystem = new NumericUpDown();
            this.panel14 = new Panel();
            this.tableLayoutPanel11 = new TableLayoutPanel();
            this.label16 = new Label();
            this.cmbPercentageOfGroupTextVsIndividualTextMessaging = new ComboBox();
            this.panel13 = new Panel();
            this.tableLayoutPanel10 = new TableLayoutPanel();
            this.label14 = new Label();
            this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall = new ComboBox();
            this.panel7 = new Panel();
            this.tableLayoutPanel9 = new TableLayoutPanel();
            this.label15 = new Label();
            this.panel5 = new Panel();
            this.tableLayoutPanel8 = new TableLayoutPanel();
            this.label13 = new Label();
            this.lblTabDescription = new Label();
            this.cmbTextMessagingProfile = new CalculatorComboBox();
            this.cmbVoiceCallProfile = new CalculatorComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.panelWarning.SuspendLayout();
            this.panel15.SuspendLayout();
            this.tableLayoutPanel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall)).BeginInit();
            this.panel12.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberUniqueScannedTalkgroups)).BeginInit();
            this.panel6.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfTalkGroupsInTheSystem)).BeginInit();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel11.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.panel10.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel16.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctbNumberOfConsoleOperatorsOnSystem)).BeginInit();
            this.panel14.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.panel13.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 528F));
            this.tableLayoutPanel1.Size = new Size(940, 528);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel7, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(473, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 69.6498F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 30.35019F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new Size(464, 522);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.label21, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.panelWarning, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.panel15, 0, 1);
            this.tableLayoutPanel7.Dock = DockStyle.Fill;
            this.tableLayoutPanel7.Location = new Point(3, 366);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 41.26984F));
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 58.73016F));
            this.tableLayoutPanel7.Size = new Size(458, 153);
            this.tableLayoutPanel7.TabIndex = 1;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = Color.FromArgb(53, 53, 53);
            this.label21.Location = new Point(0, 13);
            this.label21.Margin = new Padding(0, 13, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new Size(229, 17);
            this.label21.TabIndex = 0;
            this.label21.Text = "CALL DISTRIBUTION PROFILE";
            // 
            // panelWarning
            // 
            this.panelWarning.AutoScroll = true;
            this.panelWarning.BackColor = Color.FromArgb(252, 252, 144);
            this.panelWarning.Controls.Add(this.flWarnings);
            this.panelWarning.Dock = DockStyle.Fill;
            this.panelWarning.Location = new Point(2, 88);
            this.panelWarning.Margin = new Padding(2);
            this.panelWarning.Name = "panelWarning";
            this.panelWarning.Size = new Size(454, 63);
            this.panelWarning.TabIndex = 0;
            this.panelWarning.TabStop = true;
            this.panelWarning.Visible = false;
            // 
            // flWarnings
            // 
            this.flWarnings.AutoScroll = true;
            this.flWarnings.BackColor = Color.FromArgb(252, 252, 144);
            this.flWarnings.Dock = DockStyle.Fill;
            this.flWarnings.FlowDirection = FlowDirection.TopDown;
            this.flWarnings.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.flWarnings.Location = new Point(0, 0);
            this.flWarnings.Name = "flWarnings";
            this.flWarnings.Size = new Size(454, 63);
            this.flWarnings.TabIndex = 1;
            this.flWarnings.WrapContents = false;
            // 
            // panel15
            // 
            this.panel15.BackColor = Color.FromArgb(207, 207, 207);
            this.panel15.Controls.Add(this.tableLayoutPanel23);
            this.panel15.Dock = DockStyle.Fill;
            this.panel15.Location = new Point(0, 40);
            this.panel15.Margin = new Padding(0, 0, 2, 1);
            this.panel15.Name = "panel15";
            this.panel15.Size = new Size(456, 45);
            this.panel15.TabIndex = 1;
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.ColumnCount = 5;
            this.tableLayoutPanel23.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel23.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 26F));
            this.tableLayoutPanel23.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            this.tableLayoutPanel23.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 26F));
            this.tableLayoutPanel23.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel23.Controls.Add(this.label17, 0, 0);
            this.tableLayoutPanel23.Controls.Add(this.rbAverageNumberOfSitesPerTalkgroupYes, 1, 0);
            this.tableLayoutPanel23.Controls.Add(this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall, 4, 0);
            this.tableLayoutPanel23.Controls.Add(this.rbAverageNumberOfSitesPerTalkgroupNo, 3, 0);
            this.tableLayoutPanel23.Controls.Add(this.lblAdjustedAverageNumberOfSitesPerTalkgroupCall, 2, 0);
            this.tableLayoutPanel23.Dock = DockStyle.Fill;
            this.tableLayoutPanel23.Location = new Point(0, 0);
            this.tableLayoutPanel23.Margin = new Padding(2);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 1;
            this.tableLayoutPanel23.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel23.Size = new Size(456, 45);
            this.tableLayoutPanel23.TabIndex = 205;
            // 
            // label17
            // 
            this.label17.Anchor = AnchorStyles.Left;
            this.label17.AutoEllipsis = true;
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Arial", 10F);
            this.label17.ForeColor = Color.FromArgb(53, 53, 53);
            this.label17.Location = new Point(3, 6);
            this.label17.Name = "label17";
            this.label17.Size = new Size(194, 32);
            this.label17.TabIndex = 2;
            this.label17.Text = "Average Number of Sites per \r\nTalkgroup Call";
            // 
            // rbAverageNumberOfSitesPerTalkgroupYes
            // 
            this.rbAverageNumberOfSitesPerTalkgroupYes.Anchor = AnchorStyles.Right;
            this.rbAverageNumberOfSitesPerTalkgroupYes.AutoSize = true;
            this.rbAverageNumberOfSitesPerTalkgroupYes.Checked = true;
            this.rbAverageNumberOfSitesPerTalkgroupYes.Location = new Point(269, 16);
            this.rbAverageNumberOfSitesPerTalkgroupYes.Margin = new Padding(2);
            this.rbAverageNumberOfSitesPerTalkgroupYes.Name = "rbAverageNumberOfSitesPerTalkgroupYes";
            this.rbAverageNumberOfSitesPerTalkgroupYes.Size = new Size(14, 13);
            this.rbAverageNumberOfSitesPerTalkgroupYes.TabIndex = 203;
            this.rbAverageNumberOfSitesPerTalkgroupYes.TabStop = true;
            this.rbAverageNumberOfSitesPerTalkgroupYes.UseVisualStyleBackColor = true;
            // 
            // nudAdjustedAverageNumberOfSitesPerTalkgroupCall
            // 
            this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.BackColor = SystemColors.Window;
            this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.DecimalPlaces = 2;
            this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Enabled = false;
            this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Location = new Point(369, 9);
            this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Name = "nudAdjustedAverageNumberOfSitesPerTalkgroupCall";
            this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Size = new Size(84, 26);
            this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.TabIndex = 3;
            this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // rbAverageNumberOfSitesPerTalkgroupNo
            // 
            this.rbAverageNumberOfSitesPerTalkgroupNo.Anchor = AnchorStyles.Right;
            this.rbAverageNumberOfSitesPerTalkgroupNo.AutoSize = true;
            this.rbAverageNumberOfSitesPerTalkgroupNo.Location = new Point(350, 16);
            this.rbAverageNumberOfSitesPerTalkgroupNo.Margin = new Padding(2);
            this.rbAverageNumberOfSitesPerTalkgroupNo.Name = "rbAverageNumberOfSitesPerTalkgroupNo";
            this.rbAverageNumberOfSitesPerTalkgroupNo.Size = new Size(14, 13);
            this.rbAverageNumberOfSitesPerTalkgroupNo.TabIndex = 204;
            this.rbAverageNumberOfSitesPerTalkgroupNo.TabStop = true;
            this.rbAverageNumberOfSitesPerTalkgroupNo.UseVisualStyleBackColor = true;
            // 
            // lblAdjustedAverageNumberOfSitesPerTalkgroupCall
            // 
            this.lblAdjustedAverageNumberOfSitesPerTalkgroupCall.Anchor = AnchorStyles.Left;
            this.lblAdjustedAverageNumberOfSitesPerTalkgroupCall.AutoSize = true;
            this.lblAdjustedAverageNumberOfSitesPerTalkgroupCall.Font = new Font("Arial", 12F);
            this.lblAdjustedAverageNumberOfSitesPerTalkgroupCall.ForeColor = Color.Black;
            this.lblAdjustedAverageNumberOfSitesPerTalkgroupCall.Location = new Point(288, 13);
            this.lblAdjustedAverageNumberOfSitesPerTalkgroupCall.MaximumSize = new Size(322, 0);
            this.lblAdjustedAverageNumberOfSitesPerTalkgroupCall.Name = "lblAdjustedAverageNumberOfSitesPerTalkgroupCall";
            this.lblAdjustedAverageNumberOfSitesPerTalkgroupCall.Size = new Size(39, 18);
            this.lblAdjustedAverageNumberOfSitesPerTalkgroupCall.TabIndex = 202;
            this.lblAdjustedAverageNumberOfSitesPerTalkgroupCall.Text = "1,00";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.panel4, 0, 6);
            this.tableLayoutPanel6.Controls.Add(this.label19, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.panel12, 0, 5);
            this.tableLayoutPanel6.Controls.Add(this.panel6, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.panel3, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel6.Dock = DockStyle.Fill;
            this.tableLayoutPanel6.Location = new Point(3, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 7;
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.tableLayoutPanel6.Size = new Size(458, 357);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(207, 207, 207);
            this.panel4.Controls.Add(this.tableLayoutPanel22);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(0, 301);
            this.panel4.Margin = new Padding(0, 1, 2, 1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(456, 55);
            this.panel4.TabIndex = 16;
            // 
            // tableLayoutPanel22
            // 
            this.tableLayoutPanel22.ColumnCount = 5;
            this.tableLayoutPanel22.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel22.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 26F));
            this.tableLayoutPanel22.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            this.tableLayoutPanel22.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 26F));
            this.tableLayoutPanel22.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel22.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel22.Controls.Add(this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall, 4, 0);
            this.tableLayoutPanel22.Controls.Add(this.rbEstimatedNumberOfAdditionalSitesNo, 3, 0);
            this.tableLayoutPanel22.Controls.Add(this.lblEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall, 2, 0);
            this.tableLayoutPanel22.Controls.Add(this.rbEstimatedNumberOfAdditionalSitesYes, 1, 0);
            this.tableLayoutPanel22.Dock = DockStyle.Fill;
            this.tableLayoutPanel22.Location = new Point(0, 0);
            this.tableLayoutPanel22.Margin = new Padding(2);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 1;
            this.tableLayoutPanel22.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel22.Size = new Size(456, 55);
            this.tableLayoutPanel22.TabIndex = 205;
            // 
            // label11
            // 
            this.label11.Anchor = AnchorStyles.Left;
            this.label11.AutoEllipsis = true;
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Arial", 10F);
            this.label11.ForeColor = Color.FromArgb(53, 53, 53);
            this.label11.Location = new Point(3, 3);
            this.label11.Name = "label11";
            this.label11.Size = new Size(220, 48);
            this.label11.TabIndex = 17;
            this.label11.Text = "Estimated Number of Additional Participating Sites Required for a Scanned Talkgroup Call";
            // 
            // nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall
            // 
            this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.DecimalPlaces = 2;
            this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Enabled = false;
            this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Location = new Point(369, 14);
            this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Name = "nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall";
            this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Size = new Size(84, 26);
            this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.TabIndex = 18;
            // 
            // rbEstimatedNumberOfAdditionalSitesNo
            // 
            this.rbEstimatedNumberOfAdditionalSitesNo.Anchor = AnchorStyles.Right;
            this.rbEstimatedNumberOfAdditionalSitesNo.AutoSize = true;
            this.rbEstimatedNumberOfAdditionalSitesNo.Location = new Point(350, 21);
            this.rbEstimatedNumberOfAdditionalSitesNo.Margin = new Padding(2);
            this.rbEstimatedNumberOfAdditionalSitesNo.Name = "rbEstimatedNumberOfAdditionalSitesNo";
            this.rbEstimatedNumberOfAdditionalSitesNo.Size = new Size(14, 13);
            this.rbEstimatedNumberOfAdditionalSitesNo.TabIndex = 204;
            this.rbEstimatedNumberOfAdditionalSitesNo.TabStop = true;
            this.rbEstimatedNumberOfAdditionalSitesNo.UseVisualStyleBackColor = true;
            // 
            // lblEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall
            // 
            this.lblEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Anchor = AnchorStyles.Left;
            this.lblEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.AutoSize = true;
            this.lblEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Font = new Font("Arial", 12F);
            this.lblEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.ForeColor = Color.Black;
            this.lblEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Location = new Point(288, 18);
            this.lblEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.MaximumSize = new Size(322, 0);
            this.lblEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Name = "lblEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall";
            this.lblEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Size = new Size(39, 18);
            this.lblEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.TabIndex = 202;
            this.lblEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall.Text = "0,00";
            // 
            // rbEstimatedNumberOfAdditionalSitesYes
            // 
            this.rbEstimatedNumberOfAdditionalSitesYes.Anchor = AnchorStyles.Right;
            this.rbEstimatedNumberOfAdditionalSitesYes.AutoSize = true;
            this.rbEstimatedNumberOfAdditionalSitesYes.Checked = true;
            this.rbEstimatedNumberOfAdditionalSitesYes.Location = new Point(269, 21);
            this.rbEstimatedNumberOfAdditionalSitesYes.Margin = new Padding(2);
            this.rbEstimatedNumberOfAdditionalSitesYes.Name = "rbEstimatedNumberOfAdditionalSitesYes";
            this.rbEstimatedNumberOfAdditionalSitesYes.Size = new Size(14, 13);
            this.rbEstimatedNumberOfAdditionalSitesYes.TabIndex = 203;
            this.rbEstimatedNumberOfAdditionalSitesYes.TabStop = true;
            this.rbEstimatedNumberOfAdditionalSitesYes.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = Color.FromArgb(53, 53, 53);
            this.label19.Location = new Point(0, 13);
            this.label19.Margin = new Padding(0, 13, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new Size(157, 17);
            this.label19.TabIndex = 0;
            this.label19.Text = "SCANNING PROFILE";
            // 
            // panel12
            // 
            this.panel12.BackColor = Color.FromArgb(207, 207, 207);
            this.panel12.Controls.Add(this.tableLayoutPanel21);
            this.panel12.Dock = DockStyle.Fill;
            this.panel12.Location = new Point(0, 249);
            this.panel12.Margin = new Padding(0, 1, 2, 1);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(456, 50);
            this.panel12.TabIndex = 13;
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.ColumnCount = 2;
            this.tableLayoutPanel21.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel21.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel21.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.nudNumberUniqueScannedTalkgroups, 1, 0);
            this.tableLayoutPanel21.Dock = DockStyle.Fill;
            this.tableLayoutPanel21.Location = new Point(0, 0);
            this.tableLayoutPanel21.Margin = new Padding(2);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 1;
            this.tableLayoutPanel21.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel21.Size = new Size(456, 50);
            this.tableLayoutPanel21.TabIndex = 16;
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.Left;
            this.label12.AutoEllipsis = true;
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Arial", 10F);
            this.label12.ForeColor = Color.FromArgb(53, 53, 53);
            this.label12.Location = new Point(3, 17);
            this.label12.Name = "label12";
            this.label12.Size = new Size(254, 16);
            this.label12.TabIndex = 14;
            this.label12.Text = "Number of Unique Scanned Talkgroups";
            // 
            // nudNumberUniqueScannedTalkgroups
            // 
            this.nudNumberUniqueScannedTalkgroups.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.nudNumberUniqueScannedTalkgroups.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nudNumberUniqueScannedTalkgroups.Location = new Point(369, 12);
            this.nudNumberUniqueScannedTalkgroups.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudNumberUniqueScannedTalkgroups.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudNumberUniqueScannedTalkgroups.Name = "nudNumberUniqueScannedTalkgroups";
            this.nudNumberUniqueScannedTalkgroups.Size = new Size(84, 26);
            this.nudNumberUniqueScannedTalkgroups.TabIndex = 15;
            this.nudNumberUniqueScannedTalkgroups.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.FromArgb(207, 207, 207);
            this.panel6.Controls.Add(this.tableLayoutPanel20);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Location = new Point(0, 196);
            this.panel6.Margin = new Padding(0, 0, 2, 1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(456, 51);
            this.panel6.TabIndex = 10;
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 5;
            this.tableLayoutPanel20.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel20.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 26F));
            this.tableLayoutPanel20.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            this.tableLayoutPanel20.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 26F));
            this.tableLayoutPanel20.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel20.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.nudNumberOfTalkGroupsInTheSystem, 4, 0);
            this.tableLayoutPanel20.Controls.Add(this.rbTotalNumberOfTalkgroupsNo, 3, 0);
            this.tableLayoutPanel20.Controls.Add(this.lblNumberOfTalkGroupsInTheSystem, 2, 0);
            this.tableLayoutPanel20.Controls.Add(this.rbTotalNumberOfTalkgroupsYes, 1, 0);
            this.tableLayoutPanel20.Dock = DockStyle.Fill;
            this.tableLayoutPanel20.Location = new Point(0, 0);
            this.tableLayoutPanel20.Margin = new Padding(2);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 1;
            this.tableLayoutPanel20.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel20.Size = new Size(456, 51);
            this.tableLayoutPanel20.TabIndex = 202;
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Left;
            this.label5.AutoEllipsis = true;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Arial", 10F);
            this.label5.ForeColor = Color.FromArgb(53, 53, 53);
            this.label5.Location = new Point(3, 9);
            this.label5.Name = "label5";
            this.label5.Size = new Size(223, 32);
            this.label5.TabIndex = 202;
            this.label5.Text = "Total Number of Talkgroups in the Capacity Max System";
            // 
            // nudNumberOfTalkGroupsInTheSystem
            // 
            this.nudNumberOfTalkGroupsInTheSystem.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.nudNumberOfTalkGroupsInTheSystem.Enabled = false;
            this.nudNumberOfTalkGroupsInTheSystem.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nudNumberOfTalkGroupsInTheSystem.Location = new Point(369, 12);
            this.nudNumberOfTalkGroupsInTheSystem.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudNumberOfTalkGroupsInTheSystem.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudNumberOfTalkGroupsInTheSystem.Name = "nudNumberOfTalkGroupsInTheSystem";
            this.nudNumberOfTalkGroupsInTheSystem.Size = new Size(84, 26);
            this.nudNumberOfTalkGroupsInTheSystem.TabIndex = 12;
            this.nudNumberOfTalkGroupsInTheSystem.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // rbTotalNumberOfTalkgroupsNo
            // 
            this.rbTotalNumberOfTalkgroupsNo.Anchor = AnchorStyles.Right;
            this.rbTotalNumberOfTalkgroupsNo.AutoSize = true;
            this.rbTotalNumberOfTalkgroupsNo.Location = new Point(350, 19);
            this.rbTotalNumberOfTalkgroupsNo.Margin = new Padding(2);
            this.rbTotalNumberOfTalkgroupsNo.Name = "rbTotalNumberOfTalkgroupsNo";
            this.rbTotalNumberOfTalkgroupsNo.Size = new Size(14, 13);
            this.rbTotalNumberOfTalkgroupsNo.TabIndex = 201;
            this.rbTotalNumberOfTalkgroupsNo.TabStop = true;
            this.rbTotalNumberOfTalkgroupsNo.UseVisualStyleBackColor = true;
            // 
            // lblNumberOfTalkGroupsInTheSystem
            // 
            this.lblNumberOfTalkGroupsInTheSystem.Anchor = AnchorStyles.Left;
            this.lblNumberOfTalkGroupsInTheSystem.AutoSize = true;
            this.lblNumberOfTalkGroupsInTheSystem.Font = new Font("Arial", 12F);
            this.lblNumberOfTalkGroupsInTheSystem.ForeColor = Color.Black;
            this.lblNumberOfTalkGroupsInTheSystem.Location = new Point(288, 16);
            this.lblNumberOfTalkGroupsInTheSystem.MaximumSize = new Size(322, 0);
            this.lblNumberOfTalkGroupsInTheSystem.Name = "lblNumberOfTalkGroupsInTheSystem";
            this.lblNumberOfTalkGroupsInTheSystem.Size = new Size(17, 18);
            this.lblNumberOfTalkGroupsInTheSystem.TabIndex = 199;
            this.lblNumberOfTalkGroupsInTheSystem.Text = "1";
            // 
            // rbTotalNumberOfTalkgroupsYes
            // 
            this.rbTotalNumberOfTalkgroupsYes.Anchor = AnchorStyles.Right;
            this.rbTotalNumberOfTalkgroupsYes.AutoSize = true;
            this.rbTotalNumberOfTalkgroupsYes.Checked = true;
            this.rbTotalNumberOfTalkgroupsYes.Location = new Point(269, 19);
            this.rbTotalNumberOfTalkgroupsYes.Margin = new Padding(2);
            this.rbTotalNumberOfTalkgroupsYes.Name = "rbTotalNumberOfTalkgroupsYes";
            this.rbTotalNumberOfTalkgroupsYes.Size = new Size(14, 13);
            this.rbTotalNumberOfTalkgroupsYes.TabIndex = 200;
            this.rbTotalNumberOfTalkgroupsYes.TabStop = true;
            this.rbTotalNumberOfTalkgroupsYes.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(207, 207, 207);
            this.panel3.Controls.Add(this.tableLayoutPanel19);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 145);
            this.panel3.Margin = new Padding(0, 1, 2, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(456, 50);
            this.panel3.TabIndex = 7;
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 2;
            this.tableLayoutPanel19.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel19.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel19.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.cmbPercentageUsersScanning47Takgroups, 1, 0);
            this.tableLayoutPanel19.Dock = DockStyle.Fill;
            this.tableLayoutPanel19.Location = new Point(0, 0);
            this.tableLayoutPanel19.Margin = new Padding(2);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel19.Size = new Size(456, 50);
            this.tableLayoutPanel19.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Left;
            this.label8.AutoEllipsis = true;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Arial", 10F);
            this.label8.ForeColor = Color.FromArgb(53, 53, 53);
            this.label8.Location = new Point(3, 17);
            this.label8.Name = "label8";
            this.label8.Size = new Size(339, 16);
            this.label8.TabIndex = 8;
            this.label8.Text = "Percentage of Radio Users Scanning 4-7 Talkgroups";
            // 
            // cmbPercentageUsersScanning47Takgroups
            // 
            this.cmbPercentageUsersScanning47Takgroups.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cmbPercentageUsersScanning47Takgroups.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPercentageUsersScanning47Takgroups.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPercentageUsersScanning47Takgroups.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbPercentageUsersScanning47Takgroups.FormattingEnabled = true;
            this.cmbPercentageUsersScanning47Takgroups.Items.AddRange(new object[] {
            "0 %",
            "10  %",
            "20  %",
            "30  %",
            "40  %",
            "50  %",
            "60  %",
            "70  %",
            "80  %",
            "90  %",
            "100  %"});
            this.cmbPercentageUsersScanning47Takgroups.Location = new Point(370, 11);
            this.cmbPercentageUsersScanning47Takgroups.Margin = new Padding(4);
            this.cmbPercentageUsersScanning47Takgroups.MaxLength = 3;
            this.cmbPercentageUsersScanning47Takgroups.Name = "cmbPercentageUsersScanning47Takgroups";
            this.cmbPercentageUsersScanning47Takgroups.RightToLeft = RightToLeft.No;
            this.cmbPercentageUsersScanning47Takgroups.Size = new Size(82, 27);
            this.cmbPercentageUsersScanning47Takgroups.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(207, 207, 207);
            this.panel1.Controls.Add(this.tableLayoutPanel17);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 41);
            this.panel1.Margin = new Padding(0, 1, 2, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(456, 50);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 2;
            this.tableLayoutPanel17.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel17.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel17.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup, 1, 0);
            this.tableLayoutPanel17.Dock = DockStyle.Fill;
            this.tableLayoutPanel17.Location = new Point(0, 0);
            this.tableLayoutPanel17.Margin = new Padding(2);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 1;
            this.tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel17.Size = new Size(456, 50);
            this.tableLayoutPanel17.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Left;
            this.label2.AutoEllipsis = true;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Arial", 10F);
            this.label2.ForeColor = Color.FromArgb(53, 53, 53);
            this.label2.Location = new Point(3, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(358, 32);
            this.label2.TabIndex = 2;
            this.label2.Text = "Percentage of Radio Users Monitoring (No Scanning) 1 Talkgroup";
            // 
            // cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup
            // 
            this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.FormattingEnabled = true;
            this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.Items.AddRange(new object[] {
            "0 %",
            "10  %",
            "20  %",
            "30  %",
            "40  %",
            "50  %",
            "60  %",
            "70  %",
            "80  %",
            "90  %",
            "100  %"});
            this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.Location = new Point(370, 11);
            this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.Margin = new Padding(4);
            this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.MaxLength = 3;
            this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.Name = "cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup";
            this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.RightToLeft = RightToLeft.No;
            this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.Size = new Size(82, 27);
            this.cmbPercentageRadioUsersMonitoringNoScanning1Talkgroup.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(207, 207, 207);
            this.panel2.Controls.Add(this.tableLayoutPanel18);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 93);
            this.panel2.Margin = new Padding(0, 1, 2, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(456, 50);
            this.panel2.TabIndex = 4;
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 2;
            this.tableLayoutPanel18.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel18.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel18.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.cmbPercentageUsersScanning23Talkgroups, 1, 0);
            this.tableLayoutPanel18.Dock = DockStyle.Fill;
            this.tableLayoutPanel18.Location = new Point(0, 0);
            this.tableLayoutPanel18.Margin = new Padding(2);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 1;
            this.tableLayoutPanel18.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel18.Size = new Size(456, 50);
            this.tableLayoutPanel18.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Left;
            this.label4.AutoEllipsis = true;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Arial", 10F);
            this.label4.ForeColor = Color.FromArgb(53, 53, 53);
            this.label4.Location = new Point(3, 17);
            this.label4.Name = "label4";
            this.label4.Size = new Size(339, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "Percentage of Radio Users Scanning 2-3 Talkgroups";
            // 
            // cmbPercentageUsersScanning23Talkgroups
            // 
            this.cmbPercentageUsersScanning23Talkgroups.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cmbPercentageUsersScanning23Talkgroups.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPercentageUsersScanning23Talkgroups.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPercentageUsersScanning23Talkgroups.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbPercentageUsersScanning23Talkgroups.FormattingEnabled = true;
            this.cmbPercentageUsersScanning23Talkgroups.Items.AddRange(new object[] {
            "0 %",
            "10  %",
            "20  %",
            "30  %",
            "40  %",
            "50  %",
            "60  %",
            "70  %",
            "80  %",
            "90  %",
            "100  %"});
            this.cmbPercentageUsersScanning23Talkgroups.Location = new Point(370, 11);
            this.cmbPercentageUsersScanning23Talkgroups.Margin = new Padding(4);
            this.cmbPercentageUsersScanning23Talkgroups.MaxLength = 3;
            this.cmbPercentageUsersScanning23Talkgroups.Name = "cmbPercentageUsersScanning23Talkgroups";
            this.cmbPercentageUsersScanning23Talkgroups.RightToLeft = RightToLeft.No;
            this.cmbPercentageUsersScanning23Talkgroups.Size = new Size(82, 27);
            this.cmbPercentageUsersScanning23Talkgroups.TabIndex = 6;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 53.6965F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 46.3035F));
            this.tableLayoutPanel2.Size = new Size(464, 522);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.panel11, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.label20, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.panel10, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.panel9, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.panel8, 0, 1);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(3, 283);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 5;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel5.Size = new Size(458, 236);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // panel11
            // 
            this.panel11.BackColor = Color.FromArgb(207, 207, 207);
            this.panel11.Controls.Add(this.tableLayoutPanel16);
            this.panel11.Dock = DockStyle.Fill;
            this.panel11.Location = new Point(0, 188);
            this.panel11.Margin = new Padding(0, 1, 2, 1);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(456, 47);
            this.panel11.TabIndex = 11;
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel16.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.cmbPercentOfUsersThatChangeTransmitTalkgroups, 1, 0);
            this.tableLayoutPanel16.Dock = DockStyle.Fill;
            this.tableLayoutPanel16.Location = new Point(0, 0);
            this.tableLayoutPanel16.Margin = new Padding(2);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel16.Size = new Size(456, 47);
            this.tableLayoutPanel16.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Left;
            this.label7.AutoEllipsis = true;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Arial", 10F);
            this.label7.ForeColor = Color.FromArgb(53, 53, 53);
            this.label7.Location = new Point(3, 15);
            this.label7.Name = "label7";
            this.label7.Size = new Size(350, 16);
            this.label7.TabIndex = 16;
            this.label7.Text = "Percentage of Users that Change Transmit Talkgroups";
            // 
            // cmbPercentOfUsersThatChangeTransmitTalkgroups
            // 
            this.cmbPercentOfUsersThatChangeTransmitTalkgroups.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cmbPercentOfUsersThatChangeTransmitTalkgroups.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPercentOfUsersThatChangeTransmitTalkgroups.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPercentOfUsersThatChangeTransmitTalkgroups.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbPercentOfUsersThatChangeTransmitTalkgroups.FormattingEnabled = true;
            this.cmbPercentOfUsersThatChangeTransmitTalkgroups.Items.AddRange(new object[] {
            "0 %",
            "10  %",
            "20  %",
            "30  %",
            "40  %",
            "50  %",
            "60  %",
            "70  %",
            "80  %",
            "90  %",
            "100  %"});
            this.cmbPercentOfUsersThatChangeTransmitTalkgroups.Location = new Point(370, 10);
            this.cmbPercentOfUsersThatChangeTransmitTalkgroups.Margin = new Padding(4);
            this.cmbPercentOfUsersThatChangeTransmitTalkgroups.MaxLength = 3;
            this.cmbPercentOfUsersThatChangeTransmitTalkgroups.Name = "cmbPercentOfUsersThatChangeTransmitTalkgroups";
            this.cmbPercentOfUsersThatChangeTransmitTalkgroups.RightToLeft = RightToLeft.No;
            this.cmbPercentOfUsersThatChangeTransmitTalkgroups.Size = new Size(82, 27);
            this.cmbPercentOfUsersThatChangeTransmitTalkgroups.TabIndex = 13;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = Color.FromArgb(53, 53, 53);
            this.label20.Location = new Point(0, 13);
            this.label20.Margin = new Padding(0, 13, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new Size(193, 17);
            this.label20.TabIndex = 0;
            this.label20.Text = "REGISTRATION PROFILE";
            // 
            // panel10
            // 
            this.panel10.BackColor = Color.FromArgb(207, 207, 207);
            this.panel10.Controls.Add(this.tableLayoutPanel15);
            this.panel10.Dock = DockStyle.Fill;
            this.panel10.Location = new Point(0, 139);
            this.panel10.Margin = new Padding(0, 1, 2, 1);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(456, 47);
            this.panel10.TabIndex = 8;
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 2;
            this.tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel15.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.cmbPercentOfUsersThatUtilizeLogin, 1, 0);
            this.tableLayoutPanel15.Dock = DockStyle.Fill;
            this.tableLayoutPanel15.Location = new Point(0, 0);
            this.tableLayoutPanel15.Margin = new Padding(2);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel15.Size = new Size(456, 47);
            this.tableLayoutPanel15.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Left;
            this.label6.AutoEllipsis = true;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Arial", 10F);
            this.label6.ForeColor = Color.FromArgb(53, 53, 53);
            this.label6.Location = new Point(3, 15);
            this.label6.Name = "label6";
            this.label6.Size = new Size(277, 16);
            this.label6.TabIndex = 16;
            this.label6.Text = "Percentage of Users that Utilize User Login";
            // 
            // cmbPercentOfUsersThatUtilizeLogin
            // 
            this.cmbPercentOfUsersThatUtilizeLogin.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cmbPercentOfUsersThatUtilizeLogin.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPercentOfUsersThatUtilizeLogin.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPercentOfUsersThatUtilizeLogin.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbPercentOfUsersThatUtilizeLogin.FormattingEnabled = true;
            this.cmbPercentOfUsersThatUtilizeLogin.Items.AddRange(new object[] {
            "0 %",
            "10  %",
            "20  %",
            "30  %",
            "40  %",
            "50  %",
            "60  %",
            "70  %",
            "80  %",
            "90  %",
            "100  %"});
            this.cmbPercentOfUsersThatUtilizeLogin.Location = new Point(370, 10);
            this.cmbPercentOfUsersThatUtilizeLogin.Margin = new Padding(4);
            this.cmbPercentOfUsersThatUtilizeLogin.MaxLength = 3;
            this.cmbPercentOfUsersThatUtilizeLogin.Name = "cmbPercentOfUsersThatUtilizeLogin";
            this.cmbPercentOfUsersThatUtilizeLogin.RightToLeft = RightToLeft.No;
            this.cmbPercentOfUsersThatUtilizeLogin.Size = new Size(82, 27);
            this.cmbPercentOfUsersThatUtilizeLogin.TabIndex = 10;
            // 
            // panel9
            // 
            this.panel9.BackColor = Color.FromArgb(207, 207, 207);
            this.panel9.Controls.Add(this.tableLayoutPanel14);
            this.panel9.Dock = DockStyle.Fill;
            this.panel9.Location = new Point(0, 89);
            this.panel9.Margin = new Padding(0, 0, 2, 1);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(456, 48);
            this.panel9.TabIndex = 5;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel14.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.cmbPercentOfUsersThatRoam, 1, 0);
            this.tableLayoutPanel14.Dock = DockStyle.Fill;
            this.tableLayoutPanel14.Location = new Point(0, 0);
            this.tableLayoutPanel14.Margin = new Padding(2);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel14.Size = new Size(456, 48);
            this.tableLayoutPanel14.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Left;
            this.label3.AutoEllipsis = true;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Arial", 10F);
            this.label3.ForeColor = Color.FromArgb(53, 53, 53);
            this.label3.Location = new Point(3, 16);
            this.label3.Name = "label3";
            this.label3.Size = new Size(206, 16);
            this.label3.TabIndex = 16;
            this.label3.Text = "Percentage of Users that Roam";
            // 
            // cmbPercentOfUsersThatRoam
            // 
            this.cmbPercentOfUsersThatRoam.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cmbPercentOfUsersThatRoam.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPercentOfUsersThatRoam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPercentOfUsersThatRoam.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbPercentOfUsersThatRoam.FormattingEnabled = true;
            this.cmbPercentOfUsersThatRoam.Items.AddRange(new object[] {
            "0 %",
            "10  %",
            "20  %",
            "30  %",
            "40  %",
            "50  %",
            "60  %",
            "70  %",
            "80  %",
            "90  %",
            "100  %"});
            this.cmbPercentOfUsersThatRoam.Location = new Point(370, 10);
            this.cmbPercentOfUsersThatRoam.Margin = new Padding(4);
            this.cmbPercentOfUsersThatRoam.MaxLength = 3;
            this.cmbPercentOfUsersThatRoam.Name = "cmbPercentOfUsersThatRoam";
            this.cmbPercentOfUsersThatRoam.RightToLeft = RightToLeft.No;
            this.cmbPercentOfUsersThatRoam.Size = new Size(82, 27);
            this.cmbPercentOfUsersThatRoam.TabIndex = 7;
            // 
            // panel8
            // 
            this.panel8.BackColor = Color.FromArgb(207, 207, 207);
            this.panel8.Controls.Add(this.tableLayoutPanel13);
            this.panel8.Dock = DockStyle.Fill;
            this.panel8.Location = new Point(0, 41);
            this.panel8.Margin = new Padding(0, 1, 2, 1);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(456, 47);
            this.panel8.TabIndex = 1;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 3;
            this.tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47F));
            this.tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 43F));
            this.tableLayoutPanel13.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.rbTrunkControllerThisSiteNo, 2, 0);
            this.tableLayoutPanel13.Controls.Add(this.rbTrunkControllerThisSiteYes, 1, 0);
            this.tableLayoutPanel13.Dock = DockStyle.Fill;
            this.tableLayoutPanel13.Location = new Point(0, 0);
            this.tableLayoutPanel13.Margin = new Padding(2);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel13.Size = new Size(456, 47);
            this.tableLayoutPanel13.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoEllipsis = true;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 10F);
            this.label1.ForeColor = Color.FromArgb(53, 53, 53);
            this.label1.Location = new Point(3, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(331, 16);
            this.label1.TabIndex = 15;
            this.label1.Text = "Authentication Enabled in the Capacity Max System";
            // 
            // rbTrunkControllerThisSiteNo
            // 
            this.rbTrunkControllerThisSiteNo.Anchor = AnchorStyles.Right;
            this.rbTrunkControllerThisSiteNo.AutoSize = true;
            this.rbTrunkControllerThisSiteNo.Location = new Point(415, 15);
            this.rbTrunkControllerThisSiteNo.Margin = new Padding(2);
            this.rbTrunkControllerThisSiteNo.Name = "rbTrunkControllerThisSiteNo";
            this.rbTrunkControllerThisSiteNo.Size = new Size(39, 17);
            this.rbTrunkControllerThisSiteNo.TabIndex = 4;
            this.rbTrunkControllerThisSiteNo.Text = "No";
            this.rbTrunkControllerThisSiteNo.UseVisualStyleBackColor = true;
            // 
            // rbTrunkControllerThisSiteYes
            // 
            this.rbTrunkControllerThisSiteYes.Anchor = AnchorStyles.Right;
            this.rbTrunkControllerThisSiteYes.AutoSize = true;
            this.rbTrunkControllerThisSiteYes.Checked = true;
            this.rbTrunkControllerThisSiteYes.Location = new Point(368, 15);
            this.rbTrunkControllerThisSiteYes.Margin = new Padding(2);
            this.rbTrunkControllerThisSiteYes.Name = "rbTrunkControllerThisSiteYes";
            this.rbTrunkControllerThisSiteYes.Size = new Size(43, 17);
            this.rbTrunkControllerThisSiteYes.TabIndex = 3;
            this.rbTrunkControllerThisSiteYes.TabStop = true;
            this.rbTrunkControllerThisSiteYes.Text = "Yes";
            this.rbTrunkControllerThisSiteYes.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.panel16, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.panel14, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.panel13, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.panel7, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblTabDescription, 0, 0);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 6;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 22.21113F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 19.44722F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 19.44722F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 19.44722F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 19.44722F));
            this.tableLayoutPanel4.Size = new Size(458, 274);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // panel16
            // 
            this.panel16.BackColor = Color.FromArgb(207, 207, 207);
            this.panel16.Controls.Add(this.tableLayoutPanel12);
            this.panel16.Dock = DockStyle.Fill;
            this.panel16.Location = new Point(0, 227);
            this.panel16.Margin = new Padding(0, 1, 2, 1);
            this.panel16.Name = "panel16";
            this.panel16.Size = new Size(456, 46);
            this.panel16.TabIndex = 13;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel12.Controls.Add(this.label18, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.ctbNumberOfConsoleOperatorsOnSystem, 1, 0);
            this.tableLayoutPanel12.Dock = DockStyle.Fill;
            this.tableLayoutPanel12.Location = new Point(0, 0);
            this.tableLayoutPanel12.Margin = new Padding(2);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new Size(456, 46);
            this.tableLayoutPanel12.TabIndex = 16;
            // 
            // label18
            // 
            this.label18.Anchor = AnchorStyles.Left;
            this.label18.AutoEllipsis = true;
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Arial", 10F);
            this.label18.ForeColor = Color.FromArgb(53, 53, 53);
            this.label18.Location = new Point(3, 15);
            this.label18.Name = "label18";
            this.label18.Size = new Size(252, 16);
            this.label18.TabIndex = 14;
            this.label18.Text = "Number of Wireline Console Operators";
            // 
            // ctbNumberOfConsoleOperatorsOnSystem
            // 
            this.ctbNumberOfConsoleOperatorsOnSystem.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.ctbNumberOfConsoleOperatorsOnSystem.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ctbNumberOfConsoleOperatorsOnSystem.Location = new Point(370, 10);
            this.ctbNumberOfConsoleOperatorsOnSystem.Margin = new Padding(4);
            this.ctbNumberOfConsoleOperatorsOnSystem.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.ctbNumberOfConsoleOperatorsOnSystem.Name = "ctbNumberOfConsoleOperatorsOnSystem";
            this.ctbNumberOfConsoleOperatorsOnSystem.Size = new Size(82, 26);
            this.ctbNumberOfConsoleOperatorsOnSystem.TabIndex = 15;
            // 
            // panel14
            // 
            this.panel14.BackColor = Color.FromArgb(207, 207, 207);
            this.panel14.Controls.Add(this.tableLayoutPanel11);
            this.panel14.Dock = DockStyle.Fill;
            this.panel14.Location = new Point(0, 182);
            this.panel14.Margin = new Padding(0, 1, 2, 1);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(456, 43);
            this.panel14.TabIndex = 10;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel11.Controls.Add(this.label16, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.cmbPercentageOfGroupTextVsIndividualTextMessaging, 1, 0);
            this.tableLayoutPanel11.Dock = DockStyle.Fill;
            this.tableLayoutPanel11.Location = new Point(0, 0);
            this.tableLayoutPanel11.Margin = new Padding(2);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new Size(456, 43);
            this.tableLayoutPanel11.TabIndex = 13;
            // 
            // label16
            // 
            this.label16.Anchor = AnchorStyles.Left;
            this.label16.AutoEllipsis = true;
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Arial", 10F);
            this.label16.ForeColor = Color.FromArgb(53, 53, 53);
            this.label16.Location = new Point(3, 13);
            this.label16.Name = "label16";
            this.label16.Size = new Size(352, 16);
            this.label16.TabIndex = 11;
            this.label16.Text = "Percentage of Group Text vs Individual Text Messaging";
            // 
            // cmbPercentageOfGroupTextVsIndividualTextMessaging
            // 
            this.cmbPercentageOfGroupTextVsIndividualTextMessaging.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cmbPercentageOfGroupTextVsIndividualTextMessaging.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPercentageOfGroupTextVsIndividualTextMessaging.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPercentageOfGroupTextVsIndividualTextMessaging.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbPercentageOfGroupTextVsIndividualTextMessaging.FormattingEnabled = true;
            this.cmbPercentageOfGroupTextVsIndividualTextMessaging.Items.AddRange(new object[] {
            "0 %",
            "10  %",
            "20  %",
            "30  %",
            "40  %",
            "50  %",
            "60  %",
            "70  %",
            "80  %",
            "90  %",
            "100  %"});
            this.cmbPercentageOfGroupTextVsIndividualTextMessaging.Location = new Point(370, 8);
            this.cmbPercentageOfGroupTextVsIndividualTextMessaging.Margin = new Padding(4);
            this.cmbPercentageOfGroupTextVsIndividualTextMessaging.MaxLength = 3;
            this.cmbPercentageOfGroupTextVsIndividualTextMessaging.Name = "cmbPercentageOfGroupTextVsIndividualTextMessaging";
            this.cmbPercentageOfGroupTextVsIndividualTextMessaging.RightToLeft = RightToLeft.No;
            this.cmbPercentageOfGroupTextVsIndividualTextMessaging.Size = new Size(82, 27);
            this.cmbPercentageOfGroupTextVsIndividualTextMessaging.TabIndex = 12;
            // 
            // panel13
            // 
            this.panel13.BackColor = Color.FromArgb(207, 207, 207);
            this.panel13.Controls.Add(this.tableLayoutPanel10);
            this.panel13.Dock = DockStyle.Fill;
            this.panel13.Location = new Point(0, 137);
            this.panel13.Margin = new Padding(0, 1, 2, 1);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(456, 43);
            this.panel13.TabIndex = 7;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 2;
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel10.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall, 1, 0);
            this.tableLayoutPanel10.Dock = DockStyle.Fill;
            this.tableLayoutPanel10.Location = new Point(0, 0);
            this.tableLayoutPanel10.Margin = new Padding(2);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new Size(456, 43);
            this.tableLayoutPanel10.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.Anchor = AnchorStyles.Left;
            this.label14.AutoEllipsis = true;
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Arial", 10F);
            this.label14.ForeColor = Color.FromArgb(53, 53, 53);
            this.label14.Location = new Point(3, 13);
            this.label14.Name = "label14";
            this.label14.Size = new Size(354, 16);
            this.label14.TabIndex = 8;
            this.label14.Text = "Percentage of Group Voice Call vs Individual Voice Call";
            // 
            // cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall
            // 
            this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.FormattingEnabled = true;
            this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.Items.AddRange(new object[] {
            "0 %",
            "10  %",
            "20  %",
            "30  %",
            "40  %",
            "50  %",
            "60  %",
            "70  %",
            "80  %",
            "90  %",
            "100  %"});
            this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.Location = new Point(370, 8);
            this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.Margin = new Padding(4);
            this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.MaxLength = 3;
            this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.Name = "cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall";
            this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.RightToLeft = RightToLeft.No;
            this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.Size = new Size(82, 27);
            this.cmbPercentageOfGroupVoiceCallVsIndividualVoiceCall.TabIndex = 9;
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.FromArgb(207, 207, 207);
            this.panel7.Controls.Add(this.tableLayoutPanel9);
            this.panel7.Dock = DockStyle.Fill;
            this.panel7.Location = new Point(0, 92);
            this.panel7.Margin = new Padding(0, 1, 2, 1);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(456, 43);
            this.panel7.TabIndex = 4;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel9.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.cmbTextMessagingProfile, 1, 0);
            this.tableLayoutPanel9.Dock = DockStyle.Fill;
            this.tableLayoutPanel9.Location = new Point(0, 0);
            this.tableLayoutPanel9.Margin = new Padding(2);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new Size(456, 43);
            this.tableLayoutPanel9.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.Anchor = AnchorStyles.Left;
            this.label15.AutoEllipsis = true;
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Arial", 10F);
            this.label15.ForeColor = Color.FromArgb(53, 53, 53);
            this.label15.Location = new Point(3, 13);
            this.label15.Name = "label15";
            this.label15.Size = new Size(149, 16);
            this.label15.TabIndex = 5;
            this.label15.Text = "Text Messaging Profile";
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.FromArgb(207, 207, 207);
            this.panel5.Controls.Add(this.tableLayoutPanel8);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(0, 41);
            this.panel5.Margin = new Padding(0, 1, 2, 1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(456, 49);
            this.panel5.TabIndex = 1;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel8.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.cmbVoiceCallProfile, 1, 0);
            this.tableLayoutPanel8.Dock = DockStyle.Fill;
            this.tableLayoutPanel8.Location = new Point(0, 0);
            this.tableLayoutPanel8.Margin = new Padding(2);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new Size(456, 49);
            this.tableLayoutPanel8.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.Anchor = AnchorStyles.Left;
            this.label13.AutoEllipsis = true;
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Arial", 10F);
            this.label13.ForeColor = Color.FromArgb(53, 53, 53);
            this.label13.Location = new Point(3, 16);
            this.label13.Name = "label13";
            this.label13.Size = new Size(114, 16);
            this.label13.TabIndex = 2;
            this.label13.Text = "Voice Call Profile";
            // 
            // lblTabDescription
            // 
            this.lblTabDescription.AutoSize = true;
            this.lblTabDescription.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblTabDescription.ForeColor = Color.FromArgb(53, 53, 53);
            this.lblTabDescription.Location = new Point(0, 13);
            this.lblTabDescription.Margin = new Padding(0, 13, 4, 0);
            this.lblTabDescription.Name = "lblTabDescription";
            this.lblTabDescription.Size = new Size(141, 17);
            this.lblTabDescription.TabIndex = 0;
            this.lblTabDescription.Text = "TRAFFIC PROFILE";
            // 
            // cmbTextMessagingProfile
            // 
            this.cmbTextMessagingProfile.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cmbTextMessagingProfile.BackColor = SystemColors.Window;
            this.cmbTextMessagingProfile.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbTextMessagingProfile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTextMessagingProfile.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbTextMessagingProfile.ForeColor = Color.FromArgb(53, 53, 53);
            this.cmbTextMessagingProfile.FormattingEnabled = true;
            this.cmbTextMessagingProfile.Location = new Point(369, 8);
            this.cmbTextMessagingProfile.Name = "cmbTextMessagingProfile";
            this.cmbTextMessagingProfile.Size = new Size(84, 27);
            this.cmbTextMessagingProfile.TabIndex = 6;
            this.cmbTextMessagingProfile.ToolTipByItems = null;
            // 
            // cmbVoiceCallProfile
            // 
            this.cmbVoiceCallProfile.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cmbVoiceCallProfile.BackColor = SystemColors.Window;
            this.cmbVoiceCallProfile.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbVoiceCallProfile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbVoiceCallProfile.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbVoiceCallProfile.ForeColor = Color.FromArgb(53, 53, 53);
            this.cmbVoiceCallProfile.FormattingEnabled = true;
            this.cmbVoiceCallProfile.Location = new Point(369, 11);
            this.cmbVoiceCallProfile.Name = "cmbVoiceCallProfile";
            this.cmbVoiceCallProfile.Size = new Size(84, 27);
            this.cmbVoiceCallProfile.TabIndex = 3;
            this.cmbVoiceCallProfile.ToolTipByItems = null;
            // 
            // SystemConfiguration
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gainsboro;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new Padding(2);
            this.Name = "SystemConfiguration";
            this.Size = new Size(940, 528);
            this.Load += new EventHandler(this.SystemConfiguration_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.panelWarning.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.tableLayoutPanel23.ResumeLayout(false);
            this.tableLayoutPanel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdjustedAverageNumberOfSitesPerTalkgroupCall)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel22.ResumeLayout(false);
            this.tableLayoutPanel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall)).EndInit();
            this.panel12.ResumeLayout(false);
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberUniqueScannedTalkgroups)).EndInit();
            this.panel6.ResumeLayout(false);
            this.tableLayoutPanel20.ResumeLayout(false);
            this.tableLayoutPanel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfTalkGroupsInTheSystem)).EndInit();
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel19.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctbNumberOfConsoleOperatorsOnSystem)).EndInit();
            this.panel14.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
