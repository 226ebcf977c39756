/*
 * Edits one raw data traffic profile and moves its values between three layers: the form controls,
 * the _Temp properties and a RawDataConfiguration. UpdateViewModel reads the controls into _Temp
 * and derives the target sites per PTT. UpdateModel copies _Temp into Configuration,
 * UpdateModelFromConfiguration runs a saved JSON profile through all three layers, and
 * UpdateViewFromConfiguration fills the controls alone. The radio-to-radio, radio-to-app and
 * app-to-radio shares live on three scales: a percent in the control, a fraction in Configuration
 * and that fraction divided by 100 in _Temp. Field changes raise NotifyEditing, SAVE raises
 * NotifySaving after refreshing _Temp, DELETE raises NotifyRemoving, and built-in profiles are
 * locked when the control loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SMcMaster;
using GardeFen.Controls;
using GardeFen.CapacityMaxEP.Entities.Common;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.System;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Profiles;

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles
{
    /// <summary>
    /// Editor of a raw data profile, on the pattern of LocationProfileEditor: the fields are read into
    /// the _Temp values (UpdateViewModel), and the _Temp values into Configuration (UpdateModel).
    /// </summary>
    public class RawDataProfileEditor : UserControl
    {
        #region Fields
        /// <summary>
        /// Supplies the built-in profile names checked by Updatable and the SOURCE_RADIO index.
        /// </summary>
        private ProfileUtil profileUtil;
        /// <summary>
        /// Read only for AdjustedAverageNumberOfSitesPerTalkgroupCall in the target-site
        /// calculation.
        /// </summary>
        private SystemCapacitySettings settings;
        /// <summary>
        /// Caption of the message box shown when SAVE is pressed with an empty profile name.
        /// </summary>
        private const string _TOOL_NAME_ = "GardeFen";
        private const string _MISSING_PROFILE_NAME_ = "Please inform a profile name";
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox tbProfileName;
        private TextBox tbCallRate;
        private NumericUpDown nudPayloadSizeBytes;
        private NumericUpDown nudPercentRadioToRadio;
        private TextBox tbAverageNumberOfUsersPerGroupMessage;
        private CheckBox chkConfirmedData;
        private CheckBox chkPrivacy;
        private ComboBox cmbScope;
        private ComboBox cmbSource;
        private Label lblCallDuration;
        private CalculatorButton btnDelete;
        private CalculatorButton btnSave;
        #endregion

        #region Events
        /// <summary>
        /// Each is raised through Saving, Editing or Removing, which do nothing while no handler is
        /// attached.
        /// </summary>
        public event ProfileControl.SaveDelegate NotifySaving;
        public event ProfileControl.EditDelegate NotifyEditing;
        public event ProfileControl.DeleteDelegate NotifyRemoving;
        #endregion

        #region Properties
        /// <summary>
        /// Created in the constructor. UpdateModel writes into this instance rather than replacing
        /// it, and CalculateProfileTargetRFSitesPerPTT also writes its result here directly.
        /// </summary>
        public RawDataConfiguration Configuration { get; set; }

        /// <summary>
        /// Values read from the controls and waiting to be written by UpdateModel. The three share
        /// values below are stored at 1/100 of the fraction Configuration holds: 40 % radio to
        /// radio is 0.004 here and 0.4 there.
        /// </summary>
        public string ProfileID_Temp { get; set; }
        public string ProfileName_Temp { get; set; }
        public ProfileUtil.SourceEnum ProfileSource_Temp { get; set; }
        public ProfileUtil.ScopeEnum ProfileScope_Temp { get; set; }
        public double ProfileCallRate_Temp { get; set; }
        public int ProfilePayloadSize_Temp { get; set; }
        public double ProfileAverageNumberOfUsersPerGroupMessage_Temp { get; set; }
        public bool ProfileConfirmedData_Temp { get; set; }
        public bool ProfilePrivacy_Temp { get; set; }
        public double ProfileTotalCallDuration_Temp { get; set; }
        public double ProfilePercentRadioToRadio_Temp { get; set; }
        public double ProfilePercentRadioToApp_Temp { get; set; }
        public double ProfilePercentAppToRadio_Temp { get; set; }
        public double ProfileTargetRFSitesPerPTT_Temp { get; set; }

        /// <summary>
        /// Thin wrappers over the controls; text fields are parsed only when UpdateViewModel runs.
        /// </summary>
        public string RawProfileName { get { return tbProfileName.Text; } set { tbProfileName.Text = value; } }
        public string CallRate { get { return tbCallRate.Text; } set { tbCallRate.Text = value; } }
        /// <summary>
        /// NumericUpDown rejects values outside its range, so setting a size above 100000 or below
        /// zero throws. The percent box below has a 0 to 100 range.
        /// </summary>
        public int PayloadSizeBytes { get { return (int)nudPayloadSizeBytes.Value; } set { nudPayloadSizeBytes.Value = value; } }
        /// <summary>
        /// Share in percent of a radio's data that goes to other radios; the rest goes to the
        /// application.
        /// </summary>
        public double PercentRadioToRadio { get { return (double)nudPercentRadioToRadio.Value; } set { nudPercentRadioToRadio.Value = (decimal)value; } }
        public string AverageNumberOfUsersPerGroupMessage { get { return tbAverageNumberOfUsersPerGroupMessage.Text; } set { tbAverageNumberOfUsersPerGroupMessage.Text = value; } }
        public bool ConfirmedData { get { return chkConfirmedData.Checked; } set { chkConfirmedData.Checked = value; } }
        public bool Privacy { get { return chkPrivacy.Checked; } set { chkPrivacy.Checked = value; } }
        /// <summary>
        /// Raw data keeps its own scope type; its members match ProfileUtil.ScopeEnum.
        /// </summary>
        public enum ScopeEnum
        {
            Individual, Group
        }

        /// <summary>
        /// The combo items are the ScopeEnum names in order, so the index is the member. With
        /// nothing selected the index is -1, which casts to no named member.
        /// </summary>
        public ScopeEnum Scope { get { return (ScopeEnum)cmbScope.SelectedIndex; } set { cmbScope.SelectedIndex = (int)value; } }
        /// <summary>
        /// ProfileUtil.SOURCE_APP or SOURCE_RADIO: the list index, in SourceEnum order.
        /// </summary>
        public int Source { get { return cmbSource.SelectedIndex; } set { cmbSource.SelectedIndex = value; } }
        #endregion

        #region Constructor
        public RawDataProfileEditor(ProfileUtil profileUtil, SystemCapacitySettings settings)
        {
            this.profileUtil = profileUtil;
            this.settings = settings;
            InitializeComponent();
            // Created after InitializeComponent so that Updatable, run on Load, has a
            // configuration to read.
            Configuration = new RawDataConfiguration();
            // Enum.GetNames lists members in value order, which keeps list indexes equal to enum
            // values for both combo boxes.
            cmbScope.Items.AddRange(Enum.GetNames(typeof(ScopeEnum)));
            cmbSource.Items.AddRange(Enum.GetNames(typeof(ProfileUtil.SourceEnum)));
            SetEventHandlers();
            // Runs after every control exists so the tab order covers them all.
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.DownFirst);
        }

        private void SetEventHandlers()
        {
            // Locking waits for Load, so the configuration set up before the control is shown
            // decides whether it is locked.
            Load += (sender, e) => Updatable();
            btnSave.Click += BtnSave_Click;
            // Sends the name last read by UpdateViewModel or a load, not the text currently in the
            // box.
            btnDelete.Click += (sender, e) => Removing(ProfileName_Temp, ProfileID_Temp);
            // The shares follow the source before view_Changed recalculates.
            cmbSource.SelectedIndexChanged += (sender, e) => UpdateSource();
            nudPercentRadioToRadio.ValueChanged += (sender, e) => UpdateSource();
            // Every field change reaches view_Changed, which raises NotifyEditing. This includes
            // changes made in code while a profile is loaded.
            foreach (Control control in new Control[] { tbProfileName, tbCallRate, tbAverageNumberOfUsersPerGroupMessage })
                control.TextChanged += view_Changed;
            nudPayloadSizeBytes.ValueChanged += view_Changed;
            nudPercentRadioToRadio.ValueChanged += view_Changed;
            chkConfirmedData.CheckedChanged += view_Changed;
            chkPrivacy.CheckedChanged += view_Changed;
            cmbScope.SelectedIndexChanged += view_Changed;
            cmbSource.SelectedIndexChanged += view_Changed;
        }
        #endregion

        #region Methods
        /// <summary>
        /// A new profile: one confirmed 140 byte message per hour from a radio to the application.
        /// </summary>
        public void SetDefaultValues()
        {
            CallRate = Utils.DoubleToStringculture(1);
            PayloadSizeBytes = 140;
            AverageNumberOfUsersPerGroupMessage = "0";
            ConfirmedData = true;
            Scope = ScopeEnum.Individual;
            // Setting Source raises SelectedIndexChanged only if the index changes, so
            // UpdateSource is called again below to set the shares even when the source was
            // already radio.
            Source = ProfileUtil.SOURCE_RADIO;
            UpdateSource();
            Calculate();
        }

        /// <summary>
        /// A radio's data is split between radios and the application by PercentRadioToRadio;
        /// application data goes to radios. A share of 0.01 is all the traffic, as in
        /// LocationProfileEditor (the target multiplies it by 100).
        /// </summary>
        public void UpdateSource()
        {
            // Example with the source on radio and 40 in the percent box: radio to radio 0.004,
            // radio to app 0.006, app to radio 0. With the source on app the three are 0, 0 and
            // 0.01.
            bool radio = Source == ProfileUtil.SOURCE_RADIO;
            ProfilePercentRadioToRadio_Temp = radio ? PercentRadioToRadio / 10000 : 0;
            ProfilePercentRadioToApp_Temp = radio ? (100 - PercentRadioToRadio) / 10000 : 0;
            ProfilePercentAppToRadio_Temp = radio ? 0 : 0.01;
        }

        /// <summary>
        /// Built-in profiles are locked, as in LocationProfileEditor.Updatable.
        /// </summary>
        public bool Updatable()
        {
            // Compares the name stored in Configuration, not the text box, so Configuration must
            // hold the profile before Load.
            var isDefault = profileUtil.DefaultProfilesNames.Contains(Configuration.ProfileName);
            if (isDefault)
            {
                foreach (Control control in new Control[] { tbProfileName, tbCallRate, tbAverageNumberOfUsersPerGroupMessage, nudPayloadSizeBytes, nudPercentRadioToRadio, chkConfirmedData, chkPrivacy, cmbScope, cmbSource })
                    control.Enabled = false;
                // Removes SAVE and DELETE for a built-in profile. No code here re-enables the
                // fields or shows the buttons again.
                btnDelete.Visible = false;
                btnSave.Visible = false;
            }
            // True means the profile is built in and has been locked.
            return isDefault;
        }

        public void DeleteButtonEnable(bool value)
        {
            btnDelete.Enabled = value;
        }

        /// <summary>
        /// A message holds the channel a flat 1.5 s, whatever its payload, as Capacity Max's
        /// SiteCapacityCalculator gives every data message (DataMessageCallDurationInSeconds).
        /// </summary>
        private double TotalCallDuration()
        {
            return 1.5;
        }

        public void Calculate()
        {
            // Formats with the current culture, giving 1.50 for the fixed duration.
            lblCallDuration.Text = TotalCallDuration().ToString("#0.00");
        }

        public void UpdateViewModel()
        {
            // Text fields go through Utils.StringToDouble here. PercentRadioToRadio is not read,
            // since UpdateSource already turned it into the share _Temp values.
            ProfileName_Temp = RawProfileName;
            ProfileCallRate_Temp = Utils.StringToDouble(CallRate);
            ProfilePayloadSize_Temp = PayloadSizeBytes;
            ProfileAverageNumberOfUsersPerGroupMessage_Temp = Utils.StringToDouble(AverageNumberOfUsersPerGroupMessage);
            ProfileConfirmedData_Temp = ConfirmedData;
            ProfilePrivacy_Temp = Privacy;
            ProfileTotalCallDuration_Temp = TotalCallDuration();
            // Converts through int, relying on the two scope enums sharing member order.
            ProfileScope_Temp = (ProfileUtil.ScopeEnum)(int)Scope;
            ProfileSource_Temp = (ProfileUtil.SourceEnum)Source;
            // Must follow the scope assignment above, because the site calculation reads
            // ProfileScope_Temp.
            CalculateProfileTargetRFSitesPerPTT();
        }

        public void UpdateModel()
        {
            Configuration.ProfileID = ProfileID_Temp;
            Configuration.ProfileName = ProfileName_Temp;
            Configuration.ProfileCallRate = ProfileCallRate_Temp;
            Configuration.ProfilePayloadSize = ProfilePayloadSize_Temp;
            Configuration.ProfileAverageNumberOfUsersPerGroupMessage = ProfileAverageNumberOfUsersPerGroupMessage_Temp;
            Configuration.ProfileConfirmedData = ProfileConfirmedData_Temp;
            Configuration.ProfilePrivacy = ProfilePrivacy_Temp;
            Configuration.ProfileTotalCallDuration = ProfileTotalCallDuration_Temp;
            Configuration.ProfileScope = ProfileScope_Temp;
            Configuration.ProfileSource = ProfileSource_Temp;
            // Multiplying by 100 turns the _Temp shares back into fractions: 0.004 becomes 0.4.
            Configuration.ProfilePercentRadioToRadio = ProfilePercentRadioToRadio_Temp * 100;
            Configuration.ProfilePercentRadioToApp = ProfilePercentRadioToApp_Temp * 100;
            Configuration.ProfilePercentAppToRadio = ProfilePercentAppToRadio_Temp * 100;
            Configuration.ProfileTargetRFSitesPerPTT = ProfileTargetRFSitesPerPTT_Temp;
        }

        /// <summary>
        /// Loads a saved RawDataConfiguration read back from JSON (a JObject).
        /// </summary>
        public void UpdateModelFromConfiguration(dynamic profile)
        {
            // Each property is a JSON token whose Value is cast to the field's type.
            ProfileID_Temp = profile.ProfileID.Value;
            RawProfileName = profile.ProfileName.Value;
            CallRate = Utils.DoubleToStringculture((double)profile.ProfileCallRate.Value);
            PayloadSizeBytes = (int)profile.ProfilePayloadSize.Value;
            AverageNumberOfUsersPerGroupMessage = Utils.DoubleToStringculture((double)profile.ProfileAverageNumberOfUsersPerGroupMessage.Value);
            ConfirmedData = (bool)profile.ProfileConfirmedData.Value;
            Privacy = (bool)profile.ProfilePrivacy.Value;
            Scope = (ScopeEnum)profile.ProfileScope.Value;
            Source = (int)profile.ProfileSource.Value;
            // A stored 0.4 shows as 40 in the percent box and becomes 0.004 in _Temp. Source is
            // set first, so any UpdateSource raised by this change uses the loaded source. The
            // three lines after this one then replace the shares with the stored values.
            PercentRadioToRadio = (double)profile.ProfilePercentRadioToRadio.Value * 100;
            ProfilePercentRadioToRadio_Temp = (double)profile.ProfilePercentRadioToRadio.Value / 100;
            ProfilePercentRadioToApp_Temp = (double)profile.ProfilePercentRadioToApp.Value / 100;
            ProfilePercentAppToRadio_Temp = (double)profile.ProfilePercentAppToRadio.Value / 100;
            // Runs the full chain so that Configuration ends up matching the loaded profile,
            // including the recomputed duration and target sites.
            UpdateViewModel();
            Calculate();
            UpdateModel();
        }

        /// <summary>
        /// Fills the controls only. Configuration is untouched, and _Temp changes only through
        /// UpdateSource when the percent or source changes.
        /// </summary>
        public void UpdateViewFromConfiguration(RawDataConfiguration configuration)
        {
            RawProfileName = configuration.ProfileName;
            CallRate = Utils.DoubleToStringculture(configuration.ProfileCallRate);
            PayloadSizeBytes = configuration.ProfilePayloadSize;
            AverageNumberOfUsersPerGroupMessage = Utils.DoubleToStringculture(configuration.ProfileAverageNumberOfUsersPerGroupMessage);
            ConfirmedData = configuration.ProfileConfirmedData;
            Privacy = configuration.ProfilePrivacy;
            Scope = (ScopeEnum)configuration.ProfileScope;
            PercentRadioToRadio = configuration.ProfilePercentRadioToRadio * 100;
            // Source is set after the percent, so if the source changes, its UpdateSource sees the
            // loaded percent.
            Source = (int)configuration.ProfileSource;
            Calculate();
        }

        /// <summary>
        /// Same rule as LocationProfileEditor: sites other than the caller's reached per PTT, from
        /// the radio and application shares.
        /// </summary>
        public void CalculateProfileTargetRFSitesPerPTT()
        {
            // Counts sites beyond the caller's: the group average or 1.5, minus 1, rounded, times
            // the radio-to-radio fraction. For example, individual scope with 40 % radio to radio
            // gives (1.5 - 1) × 0.4 = 0.2.
            double direction_RadioToRadio_Temp = Math.Round((ProfileScope_Temp == ProfileUtil.ScopeEnum.Group ? settings.AdjustedAverageNumberOfSitesPerTalkgroupCall : 1.5) - 1, 2) * (ProfilePercentRadioToRadio_Temp * 100);
            // App-to-radio messages count every reached site, the group average or 1. For an
            // app-source group profile averaging 2.5 sites this adds 2.5 × 1 = 2.5.
            double direction_APPCenterToRadio_Temp = Math.Round(ProfileScope_Temp == ProfileUtil.ScopeEnum.Group ? settings.AdjustedAverageNumberOfSitesPerTalkgroupCall : 1, 2) * (ProfilePercentAppToRadio_Temp * 100);
            ProfileTargetRFSitesPerPTT_Temp = direction_RadioToRadio_Temp + direction_APPCenterToRadio_Temp;
            // Writes Configuration directly, so this value changes even before UpdateModel runs.
            Configuration.ProfileTargetRFSitesPerPTT = ProfileTargetRFSitesPerPTT_Temp;
        }
        #endregion

        #region Events
        private void view_Changed(object sender, EventArgs e)
        {
            // Sends the current box text, not ProfileName_Temp, so listeners see unsaved names.
            Editing(tbProfileName.Text, ProfileID_Temp);
            Calculate();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name is refused; a name of spaces passes.
            if (RawProfileName != string.Empty)
            {
                // Refreshes _Temp before listeners are told. Configuration itself is not updated
                // here, apart from the target sites.
                UpdateViewModel();
                Saving();
            }
            else
                MessageBox.Show(_MISSING_PROFILE_NAME_, _TOOL_NAME_);
        }

        public void Saving()
        {
            if (NotifySaving != null)
                NotifySaving();
        }

        public void Editing(string profileName, string profileID)
        {
            if (NotifyEditing != null)
                NotifyEditing(profileName, profileID);
        }

        public void Removing(string profileName, string profileID)
        {
            if (NotifyRemoving != null)
                NotifyRemoving(profileName, profileID);
        }
        #endregion

        /// <summary>
        /// Lays out one row per entry of labels and fields, pairing them by index, so both arrays
        /// must keep the same length and order. The button row sits below them at row
        /// fields.Length.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbProfileName = new TextBox { Anchor = AnchorStyles.Left | AnchorStyles.Right };
            tbCallRate = new TextBox { Anchor = AnchorStyles.Left | AnchorStyles.Right };
            nudPayloadSizeBytes = new NumericUpDown { Maximum = 100000, Anchor = AnchorStyles.Left };
            nudPercentRadioToRadio = new NumericUpDown { Maximum = 100, Anchor = AnchorStyles.Left };
            tbAverageNumberOfUsersPerGroupMessage = new TextBox { Anchor = AnchorStyles.Left | AnchorStyles.Right };
            chkConfirmedData = new CheckBox { AutoSize = true, Anchor = AnchorStyles.Left };
            chkPrivacy = new CheckBox { AutoSize = true, Anchor = AnchorStyles.Left };
            cmbScope = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Anchor = AnchorStyles.Left | AnchorStyles.Right };
            cmbSource = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Anchor = AnchorStyles.Left | AnchorStyles.Right };
            lblCallDuration = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
            btnDelete = new CalculatorButton { Text = "DELETE", Size = new Size(100, 31), FlatStyle = FlatStyle.Flat, BackColor = Color.FromArgb(179, 179, 179), ForeColor = SystemColors.ControlLightLight, Font = new Font("Arial", 8.25F, FontStyle.Bold) };
            btnSave = new CalculatorButton { Text = "SAVE", Size = new Size(100, 31), FlatStyle = FlatStyle.Flat, BackColor = Color.FromArgb(179, 179, 179), ForeColor = SystemColors.ControlLightLight, Font = new Font("Arial", 8.25F, FontStyle.Bold) };
            string[] labels = { "Profile Name", "Message Rate (messages per device per hour)", "Average Users per Group Message", "Payload Size (bytes)", "Radio to Radio (%)", "Confirmed Data", "Privacy", "Scope", "Source", "Message Duration (seconds)" };
            Control[] fields = { tbProfileName, tbCallRate, tbAverageNumberOfUsersPerGroupMessage, nudPayloadSizeBytes, nudPercentRadioToRadio, chkConfirmedData, chkPrivacy, cmbScope, cmbSource, lblCallDuration };
            for (int i = 0; i < fields.Length; i++)
            {
                tableLayoutPanel1.Controls.Add(new Label { Text = labels[i], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                tableLayoutPanel1.Controls.Add(fields[i], 1, i);
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right };
            buttons.Controls.Add(btnDelete);
            buttons.Controls.Add(btnSave);
            tableLayoutPanel1.Controls.Add(buttons, 1, fields.Length);
            Controls.Add(tableLayoutPanel1);
            Font = new Font("Arial", 9.75F);
            Size = new Size(620, 400);
        }
    }
}
