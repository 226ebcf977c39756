/*
 * Edits one site of the capacity estimate and shows what the calculator made of it. The rows of
 * SiteProfiles are the control's only record of which profiles the site uses and with how many
 * users. GetSiteIformation turns those rows, with the name and copies, into a
 * SiteCapacityConfiguration by looking each profile up in the shared profileUtil. Every edit
 * raises SiteChanged; the host answers by reading that configuration, running the calculator and
 * passing the result back through ShowEstimation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GardeFen.Controls;
using GardeFen.CapacityMaxEP.Entities.Common;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site;

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Site
{
    /// <summary>
    /// Editor of one site: its name and copies, the profiles it uses with the users of each
    /// (SiteProfiles rows: Tag = profile ID, then type, profile name and users), and the site's
    /// estimate. SiteChanged is raised on every change so the host can recalculate.
    /// </summary>
    public class SiteControl : UserControl
    {
        /// <summary>
        /// Shared profile store. Rows keep only a profile ID, and GetSiteIformation reads each
        /// profile's name and configuration from here by that ID rather than from the row's text.
        /// </summary>
        private ProfileUtil profileUtil;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox tbSiteName;
        private NumericUpDown nudSiteCopies;
        private ComboBox cmbProfiles;
        private NumericUpDown nudUsers;
        private Button btnAddProfile;
        private Button btnRemoveProfile;
        private CalculatorListBox lstResults;
        private CalculatorListBox lstTraffic;
        private CalculatorListBox lstDataRevert;
        /// <summary>
        /// The third column of each row holds the users as text, and every reader parses it back
        /// with int.Parse, so it must only ever hold a whole number.
        /// </summary>
        public ListView SiteProfiles;

        public event EventHandler SiteChanged;

        public string SiteID { get; private set; }

        /// <summary>
        /// The last estimate shown.
        /// </summary>
        public SiteCapacityEstimation Estimation { get; private set; }

        /// <summary>
        /// A site named ProfileUtil.APPLICATION_SITE is the applications pseudo-site: the calculator
        /// knows it by both its ID and its name, so it keeps that word for both and has one copy.
        /// </summary>
        public SiteControl(ProfileUtil profileUtil, string siteName)
        {
            this.profileUtil = profileUtil;
            // Each RF site gets a new GUID, so two sites with the same name still have different
            // IDs.
            SiteID = siteName == ProfileUtil.APPLICATION_SITE ? siteName : Guid.NewGuid().ToString();
            InitializeComponent();
            tbSiteName.Text = siteName;
            tbSiteName.Enabled = nudSiteCopies.Enabled = SiteID != ProfileUtil.APPLICATION_SITE;
            BindProfiles();
            // The handlers are attached only after the name is set and the profiles are bound, so
            // building the control raises no SiteChanged.
            tbSiteName.TextChanged += (sender, e) => OnSiteChanged();
            nudSiteCopies.ValueChanged += (sender, e) => OnSiteChanged();
            // The list is rebuilt each time it opens, so profiles added or renamed since then
            // appear; clearing the items also drops the previous selection.
            cmbProfiles.DropDown += (sender, e) => BindProfiles();
            btnAddProfile.Click += (sender, e) => AddProfile();
            btnRemoveProfile.Click += (sender, e) => RemoveProfile();
            SiteProfiles.SelectedIndexChanged += SiteProfiles_SelectedIndexChanged;
            nudUsers.ValueChanged += nudUsers_ValueChanged;
        }

        public string SiteName { get { return tbSiteName.Text; } set { tbSiteName.Text = value; } }

        /// <summary>
        /// NumericUpDown throws ArgumentOutOfRangeException for a value outside 1 to 250. A changed
        /// value raises SiteChanged through ValueChanged.
        /// </summary>
        public int SiteCopies { get { return (int)nudSiteCopies.Value; } set { nudSiteCopies.Value = value; } }

        /// <summary>
        /// The site as the calculator takes it. Profiles and their configurations come from
        /// profileUtil by ID, and the users are keyed by the profile's current name, as
        /// ProfileConfiguration looks them up.
        /// </summary>
        public SiteCapacityConfiguration GetSiteIformation()
        {
            SiteCapacityConfiguration configuration = new SiteCapacityConfiguration
            {
                SiteID = SiteID,
                SiteName = SiteName,
                NumberOfSiteCopies = SiteCopies,
                Profiles = new List<KeyValuePair<string, object>>(),
                ProfilesConfigurations = new List<KeyValuePair<string, object>>(),
                NumberOfUsersPerProfiles = new List<KeyValuePair<string, int>>()
            };
            // Each row adds one entry to each of the three lists, in row order, so the lists stay
            // index-aligned; with no rows all three are empty. First throws
            // InvalidOperationException if a row's ID is no longer in profileUtil.Profiles.
            foreach (ListViewItem item in SiteProfiles.Items)
            {
                KeyValuePair<string, dynamic> profile = profileUtil.Profiles.First(p => p.Value.Configuration.ProfileID == item.Tag.ToString());
                configuration.Profiles.Add(new KeyValuePair<string, object>(profile.Key, profile.Value));
                configuration.ProfilesConfigurations.Add(new KeyValuePair<string, object>(profile.Key, profile.Value.Configuration));
                // Example: a row whose Users text is "25" adds the pair (current profile name,
                // 25), whatever name the row's Profile column still shows.
                configuration.NumberOfUsersPerProfiles.Add(new KeyValuePair<string, int>(profile.Value.Configuration.ProfileName, int.Parse(item.SubItems[2].Text)));
            }
            return configuration;
        }

        /// <summary>
        /// Adds the chosen profile with the users set; a profile the site already uses is not added
        /// twice.
        /// </summary>
        public void AddProfile(string profileID, int users)
        {
            // A duplicate is matched by profile ID, not by name, and is ignored without raising
            // SiteChanged.
            if (SiteProfiles.Items.Cast<ListViewItem>().Any(x => x.Tag.ToString() == profileID))
                return;
            KeyValuePair<string, dynamic> profile = profileUtil.Profiles.First(p => p.Value.Configuration.ProfileID == profileID);
            ListViewItem item = new ListViewItem(new[] { profile.Key, (string)profile.Value.Configuration.ProfileName, users.ToString() }) { Tag = profileID };
            SiteProfiles.Items.Add(item);
            OnSiteChanged();
        }

        /// <summary>
        /// The combo holds anonymous objects built by BindProfiles, so the ID is read through
        /// dynamic. With nothing chosen, the click does nothing. nudUsers keeps the default minimum
        /// of 0, so a profile can be added with 0 users.
        /// </summary>
        private void AddProfile()
        {
            if (cmbProfiles.SelectedItem != null)
                AddProfile(((dynamic)cmbProfiles.SelectedItem).Value, (int)nudUsers.Value);
        }

        private void RemoveProfile()
        {
            if (SiteProfiles.SelectedItems.Count > 0)
            {
                // MultiSelect is off, so at most one row can be selected.
                SiteProfiles.Items.Remove(SiteProfiles.SelectedItems[0]);
                OnSiteChanged();
            }
        }

        private void SiteProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loading the row's users into nudUsers raises its ValueChanged; nudUsers_ValueChanged
            // then finds the same text and does nothing.
            if (SiteProfiles.SelectedItems.Count > 0)
                nudUsers.Value = int.Parse(SiteProfiles.SelectedItems[0].SubItems[2].Text);
        }

        /// <summary>
        /// With a row selected, the users field edits that row's users.
        /// </summary>
        private void nudUsers_ValueChanged(object sender, EventArgs e)
        {
            // The text comparison stops a value that was just loaded by a selection from being
            // written back and raising a second SiteChanged. With no row selected, the value only
            // sets the users for the next add.
            if (SiteProfiles.SelectedItems.Count > 0 && SiteProfiles.SelectedItems[0].SubItems[2].Text != nudUsers.Value.ToString())
            {
                SiteProfiles.SelectedItems[0].SubItems[2].Text = nudUsers.Value.ToString();
                OnSiteChanged();
            }
        }

        private void BindProfiles()
        {
            cmbProfiles.DisplayMember = "Text";
            cmbProfiles.Items.Clear();
            foreach (KeyValuePair<string, dynamic> profile in profileUtil.Profiles)
                cmbProfiles.Items.Add(new { Text = (string)profile.Value.Configuration.ProfileName, Value = (string)profile.Value.Configuration.ProfileID });
        }

        private void OnSiteChanged()
        {
            if (SiteChanged != null)
                SiteChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the site's estimate: repeaters and blocking a row each, then the calculator's
        /// warnings; the site's traffic with the applications' share (EstimationAdapter) and its
        /// revert channels and GPS users (DataRevertAdapter).
        /// </summary>
        public void ShowEstimation(SiteCapacityEstimation estimation, SystemicProfilesConfiguration applications)
        {
            // All three lists are cleared first, so each call replaces the previous estimate
            // instead of adding to it.
            Estimation = estimation;
            lstResults.Items.Clear();
            lstTraffic.Items.Clear();
            lstDataRevert.Items.Clear();
            string[,] rows =
            {
                { "Trunked Repeaters", estimation.NumberOfTrunkedRepeater.ToString() },
                { "Blocking (%)", estimation.BlockingRate.ToString("#0.00") },
                { "Blocking with one more repeater (%)", estimation.BlockingRateWithOneMoreRepeater.ToString("#0.00") },
                { "Blocking with one less repeater (%)", estimation.BlockingRateWithLessRepeater.ToString("#0.00") }
            };
            for (int i = 0; i < rows.GetLength(0); i++)
                lstResults.AddItem(i, rows[i, 0], rows[i, 1]);
            // The four fixed rows take indices 0 to 3, and warnings continue from there, one row
            // each: an estimate with two warnings fills rows 0 to 5.
            foreach (Warnings warning in estimation.Warnings)
                lstResults.AddItem(lstResults.Items.Count, "Warning", warning.Message);
            // The offsite rate is the other RF sites' calls plus the applications' share.
            lstTraffic.AddItem(0, "Site Traffic (calls per hour)",
                "Weighted Call Duration: " + estimation.TotalAverageWeightedCallDurationPerSite.ToString("#0.00") + " s",
                "Call Rate: " + estimation.TotalCallRatePerSite.ToString("#0.00"),
                "Local Call Rate: " + estimation.TotalLocalCallRatePerSite.ToString("#0.00"),
                "From Other RF Sites: " + (estimation.TotalOffsiteCallRatePerSite - applications.TotalAppsAverageInputPerRFSiteOutgoingCallRate).ToString("#0.00"),
                "From Applications: " + applications.TotalAppsAverageInputPerRFSiteOutgoingCallRate.ToString("#0.00"),
                "Applications Call Rate: " + applications.TotalAppsInternalCallRate.ToString("#0.00"),
                "Applications Target RF Sites per PTT: " + applications.TotalAppsOfTargetRFSitesPerPTT.ToString("#0.00"));
            lstDataRevert.AddItem(0, "Revert Channels",
                "Data Revert: " + estimation.NumberOfDataRevertChannels.ToString("#0.00") + " (" + estimation.NumberOfDataRevertRepeaters + " repeaters)",
                "Enhanced GPS Revert: " + estimation.NumberOfEnhancedGPSRevertChannel.ToString("#0.00") + " (" + estimation.NumberOfEnhancedGPSRevertRepeates + " repeaters)",
                "GPS Users: " + estimation.NumberOfGpsUsers);
        }

        /// <summary>
        /// Labels sit in the two 110-pixel columns, and the inputs share the rest of the width 60
        /// to 40. The profile list fills the left of the third row and the results panel fills the
        /// right. In that panel lstResults fills whatever space the two bottom-docked boxes leave.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 4 };
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tbSiteName = new TextBox { Anchor = AnchorStyles.Left | AnchorStyles.Right };
            nudSiteCopies = new NumericUpDown { Minimum = 1, Maximum = 250, Value = 1, Anchor = AnchorStyles.Left };
            cmbProfiles = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Anchor = AnchorStyles.Left | AnchorStyles.Right };
            nudUsers = new NumericUpDown { Maximum = 100000, Value = 1, Anchor = AnchorStyles.Left };
            btnAddProfile = new Button { Text = "Add Profile", AutoSize = true };
            btnRemoveProfile = new Button { Text = "Remove Profile", AutoSize = true };
            SiteProfiles = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
            SiteProfiles.Columns.Add("Type", 80);
            SiteProfiles.Columns.Add("Profile", 260);
            SiteProfiles.Columns.Add("Users", 70);
            lstResults = new CalculatorListBox(new Font("Arial", 9F, FontStyle.Bold), new Font("Arial", 9F), new Size(0, 34), StringAlignment.Near, StringAlignment.Center) { Dock = DockStyle.Fill };
            // These adapters shift their lines about a centred title: one row each, sized to their last line.
            lstTraffic = new CalculatorListBox(new Font("Arial", 9F, FontStyle.Bold), new Font("Arial", 9F), new Size(0, 118), StringAlignment.Center, StringAlignment.Center) { Dock = DockStyle.Bottom, Height = 128 };
            lstDataRevert = new CalculatorListBox(new Font("Arial", 9F, FontStyle.Bold), new Font("Arial", 9F), new Size(0, 62), StringAlignment.Center, StringAlignment.Center) { Dock = DockStyle.Bottom, Height = 72 };
            Panel results = new Panel { Dock = DockStyle.Fill };
            results.Controls.Add(lstResults);
            results.Controls.Add(lstDataRevert);
            results.Controls.Add(lstTraffic);
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true };
            buttons.Controls.Add(nudUsers);
            buttons.Controls.Add(btnAddProfile);
            buttons.Controls.Add(btnRemoveProfile);
            tableLayoutPanel1.Controls.Add(new Label { Text = "Site Name", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            tableLayoutPanel1.Controls.Add(tbSiteName, 1, 0);
            tableLayoutPanel1.Controls.Add(new Label { Text = "Site Copies", AutoSize = true, Anchor = AnchorStyles.Left }, 2, 0);
            tableLayoutPanel1.Controls.Add(nudSiteCopies, 3, 0);
            tableLayoutPanel1.Controls.Add(new Label { Text = "Profile / Users", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            tableLayoutPanel1.Controls.Add(cmbProfiles, 1, 1);
            tableLayoutPanel1.Controls.Add(buttons, 2, 1);
            tableLayoutPanel1.SetColumnSpan(buttons, 2);
            tableLayoutPanel1.Controls.Add(SiteProfiles, 0, 2);
            tableLayoutPanel1.SetColumnSpan(SiteProfiles, 2);
            tableLayoutPanel1.Controls.Add(results, 2, 2);
            tableLayoutPanel1.SetColumnSpan(results, 2);
            Controls.Add(tableLayoutPanel1);
            Size = new Size(900, 420);
        }
    }
}
