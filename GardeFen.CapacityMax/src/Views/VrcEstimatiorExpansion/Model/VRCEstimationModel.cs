/*
 * Turns the estimator's user inputs into a site VRC estimate, exposes the results as flat
 * properties, and can save or render the last result. Calculate reads the Configuration getter,
 * which copies every input property into one shared SiteVrcConfiguration. It passes that to
 * CapacityMaxController.CalculateSiteVrcEstimate and then copies the returned SiteVrcEstimation
 * into the output properties through SetResults. Save and Print both wrap the stored _estimation
 * in a VRCEstimationCalculation, so they reflect whatever Calculate last produced. The _estimation
 * field is null until Calculate has run at least once.
 */
using System;
using System.IO;
using System.Text;
using GardeFen.CapacityMax.Entities;
using AvgRFSitesPerCallList = GardeFen.CapacityMaxEP.Entities.Common.AvgRFSitesPerCallList;

namespace GardeFen.CapacityMax.Views.VrcEstimatiorExpansion.Model
{
    /// <summary>
    /// Holds three kinds of properties: inputs that the Configuration getter reads, outputs that
    /// SetResults writes, and a few that are both read and set by callers. The calculation itself
    /// happens in CapacityMaxController; this class only moves values in and out of it.
    /// </summary>
    class VRCEstimationModel
    {
        #region Properties

        /// <summary>
        /// One controller per model, used for three things: computing the estimate, saving it, and
        /// converting it to JSON for printing.
        /// </summary>
        CapacityMaxController capacityMaxController = new CapacityMaxController();

        /// <summary>
        /// Result of the most recent Calculate call. SetResults, Save and Print all read it, and
        /// only Calculate assigns it.
        /// </summary>
        SiteVrcEstimation _estimation;

        /// <summary>
        /// Created once per model and reused on every read of Configuration, which overwrites its
        /// fields in place rather than building a new object. Only CurrentTalkGroupConfiguration is
        /// replaced on each read; CurrentLicenseConfiguration is written through and must already
        /// exist on this instance.
        /// </summary>
        SiteVrcConfiguration _configuration = new SiteVrcConfiguration();

        /// <summary>
        /// Copied into the talk group configuration and also used as the lookup key for
        /// DefaultAverageNumberOfSitesAssociatedWithATalkGroup, so changing it changes both values.
        /// </summary>
        public int NumberOfSitesInTheCapacityMax { get; set; }

        public int NumberOfTrunkedRepeaterPerSite { get; set; }

        /// <summary>
        /// This and the three following percent inputs are plain ints copied unchanged into the
        /// talk group configuration; no range check is applied here.
        /// </summary>
        public int PercentOfVoiceCallsOfTheSystemThatAreGroupCalls { get; set; }

        public int PercentOfGroupCallsThatAreLogged { get; set; }

        public int PercentOfIndividualCallsThatAreRadioToRadio { get; set; }

        public int PercentOfIndividualRadioToRadioCallsThatAreLogged { get; set; }

        /// <summary>
        /// Both this custom value and the default value are always passed on, together with
        /// IsDefaultAverageNumberOfSitesAssociatedWithATalkGroup. Choosing between them is not done
        /// in this class.
        /// </summary>
        public double CustomAverageNumberOfSitesAssociatedWithATalkGroup { get; set; }

        /// <summary>
        /// Not stored anywhere: it is looked up again from the AvgRFSitesPerCallList singleton on
        /// every read, using the current NumberOfSitesInTheCapacityMax. It therefore follows any
        /// later change to the site count without a separate refresh.
        /// </summary>
        public double DefaultAverageNumberOfSitesAssociatedWithATalkGroup
        {
            get
            {
                return AvgRFSitesPerCallList.Instance.GetAvg(this.NumberOfSitesInTheCapacityMax);

            }
        }

        public bool IsDefaultAverageNumberOfSitesAssociatedWithATalkGroup { get; set; }

        /// <summary>
        /// TotalNumberOfTalkpaths and TotalNumberOfVRCGateways are outputs that SetResults
        /// overwrites after each Calculate. Values a caller sets here are not sent to the
        /// controller.
        /// </summary>
        public int TotalNumberOfTalkpaths { get; set; }

        public int TotalNumberOfVRCGateways { get; set; }

        /// <summary>
        /// This input and the next few are copied into CurrentLicenseConfiguration by the
        /// Configuration getter, under members of the same name.
        /// </summary>
        public int NumberOfSystemAdvisorLicenses { get; set; }

        public int NumberOfSystemAdvisorNBILicenses { get; set; }

        public int NumberOfVRCGateway { get; set; }

        public int NumberOfPrimaryVRCExpansion { get; set; }

        public int NumberOfAlternatesVRCExpansion { get; set; }

        /// <summary>
        /// Output percentages, copied from the estimate as doubles without casting, so fractional
        /// values survive intact.
        /// </summary>
        public double GroupCallsPercentage { get; set; }

        public double LoggedGroupCallsPercentage { get; set; }
        public double IndividualCallsPercentage { get; set; }
        public double IndividualCallsRadioToRadioPercentage { get; set; }
        public double IndividualCallsRadioToRadioLoggedPercentage { get; set; }
        public double IndividualCallsRadioConsoleTelephonyPercentage { get; set; }
        public double GroupCallsVrcPercentage { get; set; }
        public double IndividualConsoleTelephonyPercentage { get; set; }
        public double IndividualRadioToRadioVrcPercentage { get; set; }
        /// <summary>
        /// The two controller flags are copied independently. Nothing here stops both, or neither,
        /// from being true.
        /// </summary>
        public bool IsSingleTrunkController { get; set; }
        public bool IsMultiTrunkController { get; set; }
        /// <summary>
        /// Inputs from here through NumberOfRadios go only to the license configuration.
        /// </summary>
        public int NumberOfCMSSTalkpaths { get; set; }
        public int NumberOfVRCGatewayExpansion { get; set; }
        public int NumberOfAlternates { get; set; }
        public int NumberOfRFSites { get; set; }
        public int NumberOfDataGateways { get; set; }
        public int NumberOfTrafficRepeaters { get; set; }
        public int NumberOfDataRevertRepeaters { get; set; }
        public int NumberOfRadios { get; set; }
        /// <summary>
        /// Totals from here through TotalNumberOfDevicesManagedInRadioManagement are outputs filled
        /// by SetResults.
        /// </summary>
        public int TotalNumberOfCapacityMaxSystemServerUnits { get; set; }
        public int TotalNumberOfSingleTrunkControllerLicenses { get; set; }
        public int TotalNumberOfMultiTrunkControllerLicenses { get; set; }
        public int TotalNumberOfSystemAdvisorLicenses { get; set; }
        public int TotalNumberOfSystemAdvisorNBI { get; set; }
        public int TotalNumberOfVRCGatewaysLicense { get; set; }
        public int TotalNumberOfVRCTalkpathsLicense { get; set; }
        public int TotalNumberOfRFSiteLicenses { get; set; }
        public int TotalNumberOfDataGatewayLicenses { get; set; }
        public int TotalNumberOfRepeaterLicenses { get; set; }
        public int TotalNumberOfRadioLicenses { get; set; }
        public int TotalNumberOfDevicesManagedInRadioManagement { get; set; }
        /// <summary>
        /// The SystemAdivsor names are spelled exactly like the CurrentLicenseConfiguration members
        /// they are copied to. Renaming one side without the other breaks the copy in
        /// Configuration.
        /// </summary>
        public bool SystemAdivsor { get; set; }
        public bool SystemAdivsorA1 { get; set; }
        public bool SystemAdivsorA2 { get; set; }
        public bool SystemAdivsorA3 { get; set; }
        public bool SystemAdivsorA4 { get; set; }
        public bool SystemAdivsorNBI { get; set; }
        public bool SystemAdivsorNBIA1 { get; set; }
        public bool SystemAdivsorNBIA2 { get; set; }
        public bool SystemAdivsorNBIA3 { get; set; }
        public bool SystemAdivsorNBIA4 { get; set; }
        /// <summary>
        /// VRCGateways and VRCGatewayA1 are copied one to one into the license configuration.
        /// </summary>
        public bool VRCGateways { get; set; }
        public bool VRCGatewayA1 { get; set; }
        /// <summary>
        /// Each VRCExpansionN below pairs by its number with NumberOfCMSSTalkpathsExpansionN and
        /// RedundantExpansionN. All fifteen of each are copied individually in Configuration, so
        /// adding a sixteenth needs a new property and a new assignment there.
        /// </summary>
        public bool VRCExpansion1 { get; set; }
        public bool VRCExpansion2 { get; set; }
        public bool VRCExpansion3 { get; set; }
        public bool VRCExpansion4 { get; set; }
        public bool VRCExpansion5 { get; set; }
        public bool VRCExpansion6 { get; set; }
        public bool VRCExpansion7 { get; set; }
        public bool VRCExpansion8 { get; set; }
        public bool VRCExpansion9 { get; set; }
        public bool VRCExpansion10 { get; set; }
        public bool VRCExpansion11 { get; set; }
        public bool VRCExpansion12 { get; set; }
        public bool VRCExpansion13 { get; set; }
        public bool VRCExpansion14 { get; set; }
        public bool VRCExpansion15 { get; set; }
        /// <summary>
        /// Per-expansion talkpath counts, indexed 1 to 15 to match the VRCExpansion flags.
        /// </summary>
        public int NumberOfCMSSTalkpathsExpansion1 { get; set; }
        public int NumberOfCMSSTalkpathsExpansion2 { get; set; }
        public int NumberOfCMSSTalkpathsExpansion3 { get; set; }
        public int NumberOfCMSSTalkpathsExpansion4 { get; set; }
        public int NumberOfCMSSTalkpathsExpansion5 { get; set; }
        public int NumberOfCMSSTalkpathsExpansion6 { get; set; }
        public int NumberOfCMSSTalkpathsExpansion7 { get; set; }
        public int NumberOfCMSSTalkpathsExpansion8 { get; set; }
        public int NumberOfCMSSTalkpathsExpansion9 { get; set; }
        public int NumberOfCMSSTalkpathsExpansion10 { get; set; }
        public int NumberOfCMSSTalkpathsExpansion11 { get; set; }
        public int NumberOfCMSSTalkpathsExpansion12 { get; set; }
        public int NumberOfCMSSTalkpathsExpansion13 { get; set; }
        public int NumberOfCMSSTalkpathsExpansion14 { get; set; }
        public int NumberOfCMSSTalkpathsExpansion15 { get; set; }
        /// <summary>
        /// Per-expansion redundancy flags, indexed 1 to 15 to match the VRCExpansion flags.
        /// </summary>
        public bool RedundantExpansion1 { get; set; }
        public bool RedundantExpansion2 { get; set; }
        public bool RedundantExpansion3 { get; set; }
        public bool RedundantExpansion4 { get; set; }
        public bool RedundantExpansion5 { get; set; }
        public bool RedundantExpansion6 { get; set; }
        public bool RedundantExpansion7 { get; set; }
        public bool RedundantExpansion8 { get; set; }
        public bool RedundantExpansion9 { get; set; }
        public bool RedundantExpansion10 { get; set; }
        public bool RedundantExpansion11 { get; set; }
        public bool RedundantExpansion12 { get; set; }
        public bool RedundantExpansion13 { get; set; }
        public bool RedundantExpansion14 { get; set; }
        public bool RedundantExpansion15 { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Runs the estimate: reading Configuration first refreshes the shared configuration from
        /// the current properties, the controller computes the estimate, and SetResults then
        /// publishes it. Input changes made after this call have no effect on the outputs until
        /// Calculate runs again.
        /// </summary>
        public void Calculate()
        {
            this._estimation = this.capacityMaxController
                .CalculateSiteVrcEstimate(this.Configuration);

            // Must follow the assignment above, because SetResults reads _estimation. On the very
            // first call, running it earlier would find the field still null.
            this.SetResults();
        }

        /// <summary>
        /// Copies every result from _estimation into the output properties. Counts pass through an
        /// explicit (int) cast; where the source value is fractional, that cast truncates toward
        /// zero, so 12.7 becomes 12 and is not rounded up. Percentages are copied as they are.
        /// </summary>
        private void SetResults()
        {
            // Talkpath and gateway totals cast to int the same way as the license counts below.
            this.TotalNumberOfTalkpaths = (int)this._estimation.NumberOfTalkpaths;
            this.TotalNumberOfVRCGateways = (int)this._estimation.NumberOfVRCGateways;
            this.GroupCallsPercentage = this._estimation.GroupCallsPercentage;
            this.LoggedGroupCallsPercentage = this._estimation.LoggedGroupCallsPercentage;
            this.IndividualCallsPercentage = this._estimation.IndividualCallsPercentage;
            this.IndividualCallsRadioToRadioPercentage = this._estimation.IndividualCallsRadioToRadioPercentage;
            this.IndividualCallsRadioToRadioLoggedPercentage = this._estimation.IndividualCallsRadioToRadioLoggedPercentage;
            this.IndividualCallsRadioConsoleTelephonyPercentage = this._estimation.IndividualCallsRadioConsoleTelephonyPercentage;
            this.GroupCallsVrcPercentage = this._estimation.GroupCallsVrcPercentage;
            this.IndividualConsoleTelephonyPercentage = this._estimation.IndividualConsoleTelephonyPercentage;
            this.IndividualRadioToRadioVrcPercentage = this._estimation.IndividualRadioToRadioVrcPercentage;
            // License and unit totals come from estimate members whose names differ slightly from
            // the targets, for example NumberOfSystemAdvisorNBILicenses going into
            // TotalNumberOfSystemAdvisorNBI. The pairs must be matched by hand, not by name.
            this.TotalNumberOfCapacityMaxSystemServerUnits = (int)this._estimation.NumberOfCapacityMaxSystemServerUnits;
            this.TotalNumberOfSingleTrunkControllerLicenses = (int)this._estimation.NumberOfSingleTrunkControllerLicenses;
            this.TotalNumberOfMultiTrunkControllerLicenses = (int)this._estimation.NumberOfMultiTrunkControllerLicenses;
            this.TotalNumberOfSystemAdvisorLicenses = (int)this._estimation.NumberOfSystemAdvisorLicenses;
            this.TotalNumberOfSystemAdvisorNBI = (int)this._estimation.NumberOfSystemAdvisorNBILicenses;
            this.TotalNumberOfVRCGatewaysLicense = (int)this._estimation.TotalNumberOfVRCGatewaysLicense;
            this.TotalNumberOfVRCTalkpathsLicense = (int)this._estimation.TotalNumberOfVRCTalkpathsLicense;
            this.TotalNumberOfRFSiteLicenses = (int)this._estimation.NumberOfRFSiteLicenses;
            this.TotalNumberOfDataGatewayLicenses = (int)this._estimation.NumberOfDataGatewaysLicenses;
            this.TotalNumberOfRepeaterLicenses = (int)this._estimation.NumberOfRepeaterLicenses;
            this.TotalNumberOfRadioLicenses = (int)this._estimation.NumberOfRadioLicenses;
            // The source member is spelled NumberOfDevicesManagedInRadionManagement on
            // SiteVrcEstimation, and the reference must use that exact spelling.
            this.TotalNumberOfDevicesManagedInRadioManagement = (int)this._estimation.NumberOfDevicesManagedInRadionManagement;
        }

        /// <summary>
        /// A getter with side effects: each read rewrites the shared _configuration from the
        /// current property values and returns that same instance, not a copy. Reading it twice
        /// returns one object that holds the values from the latest read.
        /// </summary>
        private SiteVrcConfiguration Configuration
        {
            get
            {
                // Set to the fixed value 4.5 on every read; no property of this class can change
                // it.
                this._configuration.Geometric = 4.5;

                // A new talk group object on every read, so no talk group setting from an earlier
                // calculation carries over. The license configuration, by contrast, is reused and
                // only its fields are overwritten.
                this._configuration.CurrentTalkGroupConfiguration = new TalkGroupConfiguration();

                this._configuration.CurrentTalkGroupConfiguration.NumberOfSitesInTheCapacityMax
                    = this.NumberOfSitesInTheCapacityMax;

                this._configuration.CurrentTalkGroupConfiguration
                    .CustomAverageNumberOfSitesAssociatedWithATalkGroup
                    = this.CustomAverageNumberOfSitesAssociatedWithATalkGroup;

                // Evaluating this right-hand side runs the AvgRFSitesPerCallList lookup. It uses
                // the NumberOfSitesInTheCapacityMax value already on this model, which was copied
                // just above.
                this._configuration.CurrentTalkGroupConfiguration
                    .DefaultAverageNumberOfSitesAssociatedWithATalkGroup
                    = this.DefaultAverageNumberOfSitesAssociatedWithATalkGroup;

                this._configuration.CurrentTalkGroupConfiguration
                    .IsDefaultAverageNumberOfSitesAssociatedWithATalkGroup
                    = this.IsDefaultAverageNumberOfSitesAssociatedWithATalkGroup;

                this._configuration.CurrentTalkGroupConfiguration.NumberOfTrunkedRepeaterPerSite
                    = this.NumberOfTrunkedRepeaterPerSite;

                this._configuration.CurrentTalkGroupConfiguration.PercentOfVoiceCallsOfTheSystemThatAreGroupCalls
                    = this.PercentOfVoiceCallsOfTheSystemThatAreGroupCalls;

                this._configuration.CurrentTalkGroupConfiguration.PercentOfGroupCallsThatAreLogged
                    = this.PercentOfGroupCallsThatAreLogged;

                this._configuration.CurrentTalkGroupConfiguration.PercentOfIndividualCallsThatAreRadioToRadio
                   = this.PercentOfIndividualCallsThatAreRadioToRadio;

                this._configuration.CurrentTalkGroupConfiguration.PercentOfIndividualRadioToRadioCallsThatAreLogged
                    = this.PercentOfIndividualRadioToRadioCallsThatAreLogged;

                // From here the license configuration is edited in place; every field the
                // controller might read is reassigned, so stale values from a previous calculation
                // do not remain.
                this._configuration.CurrentLicenseConfiguration.IsSingleTrunkController
                    = this.IsSingleTrunkController;

                this._configuration.CurrentLicenseConfiguration.IsMultiTrunkController
                    = this.IsMultiTrunkController;

                this._configuration.CurrentLicenseConfiguration.NumberOfSystemAdvisorLicenses
                    = this.NumberOfSystemAdvisorLicenses;

                this._configuration.CurrentLicenseConfiguration.NumberOfSystemAdvisorNBILicenses
                    = this.NumberOfSystemAdvisorNBILicenses;

                this._configuration.CurrentLicenseConfiguration.NumberOfPrimaryVRCExpansion
                    = this.NumberOfPrimaryVRCExpansion;

                this._configuration.CurrentLicenseConfiguration.NumberOfAlternatesVRCExpansion
                    = this.NumberOfAlternatesVRCExpansion;

                this._configuration.CurrentLicenseConfiguration.NumberOfVRCGateway
                    = this.NumberOfVRCGateway;

                this._configuration.CurrentLicenseConfiguration.NumberOfCMSSTalkpaths
                    = this.NumberOfCMSSTalkpaths;

                this._configuration.CurrentLicenseConfiguration.NumberOfVRCGatewayExpansion
                    = this.NumberOfVRCGatewayExpansion;

                this._configuration.CurrentLicenseConfiguration.NumberOfAlternates
                    = this.NumberOfAlternates;

                this._configuration.CurrentLicenseConfiguration.NumberOfRFSites
                    = this.NumberOfRFSites;

                this._configuration.CurrentLicenseConfiguration.NumberOfDataGateways
                    = this.NumberOfDataGateways;

                this._configuration.CurrentLicenseConfiguration.NumberOfTrafficRepeaters
                    = this.NumberOfTrafficRepeaters;

                this._configuration.CurrentLicenseConfiguration.NumberOfDataRevertRepeaters
                    = this.NumberOfDataRevertRepeaters;

                this._configuration.CurrentLicenseConfiguration.NumberOfRadios
                    = this.NumberOfRadios;

                // The SystemAdivsor flag is followed by its A1 to A4 variants, all copied one to
                // one.
                this._configuration.CurrentLicenseConfiguration.SystemAdivsor
                    = this.SystemAdivsor;
                this._configuration.CurrentLicenseConfiguration.SystemAdivsorA1
                    = this.SystemAdivsorA1;
                this._configuration.CurrentLicenseConfiguration.SystemAdivsorA2
                    = this.SystemAdivsorA2;
                this._configuration.CurrentLicenseConfiguration.SystemAdivsorA3
                    = this.SystemAdivsorA3;
                this._configuration.CurrentLicenseConfiguration.SystemAdivsorA4
                    = this.SystemAdivsorA4;

                // The NBI flag and its A1 to A4 variants, copied the same way.
                this._configuration.CurrentLicenseConfiguration.SystemAdivsorNBI
                    = this.SystemAdivsorNBI;
                this._configuration.CurrentLicenseConfiguration.SystemAdivsorNBIA1
                    = this.SystemAdivsorNBIA1;
                this._configuration.CurrentLicenseConfiguration.SystemAdivsorNBIA2
                    = this.SystemAdivsorNBIA2;
                this._configuration.CurrentLicenseConfiguration.SystemAdivsorNBIA3
                    = this.SystemAdivsorNBIA3;
                this._configuration.CurrentLicenseConfiguration.SystemAdivsorNBIA4
                    = this.SystemAdivsorNBIA4;

                this._configuration.CurrentLicenseConfiguration.VRCGateways =
                    this.VRCGateways;

                this._configuration.CurrentLicenseConfiguration.VRCGatewayA1 =
                    this.VRCGatewayA1;

                // VRCExpansion1 to 15 are copied one by one; no loop or indexing ties them
                // together.
                this._configuration.CurrentLicenseConfiguration.VRCExpansion1 =
                    this.VRCExpansion1;

                this._configuration.CurrentLicenseConfiguration.VRCExpansion2 =
                    this.VRCExpansion2;

                this._configuration.CurrentLicenseConfiguration.VRCExpansion3 =
                    this.VRCExpansion3;

                this._configuration.CurrentLicenseConfiguration.VRCExpansion4 =
                    this.VRCExpansion4;

                this._configuration.CurrentLicenseConfiguration.VRCExpansion5 =
                    this.VRCExpansion5;

                this._configuration.CurrentLicenseConfiguration.VRCExpansion6 =
                    this.VRCExpansion6;

                this._configuration.CurrentLicenseConfiguration.VRCExpansion7 =
                    this.VRCExpansion7;

                this._configuration.CurrentLicenseConfiguration.VRCExpansion8 =
                    this.VRCExpansion8;

                this._configuration.CurrentLicenseConfiguration.VRCExpansion9 =
                    this.VRCExpansion9;

                this._configuration.CurrentLicenseConfiguration.VRCExpansion10 =
                    this.VRCExpansion10;

                this._configuration.CurrentLicenseConfiguration.VRCExpansion11 =
                    this.VRCExpansion11;

                this._configuration.CurrentLicenseConfiguration.VRCExpansion12 =
                    this.VRCExpansion12;

                this._configuration.CurrentLicenseConfiguration.VRCExpansion13 =
                    this.VRCExpansion13;

                this._configuration.CurrentLicenseConfiguration.VRCExpansion14 =
                    this.VRCExpansion14;

                this._configuration.CurrentLicenseConfiguration.VRCExpansion15 =
                    this.VRCExpansion15;

                // Talkpath counts per expansion, copied one to one. The controller receives them
                // whether or not the matching VRCExpansionN flag is set.
                this._configuration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion1 =
                    this.NumberOfCMSSTalkpathsExpansion1;

                this._configuration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion2 =
                    this.NumberOfCMSSTalkpathsExpansion2;

                this._configuration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion3 =
                    this.NumberOfCMSSTalkpathsExpansion3;

                this._configuration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion4 =
                    this.NumberOfCMSSTalkpathsExpansion4;

                this._configuration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion5 =
                    this.NumberOfCMSSTalkpathsExpansion5;

                this._configuration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion6 =
                    this.NumberOfCMSSTalkpathsExpansion6;

                this._configuration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion7 =
                    this.NumberOfCMSSTalkpathsExpansion7;

                this._configuration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion8 =
                    this.NumberOfCMSSTalkpathsExpansion8;

                this._configuration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion9 =
                    this.NumberOfCMSSTalkpathsExpansion9;

                this._configuration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion10 =
                    this.NumberOfCMSSTalkpathsExpansion10;

                this._configuration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion11 =
                    this.NumberOfCMSSTalkpathsExpansion11;

                this._configuration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion12 =
                    this.NumberOfCMSSTalkpathsExpansion12;

                this._configuration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion13 =
                    this.NumberOfCMSSTalkpathsExpansion13;

                this._configuration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion14 =
                    this.NumberOfCMSSTalkpathsExpansion14;

                this._configuration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion15 =
                    this.NumberOfCMSSTalkpathsExpansion15;

                // Redundancy flags per expansion, copied one to one in the same index order.
                this._configuration.CurrentLicenseConfiguration.RedundantExpansion1 =
                    this.RedundantExpansion1;

                this._configuration.CurrentLicenseConfiguration.RedundantExpansion2 =
                    this.RedundantExpansion2;

                this._configuration.CurrentLicenseConfiguration.RedundantExpansion3 =
                    this.RedundantExpansion3;

                this._configuration.CurrentLicenseConfiguration.RedundantExpansion4 =
                    this.RedundantExpansion4;

                this._configuration.CurrentLicenseConfiguration.RedundantExpansion5 =
                    this.RedundantExpansion5;

                this._configuration.CurrentLicenseConfiguration.RedundantExpansion6 =
                    this.RedundantExpansion6;

                this._configuration.CurrentLicenseConfiguration.RedundantExpansion7 =
                    this.RedundantExpansion7;

                this._configuration.CurrentLicenseConfiguration.RedundantExpansion8 =
                    this.RedundantExpansion8;

                this._configuration.CurrentLicenseConfiguration.RedundantExpansion9 =
                    this.RedundantExpansion9;

                this._configuration.CurrentLicenseConfiguration.RedundantExpansion10 =
                    this.RedundantExpansion10;

                this._configuration.CurrentLicenseConfiguration.RedundantExpansion11 =
                    this.RedundantExpansion11;

                this._configuration.CurrentLicenseConfiguration.RedundantExpansion12 =
                    this.RedundantExpansion12;

                this._configuration.CurrentLicenseConfiguration.RedundantExpansion13 =
                  this.RedundantExpansion13;

                this._configuration.CurrentLicenseConfiguration.RedundantExpansion14 =
                   this.RedundantExpansion14;

                this._configuration.CurrentLicenseConfiguration.RedundantExpansion15 =
                    this.RedundantExpansion15;

                // Returns the shared field itself, so any changes the controller makes to it stay
                // on this model's configuration.
                return this._configuration;
            }
        }

        #endregion

        #region public

        /// <summary>
        /// Persists the last estimate through the controller. Each call makes a new Guid, so saving
        /// the same result twice produces two records with different IDs.
        /// </summary>
        public void Save(string fileName, string directoryName)
        {
            VRCEstimationCalculation estimation = new VRCEstimationCalculation();
            estimation.VRCEstimations = this._estimation;
            estimation.ID = Guid.NewGuid();
            estimation.EstimationType = EstimationType.VRCEstimation;
            // Path.GetFileNameWithoutExtension keeps only the bare name, so "C:\\out\\site.json"
            // becomes "site".
            estimation.Name = Path.GetFileNameWithoutExtension(fileName);
            // Path.GetDirectoryName drops the last segment of directoryName. A full file path such
            // as "C:\\out\\site.json" gives "C:\\out", while a folder path such as "C:\\out" gives
            // its parent "C:\\".
            estimation.Path = Path.GetDirectoryName(directoryName);
            // Stamps the record with the application's current Info.Version.
            estimation.Version = Info.Version;

            capacityMaxController.SaveVRCCalculator(estimation);
        }

        /// <summary>
        /// Builds the printable HTML in memory and returns it without writing a file. The
        /// controller serializes the last estimate to JSON, which is then substituted into an HTML
        /// template along with the resource folder paths and the version.
        /// </summary>
        public StringBuilder Print()
        {

            // Only the estimate and its type are set here. ID, Name and Path are left at their
            // defaults because this object is used only to produce JSON.
            VRCEstimationCalculation estimation = new VRCEstimationCalculation();
            estimation.VRCEstimations = this._estimation;
            estimation.EstimationType = EstimationType.VRCEstimation;

            string json = capacityMaxController.ConvertCapacityMaxCalculation(estimation);

            // All template and resource paths are resolved against Environment.CurrentDirectory,
            // the process working directory, not the executable's folder. They use backslash
            // separators inside the literals.
            string cssDirectory = Path.Combine(Environment.CurrentDirectory, "html\\css");
            string jsDirectory = Path.Combine(Environment.CurrentDirectory, "html\\js");
            string imgDirectory = Path.Combine(Environment.CurrentDirectory, "html\\img");
            // File.ReadAllText below throws if this template is missing under the working
            // directory.
            string htmlTemplatePath = Path.Combine(Environment.CurrentDirectory, "html\\capacity_max_system_vrc_estimator.html");

            string version = Info.Version;

            // The template is read as UTF-8 and loaded into a StringBuilder so the placeholders
            // can be replaced in place.
            StringBuilder fileContent = new StringBuilder(File.ReadAllText(htmlTemplatePath, Encoding.UTF8));

            // StringBuilder.Replace swaps every occurrence of the exact token, including the
            // spaces inside the braces. A template written as "{JSON}" would be left unchanged.
            fileContent.Replace("{ JSON }", json);
            // The CSS, JS and image placeholders receive absolute local folder paths, not relative
            // URLs.
            fileContent.Replace("{ CSS }", cssDirectory);
            fileContent.Replace("{ JS }", jsDirectory);
            fileContent.Replace("{ IMG }", imgDirectory);
            fileContent.Replace("{ VERSION }", version);

            // The caller decides whether to save or display the result; the builder holds the
            // fully substituted template.
            return fileContent;
        }

        #endregion
    }
}
