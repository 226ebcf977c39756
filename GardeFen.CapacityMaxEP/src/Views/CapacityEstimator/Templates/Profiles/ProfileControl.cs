/*
 * A WinForms user control that lists application profiles in voice, text, location and raw-data
 * groups and hosts one editor control per profile kind. One constructor has the shared ProfileUtil
 * build default profiles; the other rebuilds editors from saved key/value configurations. Each
 * editor is wired to this control's editing, delete and save handlers, registered with ProfileUtil
 * under its list group's text, and shown as a list item tagged with its profile ID.
 * InitializeComponent must run first because loading uses lstProfiles and its groups, and event
 * handlers are attached last.
 */
using GardeFen.CapacityMaxEP.Entities.Common;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.System;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Site;
using Newtonsoft.Json;

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles
{
    public partial class ProfileControl : UserControl
    {
        #region Constants

        private const string _TOOL_NAME_ = "GardeFen";
        private const string _PROFILE_SAVED_ = "The profile has been saved";
        private const string _NO_CHANGES_ = "No changes added to the profile";
        private const string _DELETE_CONFIRMATION_ = "Profile Deleted";
        private const string _RENAMING_PROFILE_P1_ = "A profile named ";
        private const string _RENAMING_PROFILE_P2_ = " already exists";
        private const string _LOSING_EDITION_ = "Do you want to save the changes you have made in this profile?";
        private const string _DELETE_QUESTION_ = "Are you sure you want to delete ";

        #endregion

        #region Variables

        /// <summary>
        /// Shared with every editor built here, which receives the same instance and settings.
        /// </summary>
        private ProfileUtil profileUtil;
        private SystemCapacitySettings settings;
        public List<SiteControl> sitesControl;

        private string ProfileName;
        private ListViewItem SelectedItemRef;

        private String ProfileNameEditing;
        private String ProfileIDEditing;

        #endregion

        #region Components

        /// <summary>
        /// Each field keeps only the latest editor of its kind, so a second configuration of the
        /// same kind replaces the reference while its list item stays in lstProfiles.
        /// </summary>
        private LocationProfileEditor LocationProfileEditor;
        private RawDataProfileEditor RawDataProfileEditor;
        private TextProfileEditor TextProfileEditor;
        private VoiceProfileEditor VoiceProfileEditor;
        /// <summary>
        /// Set it through ChangeState so lblState stays in step; assigning it directly leaves the
        /// label showing the old state.
        /// </summary>
        public ProfileControl.States State { get; set; }

        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label lblRequiredNumberOfDataRevertRepeaters;
        private TableLayoutPanel tableLayoutPanel;
        private Panel pnlContainer;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblApplicationType;
        private ComboBox cmbApplicationType;
        private ListView lstProfiles;
        private GardeFen.Controls.CalculatorButton btnAdd;
        private Label lblState;

        #endregion

        #region Constructor

        public ProfileControl(ProfileUtil profileUtil, SystemCapacitySettings settings)
        {
            this.profileUtil = profileUtil;
            this.settings = settings;
            InitializeComponent();
            // Default profiles are created in ProfileUtil before binding, so the bound list can
            // include them.
            InitializeProfiles();
            BindProfiles();
            CreateDefaultProfiles();
            InitializeScreen();
            SetEventHandlers();

            // Tab order is rebuilt only in this constructor; the loading constructor keeps the
            // designer order.
            new SMcMaster.TabOrderManager(this).SetTabOrder(SMcMaster.TabOrderManager.TabScheme.DownFirst);
        }

        /// <summary>
        /// Used when restoring saved profiles: no defaults are created, and each pair's key picks
        /// the profile kind while its value configures the editor.
        /// </summary>
        public ProfileControl(ProfileUtil profileUtil, List<KeyValuePair<string, Object>> SystemProfileList, SystemCapacitySettings settings)
        {
            this.profileUtil = profileUtil;
            this.settings = settings;
            InitializeComponent();
            BindProfiles();
            // Runs after BindProfiles so loaded profiles are added to an already bound list.
            LoadProfiles(SystemProfileList);
            InitializeScreen();
            SetEventHandlers();


        }

        #endregion

        #region Load Methods


        /// <summary>
        /// Items are added in list order, so saved order is kept within each group.
        /// </summary>
        private void LoadProfiles(List<KeyValuePair<string, Object>> SystemProfileList)
        {
            foreach (KeyValuePair<string, Object> profile in SystemProfileList) {
                loadProfileByConfiguration(profile);
            }
        }

        /// <summary>
        /// The parameter is dynamic, so Key and Value are resolved at run time; a key matching none
        /// of the four profile names is skipped. For example, a key equal to TEXT_PROFILE_NAME
        /// yields a TextProfileEditor whose item goes to group 1.
        /// </summary>
        private void loadProfileByConfiguration(dynamic profile)
        {
            if (profile.Key.Equals(profileUtil.VOICE_PROFILE_NAME)) {
                VoiceProfileEditor = new VoiceProfileEditor(profileUtil, settings);
                VoiceProfileEditor.NotifyEditing += applicationEditing_Event;
                VoiceProfileEditor.NotifyRemoving += applicationDelete_Event;
                VoiceProfileEditor.NotifySaving += applicationSave_Event;
                VoiceProfileEditor.Dock = DockStyle.Fill;
                // Must come before the next line, which reads ProfileName and ProfileID from the
                // configuration this call fills.
                VoiceProfileEditor.UpdateModelFromConfiguration(profile.Value);
                ListViewItem VoiceProfileItem = new ListViewItem(VoiceProfileEditor.Configuration.ProfileName);
                // Group indexes are fixed: 0 voice, 1 text, 2 location, 3 raw data; lstProfiles
                // needs at least four groups or this indexer throws.
                VoiceProfileItem.Group = lstProfiles.Groups[0];
                VoiceProfileItem.Tag = VoiceProfileEditor.Configuration.ProfileID;
                // ListViewGroup.ToString returns the group header, so the editor is registered
                // under the header text.
                profileUtil.CreateProfile(VoiceProfileItem.Group.ToString(), VoiceProfileEditor);
                // The item is shown only after the editor is registered, and its Tag holds the ID
                // that links it back to the editor.
                lstProfiles.Items.Add(VoiceProfileItem);

            } else if (profile.Key.Equals(profileUtil.TEXT_PROFILE_NAME)) {

                TextProfileEditor = new TextProfileEditor(profileUtil, settings);
                TextProfileEditor.NotifyEditing += applicationEditing_Event;
                TextProfileEditor.NotifyRemoving += applicationDelete_Event;
                TextProfileEditor.NotifySaving += applicationSave_Event;
                TextProfileEditor.Dock = DockStyle.Fill;
                TextProfileEditor.UpdateModelFromConfiguration(profile.Value);
                ListViewItem TextProfileItem = new ListViewItem(TextProfileEditor.Configuration.ProfileName);
                TextProfileItem.Group = lstProfiles.Groups[1];
                TextProfileItem.Tag = TextProfileEditor.Configuration.ProfileID;
                profileUtil.CreateProfile(TextProfileItem.Group.ToString(), TextProfileEditor);
                lstProfiles.Items.Add(TextProfileItem);

            } else if (profile.Key.Equals(profileUtil.LOCATION_PROFILE_NAME)) {
                LocationProfileEditor = new LocationProfileEditor(profileUtil, settings);
                LocationProfileEditor.NotifyEditing += applicationEditing_Event;
                LocationProfileEditor.NotifyRemoving += applicationDelete_Event;
                LocationProfileEditor.NotifySaving += applicationSave_Event;
                LocationProfileEditor.Dock = DockStyle.Fill;
                LocationProfileEditor.UpdateModelFromConfiguration(profile.Value);
                ListViewItem LocationProfileItem = new ListViewItem(LocationProfileEditor.Configuration.ProfileName);
                LocationProfileItem.Group = lstProfiles.Groups[2];
                LocationProfileItem.Tag = LocationProfileEditor.Configuration.ProfileID;
                profileUtil.CreateProfile(LocationProfileItem.Group.ToString(), LocationProfileEditor);
                lstProfiles.Items.Add(LocationProfileItem);

            } else if (profile.Key.Equals(profileUtil.RAW_DATA_PROFILE_NAME)) {

                RawDataProfileEditor = new RawDataProfileEditor(profileUtil, settings);
                RawDataProfileEditor.NotifyEditing += applicationEditing_Event;
                RawDataProfileEditor.NotifyRemoving += applicationDelete_Event;
                RawDataProfileEditor.NotifySaving += applicationSave_Event;
                RawDataProfileEditor.Dock = DockStyle.Fill;
                RawDataProfileEditor.UpdateModelFromConfiguration(profile.Value);
                ListViewItem RawDataProfileItem = new ListViewItem(RawDataProfileEditor.Configuration.ProfileName);
                RawDataProfileItem.Group = lstProfiles.Groups[3];
                RawDataProfileItem.Tag = RawDataProfileEditor.Configuration.ProfileID;
                profileUtil.CreateProfile(RawDataProfileItem.Group.ToString(), RawDataProfileEditor);
                lstProfiles.Items.Add(RawDataProfileItem);

            }
        }

        #endregion

        #region UI Methods

        private void InitializeScreen()
        {
            ChangeState(ProfileControl.States.Initial);
            // Requires cmbApplicationType to hold items; it runs before SetEventHandlers, so
            // CmbApplicationType_SelectedIndexChanged does not fire for this first selection.
            cmbApplicationType.SelectedIndex =  0;
        }

        private void InitializeProfiles()
        {
            profileUtil.CreateDefaultProfiles();
        }

        private void SetEventHandlers()
        {
            cmbApplicationType.SelectedIndexChanged += new EventHandler(CmbApplicationType_SelectedIndexChanged);
            btnAdd.Click += new EventHandler(BtnNew_Click);
            // Load fires once, when the control is first shown, after both constructors have
            // finished.
            this.Load += new EventHandler(ProfileControl_Load);
            this.lstProfiles.SelectedIndexChanged += new EventHandler(lstProfiles_SelectedIndexChanged);
        }

        private void ChangeState(ProfileControl.States state)
        {
            State = state;
            // For example, States.Initial shows "Current State:Initial".
            lblState.Text = "Current State:" + State.ToString();
        }

        #endregion
    }
}
