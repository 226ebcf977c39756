/*
 * Holds one calculation's results as double properties. Each property is backed by a private field
 * that keeps the raw value, and its getter returns that value rounded to one decimal with
 * Math.Round. Rounding happens on every read and never writes back, so a stored 12.21 reads as
 * 12.2. Math.Round without a mode rounds exact midpoints to the even digit, so a stored 0.25 reads
 * as 0.2.
 */
using System;

namespace GardeFen.CapacityMax.Entities
{
    public class SiteVrcEstimation
    {
        /// <summary>
        /// Receives the same configuration object that was passed to the calculator, not a copy, so
        /// later edits to that object are visible here.
        /// </summary>
        public SiteVrcConfiguration CurrentSiteConfiguration
        {
            get;set;
        }

        private double _numberOfTalkpaths;
        /// <summary>
        /// The calculator sets a talkpath count that is already rounded up to a whole number, so
        /// the one-decimal rounding leaves it unchanged.
        /// </summary>
        public double NumberOfTalkpaths
        {
            get
            {
                return Math.Round(_numberOfTalkpaths, 1);
            }

            set
            {
                _numberOfTalkpaths = value;
            }
        }

        private double _numberOfVRCGateways;
        /// <summary>
        /// Likewise set by the calculator to a whole number of gateways.
        /// </summary>
        public double NumberOfVRCGateways
        {
            get
            {
                return Math.Round(_numberOfVRCGateways, 1);
            }

            set
            {
                _numberOfVRCGateways = value;
            }
        }

        private double _groupCallsPercentage;
        public double GroupCallsPercentage
        {
            get
            {
                return Math.Round(_groupCallsPercentage, 1);
            }

            set
            {
                _groupCallsPercentage = value;
            }
        }

        private double _loggedGroupCallsPercentage;
        /// <summary>
        /// Set to 0 by the calculator when the group share is 0.
        /// </summary>
        public double LoggedGroupCallsPercentage
        {
            get
            {
                return Math.Round(_loggedGroupCallsPercentage, 1);
            }

            set
            {
                _loggedGroupCallsPercentage = value;
            }
        }

        private double _individualCallsPercentage;
        public double IndividualCallsPercentage
        {
            get
            {
                return Math.Round(_individualCallsPercentage, 1);
            }

            set
            {
                _individualCallsPercentage = value;
            }
        }

        private double _individualCallsRadioToRadioPercentage;
        /// <summary>
        /// This property and the next two are shares of individual calls, not of all calls.
        /// </summary>
        public double IndividualCallsRadioToRadioPercentage
        {
            get
            {
                return Math.Round(_individualCallsRadioToRadioPercentage, 1);
            }

            set
            {
                _individualCallsRadioToRadioPercentage = value;
            }
        }

        private double _individualCallsRadioToRadioLoggedPercentage;
        public double IndividualCallsRadioToRadioLoggedPercentage
        {
            get
            {
                return Math.Round(_individualCallsRadioToRadioLoggedPercentage, 1);
            }

            set
            {
                _individualCallsRadioToRadioLoggedPercentage = value;
            }
        }

        private double _individualCallsRadioConsoleTelephonyPercentage;
        public double IndividualCallsRadioConsoleTelephonyPercentage
        {
            get
            {
                return Math.Round(_individualCallsRadioConsoleTelephonyPercentage, 1);
            }

            set
            {
                _individualCallsRadioConsoleTelephonyPercentage = value;
            }
        }

        private double _groupCallsVrcPercentage;
        /// <summary>
        /// From here the percentages are shares of all voice calls. Each of these three scales one
        /// of the calculator's simultaneous call estimates.
        /// </summary>
        public double GroupCallsVrcPercentage
        {
            get
            {
                return Math.Round(_groupCallsVrcPercentage, 1);
            }

            set
            {
                _groupCallsVrcPercentage = value;
            }
        }

        private double _individualConsoleTelephonyPercentage;
        /// <summary>
        /// Derived shares like this one can carry more decimals: 37 / 100 × 33 = 12.21, which reads
        /// as 12.2.
        /// </summary>
        public double IndividualConsoleTelephonyPercentage
        {
            get
            {
                return Math.Round(_individualConsoleTelephonyPercentage, 1);
            }

            set
            {
                _individualConsoleTelephonyPercentage = value;
            }
        }

        private double _individualRadioToRadioVrcPercentage;
        public double IndividualRadioToRadioVrcPercentage
        {
            get
            {
                return Math.Round(_individualRadioToRadioVrcPercentage, 1);
            }

            set
            {
                _individualRadioToRadioVrcPercentage = value;
            }
        }

        #region License(VRC License Section)
        /// <summary>
        /// Every value the calculator sets in this group is a whole number, so the one-decimal
        /// rounding does not alter it.
        /// </summary>
        private double _numberOfCapacityMaxSystemServerUnits;
        public double NumberOfCapacityMaxSystemServerUnits
        {
            get
            {
                return Math.Round(_numberOfCapacityMaxSystemServerUnits, 1);
            }

            set
            {
                _numberOfCapacityMaxSystemServerUnits = value;
            }
        }

        private double _numberOfSingleTrunkControllerLicenses;
        public double NumberOfSingleTrunkControllerLicenses
        {
            get
            {
                return Math.Round(_numberOfSingleTrunkControllerLicenses, 1);
            }

            set
            {
                _numberOfSingleTrunkControllerLicenses = value;
            }
        }

        private double _numberOfMultiTrunkControllerLicenses;
        public double NumberOfMultiTrunkControllerLicenses
        {
            get
            {
                return Math.Round(_numberOfMultiTrunkControllerLicenses, 1);
            }

            set
            {
                _numberOfMultiTrunkControllerLicenses = value;
            }
        }

        private double _numberOfSystemAdvisorLicenses;
        public double NumberOfSystemAdvisorLicenses
        {
            get
            {
                return Math.Round(_numberOfSystemAdvisorLicenses, 1);
            }

            set
            {
                _numberOfSystemAdvisorLicenses = value;
            }
        }

        private double _numberOfSystemAdvisorNBILicenses;
        public double NumberOfSystemAdvisorNBILicenses
        {
            get
            {
                return Math.Round(_numberOfSystemAdvisorNBILicenses, 1);
            }

            set
            {
                _numberOfSystemAdvisorNBILicenses = value;
            }
        }

        private double _numberOfVRCGatewaysLicenses;
        public double NumberOfVRCGatewaysLicenses
        {
            get
            {
                return Math.Round(_numberOfVRCGatewaysLicenses, 1);
            }

            set
            {
                _numberOfVRCGatewaysLicenses = value;
            }
        }

        private double _numberOfVRCTalkpathsLicenses;
        public double NumberOfVRCTalkpathsLicenses
        {
            get
            {
                return Math.Round(_numberOfVRCTalkpathsLicenses, 1);
            }

            set
            {
                _numberOfVRCTalkpathsLicenses = value;
            }
        }

        private double _totalNumberOfVRCGatewaysLicenses;
        /// <summary>
        /// Filled from the base VRC gateway licenses plus the primary and alternate expansions.
        /// </summary>
        public double TotalNumberOfVRCGatewaysLicense
        {
            get
            {
                return Math.Round(_totalNumberOfVRCGatewaysLicenses, 1);
            }

            set
            {
                _totalNumberOfVRCGatewaysLicenses = value;
            }
        }

        private double _totalNumberOfVRCTalkpathsLicenses;
        /// <summary>
        /// Filled with the enabled talkpath licenses multiplied by the selected controller count.
        /// </summary>
        public double TotalNumberOfVRCTalkpathsLicense
        {
            get
            {
                return Math.Round(_totalNumberOfVRCTalkpathsLicenses, 1);
            }

            set
            {
                _totalNumberOfVRCTalkpathsLicenses = value;
            }
        }

        private double _numberOfRFSiteLicenses;
        /// <summary>
        /// Holds controllers × (RF sites − 1) as computed by the calculator.
        /// </summary>
        public double NumberOfRFSiteLicenses
        {
            get
            {
                return Math.Round(_numberOfRFSiteLicenses, 1);
            }

            set
            {
                _numberOfRFSiteLicenses = value;
            }
        }

        private double _numberOfDataGatewaysLicenses;
        public double NumberOfDataGatewaysLicenses
        {
            get
            {
                return Math.Round(_numberOfDataGatewaysLicenses, 1);
            }

            set
            {
                _numberOfDataGatewaysLicenses = value;
            }
        }

        private double _numberOfRepeaterLicenses;
        public double NumberOfRepeaterLicenses
        {
            get
            {
                return Math.Round(_numberOfRepeaterLicenses, 1);
            }

            set
            {
                _numberOfRepeaterLicenses = value;
            }
        }

        private double _numberOfRadioLicenses;
        public double NumberOfRadioLicenses
        {
            get
            {
                return Math.Round(_numberOfRadioLicenses, 1);
            }

            set
            {
                _numberOfRadioLicenses = value;
            }
        }

        private double _numberOfDevicesManagedInRadionManagement;
        /// <summary>
        /// Sum of the raw data gateways, server units, VRC gateway licenses, repeaters and radios.
        /// </summary>
        public double NumberOfDevicesManagedInRadionManagement
        {
            get
            {
                return Math.Round(_numberOfDevicesManagedInRadionManagement, 1);
            }

            set
            {
                _numberOfDevicesManagedInRadionManagement = value;
            }
        }
        #endregion
    }
}
