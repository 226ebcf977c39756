/*
 * Drives the Capacity Max view end to end inside a shown form. Each test sets site and system
 * inputs through the view's properties, then reads the figures back from the shared
 * SystemCapacitySettings singleton and from each site's estimation. Site estimates are read right
 * after an input changes. The system configuration's own figures wait for a debounce, so one test
 * pumps messages until it fires. Because the settings object is one instance for the whole
 * process, every assertion relies on the view built for that test having just written it; the
 * assembly runs tests one at a time.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using GardeFen.CapacityMax.Entities;
using GardeFen.CapacityMax.Views;
using GardeFen.CapacityMax.Views.CapacityEstimator.Template;
using Xunit;

namespace GardeFen.Tests.CapacityMax
{
    /// <summary>
    /// The Capacity Max tab as the main window creates it: the system configuration, the sites page
    /// and the figures they pass to each other.
    /// </summary>
    public class CapacityMaxTests : IDisposable
    {
        private readonly Form form = new Form();
        private readonly CapacityMaxView view = new CapacityMaxView();
        /// <summary>
        /// xUnit builds a new class instance for each test, but this is the same object every time,
        /// so it holds whatever the current test's view wrote last.
        /// </summary>
        private readonly SystemCapacitySettings settings = SystemCapacitySettings.Instance;

        /// <summary>
        /// Showing the form creates the view's window handles, and DoEvents handles the messages
        /// that queues, so each test starts from a view that is already on screen.
        /// </summary>
        public CapacityMaxTests()
        {
            form.Controls.Add(view);
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Stops the debounce timer, which would otherwise write this view's values later.
            view.SystemConfiguration.Calculate();
            // Disposing the form also disposes the view it contains.
            form.Dispose();
        }

        /// <summary>
        /// Uses the site the view starts with plus one added through AddSite: 100 and 250 users,
        /// 350 in all, the figures the tests below build on.
        /// </summary>
        private SiteControl[] TwoSites()
        {
            SiteControl first = view.Sites[0];
            first.MaximumNumberOfSimultaneouslyActiveUsersAtSite = 100;
            SiteControl second = view.AddSite();
            second.MaximumNumberOfSimultaneouslyActiveUsersAtSite = 250;
            return new[] { first, second };
        }

        [Fact]
        public void SystemConfigurationShowsItsFiguresAfterTheDebounce()
        {
            TwoSites();
            SystemConfiguration system = view.SystemConfiguration;
            system.IsAuthenticationEnabled = false;
            system.PercentOfUsersThatRoam = 50;

            // Pumping messages for a full second, rather than sleeping, gives the debounced
            // recalculation time to run before the system figures are read.
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < 1000)
                Application.DoEvents();

            // 350 is the two sites' 100 and 250 users.
            Assert.Equal(350, settings.TotalNumberOfUsersInTheSystem);
            Assert.Equal(12, settings.NumberOfTalkGroupsInTheSystem); // ceil(350 / 30)
            // The default talkgroup count shown on the configuration equals the computed one.
            Assert.Equal(12, system.DefaultNumberOfTalkGroupsInTheSystem);
            Assert.Equal(1.48, settings.AdjustedAverageNumberOfSitesPerTalkgroupCall, 2);
            Assert.Equal(17000, settings.InboundRegistrationLimitRPH); // no authentication, all monitoring
            Assert.Equal(17000 / 1.1, settings.CorrespondingVoiceCallLimitCPH, 6); // 0.5 * 1.2 + 0.3 + 0.2
        }

        [Fact]
        public void SiteEstimatesFollowTheirUsers()
        {
            SiteControl[] sites = TwoSites();

            SiteCapacityEstimation first = sites[0].Estimation;
            // 100 users need two trunked repeaters. The blocking for one more (0.02) and one fewer
            // (48.54) bracket the 1.40 percent found.
            Assert.Equal(2, first.NumberOfTrunkedRepeater);
            Assert.Equal(1.40, first.BlockingPercent);
            Assert.Equal(0.02, first.BlockingPercentUsingOneMoreRepeaterInSystem);
            Assert.Equal(48.54, first.BlockingPercentRemovingOneRepeaterFromSystem);
            Assert.Equal(223.10, first.TotalCallRatePerSite);
            Assert.Equal(7.83, first.TotalAverageWeightedCallDurationPerSite);
            // A site this light raises no warning.
            Assert.Empty(first.Warnings);

            SiteCapacityEstimation second = sites[1].Estimation;
            Assert.Equal(3, second.NumberOfTrunkedRepeater);
            Assert.Equal(0.86, second.BlockingPercent);
            Assert.Equal(557.75, second.TotalCallRatePerSite);

            // Location updates on the trunked channels are no calls: the sites per PTT stay.
            sites[0].Calculate();
            // Captured after a fresh Calculate, so the comparison starts from this site's current
            // figure.
            double sitesPerPtt = settings.NumberOfWeightedSitesPerPTTforIndividualsCalls;
            sites[0].GpsChannelType = GpsChannelType.TRUNKED;
            sites[0].LocationRadios = 50;
            sites[0].Calculate();
            // Compared to six decimal places: switching to trunked location updates with 50 radios
            // must leave the figure unchanged.
            Assert.Equal(sitesPerPtt, settings.NumberOfWeightedSitesPerPTTforIndividualsCalls, 6);
        }

        [Fact]
        public void SitesFeedTheSystemAndTheSystemFeedsTheSites()
        {
            SiteControl[] sites = TwoSites();
            view.SystemConfiguration.NumberOfConsoleOperatorsOnSystem = 3;
            sites[1].SiteCopies = 2;

            Assert.Equal(600, settings.TotalNumberOfUsersInTheSystem); // 100 + 2 * 250
            // SiteCopies = 2 counts the second site twice, so the system has three sites.
            Assert.Equal(3, settings.TotalNumberOfSites);
            // The configuration built for the first site carries system-wide values: the site
            // count, the sites per call for three sites and the console operators set on the
            // system.
            SiteCapacityConfiguration configuration = sites[0].CurrentSiteConfiguration;
            Assert.Equal(3, configuration.TotalNumberOfSites);
            Assert.Equal(1.91, configuration.AverageNumberOfSitesPerCall, 2);
            Assert.Equal(3, configuration.NumberOfConsoleOperatorsOnSystem);
            // With console operators on the system, the inbounds include an entry for outbound
            // console traffic.
            Assert.Contains(configuration.Inbounds, i => i.ProfileUser == Profile.OutboundConsoleTraffic);

            sites[1].SiteCopies = 50; // 51 sites read the 50-site figure
            Assert.Equal(4.5, sites[0].CurrentSiteConfiguration.AverageNumberOfSitesPerCall, 2);

            // Removing the site takes its copies with it, leaving 100 users and one site.
            view.RemoveSite(sites[1]);
            Assert.Equal(100, settings.TotalNumberOfUsersInTheSystem);
            Assert.Equal(1, settings.TotalNumberOfSites);
        }

        [Theory]
        [InlineData(10, 1.0)]
        [InlineData(250, 3.0)]
        public void BlockingSearchStopsAtTheFirstCountBelowTheTarget(int users, double targetPercent)
        {
            // TargetGOS is a fraction, so the percent is divided by 100: 3.0 becomes 0.03.
            SiteControl site = view.Sites[0];
            site.MaximumNumberOfSimultaneouslyActiveUsersAtSite = users;
            site.TargetGOS = targetPercent / 100;

            SiteCapacityEstimation estimation = site.Estimation;
            Assert.True(estimation.BlockingPercent < targetPercent);
            // With more than one repeater, one fewer must reach the target, which proves the count
            // found is the smallest. With a single repeater there is nothing to remove, and the
            // figure is 0.
            if (estimation.NumberOfTrunkedRepeater > 1)
                Assert.True(estimation.BlockingPercentRemovingOneRepeaterFromSystem >= targetPercent);
            else
                Assert.Equal(0, estimation.BlockingPercentRemovingOneRepeaterFromSystem);
        }

        [Fact]
        public void HeavySiteWarnsOfCallRequestsRepeatersAndRegistrations()
        {
            SiteControl site = view.Sites[0];
            site.MaximumNumberOfSimultaneouslyActiveUsersAtSite = 10000;

            // For this site the warnings come in the order call requests, repeaters, then
            // registrations.
            Warnings[] warnings = site.Estimation.Warnings.ToArray();
            Assert.Equal(3, warnings.Length);
            Assert.Equal(Warnings.LimitExceededType.CallRequest, warnings[0].Type);
            Assert.Equal(3000, warnings[0].WarningValue, 6); // 10000 users * 1.5 calls - 12000
            Assert.Equal(Warnings.LimitExceededType.MaximumRepeater, warnings[1].Type);
            // The repeater warning's value is the excess over 15 repeaters.
            Assert.Equal(site.Estimation.NumberOfTrunkedRepeater - 15, warnings[1].WarningValue);
            Assert.Equal(Warnings.LimitExceededType.InboundRegistration, warnings[2].Type);
            Assert.Equal(3000, warnings[2].WarningValue, 6); // 10000 voice calls * 1.7 - 14000
        }

        [Fact]
        public void ManySitesWarnOfOutboundAnnouncements()
        {
            SiteControl[] sites = TwoSites();
            sites[1].SiteCopies = 9; // 10 sites: 3.77 sites per talkgroup call
            // 6000 users at 3.77 sites per call go over the outbound announcement limit but stay
            // under the call request limit.
            sites[0].MaximumNumberOfSimultaneouslyActiveUsersAtSite = 6000;

            Assert.Contains(sites[0].Estimation.Warnings, w => w.Type == Warnings.LimitExceededType.OutboundAnnouncement && w.WarningValue > 0);
            Assert.DoesNotContain(sites[0].Estimation.Warnings, w => w.Type == Warnings.LimitExceededType.CallRequest);
        }

        [Theory]
        [InlineData(GpsChannelType.DATA_REVERT, 2000, 50, Warnings.WARNING_EXCEEDED_MAX_REVERT_REPEATER_LIMIT)] // 2000 / 20 channels
        [InlineData(GpsChannelType.ENHANCED_DATA_REVERT, 6000, 7, Warnings.WARNING_EXCEEDED_MAX_ENHANCED_DATA_REVERT_REPEATER_LIMIT)] // 6000 / 450 channels
        public void RevertRepeatersAboveSixAreWarned(GpsChannelType channel, int radios, int repeaters, string message)
        {
            SiteControl site = view.Sites[0];
            // Every active user is also a location radio, so the revert repeater count depends
            // only on the radios and the channel type.
            site.MaximumNumberOfSimultaneouslyActiveUsersAtSite = radios;
            site.GpsChannelType = channel;
            site.LocationRadios = radios;

            SiteCapacityEstimation estimation = site.Estimation;
            Assert.Equal(repeaters, channel == GpsChannelType.DATA_REVERT ? estimation.NumberOfDataRevertRepeaters : estimation.NumberOfEnhancedGPSRevertRepeates);
            // The message is formatted with the repeaters above six: 44 for data revert and 1 for
            // enhanced data revert.
            Assert.Contains(estimation.Warnings, w => w.Message == string.Format(message, repeaters - 6));
        }

        [Fact]
        public void GpsUsersAboveActiveUsersIsTheOnlyWarning()
        {
            SiteControl site = view.Sites[0];
            site.MaximumNumberOfSimultaneouslyActiveUsersAtSite = 10000;
            // One location radio more than the active users leaves the GPS limit warning alone,
            // although 10000 users by themselves raise three warnings in the heavy-site test.
            site.LocationRadios = 10001;

            Assert.Equal(new[] { Warnings.WARNING_EXCEEDED_MAX_GPS_LIMIT }, site.Estimation.Warnings.Select(w => w.Message));
        }

        [Fact]
        public void ScanningSharesLockAt100FollowAndWarnUnlessTheySumTo100()
        {
            SystemConfiguration system = view.SystemConfiguration;
            SiteControl site = view.Sites[0];
            site.MaximumNumberOfSimultaneouslyActiveUsersAtSite = 10000;

            // With these two shares at 50 and 30 the shares do not sum to 100, and the settings
            // flag a global warning.
            system.PercentageRadioUsersMonitoringNoScanning1Talkgroup = 50;
            system.PercentageUsersScanning23Talkgroups = 30;
            Assert.True(settings.HasGlobalWarning);
            // UpdateSites carries the global warning into each site, where it replaces the site's
            // own warnings.
            view.UpdateSites();
            Assert.Equal(new[] { Warnings.WARNING_SYSTEM_LEVEL }, site.Estimation.Warnings.Select(w => w.Message));

            // Once the last share is set, the no-scanning share follows the other two instead of
            // keeping its 50.
            system.PercentageUsersScanning47Takgroups = 40;
            Assert.Equal(30, system.PercentageRadioUsersMonitoringNoScanning1Talkgroup); // 100 - 30 - 40
            Assert.False(settings.HasGlobalWarning);

            // At 100 the other two shares fall to 0 rather than going negative.
            system.PercentageUsersScanning47Takgroups = 100;
            Assert.Equal(0, system.PercentageRadioUsersMonitoringNoScanning1Talkgroup);
            Assert.Equal(0, system.PercentageUsersScanning23Talkgroups);
            Assert.False(settings.HasGlobalWarning);
            // With the global warning gone, the 10000-user site shows its own three warnings
            // again.
            view.UpdateSites();
            Assert.Equal(3, site.Estimation.Warnings.Count);
        }

        [Fact]
        public void SitesPerCallCustomValueOverridesTheTable()
        {
            SiteControl site = TwoSites()[0];
            // Two copies of the first site make three sites, for which the table gives 1.91, so
            // the custom 1.5 is told apart from it.
            site.SiteCopies = 2;
            // Disabling the average switches the system to the custom value set next, and
            // UpdateSites passes it to the sites.
            view.SystemConfiguration.IsAverageNumberOfSitesEnabled = false;
            view.SystemConfiguration.AdjustedAverageNumberOfSitesPerTalkgroupCall = 1.5;
            view.UpdateSites();
            Assert.Equal(1.5, settings.AdjustedAverageNumberOfSitesPerTalkgroupCall, 2);
            Assert.Equal(1.5, site.CurrentSiteConfiguration.AverageNumberOfSitesPerCall, 2);
        }
    }
}
