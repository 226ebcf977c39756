/*
 * Builds the Enhanced GPS screen in code as a two-column table of labels and inputs, and links it
 * to an EnhancedGPSController. The report-field checkboxes and the indoor burst count go through
 * UpdateWindowSize. It writes them into the shared RequestItem singleton, runs an
 * EnhanceGPSCalculation and puts the resulting window size into the window size box. The revert
 * inputs, the window size box among them, call Calculate, which asks the controller to assemble
 * the calculation and then shows the three result properties. SetController must be called before
 * any input changes, since Calculate uses the controller.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using GardeFen.EnhancedGps.Controller;

namespace GardeFen.EnhancedGps.View
{
    /// <summary>
    /// The Enhanced GPS screen. The report fields (CommonControls.WINDOWS_SIZE) give the window size
    /// through EnhanceGPSCalculation; the revert inputs (CommonControls.ENHANCED_GPS) go to the
    /// controller, and each change recalculates.
    /// </summary>
    public class EnhancedGpsView : UserControl, IView
    {
        private EnhancedGPSController _controller;

        private TableLayoutPanel tlpMain;
        private CheckBox ckbLatitudeAndLongitude;
        private CheckBox ckbTime;
        private CheckBox ckbRequestID;
        private CheckBox ckbHorizontalSpeed;
        private CheckBox ckbHorizontalDirection;
        private CheckBox ckbAltitude;
        private CheckBox ckbRadius;
        private NumericUpDown nudIndoorLocationBurst;
        private ComboBox cmbGpsUpdateAllocation;
        private CheckBox ckbUseCSBK;
        private NumericUpDown nudNumberOfRadios;
        private NumericUpDown nudWindowSize;
        private NumericUpDown nudGpsInterval;
        private TextBox txtUpdatePerMinutesSlot;
        private TextBox txtRevertSlots;
        private TextBox txtRevertRepeaters;

        /// <summary>
        /// The index and the enum are cast to each other, so the combo's items must stay in the
        /// order of PeriodicWindowReservation's values.
        /// </summary>
        public PeriodicWindowReservation GpsUpdateAllocation
        {
            get { return (PeriodicWindowReservation)cmbGpsUpdateAllocation.SelectedIndex; }
            set { cmbGpsUpdateAllocation.SelectedIndex = (int)value; }
        }

        public bool UseCSBKDataFeature
        {
            get { return ckbUseCSBK.Checked; }
            set { ckbUseCSBK.Checked = value; }
        }

        public int NumberOfRadios
        {
            get { return (int)nudNumberOfRadios.Value; }
            set { nudNumberOfRadios.Value = value; }
        }

        /// <summary>
        /// Setting a value outside the box's 1..100 range throws ArgumentOutOfRangeException, and
        /// the same holds for the window size that UpdateWindowSize computes.
        /// </summary>
        public int WindowsSize
        {
            get { return (int)nudWindowSize.Value; }
            set { nudWindowSize.Value = value; }
        }

        public double GpsInteval
        {
            get { return (double)nudGpsInterval.Value; }
        }

        /// <summary>
        /// These only hold numbers; RefreshResults writes them, formatted for the current culture,
        /// into the read-only result boxes.
        /// </summary>
        public double UpdatePerMinutesSlot { get; set; }
        public double NumberOfEnhancedGPSRevertSlots { get; set; }
        public double NumberOfEnhancedGPSRevertRepeaters { get; set; }

        public EnhancedGpsView()
        {
            InitializeComponent();
            // Runs once before AddHandlers, so the window size box starts from the default report
            // fields without raising Input_Changed, which would call Calculate while there is no
            // controller yet.
            UpdateWindowSize(this, EventArgs.Empty);
            AddHandlers();
        }

        public void SetController(EnhancedGPSController controller)
        {
            _controller = controller;
        }

        public void Calculate()
        {
            _controller.AssembleCalculation();
            RefreshResults();
        }

        public void RefreshResults()
        {
            txtUpdatePerMinutesSlot.Text = UpdatePerMinutesSlot.ToString(CultureInfo.CurrentCulture);
            txtRevertSlots.Text = NumberOfEnhancedGPSRevertSlots.ToString(CultureInfo.CurrentCulture);
            txtRevertRepeaters.Text = NumberOfEnhancedGPSRevertRepeaters.ToString(CultureInfo.CurrentCulture);
        }

        private void AddHandlers()
        {
            // The report fields feed only UpdateWindowSize; once handlers are attached, a changed
            // window size there alters nudWindowSize and so also reaches Calculate through its
            // ValueChanged handler.
            foreach (var checkBox in new[] { ckbLatitudeAndLongitude, ckbTime, ckbRequestID, ckbHorizontalSpeed,
                ckbHorizontalDirection, ckbAltitude, ckbRadius })
            {
                checkBox.CheckedChanged += UpdateWindowSize;
            }
            nudIndoorLocationBurst.ValueChanged += UpdateWindowSize;

            cmbGpsUpdateAllocation.SelectedIndexChanged += Input_Changed;
            ckbUseCSBK.CheckedChanged += Input_Changed;
            nudNumberOfRadios.ValueChanged += Input_Changed;
            nudWindowSize.ValueChanged += Input_Changed;
            nudGpsInterval.ValueChanged += Input_Changed;
        }

        /// <summary>
        /// Copies the report fields to the shared RequestItem and takes the window size from its result.
        /// </summary>
        private void UpdateWindowSize(object sender, EventArgs e)
        {
            var requestItem = EnhanceGPSCalculation.RequestItem.Instance;
            requestItem.LatitudeAndLogitude = ckbLatitudeAndLongitude.Checked;
            requestItem.Time = ckbTime.Checked;
            requestItem.RequestID = ckbRequestID.Checked;
            requestItem.HorizontalSpeed = ckbHorizontalSpeed.Checked;
            requestItem.HorizontalDirection = ckbHorizontalDirection.Checked;
            requestItem.Altitude = ckbAltitude.Checked;
            requestItem.Radius = ckbRadius.Checked;
            requestItem.IndoorLocationBurst = (int)nudIndoorLocationBurst.Value;

            // All the RequestItem fields are written before the calculation is built from the
            // current radio count and GPS interval.
            WindowsSize = new EnhanceGPSCalculation(NumberOfRadios, GpsInteval, false)
                .GetEnhanceGPSCalculationResult().WindowSize;
        }

        private void Input_Changed(object sender, EventArgs e)
        {
            Calculate();
        }

        private void InitializeComponent()
        {
            tlpMain = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 260F));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));

            AddTitle("Report fields (window size)");
            ckbLatitudeAndLongitude = AddCheckBox("Latitude and longitude", "ckbLatitudeAndLongitude", true);
            ckbTime = AddCheckBox("Time", "ckbTime", true);
            ckbRequestID = AddCheckBox("Request ID", "ckbRequestID", false);
            ckbHorizontalSpeed = AddCheckBox("Horizontal speed", "ckbHorizontalSpeed", false);
            ckbHorizontalDirection = AddCheckBox("Horizontal direction", "ckbHorizontalDirection", false);
            ckbAltitude = AddCheckBox("Altitude", "ckbAltitude", false);
            ckbRadius = AddCheckBox("Radius", "ckbRadius", false);
            nudIndoorLocationBurst = AddNumeric("Indoor location burst", "nudIndoorLocationBurst", 0, 100, 0);

            AddTitle("Enhanced GPS revert");
            cmbGpsUpdateAllocation = new ComboBox { Name = "cmbGpsUpdateAllocation", DropDownStyle = ComboBoxStyle.DropDownList };
            cmbGpsUpdateAllocation.Items.AddRange(new object[] { "45 %", "60 %", "75 %", "90 %" });
            cmbGpsUpdateAllocation.SelectedIndex = (int)PeriodicWindowReservation.SIXTY;
            AddRow("GPS update allocation", cmbGpsUpdateAllocation);
            ckbUseCSBK = AddCheckBox("Use CSBK data feature", "ckbUseCSBK", false);
            nudNumberOfRadios = AddNumeric("Number of radios", "nudNumberOfRadios", 0, 100000, 1000);
            nudWindowSize = AddNumeric("Window size", "nudWindowSize", 1, 100, 1);
            nudGpsInterval = AddNumeric("GPS interval (seconds)", "nudGpsInterval", 1, 3600, 4);

            AddTitle("Results");
            txtUpdatePerMinutesSlot = AddResult("Updates per minute per slot", "txtUpdatePerMinutesSlot");
            txtRevertSlots = AddResult("Enhanced GPS revert slots", "txtRevertSlots");
            txtRevertRepeaters = AddResult("Enhanced GPS revert repeaters", "txtRevertRepeaters");

            Name = "EnhancedGpsView";
            Dock = DockStyle.Fill;
            AutoScroll = true;
            Controls.Add(tlpMain);
        }

        /// <summary>
        /// Adds the label and then the control, which the two-column table places side by side on
        /// one row.
        /// </summary>
        private void AddRow(string text, Control control)
        {
            tlpMain.Controls.Add(new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left });
            tlpMain.Controls.Add(control);
        }

        /// <summary>
        /// The title spans both columns, so it takes a row to itself and the next AddRow starts on
        /// a fresh row.
        /// </summary>
        private void AddTitle(string text)
        {
            var title = new Label { Text = text, AutoSize = true, Padding = new Padding(0, 8, 0, 0) };
            title.Font = new System.Drawing.Font(title.Font, System.Drawing.FontStyle.Bold);
            tlpMain.Controls.Add(title);
            tlpMain.SetColumnSpan(title, 2);
        }

        private CheckBox AddCheckBox(string text, string name, bool isChecked)
        {
            var checkBox = new CheckBox { Name = name, Checked = isChecked };
            AddRow(text, checkBox);
            return checkBox;
        }

        /// <summary>
        /// The initializer sets Minimum and Maximum before Value. If Value were set first, it would
        /// be checked against the default 0..100 range, so a value such as 1000 radios would throw.
        /// </summary>
        private NumericUpDown AddNumeric(string text, string name, int minimum, int maximum, int value)
        {
            var numeric = new NumericUpDown { Name = name, Minimum = minimum, Maximum = maximum, Value = value };
            AddRow(text, numeric);
            return numeric;
        }

        private TextBox AddResult(string text, string name)
        {
            var result = new TextBox { Name = name, ReadOnly = true };
            AddRow(text, result);
            return result;
        }
    }
}
