using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GardeFen.Controls;
using GardeFen.CapacityMaxEP.Entities.Common;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.System;

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Site
{
    /// <summary>
    /// The sites page: the applications pseudo-site and the RF sites, one tab each, and the system
    /// figures. Every change recalculates all sites in the order the calculator needs.
    /// </summary>
    public class SitesControl : UserControl
    {
        private ProfileUtil profileUtil;
        private SystemCapacitySettings settings;
        private TabControl tabSites;
        private NumericUpDown nudGradeOfService;
        private Button btnAddSite;
        private Button btnRemoveSite;
        private CalculatorListBox lstSystem;

        /// <summary>
        /// Every site, the applications pseudo-site first: the list the profile manager's
        /// sitesControl holds, so renames and in-use checks reach all of them.
        /// </summary>
        public readonly List<SiteControl> Sites = new List<SiteControl>();

        /// <summary>
        /// Handed in by the host: copies the system inputs (scanning, roaming, login, talkgroup
        /// change and authentication shares, the custom values, HasGlobalWarning) into the settings
        /// before each calculation. Capacity Max's system page holds them.
        /// </summary>
        public Action<SystemCapacitySettings> CopySystemInputs;

        /// <summary>
        /// The applications totals of the last calculation.
        /// </summary>
        public SystemicProfilesConfiguration Applications { get; private set; }

        public SitesControl(ProfileUtil profileUtil, SystemCapacitySettings settings)
        {
            this.profileUtil = profileUtil;
            this.settings = settings;
            InitializeComponent();
            AddSite(ProfileUtil.APPLICATION_SITE);
            btnAddSite.Click += (sender, e) => AddSite("Site " + Sites.Count);
            btnRemoveSite.Click += (sender, e) => RemoveSite(Sites[tabSites.SelectedIndex]);
            nudGradeOfService.ValueChanged += (sender, e) => Calculate();
            // Profiles and the system inputs are edited on other pages: coming back recalculates.
            VisibleChanged += (sender, e) => { if (Visible) Calculate(); };
        }

        public SiteControl AddSite(string siteName)
        {
            SiteControl site = new SiteControl(profileUtil, siteName) { Dock = DockStyle.Fill };
            TabPage page = new TabPage(siteName);
            site.SiteChanged += (sender, e) => { page.Text = site.SiteName; Calculate(); };
            Sites.Add(site);
            page.Controls.Add(site);
            tabSites.TabPages.Add(page);
            tabSites.SelectedTab = page;
            Calculate();
            return site;
        }

        /// <summary>
        /// The applications pseudo-site stays.
        /// </summary>
        public void RemoveSite(SiteControl site)
        {
            if (site.SiteID == ProfileUtil.APPLICATION_SITE)
                return;
            tabSites.TabPages.RemoveAt(Sites.IndexOf(site));
            Sites.Remove(site);
            Calculate();
        }

        /// <summary>
        /// System figures first (they need the sites' users and count), then APPLICATIONS, whose
        /// totals every RF site takes a share of, then the RF sites twice: each site's incoming
        /// rates read the outgoing rates the others wrote, so the second pass gives figures that
        /// do not depend on the order of the sites.
        /// </summary>
        public void Calculate()
        {
            if (CopySystemInputs != null)
                CopySystemInputs(settings);
            settings.NumberOfTargetLevelGradeOfService = (double)nudGradeOfService.Value;
            List<SiteCapacityConfiguration> rfSites = Sites.Skip(1).Select(s => s.GetSiteIformation()).ToList();
            settings.TotalNumberOfSites = rfSites.Sum(s => s.NumberOfSiteCopies) + 1;
            settings.SiteCopies.Clear();
            settings.ProfileOutGoingCallRate.Clear();
            settings.ProfileInternalCallRate.Clear();
            settings.TotalProductPTTCallRate.Clear();
            foreach (SiteCapacityConfiguration site in rfSites)
                settings.SiteCopies[site.SiteID] = site.NumberOfSiteCopies;
            new SystemCapacitySettingsCalculation(settings)
            {
                NumberOfUsersInTheSystem = rfSites.Sum(s => s.NumberOfUsersPerProfiles.Sum(u => u.Value) * s.NumberOfSiteCopies)
            }.UpdateSettings();

            Applications = new SystemicProfilesConfiguration();
            if (rfSites.Count > 0)
            {
                SiteCapacityEPCalculator calculator = new SiteCapacityEPCalculator();
                calculator.Calculate(Sites[0].GetSiteIformation(), profileUtil, settings, Applications);
                for (int pass = 0; pass < 2; pass++)
                    for (int i = 0; i < rfSites.Count; i++)
                        Sites[i + 1].ShowEstimation(calculator.Calculate(rfSites[i], profileUtil, settings, Applications), Applications);
            }
            ShowSystem();
        }

        private void ShowSystem()
        {
            lstSystem.Items.Clear();
            string[,] rows =
            {
                { "Users in the System", settings.TotalNumberOfUsersInTheSystem.ToString() },
                { "Talkgroups in the System", settings.NumberOfTalkGroupsInTheSystem.ToString("#0.00") },
                { "Average Users per Talkgroup", settings.AverageUsersPerTalkgroup.ToString("#0.00") },
                { "Average Sites per Talkgroup Call", settings.AverageNumberOfSitesPerTalkgroupCall.ToString("#0.00") },
                { "Adjusted Average Sites per Talkgroup Call", settings.AdjustedAverageNumberOfSitesPerTalkgroupCall.ToString("#0.00") },
                { "Inbound Registration Limit (rph)", settings.InboundRegistrationLimitRPH.ToString("#0") },
                { "Voice Call to Registration Ratio", settings.VoiceCallToRegistrationRatio.ToString("#0.00") },
                { "Corresponding Voice Call Limit (cph)", settings.CorrespondingVoiceCallLimitCPH.ToString("#0") },
                { "Applications Call Rate (calls per hour)", Applications.TotalAppsInternalCallRate.ToString("#0.00") },
                { "Applications Calls per RF Site (calls per hour)", Applications.TotalAppsAverageInputPerRFSiteOutgoingCallRate.ToString("#0.00") },
                { "Applications Target RF Sites per PTT", Applications.TotalAppsOfTargetRFSitesPerPTT.ToString("#0.00") }
            };
            for (int i = 0; i < rows.GetLength(0); i++)
                lstSystem.AddItem(i, rows[i, 0], rows[i, 1]);
        }

        private void InitializeComponent()
        {
            TableLayoutPanel tableLayoutPanel1 = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 320F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            nudGradeOfService = new NumericUpDown { Minimum = 0.1M, Maximum = 50, DecimalPlaces = 1, Value = 3, Anchor = AnchorStyles.Left };
            btnAddSite = new Button { Text = "Add Site", AutoSize = true };
            btnRemoveSite = new Button { Text = "Remove Site", AutoSize = true };
            tabSites = new TabControl { Dock = DockStyle.Fill };
            lstSystem = new CalculatorListBox(new Font("Arial", 9F, FontStyle.Bold), new Font("Arial", 9F), new Size(0, 34), StringAlignment.Near, StringAlignment.Center) { Dock = DockStyle.Fill };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
            buttons.Controls.Add(btnAddSite);
            buttons.Controls.Add(btnRemoveSite);
            buttons.Controls.Add(new Label { Text = "Target Grade of Service (%)", AutoSize = true, Margin = new Padding(20, 8, 3, 0) });
            buttons.Controls.Add(nudGradeOfService);
            tableLayoutPanel1.Controls.Add(buttons, 0, 0);
            tableLayoutPanel1.SetColumnSpan(buttons, 2);
            tableLayoutPanel1.Controls.Add(tabSites, 0, 1);
            tableLayoutPanel1.Controls.Add(lstSystem, 1, 1);
            Controls.Add(tableLayoutPanel1);
            Size = new Size(1200, 600);
        }
    }
}
