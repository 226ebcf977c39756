/*
 * Holds the license choices for one site as plain settable properties, with no logic or
 * validation. SiteVrcCalculator reads it through SiteVrcConfiguration.CurrentLicenseConfiguration
 * and derives controller, talkpath, gateway, RF site, repeater, radio and device license counts
 * from it. Some inputs only take effect together. VRCExpansionN decides whether
 * NumberOfCMSSTalkpathsExpansionN is counted, for N from 1 to 15. The two controller flags decide
 * how many controller licenses multiply the other counts.
 */
namespace GardeFen.CapacityMax.Entities
{
    public class LicenseConfiguration
    {
        /// <summary>
        /// When true, the calculator counts 1 + NumberOfAlternates single trunk controller
        /// licenses. It also tests this flag first to choose the factor for talkpath licenses, so
        /// with both flags set the single trunk count is the one used there.
        /// </summary>
        public bool IsSingleTrunkController
        {
            get;set;
        }

        /// <summary>
        /// When true, the calculator counts 1 + NumberOfAlternates multi trunk controller licenses.
        /// This count is the talkpath license factor only while IsSingleTrunkController is false.
        /// </summary>
        public bool IsMultiTrunkController
        {
            get;set;
        }

        /// <summary>
        /// Base talkpaths per controller. The calculator adds the enabled expansion talkpaths and
        /// multiplies the sum by the selected controller count.
        /// </summary>
        public int NumberOfCMSSTalkpaths
        {
            get;set;
        }

        /// <summary>
        /// Added to the one primary of each enabled controller type; 2 alternates with a single
        /// trunk controller give 3 licenses.
        /// </summary>
        public int NumberOfAlternates
        {
            get;set;
        }

        /// <summary>
        /// The calculator computes controllers × sites − controllers from this; 3 controllers and 4
        /// sites give 12 − 3 = 9 RF site licenses.
        /// </summary>
        public int NumberOfRFSites
        {
            get;set;
        }

        /// <summary>
        /// Multiplied by the controller count for data gateway licenses, but added once,
        /// unmultiplied, to the count of devices managed in radio management.
        /// </summary>
        public int NumberOfDataGateways
        {
            get;set;
        }

        /// <summary>
        /// Summed with NumberOfDataRevertRepeaters into a single repeater license count.
        /// </summary>
        public int NumberOfTrafficRepeaters
        {
            get;set;
        }

        public int NumberOfDataRevertRepeaters
        {
            get;set;
        }

        /// <summary>
        /// Copied unchanged into the radio license count and the managed device count.
        /// </summary>
        public int NumberOfRadios
        {
            get;set;
        }

        /// <summary>
        /// Passed through unchanged to the estimate, as is NumberOfSystemAdvisorNBILicenses.
        /// </summary>
        public int NumberOfSystemAdvisorLicenses
        {
            get;set;
        }
        public int NumberOfSystemAdvisorNBILicenses
        {
            get;set;
        }

        /// <summary>
        /// Added to NumberOfAlternatesVRCExpansion. The sum counts toward both the server units and
        /// the total VRC gateway licenses.
        /// </summary>
        public int NumberOfPrimaryVRCExpansion
        {
            get;set;
        }
        public int NumberOfAlternatesVRCExpansion
        {
            get;set;
        }

        /// <summary>
        /// Base of the total VRC gateway licenses, before the primary and alternate expansions are
        /// added.
        /// </summary>
        public int NumberOfVRCGateway
        {
            get;set;
        }

        public int NumberOfVRCGatewayExpansion
        {
            get;set;
        }

        public bool SystemAdivsor
        {
            get;set;
        }

        public bool SystemAdivsorA1
        {
            get;set;
        }

        public bool SystemAdivsorA2
        {
            get;set;
        }

        public bool SystemAdivsorA3
        {
            get;set;
        }

        public bool SystemAdivsorA4
        {
            get;set;
        }

        public bool SystemAdivsorNBI
        {
            get;set;
        }

        public bool SystemAdivsorNBIA1
        {
            get;set;
        }
        public bool SystemAdivsorNBIA2
        {
            get;set;
        }

        public bool SystemAdivsorNBIA3
        {
            get;set;
        }

        public bool SystemAdivsorNBIA4
        {
            get;set;
        }

        public bool VRCGateways
        {
            get;set;
        }

        public bool VRCGatewayA1
        {
            get;set;
        }

        /// <summary>
        /// Each VRCExpansionN flag gates the matching NumberOfCMSSTalkpathsExpansionN. While a flag
        /// is false, its talkpath count is ignored even when nonzero.
        /// </summary>
        public bool VRCExpansion1
        {
            get;set;
        }

        public bool VRCExpansion2
        {
            get;set;
        }

        public bool VRCExpansion3
        {
            get;set;
        }

        public bool VRCExpansion4
        {
            get;set;
        }

        public bool VRCExpansion5
        {
            get;set;
        }

        public bool VRCExpansion6
        {
            get;set;
        }

        public bool VRCExpansion7
        {
            get;set;
        }

        public bool VRCExpansion8
        {
            get;set;
        }

        public bool VRCExpansion9
        {
            get;set;
        }

        public bool VRCExpansion10
        {
            get;set;
        }

        public bool VRCExpansion11
        {
            get;set;
        }

        public bool VRCExpansion12
        {
            get;set;
        }

        public bool VRCExpansion13
        {
            get;set;
        }

        public bool VRCExpansion14
        {
            get;set;
        }

        public bool VRCExpansion15
        {
            get;set;
        }

        /// <summary>
        /// Counted into talkpath licenses only while VRCExpansion1 is true; the same pairing holds
        /// for numbers 2 to 15.
        /// </summary>
        public int NumberOfCMSSTalkpathsExpansion1
        {
            get;set;
        }

        public int NumberOfCMSSTalkpathsExpansion2
        {
            get;set;
        }

        public int NumberOfCMSSTalkpathsExpansion3
        {
            get;set;
        }

        public int NumberOfCMSSTalkpathsExpansion4
        {
            get;set;
        }

        public int NumberOfCMSSTalkpathsExpansion5
        {
            get;set;
        }

        public int NumberOfCMSSTalkpathsExpansion6
        {
            get;set;
        }

        public int NumberOfCMSSTalkpathsExpansion7
        {
            get;set;
        }

        public int NumberOfCMSSTalkpathsExpansion8
        {
            get;set;
        }

        public int NumberOfCMSSTalkpathsExpansion9
        {
            get;set;
        }

        public int NumberOfCMSSTalkpathsExpansion10
        {
            get;set;
        }

        public int NumberOfCMSSTalkpathsExpansion11
        {
            get;set;
        }

        public int NumberOfCMSSTalkpathsExpansion12
        {
            get;set;
        }

        public int NumberOfCMSSTalkpathsExpansion13
        {
            get;set;
        }

        public int NumberOfCMSSTalkpathsExpansion14
        {
            get;set;
        }

        public int NumberOfCMSSTalkpathsExpansion15
        {
            get;set;
        }

        public bool RedundantExpansion1
        {
            get;set;
        }

        public bool RedundantExpansion2
        {
            get;set;
        }

        public bool RedundantExpansion3
        {
            get;set;
        }

        public bool RedundantExpansion4
        {
            get;set;
        }

        public bool RedundantExpansion5
        {
            get;set;
        }

        public bool RedundantExpansion6
        {
            get;set;
        }

        public bool RedundantExpansion7
        {
            get;set;
        }

        public bool RedundantExpansion8
        {
            get;set;
        }

        public bool RedundantExpansion9
        {
            get;set;
        }

        public bool RedundantExpansion10
        {
            get;set;
        }

        public bool RedundantExpansion11
        {
            get;set;
        }

        public bool RedundantExpansion12
        {
            get;set;
        }

        public bool RedundantExpansion13
        {
            get;set;
        }

        public bool RedundantExpansion14
        {
            get;set;
        }

        public bool RedundantExpansion15
        {
            get;set;
        }
    }
}
