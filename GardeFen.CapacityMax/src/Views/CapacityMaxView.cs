/*
 * Hosts the Capacity Max screen as three top-level tabs and keeps system and sites in step. A site
 * edit, an added or removed site, or a return to the Sites tab runs UpdateSites. UpdateSites
 * recounts the sites into the shared SystemCapacitySettings, passes the site list to
 * SystemConfiguration, calculates the system and then each site, since the sites read the system
 * figures. The VRC tab stands apart with its own controller.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GardeFen.CapacityMax.Entities;
using GardeFen.CapacityMax.Views.CapacityEstimator.Template;
using GardeFen.CapacityMax.Views.VrcEstimatiorExpansion;
using GardeFen.CapacityMax.Views.VrcEstimatiorExpansion.Controller;

namespace GardeFen.CapacityMax.Views
{
    /// <summary>
    /// The Capacity Max screen: the system configuration, the sites (one SiteControl per tab) and
    /// the VRC estimation. The sites' users feed the system, and the system figures feed the sites.
    /// </summary>
    public class CapacityMaxView : UserControl
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly TabControl siteTabs = new TabControl { Dock = DockStyle.Fill };
        private readonly TabPage sitesPage = new TabPage("Sites");
        private readonly Label lblSystemResults = new Label { Dock = DockStyle.Top, Height = 40, Font = new Font("Arial", 10F), ForeColor = Color.FromArgb(53, 53, 53) };
        /// <summary>
        /// Only grows, so names stay distinct after removals: after removing Site 2 of three, the
        /// next site is still Site 4.
        /// </summary>
        private int siteNumber;

        public CapacityMaxView()
        {
            Dock = DockStyle.Fill;
            SystemConfiguration = new SystemConfiguration();
            AddPage(new TabPage("System Configuration"), SystemConfiguration);

            var btnAddSite = new Button { Text = "ADD SITE", AutoSize = true };
            var btnRemoveSite = new Button { Text = "REMOVE SITE", AutoSize = true };
            btnAddSite.Click += (sender, e) => AddSite();
            // Each site page holds its SiteControl as its only control, which this cast and the
            // Sites property rely on.
            btnRemoveSite.Click += (sender, e) => { if (siteTabs.SelectedTab != null) RemoveSite((SiteControl)siteTabs.SelectedTab.Controls[0]); };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Controls = { btnAddSite, btnRemoveSite } };
            sitesPage.Controls.AddRange(new Control[] { siteTabs, lblSystemResults, buttons });
            tabs.TabPages.Add(sitesPage);

            var vrcView = new VRCEstimationView();
            vrcView.SetController(new VRCEstimationController(vrcView));
            AddPage(new TabPage("VRC"), vrcView);

            // System changes are made on their own page: the sites catch up when shown.
            tabs.SelectedIndexChanged += (sender, e) => { if (tabs.SelectedTab == sitesPage) UpdateSites(); };
            Controls.Add(tabs);
            // Added last, once the tabs and SystemConfiguration exist, because AddSite runs
            // UpdateSites.
            AddSite();
        }

        public SystemConfiguration SystemConfiguration { get; private set; }

        public List<SiteControl> Sites
        {
            get { return siteTabs.TabPages.Cast<TabPage>().Select(p => (SiteControl)p.Controls[0]).ToList(); }
        }

        public SiteControl AddSite()
        {
            // The name is set before SiteChanged is subscribed, so this first text change reaches
            // no listener.
            var site = new SiteControl { SiteName = "Site " + ++siteNumber };
            var page = new TabPage(site.SiteName);
            // Each edit renames the tab and recalculates the system and every site, not only this
            // one.
            site.SiteChanged += (sender, e) => { page.Text = site.SiteName; UpdateSites(); };
            page.Controls.Add(site);
            siteTabs.TabPages.Add(page);
            siteTabs.SelectedTab = page;
            UpdateSites();
            return site;
        }

        public void RemoveSite(SiteControl site)
        {
            // The parent is the TabPage made by AddSite; disposing it disposes the SiteControl
            // inside. With no sites left the system counts zero sites.
            siteTabs.TabPages.Remove((TabPage)site.Parent);
            site.Parent.Dispose();
            UpdateSites();
        }

        /// <summary>
        /// The number of sites counts every copy, as the users do in
        /// SystemConfiguration.UpdateConfiguration. The system is calculated at once, not after its
        /// timer, because each site reads its results.
        /// </summary>
        public void UpdateSites()
        {
            List<SiteControl> sites = Sites;
            SystemCapacitySettings settings = SystemCapacitySettings.Instance;
            // A copy count of 0 would still count as 1; sites with 3 and 1 copies give 4 sites.
            settings.TotalNumberOfSites = sites.Sum(s => s.SiteCopies > 0 ? (int)s.SiteCopies : 1);
            SystemConfiguration.UpdateConfiguration(sites);
            SystemConfiguration.Calculate();
            foreach (SiteControl site in sites)
            {
                site.Calculate();
            }
            lblSystemResults.Text = string.Format("System: {0:N0} users in {1:N0} sites, {2:N0} talkgroups, {3:0.00} sites per talkgroup call, inbound registration limit {4:N0} registrations per hour, voice call limit {5:N0} calls per hour",
                settings.TotalNumberOfUsersInTheSystem, settings.TotalNumberOfSites, settings.NumberOfTalkGroupsInTheSystem, settings.AdjustedAverageNumberOfSitesPerTalkgroupCall,
                settings.InboundRegistrationLimitRPH, settings.CorrespondingVoiceCallLimitCPH);
        }

        private void AddPage(TabPage page, Control content)
        {
            content.Dock = DockStyle.Fill;
            page.Controls.Add(content);
            tabs.TabPages.Add(page);
        }
    }
}
