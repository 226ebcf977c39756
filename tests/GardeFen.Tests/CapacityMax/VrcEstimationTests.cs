/*
 * Tests the VRC page two ways: through its view and controller, and directly through the
 * controller's site calculation. Estimate fills one complete set of inputs and calls Calculate.
 * The first three tests read its totals, save and reload it, and print it. Calculate builds a bare
 * SiteVrcConfiguration with one site per talkgroup, and each theory changes only the talkgroup or
 * licence inputs it is about.
 */
using System;
using System.IO;
using GardeFen.CapacityMax.Entities;
using GardeFen.CapacityMax.Views.VrcEstimatiorExpansion;
using GardeFen.CapacityMax.Views.VrcEstimatiorExpansion.Controller;
using Xunit;

namespace GardeFen.Tests.CapacityMax
{
    /// <summary>
    /// The VRC page as CapacityMaxView builds it (the view, its controller), and the rules of
    /// SiteVrcCalculator.
    /// </summary>
    public class VrcEstimationTests
    {
        /// <summary>
        /// The view and the controller refer to each other, so the controller is attached through
        /// SetController before any input is set.
        /// </summary>
        private static VRCEstimationView NewView(out VRCEstimationController controller)
        {
            var view = new VRCEstimationView();
            view.SetController(controller = new VRCEstimationController(view));
            return view;
        }

        /// <summary>
        /// 5 sites of 4 repeaters: 35 channels. Group 70 % (half logged: 35 % of all calls),
        /// individual 30 % of which 40 % console (12 %) and 60 % radio to radio, half logged (9 %).
        /// </summary>
        private static VRCEstimationView Estimate(out VRCEstimationController controller)
        {
            VRCEstimationView view = NewView(out controller);
            view.NumberOfSitesInTheCapacityMax = 5;
            view.NumberOfTrunkedRepeaterPerSite = 4;
            view.PercentOfVoiceCallsOfTheSystemThatAreGroupCalls = 70;
            view.PercentOfGroupCallsThatAreLogged = 50;
            view.PercentOfIndividualCallsThatAreRadioToRadio = 60;
            view.PercentOfIndividualRadioToRadioCallsThatAreLogged = 50;
            view.IsSingleTrunkController = true;
            view.NumberOfAlternates = 1;
            view.NumberOfCMSSTalkpaths = 10;
            view.VRCExpansion1 = true;
            view.NumberOfCMSSTalkpathsExpansion1 = 5;
            view.RedundantExpansion1 = true;
            view.NumberOfCMSSTalkpathsExpansion2 = 7; // not ticked: not counted
            view.NumberOfRFSites = 4;
            view.NumberOfDataGateways = 2;
            view.NumberOfTrafficRepeaters = 20;
            view.NumberOfDataRevertRepeaters = 2;
            // Chained assignment sets all three system advisor flags to true, and the next line
            // sets both gateway flags.
            view.SystemAdivsor = view.SystemAdivsorA1 = view.SystemAdivsorNBI = true;
            view.VRCGateways = view.VRCGatewayA1 = true;
            // Runs after every input is set; the totals asserted below are read from the view
            // afterwards.
            view.Calculate();
            return view;
        }

        [Fact]
        public void CalculateGivesTalkpathsGatewaysCallMixAndLicences()
        {
            VRCEstimationView view = Estimate(out _);

            // 35 * 12 % + 35 / 2.65 * 35 % + 35 / 1.5 * 9 % = 4.2 + 4.62 + 2.1, rounded up once
            Assert.Equal(11, view.TotalNumberOfTalkpaths);
            // 11 talkpaths fit in one gateway, which carries up to 100.
            Assert.Equal(1, view.TotalNumberOfVRCGateways);
            Assert.Equal(35, view.GroupCallsVrcPercentage);
            Assert.Equal(12, view.IndividualConsoleTelephonyPercentage);
            Assert.Equal(9, view.IndividualRadioToRadioVrcPercentage);
            // A single trunk controller with one alternate gives two controller licences and no
            // multi-controller ones.
            Assert.Equal(2, view.TotalNumberOfSimpleTrunkControllerLicenses);
            Assert.Equal(0, view.TotalNumberOfMultiTrunkControllerLicenses);
            Assert.Equal(4, view.TotalNumberOfCapacityMaxSystemServerUnits); // 2 controllers + expansion and its redundant
            Assert.Equal(2, view.TotalNumberOfSystemAdvisorLicenses);
            Assert.Equal(1, view.TotalNumberOfSystemAdvisorNBI);
            Assert.Equal(4, view.TotalNumberOfVRCGatewaysLicense); // 2 gateways + 2 expansions
            Assert.Equal(30, view.TotalNumberOfVRCTalkpathsLicense); // (10 + 5) * 2 controllers
            Assert.Equal(6, view.TotalNumberOfRFSiteLicenses); // 2 * 4 - 2
            Assert.Equal(4, view.TotalNumberOfDataGatewayLicenses);
            // 20 traffic repeaters plus 2 data revert repeaters.
            Assert.Equal(22, view.TotalNumberOfRepeaterLicenses);
        }

        [Fact]
        public void SaveThenLoadShowsTheSameInputsAndResults()
        {
            VRCEstimationView saved = Estimate(out _);
            // A folder with a unique name keeps runs apart, and the finally block deletes it even
            // when an assertion fails.
            string folder = Path.Combine(Path.GetTempPath(), "vrc-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            try
            {
                saved.SaveEstimation(Path.Combine(folder, "plan.vrc"));

                VRCEstimationView loaded = NewView(out _);
                loaded.LoadEstimation(Path.Combine(folder, "plan.vrc"));

                // Every readable property of the view's interface is compared, inputs and results
                // alike, with the property name as the failure message. Equals compares the boxed
                // values.
                foreach (var property in typeof(GardeFen.CapacityMax.Views.VrcEstimatiorExpansion.Common.IView).GetProperties())
                {
                    if (property.CanRead)
                        Assert.True(Equals(property.GetValue(saved), property.GetValue(loaded)), property.Name);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void PrintFillsTheTemplateWithTheEstimate()
        {
            Estimate(out VRCEstimationController controller);

            // Print returns the filled page. The checks look for the estimate's JSON, the version,
            // and the css path under the working directory, and make sure no template placeholder
            // is left.
            string html = controller.Print().ToString();

            // Numbers are written into the JSON with a decimal part, so 30 appears as 30.0.
            Assert.Contains("\"TotalNumberOfVRCTalkpathsLicense\": 30.0", html);
            Assert.Contains("\"EstimationType\": 3", html);
            Assert.Contains("Version " + Info.Version, html);
            Assert.Contains(Path.Combine(Environment.CurrentDirectory, "html\\css"), html);
            foreach (string placeholder in new[] { "{ JSON }", "{ CSS }", "{ JS }", "{ IMG }", "{ VERSION }" })
                Assert.DoesNotContain(placeholder, html);
        }

        /// <summary>
        /// One lambda edits the talkgroup configuration and the other the licences, so each
        /// theory's result reflects only the inputs it sets on top of the defaults.
        /// </summary>
        private static SiteVrcEstimation Calculate(Action<TalkGroupConfiguration> talkGroup, Action<LicenseConfiguration> license)
        {
            var configuration = new SiteVrcConfiguration();
            configuration.CurrentTalkGroupConfiguration.IsDefaultAverageNumberOfSitesAssociatedWithATalkGroup = true;
            configuration.CurrentTalkGroupConfiguration.DefaultAverageNumberOfSitesAssociatedWithATalkGroup = 1;
            talkGroup(configuration.CurrentTalkGroupConfiguration);
            license(configuration.CurrentLicenseConfiguration);
            return new CapacityMaxController().CalculateSiteVrcEstimate(configuration);
        }

        [Theory]
        [InlineData(20, 3, 100, 1)]
        [InlineData(101, 1, 101, 2)]
        public void GatewaysCarry100TalkpathsEach(int sites, int repeaters, int talkpaths, int gateways)
        {
            // No group calls and no radio to radio calls: every channel is a console call.
            SiteVrcEstimation estimation = Calculate(t => { t.NumberOfSitesInTheCapacityMax = sites; t.NumberOfTrunkedRepeaterPerSite = repeaters; }, l => { });

            // 20 sites of 3 repeaters give exactly 100 talkpaths and one gateway. 101 sites of 1
            // give 101 talkpaths and a second gateway, so the gateway count is the talkpaths
            // divided by 100, rounded up.
            Assert.Equal(talkpaths, estimation.NumberOfTalkpaths);
            Assert.Equal(gateways, estimation.NumberOfVRCGateways);
        }

        [Theory]
        [InlineData(true, false, 3, 0, 30, 3)]
        [InlineData(false, true, 0, 2, 20, 2)]
        [InlineData(false, false, 0, 0, 0, 0)]
        public void TrunkControllerSetsControllerTalkpathAndServerLicences(bool single, bool multi, int singleLicences, int multiLicences, int talkpathLicences, int serverUnits)
        {
            // Alternates are 2 with a single controller and 1 otherwise, so there are 1 +
            // alternates controller licences (3 or 2), 10 talkpath licences per controller (30 or
            // 20) and one server unit per controller. With neither controller ticked, everything
            // is 0.
            SiteVrcEstimation estimation = Calculate(t => { }, l =>
            {
                l.IsSingleTrunkController = single;
                l.IsMultiTrunkController = multi;
                l.NumberOfAlternates = single ? 2 : 1;
                l.NumberOfCMSSTalkpaths = 10;
            });

            Assert.Equal(singleLicences, estimation.NumberOfSingleTrunkControllerLicenses);
            Assert.Equal(multiLicences, estimation.NumberOfMultiTrunkControllerLicenses);
            Assert.Equal(talkpathLicences, estimation.TotalNumberOfVRCTalkpathsLicense);
            Assert.Equal(serverUnits, estimation.NumberOfCapacityMaxSystemServerUnits);
        }

        [Theory]
        [InlineData(0, 0, 60, 40)]
        [InlineData(100, 50, 0, 0)]
        public void CallMixWithoutGroupOrIndividualCallsHasNoSharesOfThem(int group, double loggedGroup, double radioToRadio, double consoleTelephony)
        {
            // At 0 % group calls nothing is logged and the individual calls split 60/40. At 100 %,
            // half of all calls are logged group calls and no individual shares remain.
            SiteVrcEstimation estimation = Calculate(t =>
            {
                t.PercentOfVoiceCallsOfTheSystemThatAreGroupCalls = group;
                t.PercentOfGroupCallsThatAreLogged = 50;
                t.PercentOfIndividualCallsThatAreRadioToRadio = 60;
            }, l => { });

            Assert.Equal(loggedGroup, estimation.LoggedGroupCallsPercentage);
            Assert.Equal(radioToRadio, estimation.IndividualCallsRadioToRadioPercentage);
            Assert.Equal(consoleTelephony, estimation.IndividualCallsRadioConsoleTelephonyPercentage);
        }
    }
}
