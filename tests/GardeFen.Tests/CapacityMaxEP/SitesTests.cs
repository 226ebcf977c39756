/*
 * Tests the Capacity Max EP sites page by building an EP, wrapping its profile manager and
 * settings in a SitesControl, adding sites as pairs of profile name and user count, and checking
 * what the page writes back into the EP's settings and into each site's Estimation. The page
 * already holds a first site before any is added. That site counts in the system totals, and
 * consoles put on it are the application site whose calls are spread over the RF sites. Each test
 * owns its EP inside a using block, except the main-window test, which changes the shared Capacity
 * Max settings instance and restores it in finally.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.System;
using GardeFen.CapacityMaxEP.Entities.Common;
using GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Site;
using Xunit;
using P = GardeFen.CapacityMaxEP.Entities.Common.ProfileUtil;

namespace GardeFen.Tests.CapacityMaxEP
{
    public class SitesTests
    {
        /// <summary>
        /// The profile manager and the sites page as the Capacity Max EP tab joins them, with the
        /// system inputs handed in as Capacity Max's system page would: 70/20/10 scanning, 10 % roaming.
        /// </summary>
        private static SitesControl CreatePage(EP ep, bool globalWarning = false)
        {
            // The page is handed ep.Settings itself, and the tests read the page's system figures
            // back from that object.
            var page = new SitesControl(ep.ProfileUtil, ep.Settings) { Dock = DockStyle.Fill };
            // The page hands its settings to this hook, which sets fixed inputs in place of
            // Capacity Max's; 70 + 20 + 10 splits all users over the three scanning groups.
            page.CopySystemInputs = settings =>
            {
                settings.PercentageRadioUsersMonitoringNoScanning1Talkgroup = 70;
                settings.PercentageUsersScanning23Talkgroups = 20;
                settings.PercentageUsersScanning47Takgroups = 10;
                settings.PercentOfUsersThatRoam = 10;
                settings.IsNumberOfTalkgroupEnabled = true;
                settings.IsEstimatedNumberOfPartipatingSitesEnabled = true;
                settings.IsAverageNumberOfSitesEnabled = true;
                // Only the warning test passes true, to see how a system-level warning shows on a
                // site.
                settings.HasGlobalWarning = globalWarning;
            };
            // Links the profile control to the page's site list, as the main window does; the
            // main-window test asserts that the two are the same object.
            ep.Control.sitesControl = page.Sites;
            return page;
        }

        /// <summary>
        /// Finds a profile ID by its configuration name; Single throws unless exactly one profile
        /// carries that name.
        /// </summary>
        private static string Id(EP ep, string profileName)
        {
            return (string)ep.ProfileUtil.Profiles.Single(p => p.Value.Configuration.ProfileName == profileName).Value.Configuration.ProfileID;
        }

        /// <summary>
        /// profilesAndUsers alternates a profile name (string) and its user count (int), and each
        /// pair is put on the new site, so the arguments must come in pairs.
        /// </summary>
        private static SiteControl AddSite(SitesControl page, EP ep, string name, params object[] profilesAndUsers)
        {
            SiteControl site = page.AddSite(name);
            for (int i = 0; i < profilesAndUsers.Length; i += 2)
                site.AddProfile(Id(ep, (string)profilesAndUsers[i]), (int)profilesAndUsers[i + 1]);
            return site;
        }

        [Fact]
        public void SystemFiguresFromTheSitesUsers()
        {
            using (var ep = new EP())
            {
                var page = CreatePage(ep);
                for (int i = 0; i < 4; i++)
                    AddSite(page, ep, "Site " + i, P.VOICE_PROFILE_RESERVED_NAME_01, 150);
                // Four added sites plus the site the page starts with.
                Assert.Equal(5, ep.Settings.TotalNumberOfSites);
                // 4 sites × 150 users.
                Assert.Equal(600, ep.Settings.TotalNumberOfUsersInTheSystem);
                Assert.Equal(20, ep.Settings.NumberOfTalkGroupsInTheSystem, 6);
                // 600 users over 20 talk groups gives 30 per talk group.
                Assert.Equal(30, ep.Settings.AverageUsersPerTalkgroup, 6);
                Assert.Equal(2.30, ep.Settings.AverageNumberOfSitesPerTalkgroupCall, 6);
                Assert.Equal(2.30, ep.Settings.AdjustedAverageNumberOfSitesPerTalkgroupCall, 6);
                Assert.Equal(15000, ep.Settings.InboundRegistrationLimitRPH, 6);
                Assert.Equal(35714, ep.Settings.CorrespondingVoiceCallLimitCPH, 0);

                // Three copies of site 2 count it three times: 5 + 2 = 7 sites and 600 + 2 × 150 =
                // 900 users.
                page.Sites[2].SiteCopies = 3;
                Assert.Equal(7, ep.Settings.TotalNumberOfSites);
                Assert.Equal(900, ep.Settings.TotalNumberOfUsersInTheSystem);

                // Two copies more estimate as two more identical sites do.
                var withCopies = page.Sites[2].Estimation;
                // Back to one copy, with two real sites added in place of the copies, so the
                // system is again 7 sites and 900 users and site 2's estimate must match.
                page.Sites[2].SiteCopies = 1;
                AddSite(page, ep, "Site 4", P.VOICE_PROFILE_RESERVED_NAME_01, 150);
                AddSite(page, ep, "Site 5", P.VOICE_PROFILE_RESERVED_NAME_01, 150);
                var identical = page.Sites[2].Estimation;
                Assert.Equal(identical.TotalCallRatePerSite, withCopies.TotalCallRatePerSite);
                Assert.Equal(identical.TotalOffsiteCallRatePerSite, withCopies.TotalOffsiteCallRatePerSite);
                Assert.Equal(identical.BlockingRate, withCopies.BlockingRate);
            }
        }

        /// <summary>Three sites sharing the high usage group voice profile, APPLICATIONS with two consoles.</summary>
        private static Dictionary<string, SiteCapacityEstimation> ThreeSites(params string[] order)
        {
            // Each site name maps to alternating profile names and user counts, as AddSite takes
            // them.
            var data = new Dictionary<string, object[]>
            {
                { "A", new object[] { P.VOICE_PROFILE_RESERVED_NAME_01, 300 } },
                { "B", new object[] { P.VOICE_PROFILE_RESERVED_NAME_04, 200, P.VOICE_PROFILE_RESERVED_NAME_01, 100 } },
                { "C", new object[] { P.VOICE_PROFILE_RESERVED_NAME_01, 50, P.TEXT_PROFILE_RESERVED_NAME_01, 40, P.LOCATION_PROFILE_RESERVED_NAME_01, 428 } }
            };
            using (var ep = new EP())
            {
                var page = CreatePage(ep);
                // The two consoles go on the page's first site before any RF site exists.
                page.Sites[0].AddProfile(Id(ep, P.VOICE_PROFILE_RESERVED_NAME_07), 2);
                // Sites are added in the caller's order, so two orders can be compared.
                foreach (string name in order)
                    AddSite(page, ep, name, data[name]);
                // Skip(1) leaves out the application site; the estimations are taken while the EP
                // is still open.
                return page.Sites.Skip(1).ToDictionary(s => s.SiteName, s => s.Estimation);
            }
        }

        [Fact]
        public void SiteEstimatesDoNotDependOnTheOrder()
        {
            var abc = ThreeSites("A", "B", "C");
            var cba = ThreeSites("C", "B", "A");
            Assert.Equal(new[] { 5, 4, 5 }, abc.Values.Select(e => e.NumberOfTrunkedRepeater));
            foreach (string name in abc.Keys)
            {
                Assert.Equal(abc[name].NumberOfTrunkedRepeater, cba[name].NumberOfTrunkedRepeater);
                Assert.Equal(abc[name].TotalCallRatePerSite, cba[name].TotalCallRatePerSite);
                Assert.Equal(abc[name].BlockingRate, cba[name].BlockingRate);
            }
            var a = abc["A"];
            // The total is local plus offsite: 810 + 260.68 = 1070.68.
            Assert.Equal(1070.68, a.TotalCallRatePerSite);
            Assert.Equal(810, a.TotalLocalCallRatePerSite);
            Assert.Equal(260.68, a.TotalOffsiteCallRatePerSite);
            Assert.Equal(10, a.TotalAverageWeightedCallDurationPerSite);
            Assert.Equal(0.38, a.BlockingRate);
            // One repeater fewer raises blocking to 3.61 and one more lowers it to 0.03, either
            // side of the 0.38 at the estimated count.
            Assert.Equal(3.61, a.BlockingRateWithLessRepeater);
            Assert.Equal(0.03, a.BlockingRateWithOneMoreRepeater);
            // All 428 location-profile users of site C count as GPS users.
            Assert.Equal(428, abc["C"].NumberOfGpsUsers);
            Assert.Equal(1, abc["C"].NumberOfEnhancedGPSRevertRepeates);
        }

        [Fact]
        public void ApplicationsAreSpreadOverTheRFSites()
        {
            using (var ep = new EP())
            {
                var page = CreatePage(ep);
                AddSite(page, ep, "A", P.VOICE_PROFILE_RESERVED_NAME_01, 300);
                AddSite(page, ep, "B", P.VOICE_PROFILE_RESERVED_NAME_04, 200);
                // With no consoles yet, the first RF site has no offsite call rate.
                Assert.Equal(0, page.Sites[1].Estimation.TotalOffsiteCallRatePerSite);

                // The consoles go on the page's first site, which is the application site.
                page.Sites[0].AddProfile(Id(ep, P.VOICE_PROFILE_RESERVED_NAME_07), 2);
                Assert.Equal(P.APPLICATION_SITE, page.Sites[0].SiteID);
                Assert.Equal(120, page.Applications.TotalAppsInternalCallRate);
                Assert.Equal(1.48, page.Applications.TotalAppsOfTargetRFSitesPerPTT, 6);
                // The figures fit 120 × 1.48 = 177.6 spread over the two RF sites, 88.8 each.
                Assert.Equal(88.8, page.Applications.TotalAppsAverageInputPerRFSiteOutgoingCallRate, 6);
                // Every RF site gets the same 88.8 as offsite call rate, whatever its own profile.
                Assert.All(page.Sites.Skip(1), s => Assert.Equal(88.8, s.Estimation.TotalOffsiteCallRatePerSite));
            }
        }

        /// <summary>
        /// 5000 users raise a CallRequest warning carrying 1500, 4000 users raise none, and with a
        /// global warning 4000 users give a single MaximumRepeater warning with the system-level
        /// message.
        /// </summary>
        [Theory]
        [InlineData(false, 5000, new[] { Warnings.LimitExceededType.CallRequest })]
        [InlineData(false, 4000, new Warnings.LimitExceededType[0])]
        [InlineData(true, 4000, new[] { Warnings.LimitExceededType.MaximumRepeater })]
        public void WarningsOfTheSite(bool globalWarning, int users, Warnings.LimitExceededType[] expected)
        {
            using (var ep = new EP())
            {
                var site = AddSite(CreatePage(ep, globalWarning), ep, "A", P.VOICE_PROFILE_RESERVED_NAME_01, users);
                Assert.Equal(expected, site.Estimation.Warnings.Select(w => w.Type).ToArray());
                if (globalWarning)
                    Assert.Equal(Warnings.WARNING_SYSTEM_LEVEL, site.Estimation.Warnings.Single().Message);
                else if (expected.Length > 0)
                    Assert.Equal(1500, site.Estimation.Warnings[0].WarningValue, 6);
            }
        }

        /// <summary>
        /// 1000 location users need 2.336 revert channels and 2 repeaters; no users need none, and
        /// the location profile brings no data revert channels either way.
        /// </summary>
        [Theory]
        [InlineData(1000, 2.336, 2)]
        [InlineData(0, 0, 0)]
        public void EnhancedGpsRevertChannels(int users, double channels, int repeaters)
        {
            using (var ep = new EP())
            {
                var site = AddSite(CreatePage(ep), ep, "A", P.LOCATION_PROFILE_RESERVED_NAME_01, users);
                Assert.Equal(channels, site.Estimation.NumberOfEnhancedGPSRevertChannel, 3);
                Assert.Equal(repeaters, site.Estimation.NumberOfEnhancedGPSRevertRepeates);
                Assert.Equal(users, site.Estimation.NumberOfGpsUsers);
                Assert.Equal(0, site.Estimation.NumberOfDataRevertChannels);
            }
        }

        [Fact]
        public void MainWindowTakesTheSystemInputsFromCapacityMax()
        {
            // A process-wide instance, so the two inputs changed here are saved first and put back
            // in finally for the other tests.
            var system = GardeFen.CapacityMax.Entities.SystemCapacitySettings.Instance;
            double roam = system.PercentOfUsersThatRoam;
            bool authentication = system.IsAuthenticationEnabled;
            try
            {
                using (var form = new MainForm())
                {
                    // The EP tab holds a TabControl: page 0 has the profile control and page 1 the
                    // sites page.
                    var tab = form.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Single(t => t.Text == "Capacity Max EP");
                    var pages = (TabControl)tab.Controls[0];
                    var page = (SitesControl)pages.TabPages[1].Controls[0];
                    // The main window wires the same site list into the profile control as
                    // CreatePage does.
                    Assert.Same(page.Sites, EP.Field<object>(pages.TabPages[0].Controls[0], "sitesControl"));
                    system.PercentOfUsersThatRoam = 37;
                    system.IsAuthenticationEnabled = !authentication;
                    // Calculate copies the changed Capacity Max inputs into the page's own
                    // settings, read here through its private field.
                    page.Calculate();
                    var settings = EP.Field<SystemCapacitySettings>(page, "settings");
                    Assert.Equal(37, settings.PercentOfUsersThatRoam);
                    // The registration limit takes the weighted sum for whichever authentication
                    // setting is now in force.
                    Assert.Equal(!authentication ? settings.WeightedSumAuth : settings.WeightedSumNoAuth, settings.InboundRegistrationLimitRPH);
                }
            }
            finally
            {
                system.PercentOfUsersThatRoam = roam;
                system.IsAuthenticationEnabled = authentication;
            }
        }
    }
}
