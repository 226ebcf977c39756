/*
 * Edits one voice profile and keeps three copies of its values in step: the form controls, the
 * _Temp properties and the Configuration object. UpdateViewModel parses the controls into the
 * _Temp values and derives the call duration and the target RF sites per PTT, and UpdateModel
 * copies the _Temp values into Configuration, scaling the traffic shares by 100.
 * UpdateModelFromConfiguration fills the controls from saved JSON and then runs both steps, while
 * UpdateViewFromConfiguration fills only the controls. Edits, saves and deletions are raised as
 * events for the owner to act on.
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
    /// Editor of a voice profile, on the pattern of LocationProfileEditor: the fields are read into
    /// the _Temp values (UpdateViewModel), and the _Temp values into Configuration (UpdateModel).
    /// </summary>
    public class VoiceProfileEditor : UserControl
    {
        #region Fields
        /// <summary>
        /// Holds the built-in profile names that Updatable checks against.
        /// </summary>
        private ProfileUtil profileUtil;
        /// <summary>
        /// Read only by CalculateProfileTargetRFSitesPerPTT, for the average number of sites a
        /// group call reaches.
        /// </summary>
        private SystemCapacitySettings settings;
        /// <summary>
        /// Shown as the caption, with _MISSING_PROFILE_NAME_ as the text, when Save is clicked with
        /// an empty profile name.
        /// </summary>
        private const string _TOOL_NAME_ = "GardeFen";
        private const string _MISSING_PROFILE_NAME_ = "Please inform a profile name";
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox tbProfileName;
        private TextBox tbCallRate;
        private TextBox tbTransmissionDuration;
        private TextBox tbCallHangtimeDuration;
        private TextBox tbNumberOfTransmissionPerCall;
        private ComboBox cmbScope;
        private ComboBox cmbSource;
        private Label lblCallDuration;
        private CalculatorButton btnDelete;
        private CalculatorButton btnSave;
        #endregion

        #region Events
        /// <summary>
        /// Raised with no arguments once a save has refreshed the _Temp values. Configuration
        /// itself is refreshed only through UpdateModel.
        /// </summary>
        public event ProfileControl.SaveDelegate NotifySaving;
        /// <summary>
        /// Raised on every field edit, with the name as currently typed and ProfileID_Temp.
        /// </summary>
        public event ProfileControl.EditDelegate NotifyEditing;
        /// <summary>
        /// Raised by Delete with ProfileName_Temp, which is the name as of the last
        /// UpdateViewModel, not the text now in the box.
        /// </summary>
        public event ProfileControl.DeleteDelegate NotifyRemoving;
        #endregion

        #region Properties
        /// <summary>
        /// The class creates this once and never replaces it. UpdateModel and
        /// CalculateProfileTargetRFSitesPerPTT write into it, and Updatable reads its ProfileName.
        /// </summary>
        public VoiceProfileConfiguration Configuration { get; set; }

        /// <summary>
        /// Within this class only UpdateModelFromConfiguration assigns the ID.
        /// </summary>
        public string ProfileID_Temp { get; set; }
        public string ProfileName_Temp { get; set; }
        public ProfileUtil.SourceEnum ProfileSource_Temp { get; set; }
        public ProfileUtil.ScopeEnum ProfileScope_Temp { get; set; }
        public double ProfileCallRate_Temp { get; set; }
        public double ProfileTransmissionDuration_Temp { get; set; }
        public double ProfileCallHangTimeDuration_Temp { get; set; }
        public double ProfileNumberOfTransmissionPerCall_Temp { get; set; }
        public double ProfileTotalCallDuration_Temp { get; set; }
        public double ProfilePercentRadioToRadio_Temp { get; set; }
        public double ProfilePercentRadioToApp_Temp { get; set; }
        /// <summary>
        /// Held as fractions where 0.01 is all the traffic, and stored in Configuration times 100.
        /// A share of 0.01 is saved as 1 and read back as 0.01.
        /// </summary>
        public double ProfilePercentAppToRadio_Temp { get; set; }
        public double ProfileTargetRFSitesPerPTT_Temp { get; set; }

        /// <summary>
        /// These wrappers go straight to the controls, so assigning a different value raises
        /// TextChanged or SelectedIndexChanged, and through view_Changed that raises NotifyEditing.
        /// </summary>
        public string VoiceProfileName { get { return tbProfileName.Text; } set { tbProfileName.Text = value; } }
        public string CallRate { get { return tbCallRate.Text; } set { tbCallRate.Text = value; } }
        public string TransmissionDuration { get { return tbTransmissionDuration.Text; } set { tbTransmissionDuration.Text = value; } }
        public string CallHangtimeDuration { get { return tbCallHangtimeDuration.Text; } set { tbCallHangtimeDuration.Text = value; } }
        public string NumberOfTransmissionPerCall { get { return tbNumberOfTransmissionPerCall.Text; } set { tbNumberOfTransmissionPerCall.Text = value; } }
        /// <summary>
        /// ProfileUtil.SCOPE_INDIVIDUAL or SCOPE_GROUP: the list index, in ScopeEnum order.
        /// </summary>
        public int Scope { get { return cmbScope.SelectedIndex; } set { cmbScope.SelectedIndex = value; } }
        /// <summary>
        /// ProfileUtil.SOURCE_APP or SOURCE_RADIO: the list index, in SourceEnum order.
        /// </summary>
        public int Source { get { return cmbSource.SelectedIndex; } set { cmbSource.SelectedIndex = value; } }
        #endregion

        #region Constructor
        public VoiceProfileEditor(ProfileUtil profileUtil, SystemCapacitySettings settings)
        {
            this.profileUtil = profileUtil;
            this.settings = settings;
            // The controls must exist before the lists, handlers and tab order below use them.
            InitializeComponent();
            Configuration = new VoiceProfileConfiguration();
            // The Scope and Source properties, and the casts in UpdateViewModel, take a list index
            // as the enum value. That holds only while the enum values run 0, 1 and so on in the
            // order Enum.GetNames returns them.
            cmbScope.Items.AddRange(Enum.GetNames(typeof(ProfileUtil.ScopeEnum)));
            cmbSource.Items.AddRange(Enum.GetNames(typeof(ProfileUtil.SourceEnum)));
            SetEventHandlers();
            // Runs after every control exists so that all of them are in the tab order.
            new TabOrderManager(this).SetTabOrder(TabOrderManager.TabScheme.DownFirst);
        }

        private void SetEventHandlers()
        {
            // Load fires once, before the control is first shown. Configuration.ProfileName must
            // already be set then for a built-in profile to be locked.
            Load += (sender, e) => Updatable();
            btnSave.Click += BtnSave_Click;
            btnDelete.Click += (sender, e) => Removing(ProfileName_Temp, ProfileID_Temp);
            // The shares follow the source before view_Changed recalculates.
            cmbSource.SelectedIndexChanged += (sender, e) => UpdateSource();
            foreach (Control control in new Control[] { tbProfileName, tbCallRate, tbTransmissionDuration, tbCallHangtimeDuration, tbNumberOfTransmissionPerCall })
                control.TextChanged += view_Changed;
            cmbScope.SelectedIndexChanged += view_Changed;
            // Subscribed after the UpdateSource handler, so the shares are reset before the edit
            // is reported.
            cmbSource.SelectedIndexChanged += view_Changed;
        }
        #endregion

        #region Methods
        /// <summary>
        /// A new profile: group calls from radios, two 4 second transmissions and 2 seconds of hang
        /// time, one call per hour.
        /// </summary>
        public void SetDefaultValues()
        {
            // Each changed field raises view_Changed, and so NotifyEditing, as it is assigned.
            CallRate = Utils.DoubleToStringculture(1);
            TransmissionDuration = Utils.DoubleToStringculture(4);
            CallHangtimeDuration = Utils.DoubleToStringculture(2);
            NumberOfTransmissionPerCall = Utils.DoubleToStringculture(2);
            Scope = ProfileUtil.SCOPE_GROUP;
            Source = ProfileUtil.SOURCE_RADIO;
            // Setting Source to the index it already holds raises no event, so the shares and the
            // label are refreshed directly.
            UpdateSource();
            Calculate();
        }

        /// <summary>
        /// Radio calls go radio to radio, application (console) calls application to radio. A share
        /// of 0.01 is all the traffic, as in LocationProfileEditor (the target multiplies it by 100).
        /// </summary>
        public void UpdateSource()
        {
            // SOURCE_RADIO gives shares of 0.01, 0 and 0; SOURCE_APP gives 0, 0 and 0.01.
            ProfilePercentRadioToRadio_Temp = Source == ProfileUtil.SOURCE_RADIO ? 0.01 : 0;
            ProfilePercentRadioToApp_Temp = 0;
            ProfilePercentAppToRadio_Temp = Source == ProfileUtil.SOURCE_APP ? 0.01 : 0;
        }

        /// <summary>
        /// Built-in profiles are locked, as in LocationProfileEditor.Updatable.
        /// </summary>
        public bool Updatable()
        {
            // The name alone decides whether the form is locked. Once locked, nothing here
            // re-enables the controls.
            var isDefault = profileUtil.DefaultProfilesNames.Contains(Configuration.ProfileName);
            if (isDefault)
            {
                foreach (Control control in new Control[] { tbProfileName, tbCallRate, tbTransmissionDuration, tbCallHangtimeDuration, tbNumberOfTransmissionPerCall, cmbScope, cmbSource })
                    control.Enabled = false;
                btnDelete.Visible = false;
                btnSave.Visible = false;
            }
            return isDefault;
        }

        /// <summary>
        /// Affects only whether Delete can be clicked. Updatable hides the button altogether for
        /// built-in profiles.
        /// </summary>
        public void DeleteButtonEnable(bool value)
        {
            btnDelete.Enabled = value;
        }

        /// <summary>
        /// A call holds the channel for each transmission, then once for the hang time: ProfileUtil's
        /// default voice profiles (two 4 s transmissions with 2 s hang time, four with 4 s) give
        /// exactly Capacity Max's 10 s and 20 s voice call durations.
        /// </summary>
        private double TotalCallDuration()
        {
            // Hang time is added once per call, not once per transmission. For example, 3
            // transmissions of 5 s with 3 s hang time give 3 × 5 + 3 = 18.
            return Utils.StringToDouble(NumberOfTransmissionPerCall) * Utils.StringToDouble(TransmissionDuration) + Utils.StringToDouble(CallHangtimeDuration);
        }

        public void Calculate()
        {
            // Only the label changes; UpdateViewModel sets the _Temp duration separately. The
            // format shows two decimals in the current culture, so 18 shows as 18.00.
            lblCallDuration.Text = TotalCallDuration().ToString("#0.00");
        }

        public void UpdateViewModel()
        {
            // The shares are not read from any control. They keep whatever UpdateSource or a load
            // last gave them.
            ProfileName_Temp = VoiceProfileName;
            ProfileCallRate_Temp = Utils.StringToDouble(CallRate);
            ProfileTransmissionDuration_Temp = Utils.StringToDouble(TransmissionDuration);
            ProfileCallHangTimeDuration_Temp = Utils.StringToDouble(CallHangtimeDuration);
            ProfileNumberOfTransmissionPerCall_Temp = Utils.StringToDouble(NumberOfTransmissionPerCall);
            ProfileTotalCallDuration_Temp = TotalCallDuration();
            // An empty selection (-1) passes through this cast as an undefined enum value without
            // an exception.
            ProfileScope_Temp = (ProfileUtil.ScopeEnum)Scope;
            ProfileSource_Temp = (ProfileUtil.SourceEnum)Source;
            // Must follow the scope assignment, since the target depends on ProfileScope_Temp. It
            // also writes the target into Configuration immediately.
            CalculateProfileTargetRFSitesPerPTT();
        }

        public void UpdateModel()
        {
            // Copies only, so UpdateViewModel must run first for the current edits to reach
            // Configuration.
            Configuration.ProfileID = ProfileID_Temp;
            Configuration.ProfileName = ProfileName_Temp;
            Configuration.ProfileCallRate = ProfileCallRate_Temp;
            Configuration.ProfileTransmissionDuration = ProfileTransmissionDuration_Temp;
            Configuration.ProfileCallHangTimeDuration = ProfileCallHangTimeDuration_Temp;
            Configuration.ProfileNumberOfTransmissionPerCall = ProfileNumberOfTransmissionPerCall_Temp;
            Configuration.ProfileTotalCallDuration = ProfileTotalCallDuration_Temp;
            Configuration.ProfileScope = ProfileScope_Temp;
            Configuration.ProfileSource = ProfileSource_Temp;
            Configuration.ProfilePercentRadioToRadio = ProfilePercentRadioToRadio_Temp * 100;
            Configuration.ProfilePercentRadioToApp = ProfilePercentRadioToApp_Temp * 100;
            Configuration.ProfilePercentAppToRadio = ProfilePercentAppToRadio_Temp * 100;
            Configuration.ProfileTargetRFSitesPerPTT = ProfileTargetRFSitesPerPTT_Temp;
        }

        /// <summary>
        /// Loads a saved VoiceProfileConfiguration read back from JSON (a JObject).
        /// </summary>
        public void UpdateModelFromConfiguration(dynamic profile)
        {
            // The ID goes straight to its _Temp value, having no control. Every other value passes
            // through a view property and raises view_Changed.
            ProfileID_Temp = profile.ProfileID.Value;
            VoiceProfileName = profile.ProfileName.Value;
            CallRate = Utils.DoubleToStringculture((double)profile.ProfileCallRate.Value);
            TransmissionDuration = Utils.DoubleToStringculture((double)profile.ProfileTransmissionDuration.Value);
            CallHangtimeDuration = Utils.DoubleToStringculture((double)profile.ProfileCallHangTimeDuration.Value);
            NumberOfTransmissionPerCall = Utils.DoubleToStringculture((double)profile.ProfileNumberOfTransmissionPerCall.Value);
            Scope = (int)profile.ProfileScope.Value;
            // Setting Source can trigger UpdateSource and reset the shares. The saved shares are
            // assigned after it so that they win.
            Source = (int)profile.ProfileSource.Value;
            ProfilePercentRadioToRadio_Temp = (double)profile.ProfilePercentRadioToRadio.Value / 100;
            ProfilePercentRadioToApp_Temp = (double)profile.ProfilePercentRadioToApp.Value / 100;
            ProfilePercentAppToRadio_Temp = (double)profile.ProfilePercentAppToRadio.Value / 100;
            // The filled controls are parsed back, the label refreshed and Configuration filled,
            // so controls, _Temp values and Configuration agree.
            UpdateViewModel();
            Calculate();
            UpdateModel();
        }

        public void UpdateViewFromConfiguration(VoiceProfileConfiguration configuration)
        {
            // Only the controls are filled; the _Temp values and Configuration stay as they are
            // until UpdateViewModel and UpdateModel run. A change of Source re-derives the shares
            // from the source.
            VoiceProfileName = configuration.ProfileName;
            CallRate = Utils.DoubleToStringculture(configuration.ProfileCallRate);
            TransmissionDuration = Utils.DoubleToStringculture(configuration.ProfileTransmissionDuration);
            CallHangtimeDuration = Utils.DoubleToStringculture(configuration.ProfileCallHangTimeDuration);
            NumberOfTransmissionPerCall = Utils.DoubleToStringculture(configuration.ProfileNumberOfTransmissionPerCall);
            Scope = (int)configuration.ProfileScope;
            Source = (int)configuration.ProfileSource;
            Calculate();
        }

        /// <summary>
        /// Same rule as LocationProfileEditor: sites other than the caller's reached per PTT, from
        /// the radio and application shares.
        /// </summary>
        public void CalculateProfileTargetRFSitesPerPTT()
        {
            // Counts sites beyond the caller's. With the defaults of group scope and radio source
            // and an average of 2.5 sites, this gives round(1.5, 2) × 1 = 1.5, and the application
            // part gives 0. Individual scope gives 0.5.
            double direction_RadioToRadio_Temp = Math.Round((ProfileScope_Temp == ProfileUtil.ScopeEnum.Group ? settings.AdjustedAverageNumberOfSitesPerTalkgroupCall : 1.5) - 1, 2) * (ProfilePercentRadioToRadio_Temp * 100);
            // Nothing is subtracted from the sites reached. An individual application call gives 1
            // × 1 = 1, and a group call with 2.5 sites gives 2.5.
            double direction_APPCenterToRadio_Temp = Math.Round(ProfileScope_Temp == ProfileUtil.ScopeEnum.Group ? settings.AdjustedAverageNumberOfSitesPerTalkgroupCall : 1, 2) * (ProfilePercentAppToRadio_Temp * 100);
            ProfileTargetRFSitesPerPTT_Temp = direction_RadioToRadio_Temp + direction_APPCenterToRadio_Temp;
            // Configuration gets the target at once, before any UpdateModel.
            Configuration.ProfileTargetRFSitesPerPTT = ProfileTargetRFSitesPerPTT_Temp;
        }
        #endregion

        #region Events
        private void view_Changed(object sender, EventArgs e)
        {
            // Reports the typed name, which may differ from ProfileName_Temp until the next
            // UpdateViewModel.
            Editing(tbProfileName.Text, ProfileID_Temp);
            Calculate();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Only an empty name is refused. The _Temp values are refreshed before NotifySaving so
            // that handlers see the current fields.
            if (VoiceProfileName != string.Empty)
            {
                UpdateViewModel();
                Saving();
            }
            else
                MessageBox.Show(_MISSING_PROFILE_NAME_, _TOOL_NAME_);
        }

        public void Saving()
        {
            // Invoking an event with no subscribers would throw a NullReferenceException, hence
            // each null check.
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
        /// The labels and fields arrays are parallel: row i shows labels[i] in the 240-pixel column
        /// and fields[i] beside it. The buttons sit in the row after the last field, row 8 here, so
        /// a new field needs an entry in both arrays at the same position.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tbProfileName = new TextBox { Anchor = AnchorStyles.Left | AnchorStyles.Right };
            tbCallRate = new TextBox { Anchor = AnchorStyles.Left | AnchorStyles.Right };
            tbTransmissionDuration = new TextBox { Anchor = AnchorStyles.Left | AnchorStyles.Right };
            tbCallHangtimeDuration = new TextBox { Anchor = AnchorStyles.Left | AnchorStyles.Right };
            tbNumberOfTransmissionPerCall = new TextBox { Anchor = AnchorStyles.Left | AnchorStyles.Right };
            cmbScope = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Anchor = AnchorStyles.Left | AnchorStyles.Right };
            cmbSource = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Anchor = AnchorStyles.Left | AnchorStyles.Right };
            lblCallDuration = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
            btnDelete = new CalculatorButton { Text = "DELETE", Size = new Size(100, 31), FlatStyle = FlatStyle.Flat, BackColor = Color.FromArgb(179, 179, 179), ForeColor = SystemColors.ControlLightLight, Font = new Font("Arial", 8.25F, FontStyle.Bold) };
            btnSave = new CalculatorButton { Text = "SAVE", Size = new Size(100, 31), FlatStyle = FlatStyle.Flat, BackColor = Color.FromArgb(179, 179, 179), ForeColor = SystemColors.ControlLightLight, Font = new Font("Arial", 8.25F, FontStyle.Bold) };
            string[] labels = { "Profile Name", "Call Rate (calls per user per hour)", "Transmission Duration (seconds)", "Call Hang Time (seconds)", "Transmissions per Call", "Scope", "Source", "Call Duration (seconds)" };
            Control[] fields = { tbProfileName, tbCallRate, tbTransmissionDuration, tbCallHangtimeDuration, tbNumberOfTransmissionPerCall, cmbScope, cmbSource, lblCallDuration };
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
