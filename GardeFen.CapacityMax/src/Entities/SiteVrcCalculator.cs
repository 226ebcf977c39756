/*
 * Turns a SiteVrcConfiguration into a SiteVrcEstimation. CalculateSiteVrcEstimate stores the
 * configuration in _currentConfiguration, then fills the estimate from private computed properties
 * that read that stored configuration on each access. Nothing is cached, so shared values such as
 * the controller counts are recomputed wherever they appear. Traffic figures flow from the
 * call-mix percentages in TalkGroupConfiguration to simultaneous call estimates scaled by sites
 * and repeaters, and then to talkpaths and VRC gateways. License counts come from
 * LicenseConfiguration, mostly via the single and multi trunk controller counts.
 */
using System;

namespace GardeFen.CapacityMax.Entities
{
    public class SiteVrcCalculator : SiteCalculator
    {
        /// <summary>
        /// State shared by every computed property below. It is replaced on each calculation, so
        /// one instance works on one configuration at a time and keeps the last one after
        /// returning.
        /// </summary>
        SiteVrcConfiguration _currentConfiguration
        {
            get; set;
        }

        /// <summary>
        /// Builds the result in one object initializer whose entries evaluate in order against the
        /// stored configuration; int results widen to the estimate's double properties. Names
        /// differ in two places: TotalNumberOfVRCGatewaysLicense takes
        /// TotalNumberOfVRCGatewaysLicenses, and TotalNumberOfVRCTalkpathsLicense takes
        /// NumberOfVRCTalkpathsLicenses.
        /// </summary>
        public SiteVrcEstimation CalculateSiteVrcEstimate(SiteVrcConfiguration configuration)
        {
            // Has to come first, because every property read in the initializer dereferences
            // _currentConfiguration, which is null before the first calculation.
            _currentConfiguration = configuration;
            var siteEstimate = new SiteVrcEstimation()
            {
                CurrentSiteConfiguration = configuration,
                NumberOfTalkpaths = NumberOfTalkpaths,
                NumberOfVRCGateways = NumberOfVRCGateways,
                NumberOfCapacityMaxSystemServerUnits = NumberOfCapacityMaxSystemServerUnits,
                NumberOfSingleTrunkControllerLicenses = NumberOfSingleTrunkControllerLicenses,
                NumberOfMultiTrunkControllerLicenses = NumberOfMultiTrunkControllerLicenses,
                NumberOfSystemAdvisorLicenses = NumberOfSystemAdvisorLicenses,
                NumberOfSystemAdvisorNBILicenses = NumberOfSystemAdvisorNorthBoundInterfaceLicenses,
                TotalNumberOfVRCGatewaysLicense = TotalNumberOfVRCGatewaysLicenses,
                TotalNumberOfVRCTalkpathsLicense = NumberOfVRCTalkpathsLicenses,
                NumberOfRFSiteLicenses= NumberOfRFSiteLicenses,
                NumberOfDataGatewaysLicenses= NumberOfDataGatewaysLicenses,
                NumberOfRepeaterLicenses = NumberOfRepeaterLicenses,
                NumberOfRadioLicenses = NumberOfRadioLicenses,
                NumberOfDevicesManagedInRadionManagement = NumberOfDevicesManagedInRadionManagement,
                GroupCallsPercentage = GroupCallsPercentage,
                LoggedGroupCallsPercentage = LoggedGroupCallsPercentage,
                IndividualCallsPercentage = IndividualCallsPercentage,
                IndividualCallsRadioToRadioPercentage = IndividualCallsRadioToRadioPercentage,
                IndividualCallsRadioToRadioLoggedPercentage = IndividualCallsRadioToRadioLoggedPercentage,
                IndividualCallsRadioConsoleTelephonyPercentage = IndividualCallsRadioConsoleTelephonyPercentage,
                GroupCallsVrcPercentage = GroupCallsVrcPercentage,
                IndividualConsoleTelephonyPercentage = IndividualConsoleTelephonyPercentage,
                IndividualRadioToRadioVrcPercentage = IndividualRadioToRadioVrcPercentage,                
            };

            return siteEstimate;
        }

        /// <summary>
        /// Adds the three fractional simultaneous-call estimates and rounds up to whole talkpaths.
        /// Example inputs: 3 sites, 4 repeaters per site, 70% group calls with 50% logged, 60% of
        /// individual calls radio-to-radio with 50% logged, and 1.5 sites per call. These give 2.52
        /// + 4.9 + 1.26 = 8.68, so 9 talkpaths. Any positive fraction yields at least 1.
        /// </summary>
        private int NumberOfTalkpaths
        {
            get
            { 
                return (int)Math.Ceiling(NumberOfSimultaneousRadioToFromConsoleIndividualCalls+NumberOfGroupCallsToFromConsoleORLogged+NumberOfRadioToRadioIndividualCallsLogged);
            }
        }

        /// <summary>
        /// One VRC gateway per started block of 100 talkpaths: 9 gives 1, 100 gives 1, 101 gives 2
        /// and 0 gives 0. The value is a whole number despite its double type.
        /// </summary>
        private double NumberOfVRCGateways
        {
            get
            {
                return (int)Math.Ceiling(NumberOfTalkpaths/100.0);
            }
        }

        private double GroupCallsPercentage
        {
            get
            {
                return _currentConfiguration.CurrentTalkGroupConfiguration.PercentOfVoiceCallsOfTheSystemThatAreGroupCalls;
            }
        }

        /// <summary>
        /// Reported as 0 when there are no group calls, so a logged share entered for group calls
        /// does not appear in the estimate.
        /// </summary>
        private double LoggedGroupCallsPercentage
        {
            get
            {
                if (GroupCallsPercentage == 0)
                    return 0;

                return _currentConfiguration.CurrentTalkGroupConfiguration.PercentOfGroupCallsThatAreLogged;
            }
        }

        /// <summary>
        /// Complement of the group share: 70% group calls leave 30% individual calls.
        /// </summary>
        private double IndividualCallsPercentage
        {
            get
            {
                return (100 - _currentConfiguration.CurrentTalkGroupConfiguration.PercentOfVoiceCallsOfTheSystemThatAreGroupCalls);
            }
        }

        /// <summary>
        /// Equals 100 minus the console/telephony share, which is itself 100 minus the
        /// radio-to-radio input. Whenever individual calls exist it therefore returns that input,
        /// so 60 stays 60. Both values are shares of individual calls, not of all calls.
        /// </summary>
        private double IndividualCallsRadioToRadioPercentage
        {
            get
            {
                return IndividualCallsPercentage == 0 ? 0 : (100 - IndividualCallsRadioConsoleTelephonyPercentage);
            }
        }

        /// <summary>
        /// Share of individual calls that are both radio-to-radio and logged: 60 × 50 / 100 = 30.
        /// It is computed first and then discarded when there are no individual calls.
        /// </summary>
        private double IndividualCallsRadioToRadioLoggedPercentage
        {
            get
            {
                double percentage = IndividualCallsRadioToRadioPercentage * _currentConfiguration.CurrentTalkGroupConfiguration.PercentOfIndividualRadioToRadioCallsThatAreLogged / 100;

                return IndividualCallsPercentage == 0 ? 0 : percentage;
            }
        }

        /// <summary>
        /// Share of individual calls that go to or from a console or telephony; a radio-to-radio
        /// input of 60 leaves 40.
        /// </summary>
        private double IndividualCallsRadioConsoleTelephonyPercentage
        {
            get
            {
                return IndividualCallsPercentage == 0 ? 0 : 100 - _currentConfiguration.CurrentTalkGroupConfiguration.PercentOfIndividualCallsThatAreRadioToRadio;
            }
        }

        /// <summary>
        /// Share of all voice calls that are logged group calls: 70 × 50 / 100.0 = 35. The two int
        /// inputs multiply as int, and the division by 100.0 makes the result a double.
        /// </summary>
        private double GroupCallsVrcPercentage
        {
            get
            {
                double percentage = _currentConfiguration.CurrentTalkGroupConfiguration.PercentOfVoiceCallsOfTheSystemThatAreGroupCalls * _currentConfiguration.CurrentTalkGroupConfiguration.PercentOfGroupCallsThatAreLogged / 100.0;

                return GroupCallsPercentage == 0 ? 0 : percentage;
            }
        }

        /// <summary>
        /// Rescales the console/telephony share from individual calls to all calls: 40 / 100.0 × 30
        /// = 12.
        /// </summary>
        private double IndividualConsoleTelephonyPercentage
        {
            get
            {
                return IndividualCallsPercentage == 0 ? 0 : IndividualCallsRadioConsoleTelephonyPercentage / 100.0 * IndividualCallsPercentage;
            }
        }

        /// <summary>
        /// Rescales the logged radio-to-radio share from individual calls to all calls: 30 / 100.0
        /// × 30 = 9.
        /// </summary>
        private double IndividualRadioToRadioVrcPercentage
        {
            get
            {
                return IndividualCallsPercentage == 0 ? 0 : IndividualCallsRadioToRadioLoggedPercentage / 100.0 * IndividualCallsPercentage;
            }
        }

        /// <summary>
        /// All controller licenses plus the primary and alternate VRC expansions. Example: a single
        /// trunk controller with one alternate (2), plus one primary and one alternate expansion,
        /// gives 4. With both controller flags set, both controller counts are added.
        /// </summary>
        private int NumberOfCapacityMaxSystemServerUnits
        {
            get
            {
                int numberOfSingleMulti = NumberOfSingleTrunkControllerLicenses + NumberOfMultiTrunkControllerLicenses;
                int expansion = _currentConfiguration.CurrentLicenseConfiguration.NumberOfPrimaryVRCExpansion + _currentConfiguration.CurrentLicenseConfiguration.NumberOfAlternatesVRCExpansion;

                return numberOfSingleMulti + expansion;
            }
        }

        /// <summary>
        /// One primary plus NumberOfAlternates when the single trunk flag is set, else 0; two
        /// alternates give 3.
        /// </summary>
        private int NumberOfSingleTrunkControllerLicenses
        {
            get
            {
                return _currentConfiguration.CurrentLicenseConfiguration.IsSingleTrunkController == false ? 0 : 1+_currentConfiguration.CurrentLicenseConfiguration.NumberOfAlternates;
            }
        }

        /// <summary>
        /// Same rule for the multi trunk flag. It is evaluated independently, so both controller
        /// counts can be nonzero at once.
        /// </summary>
        private int NumberOfMultiTrunkControllerLicenses
        {
            get
            {
                return _currentConfiguration.CurrentLicenseConfiguration.IsMultiTrunkController == false ? 0 : 1+ _currentConfiguration.CurrentLicenseConfiguration.NumberOfAlternates;
            }
        }

        private double NumberOfSystemAdvisorLicenses
        {
            get
            {
                return _currentConfiguration.CurrentLicenseConfiguration.NumberOfSystemAdvisorLicenses;
            }
        }

        private double NumberOfSystemAdvisorNorthBoundInterfaceLicenses
        {
            get
            {
                return _currentConfiguration.CurrentLicenseConfiguration.NumberOfSystemAdvisorNBILicenses;
            }
        }

        /// <summary>
        /// Base VRC gateway licenses plus the same primary and alternate expansion sum that the
        /// server unit count adds; 1 + 1 + 1 = 3.
        /// </summary>
        private int TotalNumberOfVRCGatewaysLicenses
        {
            get
            {
                int numberOfVRCGatewayLicenseas = _currentConfiguration.CurrentLicenseConfiguration.NumberOfVRCGateway;
                int numberOfVRCGatwayExpansion = _currentConfiguration.CurrentLicenseConfiguration.NumberOfPrimaryVRCExpansion + _currentConfiguration.CurrentLicenseConfiguration.NumberOfAlternatesVRCExpansion;

                return numberOfVRCGatewayLicenseas + numberOfVRCGatwayExpansion;
            }
        }

        /// <summary>
        /// Sums the base talkpaths and each enabled expansion's talkpaths, then multiplies by a
        /// controller count. Example: base 10, expansions 1 and 3 enabled with 5 each, and
        /// expansion 2 disabled with 100, gives 20. With a single trunk controller and one
        /// alternate the factor is 2, so the result is 40.
        /// </summary>
        private double NumberOfVRCTalkpathsLicenses
        {
            get
            {
                int baseTalkpathsLicenses = _currentConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpaths;
                int expansionTalkpathsLicenses = 0;
                // Each flag gates only its own count, and the fifteen checks do not depend on one
                // another.
                if (_currentConfiguration.CurrentLicenseConfiguration.VRCExpansion1)
                {
                    expansionTalkpathsLicenses = expansionTalkpathsLicenses + _currentConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion1;
                }

                if (_currentConfiguration.CurrentLicenseConfiguration.VRCExpansion2)
                {
                    expansionTalkpathsLicenses = expansionTalkpathsLicenses + _currentConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion2;
                }

                if (_currentConfiguration.CurrentLicenseConfiguration.VRCExpansion3)
                {
                    expansionTalkpathsLicenses = expansionTalkpathsLicenses + _currentConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion3;
                }

                if (_currentConfiguration.CurrentLicenseConfiguration.VRCExpansion4)
                {
                    expansionTalkpathsLicenses = expansionTalkpathsLicenses + _currentConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion4;
                }

                if (_currentConfiguration.CurrentLicenseConfiguration.VRCExpansion5)
                {
                    expansionTalkpathsLicenses = expansionTalkpathsLicenses + _currentConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion5;
                }

                if (_currentConfiguration.CurrentLicenseConfiguration.VRCExpansion6)
                {
                    expansionTalkpathsLicenses = expansionTalkpathsLicenses + _currentConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion6;
                }

                if (_currentConfiguration.CurrentLicenseConfiguration.VRCExpansion7)
                {
                    expansionTalkpathsLicenses = expansionTalkpathsLicenses + _currentConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion7;
                }

                if (_currentConfiguration.CurrentLicenseConfiguration.VRCExpansion8)
                {
                    expansionTalkpathsLicenses = expansionTalkpathsLicenses + _currentConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion8;
                }

                if (_currentConfiguration.CurrentLicenseConfiguration.VRCExpansion9)
                {
                    expansionTalkpathsLicenses = expansionTalkpathsLicenses + _currentConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion9;
                }

                if (_currentConfiguration.CurrentLicenseConfiguration.VRCExpansion10)
                {
                    expansionTalkpathsLicenses = expansionTalkpathsLicenses + _currentConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion10;
                }

                if (_currentConfiguration.CurrentLicenseConfiguration.VRCExpansion11)
                {
                    expansionTalkpathsLicenses = expansionTalkpathsLicenses + _currentConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion11;
                }

                if (_currentConfiguration.CurrentLicenseConfiguration.VRCExpansion12)
                {
                    expansionTalkpathsLicenses = expansionTalkpathsLicenses + _currentConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion12;
                }

                if (_currentConfiguration.CurrentLicenseConfiguration.VRCExpansion13)
                {
                    expansionTalkpathsLicenses = expansionTalkpathsLicenses + _currentConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion13;
                }

                if (_currentConfiguration.CurrentLicenseConfiguration.VRCExpansion14)
                {
                    expansionTalkpathsLicenses = expansionTalkpathsLicenses + _currentConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion14;
                }

                if (_currentConfiguration.CurrentLicenseConfiguration.VRCExpansion15)
                {
                    expansionTalkpathsLicenses = expansionTalkpathsLicenses + _currentConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion15;
                }

                // The single trunk flag is tested first, so with both flags set the single trunk
                // count is used. With neither flag set the factor is 0, and so is the result.
                int multiplyFactor = _currentConfiguration.CurrentLicenseConfiguration.IsSingleTrunkController ? NumberOfSingleTrunkControllerLicenses : NumberOfMultiTrunkControllerLicenses;

                return (baseTalkpathsLicenses + expansionTalkpathsLicenses) * multiplyFactor;
            }
        }

        /// <summary>
        /// Controllers × RF sites − controllers, which equals controllers × (sites − 1): 2
        /// controllers and 4 sites give 8 − 2 = 6. With no controller flag set the result is 0.
        /// </summary>
        private int NumberOfRFSiteLicenses
        {
            get
            {
                return (NumberOfSingleTrunkControllerLicenses + NumberOfMultiTrunkControllerLicenses) * _currentConfiguration.CurrentLicenseConfiguration.NumberOfRFSites - (NumberOfSingleTrunkControllerLicenses+NumberOfMultiTrunkControllerLicenses);
            }
        }

        /// <summary>
        /// Data gateways are licensed per controller: 2 controllers and 3 gateways give 6.
        /// </summary>
        private int NumberOfDataGatewaysLicenses
        {
            get
            {
                return (NumberOfSingleTrunkControllerLicenses + NumberOfMultiTrunkControllerLicenses) * _currentConfiguration.CurrentLicenseConfiguration.NumberOfDataGateways;
            }
        }

        /// <summary>
        /// Traffic and data revert repeaters share one license count: 8 + 2 = 10.
        /// </summary>
        private int NumberOfRepeaterLicenses
        {
            get
            {
                return _currentConfiguration.CurrentLicenseConfiguration.NumberOfTrafficRepeaters + _currentConfiguration.CurrentLicenseConfiguration.NumberOfDataRevertRepeaters;
            }
        }

        private int NumberOfRadioLicenses
        {
            get
            {
                return _currentConfiguration.CurrentLicenseConfiguration.NumberOfRadios;
            }
        }

        /// <summary>
        /// Adds the raw data gateway count (not the per-controller license count), the server
        /// units, the total VRC gateway licenses, the repeaters and the radios: 3 + 4 + 3 + 10 +
        /// 100 = 120. The expansion counts enter through both the server units and the gateway
        /// licenses.
        /// </summary>
        private int NumberOfDevicesManagedInRadionManagement
        {
            get
            {
                return _currentConfiguration.CurrentLicenseConfiguration.NumberOfDataGateways + NumberOfCapacityMaxSystemServerUnits + TotalNumberOfVRCGatewaysLicenses + NumberOfRepeaterLicenses + NumberOfRadioLicenses;
            }
        }

        /// <summary>
        /// sites × (2 × repeaters per site − 1) is the channel term shared by all three call
        /// estimates; 3 sites and 4 repeaters give 21. This term is evaluated in int arithmetic
        /// before the division turns it into a double. Console calls are not shared across sites
        /// (divisor 1.0), so 21 × 12 / 100 = 2.52.
        /// </summary>
        private double NumberOfSimultaneousRadioToFromConsoleIndividualCalls
        {
            get
            {
                double result = (_currentConfiguration.CurrentTalkGroupConfiguration.NumberOfSitesInTheCapacityMax * (2 * _currentConfiguration.CurrentTalkGroupConfiguration.NumberOfTrunkedRepeaterPerSite - 1) / 1.0) * (IndividualConsoleTelephonyPercentage / 100.0);
                return result;
            }
        }

        /// <summary>
        /// Group calls span several sites, so the channel term is divided by
        /// AverageNumberOfSitesPerCall: 21 / 1.5 = 14, and 14 × 35 / 100 = 4.9. Since the average
        /// is a divisor, it is expected to be positive.
        /// </summary>
        private double NumberOfGroupCallsToFromConsoleORLogged
        {
            get
            {
                double result = (_currentConfiguration.CurrentTalkGroupConfiguration.NumberOfSitesInTheCapacityMax * (2 * _currentConfiguration.CurrentTalkGroupConfiguration.NumberOfTrunkedRepeaterPerSite - 1) / _currentConfiguration.CurrentTalkGroupConfiguration.AverageNumberOfSitesPerCall) * (GroupCallsVrcPercentage / 100.0);
                return result;
            }
        }

        /// <summary>
        /// Radio-to-radio calls use divisor 1.0 for exactly one site and 1.5 for any other site
        /// count: 21 / 1.5 = 14, and 14 × 9 / 100 = 1.26.
        /// </summary>
        private double NumberOfRadioToRadioIndividualCallsLogged
        {
            get
            {
                double result = ((_currentConfiguration.CurrentTalkGroupConfiguration.NumberOfSitesInTheCapacityMax * (2 * _currentConfiguration.CurrentTalkGroupConfiguration.NumberOfTrunkedRepeaterPerSite - 1) / (_currentConfiguration.CurrentTalkGroupConfiguration.NumberOfSitesInTheCapacityMax == 1 ? 1.0 : 1.5)) * (IndividualRadioToRadioVrcPercentage / 100.0));
                return result;
            }
        }
    }
}
