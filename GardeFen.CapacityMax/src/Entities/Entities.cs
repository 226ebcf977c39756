/*
 * Declares the contracts shared across the estimation tool. One set covers saved estimation files
 * and the operations that store, list, convert and delete them. Another covers a store of numeric
 * call grant values addressed by string keys or ids. The last pair links a view to the
 * VRCEstimationController and exposes the view's inputs, derived counts, license totals and the
 * option flags for up to fifteen expansions.
 */
using GardeFen.CapacityMaxEP.Entities.Common;
using GardeFen.CapacityMax.Views.VrcEstimatiorExpansion.Common;
using GardeFen.CapacityMax.Views.VrcEstimatiorExpansion.Controller;
using System.Collections.Generic;

namespace GardeFen.CapacityMax.Entities
{
    /// <summary>
    /// Metadata that identifies a saved estimation, with its location in Path and the kind of
    /// estimation in EstimationType.
    /// </summary>
    public interface IPersitenceFile
    {
        string Name { get; set; }
        string Path { get; set; }
        string Version { get; set; }
        EstimationType EstimationType { get; set; }
        System.DateTime Date { get; set; }
    }

    /// <summary>
    /// GetFiles takes both a filter and a folder path, while GetEstimation loads a single entry
    /// from one path; DeleteCapacityMaxCalculation takes a list so several files can be removed in
    /// one call.
    /// </summary>
    public interface ICapacityMaxFilePersistence
    {
        string ConvertCapacityMaxCalculation(IPersitenceFile persitenceFile);
        void SaveCapacityMaxCalculation(IPersitenceFile persitenceFile);
        void DeleteCapacityMaxCalculation(List<IPersitenceFile> files);
        List<IPersitenceFile> GetFiles(FilterWrapper<IPersitenceFile> filter, string path);
        IPersitenceFile GetEstimation(string path);
    }

    /// <summary>
    /// A store of double values addressed by strings. Set and get use a key, while update, remove
    /// and lookup use an id, and GetSumOfRFSitesCallGrant returns one total across the stored
    /// entries.
    /// </summary>
    public interface ICentralizedDistribution
    {
        void DebugCallGrant();
        void SetSiteCallGrant(string key, double value);
        void UpdateValue(string id, double value);
        void Remove(string id);
        double GetSiteCallGrant(string key);
        double GetSumOfRFSitesCallGrant();
        bool Contain(string id);
    }
}

namespace GardeFen.CapacityMax.Views.VrcEstimatiorExpansion.Common
{
    /// <summary>
    /// AssembleCalculation takes no arguments and returns nothing, so any results must be delivered
    /// through side effects such as setting view properties.
    /// </summary>
    public interface IController
    {
        void AssembleCalculation();
    }

    public interface IView
    {
        /// <summary>
        /// The parameter is the concrete VRCEstimationController, not IController, so every view is
        /// tied to that one controller class.
        /// </summary>
        void SetController(VRCEstimationController controller);

        void Calculate();
        void RefreshResults();
        int NumberOfSitesInTheCapacityMax { get; set; }
        // Configuration Controller section

        int NumberOfTrunkedRepeaterPerSite { get; set; }

        //Capacity Analytics Controller Section
        int PercentOfVoiceCallsOfTheSystemThatAreGroupCalls { get; set; }
        /// <summary>
        /// These percentages are ints, while the similar percentage properties further down are
        /// doubles, so values passed between the two forms need converting.
        /// </summary>
        int PercentOfGroupCallsThatAreLogged { get; set; }
        int PercentOfIndividualCallsThatAreRadioToRadio { get; set; }
        int PercentOfIndividualRadioToRadioCallsThatAreLogged { get; set; }

        int TotalNumberOfTalkpaths { get; set; }
        int TotalNumberOfVRCGateways { get; set; }
        /// <summary>
        /// Get-only, so the view computes this count itself instead of having it assigned.
        /// </summary>
        int NumberOfVRCGateway { get; }
        double GroupCallsPercentage { get; set; }
        double LoggedGroupCallsPercentage { get; set; }
        double IndividualCallsPercentage { get; set; }
        double IndividualCallsRadioToRadioPercentage { get; set; }
        double IndividualCallsRadioToRadioLoggedPercentage { get; set; }
        double IndividualCallsRadioConsoleTelephonyPercentage { get; set; }
        double GroupCallsVrcPercentage { get; set; }
        double IndividualConsoleTelephonyPercentage { get; set; }
        double IndividualRadioToRadioVrcPercentage { get; set; }
        double CustomAverageNumberOfSitesAssociatedWithATalkGroup { get; set; }
        /// <summary>
        /// This property is set-only, so the default value can be pushed in but not read back.
        /// IsDefaultAverageNumberOfSitesAssociatedWithATalkGroup chooses between that default and
        /// the custom value.
        /// </summary>
        double DefaultAverageNumberOfSitesAssociatedWithATalkGroup { set; }
        bool IsDefaultAverageNumberOfSitesAssociatedWithATalkGroup { get; set; }
        /// <summary>
        /// These are two separate flags, and the interface itself does not stop both from being
        /// true at once.
        /// </summary>
        bool IsSingleTrunkController { get; set; }
        bool IsMultiTrunkController { get; set; }
        int NumberOfCMSSTalkpaths { get; set; }
        int NumberOfAlternates { get; set; }
        /// <summary>
        /// Each of these derived counts is get-only, so the view computes them and callers can only
        /// read them.
        /// </summary>
        int NumberOfVRCGatewayExpansion { get; }
        int NumberOfSystemAdvisorLicenses { get; }
        int NumberOfSystemAdvisorNBILicenses { get; }
        int NumberOfPrimaryVRCExpansion { get; }
        int NumberOfAlternatesVRCExpansion { get; }

        int NumberOfRFSites { get; set; }
        int NumberOfDataGateways { get; set; }
        int NumberOfTrafficRepeaters { get; set; }
        int NumberOfDataRevertRepeaters { get; set; }

        /// <summary>
        /// The license and server totals are read-write, so the controller can write its computed
        /// results back into the view through them.
        /// </summary>
        int TotalNumberOfCapacityMaxSystemServerUnits { get; set; }
        int TotalNumberOfSimpleTrunkControllerLicenses { get; set; }
        int TotalNumberOfMultiTrunkControllerLicenses { get; set; }
        int TotalNumberOfSystemAdvisorLicenses { get; set; }
        int TotalNumberOfSystemAdvisorNBI { get; set; }
        int TotalNumberOfVRCGatewaysLicense { get; set; }
        int TotalNumberOfVRCTalkpathsLicense { get; set; }
        int TotalNumberOfRFSiteLicenses { get; set; }
        int TotalNumberOfDataGatewayLicenses { get; set; }
        int TotalNumberOfRepeaterLicenses { get; set; }

        /// <summary>
        /// SystemAdivsor and SystemAdivsorNBI each have A1 to A4 variants; the spelling stands as
        /// declared and must match in every implementation.
        /// </summary>
        bool SystemAdivsor { set; get; }
        bool SystemAdivsorA1 { set; get; }
        bool SystemAdivsorA2 { set; get; }
        bool SystemAdivsorA3 { set; get; }
        bool SystemAdivsorA4 { set; get; }
        bool SystemAdivsorNBI { set; get; }
        bool SystemAdivsorNBIA1 { set; get; }
        bool SystemAdivsorNBIA2 { set; get; }
        bool SystemAdivsorNBIA3 { set; get; }
        bool SystemAdivsorNBIA4 { set; get; }
        bool VRCGateways { set; get; }
        bool VRCGatewayA1 { set; get; }
        /// <summary>
        /// There are fifteen numbered expansions. Each VRCExpansionN flag matches
        /// NumberOfCMSSTalkpathsExpansionN and RedundantExpansionN with the same number.
        /// </summary>
        bool VRCExpansion1 { set; get; }
        bool VRCExpansion2 { set; get; }
        bool VRCExpansion3 { set; get; }
        bool VRCExpansion4 { set; get; }
        bool VRCExpansion5 { set; get; }
        bool VRCExpansion6 { set; get; }
        bool VRCExpansion7 { set; get; }
        bool VRCExpansion8 { set; get; }
        bool VRCExpansion9 { set; get; }
        bool VRCExpansion10 { set; get; }
        bool VRCExpansion11 { set; get; }
        bool VRCExpansion12 { set; get; }
        bool VRCExpansion13 { set; get; }
        bool VRCExpansion14 { set; get; }
        bool VRCExpansion15 { set; get; }
        /// <summary>
        /// Talkpath count for each expansion; expansion N uses the property ending in N.
        /// </summary>
        int NumberOfCMSSTalkpathsExpansion1 { get; set; }
        int NumberOfCMSSTalkpathsExpansion2 { get; set; }
        int NumberOfCMSSTalkpathsExpansion3 { get; set; }
        int NumberOfCMSSTalkpathsExpansion4 { get; set; }
        int NumberOfCMSSTalkpathsExpansion5 { get; set; }
        int NumberOfCMSSTalkpathsExpansion6 { get; set; }
        int NumberOfCMSSTalkpathsExpansion7 { get; set; }
        int NumberOfCMSSTalkpathsExpansion8 { get; set; }
        int NumberOfCMSSTalkpathsExpansion9 { get; set; }
        int NumberOfCMSSTalkpathsExpansion10 { get; set; }
        int NumberOfCMSSTalkpathsExpansion11 { get; set; }
        int NumberOfCMSSTalkpathsExpansion12 { get; set; }
        int NumberOfCMSSTalkpathsExpansion13 { get; set; }
        int NumberOfCMSSTalkpathsExpansion14 { get; set; }
        int NumberOfCMSSTalkpathsExpansion15 { get; set; }
        /// <summary>
        /// Redundancy option for each expansion, with the same numbering as the flags and talkpath
        /// counts above.
        /// </summary>
        bool RedundantExpansion1 { get; set; }
        bool RedundantExpansion2 { get; set; }
        bool RedundantExpansion3 { get; set; }
        bool RedundantExpansion4 { get; set; }
        bool RedundantExpansion5 { get; set; }
        bool RedundantExpansion6 { get; set; }
        bool RedundantExpansion7 { get; set; }
        bool RedundantExpansion8 { get; set; }
        bool RedundantExpansion9 { get; set; }
        bool RedundantExpansion10 { get; set; }
        bool RedundantExpansion11 { get; set; }
        bool RedundantExpansion12 { get; set; }
        bool RedundantExpansion13 { get; set; }
        bool RedundantExpansion14 { get; set; }
        bool RedundantExpansion15 { get; set; }
    }
}
