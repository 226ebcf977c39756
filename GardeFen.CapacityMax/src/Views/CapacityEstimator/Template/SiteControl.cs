/*
 * Edits one site of a Capacity Max system and shows its capacity estimate. Each input control
 * writes through UpdateConfiguration into a single SiteCapacityConfiguration object that lives as
 * long as the control, and each change raises SiteChanged so the host can recalculate. Calculate
 * overlays the figures of the shared SystemCapacitySettings, rebuilds the inbound traffic list
 * from scratch and hands the configuration to SiteCapacityCalculator. The result is stored in
 * Estimation and painted into the result labels and the warning panel. The enum combos hold
 * anonymous {Text, Value} items; the properties read them back through dynamic, and SelectValue
 * selects an item by its value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GardeFen.CapacityMax.Entities;

namespace GardeFen.CapacityMax.Views.CapacityEstimator.Template
{
    /// <summary>
    /// Editor of one site: its inputs go into CurrentSiteConfiguration, and Calculate adds the
    /// system figures of SystemCapacitySettings, builds the site's inbounds and shows the
    /// SiteCapacityCalculator estimate with its warnings. The host recalculates the system and
    /// every site on SiteChanged.
    /// </summary>
    public class SiteControl : UserControl
    {
        #region FIELDS
        /// <summary>
        /// Left-hand table of label and input rows; tlpResults on the right holds the result labels
        /// and, in its last row, flWarnings.
        /// </summary>
        private TableLayoutPanel tlpInputs;
        private TableLayoutPanel tlpResults;
        private FlowLayoutPanel flWarnings;
        private TextBox txtSiteName;
        private NumericUpDown nudSiteCopies;
        private NumericUpDown nudMaximumNumberOfSimultaneouslyActiveUsersAtSite;
        private NumericUpDown nudNeighborExodusPercent;
        private NumericUpDown nudNumberOfAdjacentSites;
        private NumericUpDown nudOutboundDataTransmissionsPerHour;
        private NumericUpDown nudTargetGOS;
        /// <summary>
        /// This combo and the other three hold anonymous items built by CreateCombo, with the enum
        /// value in Value and the shown text in Text.
        /// </summary>
        private ComboBox cmbGpsChannelType;
        private NumericUpDown nudLocationRadios;
        private NumericUpDown nudGpsUpdateRate;
        private ComboBox cmbGpsDataType;
        private NumericUpDown nudTextRadios;
        private NumericUpDown nudTextUpdatesPerMinute;
        private ComboBox cmbPeriodicWindowReservation;
        private ComboBox cmbWindowSize;
        /// <summary>
        /// Result labels written only by ShowEstimation; they read "0" until the first Calculate.
        /// </summary>
        private Label lblNumberOfTrunkedRepeater;
        private Label lblBlockingPercent;
        private Label lblBlockingPercentUsingOneMoreRepeater;
        private Label lblBlockingPercentRemovingOneRepeater;
        private Label lblCallRate;
        private Label lblAverageCallDuration;
        private Label lblDataRevertChannels;
        private Label lblDataRevertRepeaters;
        private Label lblEnhancedGPSRevertChannels;
        private Label lblEnhancedGPSRevertRepeaters;
        #endregion

        /// <summary>
        /// Raised after an input has been copied into CurrentSiteConfiguration.
        /// </summary>
        public event EventHandler SiteChanged;

        /// <summary>
        /// The order matters. The configuration object must exist before UpdateConfiguration writes
        /// into it, and the controls must exist before it reads them. Handlers are attached last,
        /// so the first copy of the defaults raises no SiteChanged.
        /// </summary>
        public SiteControl()
        {
            CurrentSiteConfiguration = new SiteCapacityConfiguration { Inbounds = new List<Inbound>() };
            InitializeComponent();
            UpdateConfiguration();
            InitializeHandles();
        }

        #region PROPERTIES
        /// <summary>
        /// One instance for the whole life of the control. UpdateConfiguration and Calculate change
        /// it in place, so a holder of the reference sees later edits.
        /// </summary>
        public SiteCapacityConfiguration CurrentSiteConfiguration { get; private set; }

        /// <summary>
        /// Null until the first Calculate.
        /// </summary>
        public SiteCapacityEstimation Estimation { get; private set; }

        public string SiteName
        {
            get { return this.txtSiteName.Text; }
            set { this.txtSiteName.Text = value; }
        }

        /// <summary>
        /// Kept as decimal like the control; UpdateConfiguration truncates it to int, and the
        /// control allows 1 to 1000 with no decimals.
        /// </summary>
        public decimal SiteCopies
        {
            get { return this.nudSiteCopies.Value; }
            set { this.nudSiteCopies.Value = value; }
        }

        public int MaximumNumberOfSimultaneouslyActiveUsersAtSite
        {
            get { return (int)this.nudMaximumNumberOfSimultaneouslyActiveUsersAtSite.Value; }
            set { this.nudMaximumNumberOfSimultaneouslyActiveUsersAtSite.Value = value; }
        }

        /// <summary>
        /// A whole percent from 0 to 100, passed on unscaled, unlike TargetGOS.
        /// </summary>
        public double NeighborExodusPercent
        {
            get { return (double)this.nudNeighborExodusPercent.Value; }
            set { this.nudNeighborExodusPercent.Value = (decimal)value; }
        }

        public double NumberOfAdjacentSites
        {
            get { return (double)this.nudNumberOfAdjacentSites.Value; }
            set { this.nudNumberOfAdjacentSites.Value = (decimal)value; }
        }

        public int NumberOfOutboundDataApplicationTransmissionsPerHour
        {
            get { return (int)this.nudOutboundDataTransmissionsPerHour.Value; }
            set { this.nudOutboundDataTransmissionsPerHour.Value = value; }
        }

        /// <summary>
        /// Shown as a percentage, kept as a fraction: 3 % is 0.03.
        /// </summary>
        public double TargetGOS
        {
            get { return (double)this.nudTargetGOS.Value / 100; }
            // The setter scales back, so 0.05 shows as 5.0; a result outside the control's 0.1 to
            // 50 range makes NumericUpDown throw.
            set { this.nudTargetGOS.Value = (decimal)(value * 100); }
        }

        public GpsChannelType GpsChannelType
        {
            // Casts the boxed enum held in Value of the selected anonymous item; CreateCombo
            // selects the first item, so a selection exists from construction on.
            get { return (GpsChannelType)((dynamic)this.cmbGpsChannelType.SelectedItem).Value; }
            set { SelectValue(this.cmbGpsChannelType, value); }
        }

        public int LocationRadios
        {
            get { return (int)this.nudLocationRadios.Value; }
            set { this.nudLocationRadios.Value = value; }
        }

        /// <summary>
        /// Minutes between two location updates of a radio, on trunked or revert channels.
        /// </summary>
        public double GpsUpdateRate
        {
            get { return (double)this.nudGpsUpdateRate.Value; }
            set { this.nudGpsUpdateRate.Value = (decimal)value; }
        }

        public GpsDataType GpsDataType
        {
            get { return (GpsDataType)((dynamic)this.cmbGpsDataType.SelectedItem).Value; }
            set { SelectValue(this.cmbGpsDataType, value); }
        }

        public int TextRadios
        {
            get { return (int)this.nudTextRadios.Value; }
            set { this.nudTextRadios.Value = value; }
        }

        public double AverageTextUpdatesPerMinutes
        {
            get { return (double)this.nudTextUpdatesPerMinute.Value; }
            set { this.nudTextUpdatesPerMinute.Value = (decimal)value; }
        }

        public PeriodicWindowReservation PeriodicWindowReservation
        {
            get { return (PeriodicWindowReservation)((dynamic)this.cmbPeriodicWindowReservation.SelectedItem).Value; }
            set { SelectValue(this.cmbPeriodicWindowReservation, value); }
        }

        public WindowSize WindowSize
        {
            get { return (WindowSize)((dynamic)this.cmbWindowSize.SelectedItem).Value; }
            set { SelectValue(this.cmbWindowSize, value); }
        }
        #endregion

        #region METHODS
        /// <summary>
        /// The system values must be calculated first: the console traffic reads the number of
        /// sites and the average sites per call, and the voice and text inbounds follow the
        /// system's profiles.
        /// </summary>
        public SiteCapacityEstimation Calculate()
        {
            // The singleton's totals and profiles are whatever the last system calculation left
            // there.
            SystemCapacitySettings settings = SystemCapacitySettings.Instance;
            SiteCapacityConfiguration configuration = this.CurrentSiteConfiguration;

            // The inputs are copied first, so the estimate uses the values now in the controls.
            this.UpdateConfiguration();
            // The three system figures are written after the copy because UpdateConfiguration does
            // not touch them; the operator count is truncated to int.
            configuration.TotalNumberOfSites = settings.TotalNumberOfSites;
            configuration.NumberOfConsoleOperatorsOnSystem = (int)settings.NumberOfConsoleOperatorsOnSystem;
            configuration.AverageNumberOfSitesPerCall = settings.AdjustedAverageNumberOfSitesPerTalkgroupCall;

            int users = configuration.MaximumNumberOfSimultaneouslyActiveUsersAtSite;
            // A fresh list on each call, so repeated calculations do not stack the inbounds of
            // earlier runs. Voice and text inbounds are added on every call, scaled by the site's
            // active users.
            configuration.Inbounds = new List<Inbound>();
            configuration.CreateCommonInbound(settings.VoiceCallProfile, users);
            configuration.CreateCommonInbound(settings.TextMessagingProfile, users);
            // On revert channels the location updates leave the trunked channels.
            if (configuration.GpsConfiguration.ChannelType == GpsChannelType.TRUNKED && configuration.GpsConfiguration.LocationRadios > 0)
                configuration.CreateOverTheAirInbound(Profile.PeriodicGPSUpdateRateOnTrunkingChannels, configuration.GpsConfiguration.LocationRadios);
            // Console and outbound data inbounds are added only for positive counts, so a zero
            // leaves no inbound of that kind.
            if (configuration.NumberOfConsoleOperatorsOnSystem > 0)
                configuration.CreateOverTheWireInbound(Profile.OutboundConsoleTraffic);
            if (configuration.NumberOfOutboundDataApplicationTransmissionsPerHour > 0)
                configuration.CreateOverTheWireInbound(Profile.OutboundDataTraffic);

            // A new calculator per call; its result replaces Estimation before ShowEstimation
            // reads it.
            this.Estimation = new SiteCapacityCalculator().CalculateSiteCapacityEstimate(configuration);
            this.ShowEstimation();
            return this.Estimation;
        }

        /// <summary>
        /// Copies each input into CurrentSiteConfiguration and its GpsConfiguration. The system
        /// figures and the inbounds are left alone, since only Calculate sets them.
        /// </summary>
        private void UpdateConfiguration()
        {
            SiteCapacityConfiguration configuration = this.CurrentSiteConfiguration;
            configuration.SiteName = this.SiteName;
            configuration.NumberOfSiteCopies = (int)this.SiteCopies;
            configuration.MaximumNumberOfSimultaneouslyActiveUsersAtSite = this.MaximumNumberOfSimultaneouslyActiveUsersAtSite;
            configuration.NeighborExodusPercent = this.NeighborExodusPercent;
            configuration.NumberOfAdjacentSites = this.NumberOfAdjacentSites;
            // The one GPS update rate feeds both the site's trunked update rate here and the GPS
            // configuration's average location updates below.
            configuration.PeriodicGPSUpdateRateOnTrunkingChannels = this.GpsUpdateRate;
            configuration.NumberOfOutboundDataApplicationTransmissionsPerHour = this.NumberOfOutboundDataApplicationTransmissionsPerHour;
            configuration.TargetGOS = this.TargetGOS;

            SiteGpsConfiguration gps = configuration.GpsConfiguration;
            gps.ChannelType = this.GpsChannelType;
            gps.DataType = this.GpsDataType;
            gps.LocationRadios = this.LocationRadios;
            gps.AverageLocationUpdates = this.GpsUpdateRate;
            gps.TextRadios = this.TextRadios;
            gps.AverageTextUpdatesPerMinutes = this.AverageTextUpdatesPerMinutes;
            gps.PeriodicWindowReservation = this.PeriodicWindowReservation;
            gps.WindowSize = this.WindowSize;
            // Runs after both reservation and window size are assigned and is passed the values
            // just set.
            gps.SetTimeSlotSupport(gps.PeriodicWindowReservation, gps.WindowSize);
        }

        /// <summary>
        /// Needs Estimation to be set, which Calculate does just before calling it.
        /// </summary>
        private void ShowEstimation()
        {
            SiteCapacityEstimation estimation = this.Estimation;
            this.lblNumberOfTrunkedRepeater.Text = estimation.NumberOfTrunkedRepeater.ToString();
            // "#0.00" keeps two decimals and at least one integer digit: 0.456 shows as 0.46 and
            // 12 as 12.00.
            this.lblBlockingPercent.Text = estimation.BlockingPercent.ToString("#0.00");
            this.lblBlockingPercentUsingOneMoreRepeater.Text = estimation.BlockingPercentUsingOneMoreRepeaterInSystem.ToString("#0.00");
            this.lblBlockingPercentRemovingOneRepeater.Text = estimation.BlockingPercentRemovingOneRepeaterFromSystem.ToString("#0.00");
            // "#,##0.00" adds the current culture's group separators: 12345.6 shows as 12,345.60
            // in an English culture.
            this.lblCallRate.Text = estimation.TotalCallRatePerSite.ToString("#,##0.00");
            this.lblAverageCallDuration.Text = estimation.TotalAverageWeightedCallDurationPerSite.ToString("#0.00");
            this.lblDataRevertChannels.Text = estimation.NumberOfDataRevertChannels.ToString("#0.00");
            this.lblDataRevertRepeaters.Text = estimation.NumberOfDataRevertRepeaters.ToString();
            this.lblEnhancedGPSRevertChannels.Text = estimation.NumberOfEnhancedGPSRevertChannel.ToString("#0.00");
            this.lblEnhancedGPSRevertRepeaters.Text = estimation.NumberOfEnhancedGPSRevertRepeates.ToString();

            // Old labels are cleared first, so only the latest estimate's warnings are listed; an
            // empty Warnings list leaves the panel empty.
            this.flWarnings.Controls.Clear();
            foreach (Warnings warning in estimation.Warnings)
            {
                this.flWarnings.Controls.Add(new Label { AutoSize = true, Margin = new Padding(5), Font = new Font("Arial", 9F), ForeColor = Color.Red, Text = warning.Message });
            }
        }

        /// <summary>
        /// Shared handler of each input. The configuration is refreshed before SiteChanged so
        /// listeners read the new values; with no subscriber the event is skipped.
        /// </summary>
        private void Input_Changed(object sender, EventArgs e)
        {
            this.UpdateConfiguration();
            this.SiteChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Linear search that compares each item's boxed Value with value through Equals. A boxed
        /// enum equals only a value of the same enum type and number, and when nothing matches the
        /// selection stays as it was.
        /// </summary>
        private static void SelectValue(ComboBox comboBox, object value)
        {
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                if (((dynamic)comboBox.Items[i]).Value.Equals(value))
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
        }
        #endregion

        #region LAYOUT
        /// <summary>
        /// Wires the text box, all ten numerics and all four combos to Input_Changed. A control
        /// missing from these lists would change on screen without updating the configuration or
        /// notifying the host.
        /// </summary>
        private void InitializeHandles()
        {
            this.txtSiteName.TextChanged += Input_Changed;
            foreach (NumericUpDown numeric in new[] { nudSiteCopies, nudMaximumNumberOfSimultaneouslyActiveUsersAtSite, nudNeighborExodusPercent, nudNumberOfAdjacentSites,
                nudOutboundDataTransmissionsPerHour, nudTargetGOS, nudLocationRadios, nudGpsUpdateRate, nudTextRadios, nudTextUpdatesPerMinute })
            {
                numeric.ValueChanged += Input_Changed;
            }
            foreach (ComboBox comboBox in new[] { cmbGpsChannelType, cmbGpsDataType, cmbPeriodicWindowReservation, cmbWindowSize })
            {
                comboBox.SelectedIndexChanged += Input_Changed;
            }
        }

        /// <summary>
        /// Builds two columns: the inputs take 55 % of the width, the results and warnings 45 %.
        /// Each combo's texts must line up by index with its enum's values in declaration order.
        /// Every PeriodicWindowReservation member needs a DescriptionAttribute, whose text becomes
        /// its entry. The ranges set here bound the properties: target GOS runs from 0.1 to 50 with
        /// one decimal and a default of 3, and the GPS update rate from 0.1 to 1440 minutes.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpInputs = CreateTable();
            this.tlpResults = CreateTable();
            this.flWarnings = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };

            this.txtSiteName = new TextBox { Width = 160 };
            this.nudSiteCopies = CreateNumeric(1, 1000, 1, 0);
            this.nudMaximumNumberOfSimultaneouslyActiveUsersAtSite = CreateNumeric(0, 100000, 100, 0);
            this.nudNeighborExodusPercent = CreateNumeric(0, 100, 0, 0);
            this.nudNumberOfAdjacentSites = CreateNumeric(0, 250, 0, 0);
            this.nudOutboundDataTransmissionsPerHour = CreateNumeric(0, 100000, 0, 0);
            this.nudTargetGOS = CreateNumeric(0.1m, 50, 3, 1);
            this.cmbGpsChannelType = CreateCombo(Enum.GetValues(typeof(GpsChannelType)), "Trunked", "Data Revert", "Enhanced GPS Data Revert");
            this.nudLocationRadios = CreateNumeric(0, 100000, 0, 0);
            this.nudGpsUpdateRate = CreateNumeric(0.1m, 1440, 1, 1);
            this.cmbGpsDataType = CreateCombo(Enum.GetValues(typeof(GpsDataType)), "IP Data", "High Efficiency Data");
            this.nudTextRadios = CreateNumeric(0, 100000, 0, 0);
            this.nudTextUpdatesPerMinute = CreateNumeric(0, 60, 0, 2);
            Array reservations = Enum.GetValues(typeof(PeriodicWindowReservation));
            var reservationTexts = new List<string>();
            foreach (Enum reservation in reservations)
            {
                var description = (DescriptionAttribute)Attribute.GetCustomAttribute(reservation.GetType().GetField(reservation.ToString()), typeof(DescriptionAttribute));
                reservationTexts.Add(description.Description);
            }
            this.cmbPeriodicWindowReservation = CreateCombo(reservations, reservationTexts.ToArray());
            this.cmbWindowSize = CreateCombo(Enum.GetValues(typeof(WindowSize)), "1", "2", "5", "6", "7", "8", "9", "10");

            AddRow(tlpInputs, "Site Name", txtSiteName);
            AddRow(tlpInputs, "Number of Site Copies", nudSiteCopies);
            AddRow(tlpInputs, "Maximum Number of Simultaneously Active Users at Site", nudMaximumNumberOfSimultaneouslyActiveUsersAtSite);
            AddRow(tlpInputs, "Neighbor Exodus (%)", nudNeighborExodusPercent);
            AddRow(tlpInputs, "Number of Adjacent Sites", nudNumberOfAdjacentSites);
            AddRow(tlpInputs, "Outbound Data Application Transmissions per Hour", nudOutboundDataTransmissionsPerHour);
            AddRow(tlpInputs, "Target Grade of Service (% blocking)", nudTargetGOS);
            AddRow(tlpInputs, "GPS Channel", cmbGpsChannelType);
            AddRow(tlpInputs, "GPS Radios", nudLocationRadios);
            AddRow(tlpInputs, "GPS Update Rate (minutes between updates)", nudGpsUpdateRate);
            AddRow(tlpInputs, "Data Revert Type", cmbGpsDataType);
            AddRow(tlpInputs, "Text Radios on Data Revert", nudTextRadios);
            AddRow(tlpInputs, "Text Updates per Minute", nudTextUpdatesPerMinute);
            AddRow(tlpInputs, "Periodic Window Reservation (%)", cmbPeriodicWindowReservation);
            AddRow(tlpInputs, "Window Size", cmbWindowSize);
            // A last empty row takes the space left, so the rows above keep their heights.
            this.tlpInputs.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpInputs.RowCount++;

            this.lblNumberOfTrunkedRepeater = AddResult("Number of Trunked Repeaters Required");
            this.lblBlockingPercent = AddResult("Blocking (%)");
            this.lblBlockingPercentUsingOneMoreRepeater = AddResult("Blocking with One More Repeater (%)");
            this.lblBlockingPercentRemovingOneRepeater = AddResult("Blocking with One Repeater Fewer (%)");
            this.lblCallRate = AddResult("Call Rate (calls per hour)");
            this.lblAverageCallDuration = AddResult("Average Weighted Call Duration (seconds)");
            this.lblDataRevertChannels = AddResult("Data Revert Channels");
            this.lblDataRevertRepeaters = AddResult("Data Revert Repeaters");
            this.lblEnhancedGPSRevertChannels = AddResult("Enhanced GPS Revert Channels");
            this.lblEnhancedGPSRevertRepeaters = AddResult("Enhanced GPS Revert Repeaters");
            this.tlpResults.Controls.Add(this.flWarnings, 0, this.tlpResults.RowCount);
            this.tlpResults.SetColumnSpan(this.flWarnings, 2);
            this.tlpResults.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            var tlpSite = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            tlpSite.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
            tlpSite.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            tlpSite.Controls.Add(this.tlpInputs, 0, 0);
            tlpSite.Controls.Add(this.tlpResults, 1, 0);

            this.BackColor = Color.Gainsboro;
            this.Dock = DockStyle.Fill;
            this.Name = "SiteControl";
            this.Size = new Size(940, 528);
            this.Controls.Add(tlpSite);
        }

        /// <summary>
        /// Column 0 (the labels) takes the spare width and column 1 sizes to its control;
        /// AutoScroll lets a long table scroll.
        /// </summary>
        private static TableLayoutPanel CreateTable()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            return table;
        }

        /// <summary>
        /// Minimum and Maximum are set before Value, so a default above NumericUpDown's standard
        /// maximum of 100 is accepted. Whole-number fields step by 1 and decimal ones by 0.1, so
        /// the two-decimal text rate moves 0.1 per click.
        /// </summary>
        private static NumericUpDown CreateNumeric(decimal minimum, decimal maximum, decimal value, int decimalPlaces)
        {
            return new NumericUpDown
            {
                Minimum = minimum,
                Maximum = maximum,
                Value = value,
                DecimalPlaces = decimalPlaces,
                Increment = decimalPlaces == 0 ? 1 : 0.1m,
                Width = 100,
                Font = new Font("Arial", 10F)
            };
        }

        /// <summary>
        /// Items are {Text, Value} pairs, as in the profile combos of SystemConfiguration.
        /// </summary>
        private static ComboBox CreateCombo(Array values, params string[] texts)
        {
            // texts needs an entry for each value, matched by index, and selecting index 0 needs
            // at least one value.
            var comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Text", Width = 160, Font = new Font("Arial", 10F) };
            for (int i = 0; i < values.Length; i++)
            {
                comboBox.Items.Add(new { Text = texts[i], Value = values.GetValue(i) });
            }
            comboBox.SelectedIndex = 0;
            return comboBox;
        }

        /// <summary>
        /// Each call appends one auto-sized row at index RowCount and then bumps RowCount, so rows
        /// appear in call order.
        /// </summary>
        private static void AddRow(TableLayoutPanel table, string text, Control control)
        {
            var label = new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left, Font = new Font("Arial", 10F), ForeColor = Color.FromArgb(53, 53, 53) };
            control.Anchor = AnchorStyles.Left;
            table.Controls.Add(label, 0, table.RowCount);
            table.Controls.Add(control, 1, table.RowCount);
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowCount++;
        }

        /// <summary>
        /// Result label that starts at "0", is added as the next row of tlpResults and is returned
        /// so the caller can keep it in a field.
        /// </summary>
        private Label AddResult(string text)
        {
            var result = new Label { Text = "0", AutoSize = true, Font = new Font("Arial", 12F), ForeColor = Color.Black };
            AddRow(this.tlpResults, text, result);
            return result;
        }
        #endregion
    }
}
