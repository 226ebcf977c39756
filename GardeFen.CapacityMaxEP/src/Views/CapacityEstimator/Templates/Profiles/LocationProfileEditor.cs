/*
 * A WinForms user control for editing a location (GPS) profile. The constructor builds the
 * controls and fills the combo boxes. It then picks initial selections and derives the dependent
 * data type, update rate and window size lists from them. Only after that does it wire the change
 * handlers. The update rate is exposed as a double in minutes and is read from or written to
 * whichever of two inputs is visible: a time picker split into hours, minutes, seconds and
 * milliseconds, or a combo of preset values. Updatable checks the Configuration's profile name
 * against the ProfileUtil's default names and locks the editor for those profiles.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using SMcMaster;
using GardeFen.Controls;
using GardeFen.CapacityMaxEP.Entities.Common;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.System;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Profiles;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site;

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles
{
    public partial class LocationProfileEditor : UserControl
    {
        #region Fields
        /// <summary>
        /// Supplies DefaultProfilesNames, which Updatable uses to tell built-in profiles from other
        /// profiles.
        /// </summary>
        private ProfileUtil profileUtil;
        private SystemCapacitySettings settings;
        private const string _TOOL_NAME_ = "GardeFen";
        private const string _MISSING_PROFILE_NAME_ = "Please inform a profile name";
        private SiteGpsConfiguration.GpsChannelType channelAuxType;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel18;
        private Label label16;
        private ComboBox cmbDataChannel;
        private TableLayoutPanel tableLayoutPanel20;
        private Label label18;
        private TableLayoutPanel tableLayoutPanel19;
        private Label label17;
        private ComboBox cmbDataType;
        private TableLayoutPanel tableLayoutPanel23;
        private Label label21;
        private ComboBox cmbGatewayType;
        private TableLayoutPanel tableLayoutPanel21;
        private Label label19;
        private ComboBox cmbWindowSize;
        private TableLayoutPanel tableLayoutPanel22;
        private Label label20;
        private ComboBox cmbPeriodicWindowReservation;
        private TableLayoutPanel tableLayoutPanel5;
        private Label lblResult1;
        private Label lblDataCallDuration;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private CalculatorButton btnDelete;
        private CalculatorButton btnSave;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label8;
        private TextBox tbProfileName;
        private TableLayoutPanel tableLayoutPanel6;
        private Label label1;
        private Label lblDataCallRate;
        private TableLayoutPanel tlpUpdateRate;
        private ComboBox cmbUpdateRate;
        private TimePicker tpUpdateRate;
        #endregion

        #region Events
        public event ProfileControl.SaveDelegate NotifySaving;
        public event ProfileControl.EditDelegate NotifyEditing;
        public event ProfileControl.DeleteDelegate NotifyRemoving;
        #endregion

        #region Properties
        public LocationConfiguration Configuration { get; set; }



        public ProfileUtil.SourceEnum ProfileSource_Temp { get; set; }

        public ProfileUtil.ScopeEnum ProfileScope_Temp { get; set; }


        #region Profile Location Strings

        public SiteGpsConfiguration.GpsChannelType ProfileCurrentChannelType_Temp { get; set; }

        public SiteGpsConfiguration.GpsDataType ProfileCurrentGpsDataType_Temp { get; set; }

        public SiteGpsConfiguration.GpsGatewayType ProfileCurrentGatewayType_Temp { get; set; }

        public SiteGpsConfiguration.WindowSizeType ProfileCurrentWindowSize_Temp { get; set; }

        public SiteGpsConfiguration.PeriodicWindowReservationType ProfileCurrentPeriodicWindowReservation_Temp { get; set; }

        #endregion

        #region Profile Location Values


        public double ProfileCallRate_Temp { get; set; }

        #region Temp Profile Values for Reset

        public string ProfileID_Temp { get; set; }

        public string ProfileName_Temp { get; set; }

        public double ProfileTotalCallDuration_Temp { get; set; }

        public double ProfilePercentRadioToRadio_Temp { get; set; }

        public double ProfilePercentRadioToApp_Temp { get; set; }

        public double ProfilePercentAppToRadio_Temp { get; set; }

        public double ProfileTargetRFSitesPerPTT_Temp { get; set; }

        public double ProfileUpdateRate_Temp { get; set; }

        #endregion

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// The order of calls matters. InitializeComponent runs before anything touches the
        /// controls, and the combos are bound before SetInitialValues selects in them. Handlers are
        /// attached last, so the initial selections raise neither the cascading combo handlers nor
        /// view_Changed. Tab order is set once every control is in place.
        /// </summary>
        public LocationProfileEditor(ProfileUtil profileUtil, SystemCapacitySettings settings)
        {
            this.profileUtil = profileUtil;
            this.settings = settings;
            InitializeComponent();
            InitializeConfiguration();
            BindCombos();
            SetInitialValues();
            SetEventHandlers();
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.DownFirst);
        }

        private void InitializeConfiguration()
        {
            // Configuration is never null after construction, so Updatable can read its
            // ProfileName before a caller assigns one.
            Configuration = new LocationConfiguration();
        }

        private void SetInitialValues()
        {
            Dock = DockStyle.Fill;
            // The time picker starts as the active update rate input, so UpdateRate reads and
            // writes it until something switches the view.
            ShowTimePicker(true);

            // Index 0 requires BindCombos to have put at least one item in each list; on an empty
            // list the assignment throws ArgumentOutOfRangeException.
            cmbDataChannel.SelectedIndex = 0;
            cmbGatewayType.SelectedIndex = 0;
            cmbPeriodicWindowReservation.SelectedIndex = 0;

            // Items are read through dynamic and their Value member. When a combo has no
            // selection, each value falls back to a fixed default: trunked channel,
            // high-efficiency data, MNIS gateway.
            dynamic dataChannelItem = cmbDataChannel.SelectedItem;
            SiteGpsConfiguration.GpsChannelType selectedGpsChannel = dataChannelItem != null ? dataChannelItem.Value : SiteGpsConfiguration.GpsChannelType.TRUNKED;
            dynamic dataTypeItem = cmbDataType.SelectedItem;
            SiteGpsConfiguration.GpsDataType selectedGpsDataType = dataTypeItem != null ? dataTypeItem.Value : SiteGpsConfiguration.GpsDataType.HIGH_EFFICIENCY_DATA;
            dynamic gatewayTypeItem = cmbGatewayType.SelectedItem;
            SiteGpsConfiguration.GpsGatewayType selectedGpsGatewayType = gatewayTypeItem != null ? gatewayTypeItem.Value : SiteGpsConfiguration.GpsGatewayType.MNIS_DATA_GATEWAY;

            // Dependent lists are rebuilt in cascade order. Data type follows the channel, update
            // rate follows channel and data type, and window size follows data type and gateway.
            // The channel then decides which controls are shown.
            BindDataType(selectedGpsChannel);
            BindUpdateRate(selectedGpsChannel, selectedGpsDataType);
            BindWindowSize(selectedGpsDataType, selectedGpsGatewayType);
            SettingUpUIForGPSConfiguration(selectedGpsChannel);
        }

        private void SetEventHandlers()
        {
            // The cascading handlers for channel, data type and gateway are added before
            // view_Changed on the same combos. Because delegates run in the order they were added,
            // the dependent lists are rebuilt before view_Changed sees a selection change.
            Load += LocationProfileEditor_Load;
            tbProfileName.TextChanged += view_Changed;
            btnSave.Click += BtnSave_Click;
            btnDelete.Click += BtnDelete_Click;
            cmbDataChannel.SelectedIndexChanged += cmbDataChannel_SelectedIndexChanged;
            cmbDataType.SelectedIndexChanged += cmbDataType_SelectedIndexChanged;
            cmbGatewayType.SelectedIndexChanged += cmbGatewayType_SelectedIndexChanged;
            cmbDataChannel.SelectedIndexChanged += view_Changed;
            cmbDataType.SelectedIndexChanged += view_Changed;
            cmbGatewayType.SelectedIndexChanged += view_Changed;
            cmbUpdateRate.SelectedIndexChanged += view_Changed;
            tpUpdateRate.ValueChanged += view_Changed;
            cmbWindowSize.SelectedIndexChanged += view_Changed;
            cmbPeriodicWindowReservation.SelectedIndexChanged += view_Changed;
        }
        #endregion

        #region Initialize
        /// <summary>
        /// Returns true when the profile name is one of the defaults. In that case every input is
        /// disabled and Save and Delete are hidden, so a built-in profile cannot be changed or
        /// removed. For any other name nothing is touched, so controls disabled by an earlier call
        /// stay disabled.
        /// </summary>
        public bool Updatable()
        {
            var isDefault = profileUtil.DefaultProfilesNames.Contains(Configuration.ProfileName);
            if (isDefault)
            {
                tbProfileName.Enabled = false;
                cmbDataChannel.Enabled = false;
                cmbDataType.Enabled = false;
                cmbGatewayType.Enabled = false;
                tpUpdateRate.Enabled = false;
                cmbUpdateRate.Enabled = false;
                cmbWindowSize.Enabled = false;
                cmbPeriodicWindowReservation.Enabled = false;
                btnDelete.Visible = false;
                btnSave.Visible = false;
            }
            return isDefault;
        }

        #endregion

        #region Properties: Location Profile

        public string LocationProfileName
        {
            get
            {
                return tbProfileName.Text;
            }
            set
            {
                tbProfileName.Text = value;
            }
        }

        /// <summary>
        /// Converts the picker fields to minutes as a double. For example, 1 h 2 min 30 s 0 ms
        /// gives 60 + 2 + 0.5 + 0 = 62.5.
        /// </summary>
        public double TimePickerUpdateRate
        {
            get
            {
                var hoursConversion = tpUpdateRate.Hours * 60;
                var milisecondsConversion = ((double)tpUpdateRate.Milliseconds / 60000);
                return hoursConversion + tpUpdateRate.Minutes + ((double)tpUpdateRate.Seconds / 60) + (milisecondsConversion);
            }
            set
            {
                // Splits minutes back into picker fields. Tracing 62.5: hours = 1, minutes =
                // (int)(62.5 - 60) = 2, seconds = (int)(0.5 * 60) = 30, milliseconds = round((0.5
                // - 30/60) * 60000) = 0. The sub-second remainder lands in milliseconds, so 0.0125
                // gives seconds 0 and milliseconds 750. Values below 60 leave hours at 0.
                int hours = value >= 60 ? (int)(value / 60) : 0;
                int minutes = (int)(value - (hours * 60));
                int seconds = (int)(GetDecimalPlaces(value) * 60);
                int miliseconds = (int)Math.Round((GetDecimalPlaces(value) - ((double)seconds / 60)) * 60000);

                tpUpdateRate.Hours = hours;
                tpUpdateRate.Minutes = minutes;
                tpUpdateRate.Seconds = seconds;
                tpUpdateRate.Milliseconds = miliseconds;
            }
        }

        public double ComboBoxUpdateRate
        {
            get
            {
                // Requires a selected item; with none, the dynamic member access on null throws.
                return ((dynamic)cmbUpdateRate.SelectedItem).Value;
            }
            set
            {
                // Matches each item's Value by exact double equality. When no item matches,
                // FirstOrDefault yields null and that is assigned as the selection.
                cmbUpdateRate.SelectedItem = cmbUpdateRate.Items.Cast<dynamic>().FirstOrDefault(x => x.Value == value);
            }
        }

        public double UpdateRate
        {
            get
            {
                // Whichever input is currently visible decides both reads and writes. Switching
                // between picker and combo therefore has to happen before a value is assigned, or
                // the value goes to the hidden input's path.
                return tpUpdateRate.Visible ? TimePickerUpdateRate : ComboBoxUpdateRate;
            }
            set
            {
                if (tpUpdateRate.Visible)
                {
                    TimePickerUpdateRate = value;
                }
                else
                {
                    ComboBoxUpdateRate = value;
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns the fractional part by truncating toward zero. For example, 62.5 gives 0.5, and
        /// a negative value such as -2.5 gives -0.5.
        /// </summary>
        private double GetDecimalPlaces(double value)
        {
            return value - Math.Truncate(value);
        }
    }
}
