/*
 * Moves data between a form and a VRC estimation model and runs the model's calculation.
 * VRCEstimationController holds one view, supplied by the caller, and one model that it creates
 * itself. A full recalculation copies inputs from the view to the model (UpdateModel), runs the
 * model's own Calculate, then copies outputs back to the view (UpdateResults). A lighter path
 * copies the view into the model and straight back (UpdateView) without calculating. A load path
 * fills the view's inputs from a saved VRCEstimationCalculation and leaves the model alone, while
 * Save and Print hand off to the model as it currently stands.
 */
using System.Text;
using GardeFen.CapacityMax.Entities;
using GardeFen.CapacityMax.Views.VrcEstimatiorExpansion.Model;
using GardeFen.CapacityMax.Views.VrcEstimatiorExpansion.Common;

namespace GardeFen.CapacityMax.Views.VrcEstimatiorExpansion.Controller
{
    /// <summary>
    /// Keeps the view and the model in step by copying properties one at a time. A new input
    /// property must be added by hand to UpdateModel, UpdateView and UpdateViewFromLoad as needed,
    /// or it will keep its old value on whichever side was missed.
    /// </summary>
    public class VRCEstimationController : IController
    {
        /// <summary>
        /// Assigned once in the constructor and never replaced. Every calculation, save and print
        /// made through this controller therefore works on this single model instance and whatever
        /// values it has built up.
        /// </summary>
        private VRCEstimationModel _model;
        /// <summary>
        /// The form the user edits. It is the source of inputs in UpdateModel and the target of
        /// UpdateView, UpdateResults and UpdateViewFromLoad.
        /// </summary>
        private IView _view;
        CapacityMaxController capacityMaxController = new CapacityMaxController();

        /// <summary>
        /// One controller serves one view. The caller supplies the form and the controller builds
        /// its own private model, so two controllers attached to the same form would each calculate
        /// on a separate model.
        /// </summary>
        public VRCEstimationController(IView view)
        {
            // The view is stored as given and null is not rejected here. A null view would only
            // fail with a NullReferenceException on the first property access in one of the copy
            // methods.
            _view = view;
            // The model starts in its default state. Until UpdateModel runs, it holds none of the
            // values the user typed into the form.
            _model = new VRCEstimationModel();
        }

        /// <summary>
        /// Entry point for a full recalculation, and the three steps must run in this order. For
        /// example, if the user changes NumberOfRFSites from 2 to 4, UpdateModel puts 4 into the
        /// model, Calculate derives the totals from it, and UpdateResults shows those totals.
        /// Swapping Calculate and UpdateResults would display the previous run's totals, and
        /// skipping UpdateModel would calculate from the previous inputs.
        /// </summary>
        public void AssembleCalculation()
        {
            UpdateModel();
            Calculate();
            // Only result and percentage properties are pushed back, so the input fields keep what
            // the user typed. ComputeAverageNumberOfSitesPerCall differs here, because it rewrites
            // the inputs as well.
            UpdateResults();
        }

        /// <summary>
        /// Only calculate the outputs of the VRC estimator class
        /// </summary>
        void Calculate()
        {
            // Delegates entirely to the model with no arguments. The model works only from the
            // properties UpdateModel last set on it.
            _model.Calculate();
        }

        /// <summary>
        /// Compute the average number of sites per call. Only if the IsDefault flag is set. 
        /// Cannot be computed for a custom average number of sites per call
        /// </summary>
        public void ComputeAverageNumberOfSitesPerCall()
        {
            // Refreshes the model from the view and then writes every input back, together with
            // the default average number of sites per talk group. UpdateModel never sends that
            // default, so the form shows whatever value the model holds for it. No Calculate call
            // happens on this path, so the totals written by UpdateResults are not refreshed.
            UpdateModel();
            // UpdateView overwrites the view's fields. Running it before UpdateModel would replace
            // the user's latest edits with the model's older values.
            UpdateView();
        }

        /// <summary>
        /// Restores the form from a saved estimation by reading two nested configurations under
        /// estimation.VRCEstimations.CurrentSiteConfiguration: talk group settings and license
        /// settings. A null anywhere along that chain throws NullReferenceException at the first
        /// assignment. Only the view is written and no calculation runs, so the model is unchanged
        /// until the next UpdateModel and the result fields keep their earlier values until
        /// AssembleCalculation is called.
        /// </summary>
        public void UpdateViewFromLoad(VRCEstimationCalculation estimation)
        {
            // Talk group inputs come first: the site count, the custom and default averages of
            // sites per talk group with their IsDefault flag, repeaters per site, and the four
            // call-mix percentages.
            _view.NumberOfSitesInTheCapacityMax = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentTalkGroupConfiguration.NumberOfSitesInTheCapacityMax;
            _view.CustomAverageNumberOfSitesAssociatedWithATalkGroup = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentTalkGroupConfiguration.CustomAverageNumberOfSitesAssociatedWithATalkGroup;
            _view.DefaultAverageNumberOfSitesAssociatedWithATalkGroup = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentTalkGroupConfiguration.DefaultAverageNumberOfSitesAssociatedWithATalkGroup;
            _view.IsDefaultAverageNumberOfSitesAssociatedWithATalkGroup = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentTalkGroupConfiguration.IsDefaultAverageNumberOfSitesAssociatedWithATalkGroup;
            _view.NumberOfTrunkedRepeaterPerSite = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentTalkGroupConfiguration.NumberOfTrunkedRepeaterPerSite;
            _view.PercentOfVoiceCallsOfTheSystemThatAreGroupCalls = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentTalkGroupConfiguration.PercentOfVoiceCallsOfTheSystemThatAreGroupCalls;
            _view.PercentOfGroupCallsThatAreLogged = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentTalkGroupConfiguration.PercentOfGroupCallsThatAreLogged;
            _view.PercentOfIndividualCallsThatAreRadioToRadio = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentTalkGroupConfiguration.PercentOfIndividualCallsThatAreRadioToRadio;
            _view.PercentOfIndividualRadioToRadioCallsThatAreLogged = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentTalkGroupConfiguration.PercentOfIndividualRadioToRadioCallsThatAreLogged;
            // License inputs start here. The single and multi trunk controller flags are copied
            // independently, so this method does not check how many of them are set.
            _view.IsSingleTrunkController = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.IsSingleTrunkController;
            _view.IsMultiTrunkController = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.IsMultiTrunkController;
            _view.NumberOfRFSites = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfRFSites;
            _view.NumberOfDataGateways = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfDataGateways;
            _view.NumberOfTrafficRepeaters = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfTrafficRepeaters;
            _view.NumberOfDataRevertRepeaters = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfDataRevertRepeaters;
            _view.NumberOfAlternates = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfAlternates;
            // System advisor and VRC gateway values arrive as a base value plus numbered variants:
            // A1 to A4 for both advisor kinds and A1 only for gateways. Each one is copied as is.
            _view.SystemAdivsor = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.SystemAdivsor;
            _view.SystemAdivsorA1 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.SystemAdivsorA1;
            _view.SystemAdivsorA2 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.SystemAdivsorA2;
            _view.SystemAdivsorA3 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.SystemAdivsorA3;
            _view.SystemAdivsorA4 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.SystemAdivsorA4;
            _view.SystemAdivsorNBI = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.SystemAdivsorNBI;
            _view.SystemAdivsorNBIA1 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.SystemAdivsorNBIA1;
            _view.SystemAdivsorNBIA2 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.SystemAdivsorNBIA2;
            _view.SystemAdivsorNBIA3 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.SystemAdivsorNBIA3;
            _view.SystemAdivsorNBIA4 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.SystemAdivsorNBIA4;
            _view.VRCGateways = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.VRCGateways;
            _view.VRCGatewayA1 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.VRCGatewayA1;
            _view.NumberOfCMSSTalkpaths = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpaths;

            // Start of three parallel blocks of fifteen numbered expansion slots, VRCExpansion,
            // NumberOfCMSSTalkpathsExpansion and RedundantExpansion, all sharing the index 1 to
            // 15. The same three blocks appear in UpdateModel and UpdateView, so adding or
            // removing a slot needs the same change in all three methods.
            _view.VRCExpansion1 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.VRCExpansion1;
            _view.VRCExpansion2 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.VRCExpansion2;
            _view.VRCExpansion3 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.VRCExpansion3;
            _view.VRCExpansion4 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.VRCExpansion4;
            _view.VRCExpansion5 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.VRCExpansion5;
            _view.VRCExpansion6 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.VRCExpansion6;
            _view.VRCExpansion7 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.VRCExpansion7;
            _view.VRCExpansion8 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.VRCExpansion8;
            _view.VRCExpansion9 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.VRCExpansion9;
            _view.VRCExpansion10 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.VRCExpansion10;
            _view.VRCExpansion11 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.VRCExpansion11;
            _view.VRCExpansion12 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.VRCExpansion12;
            _view.VRCExpansion13 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.VRCExpansion13;
            _view.VRCExpansion14 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.VRCExpansion14;
            _view.VRCExpansion15 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.VRCExpansion15;

            // Talk path counts for each expansion slot, indexed the same way as the VRCExpansion
            // block above.
            _view.NumberOfCMSSTalkpathsExpansion1 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion1;
            _view.NumberOfCMSSTalkpathsExpansion2 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion2;
            _view.NumberOfCMSSTalkpathsExpansion3 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion3;
            _view.NumberOfCMSSTalkpathsExpansion4 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion4;
            _view.NumberOfCMSSTalkpathsExpansion5 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion5;
            _view.NumberOfCMSSTalkpathsExpansion6 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion6;
            _view.NumberOfCMSSTalkpathsExpansion7 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion7;
            _view.NumberOfCMSSTalkpathsExpansion8 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion8;
            _view.NumberOfCMSSTalkpathsExpansion9 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion9;
            _view.NumberOfCMSSTalkpathsExpansion10 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion10;
            _view.NumberOfCMSSTalkpathsExpansion11 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion11;
            _view.NumberOfCMSSTalkpathsExpansion12 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion12;
            _view.NumberOfCMSSTalkpathsExpansion13 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion13;
            _view.NumberOfCMSSTalkpathsExpansion14 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion14;
            _view.NumberOfCMSSTalkpathsExpansion15 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.NumberOfCMSSTalkpathsExpansion15;

            // Redundancy values for each expansion slot: the last of the three blocks, again
            // indexed 1 to 15.
            _view.RedundantExpansion1 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.RedundantExpansion1;
            _view.RedundantExpansion2 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.RedundantExpansion2;
            _view.RedundantExpansion3 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.RedundantExpansion3;
            _view.RedundantExpansion4 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.RedundantExpansion4;
            _view.RedundantExpansion5 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.RedundantExpansion5;
            _view.RedundantExpansion6 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.RedundantExpansion6;
            _view.RedundantExpansion7 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.RedundantExpansion7;
            _view.RedundantExpansion8 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.RedundantExpansion8;
            _view.RedundantExpansion9 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.RedundantExpansion9;
            _view.RedundantExpansion10 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.RedundantExpansion10;
            _view.RedundantExpansion11 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.RedundantExpansion11;
            _view.RedundantExpansion12 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.RedundantExpansion12;
            _view.RedundantExpansion13 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.RedundantExpansion13;
            _view.RedundantExpansion14 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.RedundantExpansion14;
            _view.RedundantExpansion15 = estimation.VRCEstimations.CurrentSiteConfiguration.CurrentLicenseConfiguration.RedundantExpansion15;
        }

        /// <summary>
        /// Update the MVC Model
        /// </summary>
        void UpdateModel()
        {
            // Copies the form's inputs into the model. Some model inputs are set only here and
            // never by UpdateViewFromLoad, such as NumberOfPrimaryVRCExpansion,
            // NumberOfAlternatesVRCExpansion, NumberOfSystemAdvisorLicenses, NumberOfVRCGateway
            // and NumberOfVRCGatewayExpansion. After a load, those inputs take whatever the form
            // was already showing for them.
            _model.NumberOfSitesInTheCapacityMax = _view.NumberOfSitesInTheCapacityMax;
            _model.NumberOfTrunkedRepeaterPerSite = _view.NumberOfTrunkedRepeaterPerSite;
            _model.PercentOfVoiceCallsOfTheSystemThatAreGroupCalls = _view.PercentOfVoiceCallsOfTheSystemThatAreGroupCalls;
            _model.PercentOfGroupCallsThatAreLogged = _view.PercentOfGroupCallsThatAreLogged;
            _model.PercentOfIndividualCallsThatAreRadioToRadio = _view.PercentOfIndividualCallsThatAreRadioToRadio;
            _model.PercentOfIndividualRadioToRadioCallsThatAreLogged = _view.PercentOfIndividualRadioToRadioCallsThatAreLogged;
            // Both trunk controller flags pass through unchanged, whether both, one or neither of
            // them is set.
            _model.IsSingleTrunkController = _view.IsSingleTrunkController;
            _model.IsMultiTrunkController = _view.IsMultiTrunkController;
            _model.NumberOfPrimaryVRCExpansion = _view.NumberOfPrimaryVRCExpansion;
            _model.NumberOfAlternatesVRCExpansion = _view.NumberOfAlternatesVRCExpansion;
            _model.NumberOfRFSites = _view.NumberOfRFSites;
            _model.NumberOfDataGateways = _view.NumberOfDataGateways;
            _model.NumberOfTrafficRepeaters = _view.NumberOfTrafficRepeaters;
            _model.NumberOfDataRevertRepeaters = _view.NumberOfDataRevertRepeaters;
            _model.NumberOfSystemAdvisorLicenses = _view.NumberOfSystemAdvisorLicenses;
            _model.NumberOfSystemAdvisorNBILicenses = _view.NumberOfSystemAdvisorNBILicenses;
            // These two license totals are read from the view as inputs here, and UpdateResults
            // later writes them back to the view from the model. After a calculation, the form
            // therefore shows whatever the model holds for them once Calculate has run.
            _model.TotalNumberOfVRCGatewaysLicense = _view.TotalNumberOfVRCGatewaysLicense;
            _model.TotalNumberOfVRCTalkpathsLicense = _view.TotalNumberOfVRCTalkpathsLicense;
            _model.NumberOfVRCGateway = _view.NumberOfVRCGateway;
            _model.NumberOfPrimaryVRCExpansion = _view.NumberOfPrimaryVRCExpansion;
            _model.NumberOfVRCGatewayExpansion = _view.NumberOfVRCGatewayExpansion;
            _model.NumberOfCMSSTalkpaths = _view.NumberOfCMSSTalkpaths;
            // The default average is not copied into the model; only the custom value and the
            // IsDefault flag go in. UpdateView later reads the default back out of the model.
            _model.CustomAverageNumberOfSitesAssociatedWithATalkGroup = _view.CustomAverageNumberOfSitesAssociatedWithATalkGroup;
            _model.IsDefaultAverageNumberOfSitesAssociatedWithATalkGroup = _view.IsDefaultAverageNumberOfSitesAssociatedWithATalkGroup;
            // Alternates, plus the system advisor and gateway variants below, mirror the license
            // block of UpdateViewFromLoad. A value restored by a load therefore reaches the model
            // here on the next UpdateModel.
            _model.NumberOfAlternates = _view.NumberOfAlternates;
            _model.SystemAdivsor = _view.SystemAdivsor;
            _model.SystemAdivsorA1 = _view.SystemAdivsorA1;
            _model.SystemAdivsorA2 = _view.SystemAdivsorA2;
            _model.SystemAdivsorA3 = _view.SystemAdivsorA3;
            _model.SystemAdivsorA4 = _view.SystemAdivsorA4;
            _model.SystemAdivsorNBI = _view.SystemAdivsorNBI;
            _model.SystemAdivsorNBIA1 = _view.SystemAdivsorNBIA1;
            _model.SystemAdivsorNBIA2 = _view.SystemAdivsorNBIA2;
            _model.SystemAdivsorNBIA3 = _view.SystemAdivsorNBIA3;
            _model.SystemAdivsorNBIA4 = _view.SystemAdivsorNBIA4;
            _model.VRCGateways = _view.VRCGateways;
            _model.VRCGatewayA1 = _view.VRCGatewayA1;

            // Each of the three fifteen-slot blocks is copied slot for slot, VRCExpansionN to
            // VRCExpansionN. No value is checked, and no account is taken of which slots are in
            // use.
            _model.VRCExpansion1 = _view.VRCExpansion1;
            _model.VRCExpansion2 = _view.VRCExpansion2;
            _model.VRCExpansion3 = _view.VRCExpansion3;
            _model.VRCExpansion4 = _view.VRCExpansion4;
            _model.VRCExpansion5 = _view.VRCExpansion5;
            _model.VRCExpansion6 = _view.VRCExpansion6;
            _model.VRCExpansion7 = _view.VRCExpansion7;
            _model.VRCExpansion8 = _view.VRCExpansion8;
            _model.VRCExpansion9 = _view.VRCExpansion9;
            _model.VRCExpansion10 = _view.VRCExpansion10;
            _model.VRCExpansion11 = _view.VRCExpansion11;
            _model.VRCExpansion12 = _view.VRCExpansion12;
            _model.VRCExpansion13 = _view.VRCExpansion13;
            _model.VRCExpansion14 = _view.VRCExpansion14;
            _model.VRCExpansion15 = _view.VRCExpansion15;

            // Talk path counts for each slot follow, with the same index as the block above.
            _model.NumberOfCMSSTalkpathsExpansion1 = _view.NumberOfCMSSTalkpathsExpansion1;
            _model.NumberOfCMSSTalkpathsExpansion2 = _view.NumberOfCMSSTalkpathsExpansion2;
            _model.NumberOfCMSSTalkpathsExpansion3 = _view.NumberOfCMSSTalkpathsExpansion3;
            _model.NumberOfCMSSTalkpathsExpansion4 = _view.NumberOfCMSSTalkpathsExpansion4;
            _model.NumberOfCMSSTalkpathsExpansion5 = _view.NumberOfCMSSTalkpathsExpansion5;
            _model.NumberOfCMSSTalkpathsExpansion6 = _view.NumberOfCMSSTalkpathsExpansion6;
            _model.NumberOfCMSSTalkpathsExpansion7 = _view.NumberOfCMSSTalkpathsExpansion7;
            _model.NumberOfCMSSTalkpathsExpansion8 = _view.NumberOfCMSSTalkpathsExpansion8;
            _model.NumberOfCMSSTalkpathsExpansion9 = _view.NumberOfCMSSTalkpathsExpansion9;
            _model.NumberOfCMSSTalkpathsExpansion10 = _view.NumberOfCMSSTalkpathsExpansion10;
            _model.NumberOfCMSSTalkpathsExpansion11 = _view.NumberOfCMSSTalkpathsExpansion11;
            _model.NumberOfCMSSTalkpathsExpansion12 = _view.NumberOfCMSSTalkpathsExpansion12;
            _model.NumberOfCMSSTalkpathsExpansion13 = _view.NumberOfCMSSTalkpathsExpansion13;
            _model.NumberOfCMSSTalkpathsExpansion14 = _view.NumberOfCMSSTalkpathsExpansion14;
            _model.NumberOfCMSSTalkpathsExpansion15 = _view.NumberOfCMSSTalkpathsExpansion15;

            // Redundancy values for each slot, copied last in this method.
            _model.RedundantExpansion1 = _view.RedundantExpansion1;
            _model.RedundantExpansion2 = _view.RedundantExpansion2;
            _model.RedundantExpansion3 = _view.RedundantExpansion3;
            _model.RedundantExpansion4 = _view.RedundantExpansion4;
            _model.RedundantExpansion5 = _view.RedundantExpansion5;
            _model.RedundantExpansion6 = _view.RedundantExpansion6;
            _model.RedundantExpansion7 = _view.RedundantExpansion7;
            _model.RedundantExpansion8 = _view.RedundantExpansion8;
            _model.RedundantExpansion9 = _view.RedundantExpansion9;
            _model.RedundantExpansion10 = _view.RedundantExpansion10;
            _model.RedundantExpansion11 = _view.RedundantExpansion11;
            _model.RedundantExpansion12 = _view.RedundantExpansion12;
            _model.RedundantExpansion13 = _view.RedundantExpansion13;
            _model.RedundantExpansion14 = _view.RedundantExpansion14;
            _model.RedundantExpansion15 = _view.RedundantExpansion15;
        }

        /// <summary>
        /// Update the View, MUST only be called after UpdateModel in case of instantaneous 
        /// updating of the form using .NET events.
        /// </summary>
        void UpdateView()
        {
            // Writes the model's values back to the form. Unlike UpdateModel, this also writes the
            // computed percentages and the default average. It leaves out the license count
            // inputs, the primary and alternate expansion counts and the gateway counts, so those
            // fields keep what the user typed.
            _view.NumberOfSitesInTheCapacityMax = _model.NumberOfSitesInTheCapacityMax;
            _view.NumberOfTrunkedRepeaterPerSite = _model.NumberOfTrunkedRepeaterPerSite;
            _view.PercentOfVoiceCallsOfTheSystemThatAreGroupCalls = _model.PercentOfVoiceCallsOfTheSystemThatAreGroupCalls;
            _view.PercentOfGroupCallsThatAreLogged = _model.PercentOfGroupCallsThatAreLogged;
            _view.PercentOfIndividualCallsThatAreRadioToRadio = _model.PercentOfIndividualCallsThatAreRadioToRadio;
            _view.PercentOfIndividualRadioToRadioCallsThatAreLogged = _model.PercentOfIndividualRadioToRadioCallsThatAreLogged;
            _view.IsSingleTrunkController = _model.IsSingleTrunkController;
            _view.IsMultiTrunkController = _model.IsMultiTrunkController;
            _view.NumberOfCMSSTalkpaths = _model.NumberOfCMSSTalkpaths;
            _view.NumberOfRFSites = _model.NumberOfRFSites;
            _view.NumberOfDataGateways = _model.NumberOfDataGateways;
            _view.NumberOfTrafficRepeaters = _model.NumberOfTrafficRepeaters;
            _view.NumberOfDataRevertRepeaters = _model.NumberOfDataRevertRepeaters;

            // These percentages are the model's current values. When reached through
            // ComputeAverageNumberOfSitesPerCall, no Calculate has run during that call, so they
            // are whatever the model last held.
            _view.GroupCallsPercentage = _model.GroupCallsPercentage;
            _view.LoggedGroupCallsPercentage = _model.LoggedGroupCallsPercentage;
            _view.CustomAverageNumberOfSitesAssociatedWithATalkGroup = _model.CustomAverageNumberOfSitesAssociatedWithATalkGroup;
            // The only value written in this method that UpdateModel does not feed from the form.
            _view.DefaultAverageNumberOfSitesAssociatedWithATalkGroup = _model.DefaultAverageNumberOfSitesAssociatedWithATalkGroup;
            _view.IsDefaultAverageNumberOfSitesAssociatedWithATalkGroup = _model.IsDefaultAverageNumberOfSitesAssociatedWithATalkGroup;
            _view.IndividualCallsPercentage = _model.IndividualCallsPercentage;
            _view.IndividualCallsRadioToRadioPercentage = _model.IndividualCallsRadioToRadioPercentage;
            _view.IndividualCallsRadioToRadioLoggedPercentage = _model.IndividualCallsRadioToRadioLoggedPercentage;
            _view.IndividualCallsRadioConsoleTelephonyPercentage = _model.IndividualCallsRadioConsoleTelephonyPercentage;
            _view.GroupCallsVrcPercentage = _model.GroupCallsVrcPercentage;
            _view.IndividualConsoleTelephonyPercentage = _model.IndividualConsoleTelephonyPercentage;
            _view.IndividualRadioToRadioVrcPercentage = _model.IndividualRadioToRadioVrcPercentage;
            // Base and variant license values are written back unchanged from the model. If the
            // model changed any of them, the form shows the changed value.
            _view.NumberOfAlternates = _model.NumberOfAlternates;
            _view.SystemAdivsor = _model.SystemAdivsor;
            _view.SystemAdivsorA1 = _model.SystemAdivsorA1;
            _view.SystemAdivsorA2 = _model.SystemAdivsorA2;
            _view.SystemAdivsorA3 = _model.SystemAdivsorA3;
            _view.SystemAdivsorA4 = _model.SystemAdivsorA4;
            _view.SystemAdivsorNBI = _model.SystemAdivsorNBI;
            _view.SystemAdivsorNBIA1 = _model.SystemAdivsorNBIA1;
            _view.SystemAdivsorNBIA2 = _model.SystemAdivsorNBIA2;
            _view.SystemAdivsorNBIA3 = _model.SystemAdivsorNBIA3;
            _view.SystemAdivsorNBIA4 = _model.SystemAdivsorNBIA4;
            _view.VRCGateways = _model.VRCGateways;
            _view.VRCGatewayA1 = _model.VRCGatewayA1;

            // The fifteen VRCExpansion slots return to the form in the same order as UpdateModel
            // sent them.
            _view.VRCExpansion1 = _model.VRCExpansion1;
            _view.VRCExpansion2 = _model.VRCExpansion2;
            _view.VRCExpansion3 = _model.VRCExpansion3;
            _view.VRCExpansion4 = _model.VRCExpansion4;
            _view.VRCExpansion5 = _model.VRCExpansion5;
            _view.VRCExpansion6 = _model.VRCExpansion6;
            _view.VRCExpansion7 = _model.VRCExpansion7;
            _view.VRCExpansion8 = _model.VRCExpansion8;
            _view.VRCExpansion9 = _model.VRCExpansion9;
            _view.VRCExpansion10 = _model.VRCExpansion10;
            _view.VRCExpansion11 = _model.VRCExpansion11;
            _view.VRCExpansion12 = _model.VRCExpansion12;
            _view.VRCExpansion13 = _model.VRCExpansion13;
            _view.VRCExpansion14 = _model.VRCExpansion14;
            _view.VRCExpansion15 = _model.VRCExpansion15;

            _view.NumberOfCMSSTalkpathsExpansion1 = _model.NumberOfCMSSTalkpathsExpansion1;
            _view.NumberOfCMSSTalkpathsExpansion2 = _model.NumberOfCMSSTalkpathsExpansion2;
            _view.NumberOfCMSSTalkpathsExpansion3 = _model.NumberOfCMSSTalkpathsExpansion3;
            _view.NumberOfCMSSTalkpathsExpansion4 = _model.NumberOfCMSSTalkpathsExpansion4;
            _view.NumberOfCMSSTalkpathsExpansion5 = _model.NumberOfCMSSTalkpathsExpansion5;
            _view.NumberOfCMSSTalkpathsExpansion6 = _model.NumberOfCMSSTalkpathsExpansion6;
            _view.NumberOfCMSSTalkpathsExpansion7 = _model.NumberOfCMSSTalkpathsExpansion7;
            _view.NumberOfCMSSTalkpathsExpansion8 = _model.NumberOfCMSSTalkpathsExpansion8;
            _view.NumberOfCMSSTalkpathsExpansion9 = _model.NumberOfCMSSTalkpathsExpansion9;
            _view.NumberOfCMSSTalkpathsExpansion10 = _model.NumberOfCMSSTalkpathsExpansion10;
            _view.NumberOfCMSSTalkpathsExpansion11 = _model.NumberOfCMSSTalkpathsExpansion11;
            _view.NumberOfCMSSTalkpathsExpansion12 = _model.NumberOfCMSSTalkpathsExpansion12;
            _view.NumberOfCMSSTalkpathsExpansion13 = _model.NumberOfCMSSTalkpathsExpansion13;
            _view.NumberOfCMSSTalkpathsExpansion14 = _model.NumberOfCMSSTalkpathsExpansion14;
            _view.NumberOfCMSSTalkpathsExpansion15 = _model.NumberOfCMSSTalkpathsExpansion15;

            // Last of the three fifteen-slot blocks. The view receives all forty-five slot values
            // on every UpdateView call, whether or not a slot is in use.
            _view.RedundantExpansion1 = _model.RedundantExpansion1;
            _view.RedundantExpansion2 = _model.RedundantExpansion2;
            _view.RedundantExpansion3 = _model.RedundantExpansion3;
            _view.RedundantExpansion4 = _model.RedundantExpansion4;
            _view.RedundantExpansion5 = _model.RedundantExpansion5;
            _view.RedundantExpansion6 = _model.RedundantExpansion6;
            _view.RedundantExpansion7 = _model.RedundantExpansion7;
            _view.RedundantExpansion8 = _model.RedundantExpansion8;
            _view.RedundantExpansion9 = _model.RedundantExpansion9;
            _view.RedundantExpansion10 = _model.RedundantExpansion10;
            _view.RedundantExpansion11 = _model.RedundantExpansion11;
            _view.RedundantExpansion12 = _model.RedundantExpansion12;
            _view.RedundantExpansion13 = _model.RedundantExpansion13;
            _view.RedundantExpansion14 = _model.RedundantExpansion14;
            _view.RedundantExpansion15 = _model.RedundantExpansion15;
        }


        /// <summary>
        /// Update the GUI results
        /// </summary>
        void UpdateResults()
        {
            // Update number of resources

            _view.TotalNumberOfTalkpaths = _model.TotalNumberOfTalkpaths;
            // These totals come from Calculate and are only current when read after it, as
            // AssembleCalculation does.
            _view.TotalNumberOfVRCGateways = _model.TotalNumberOfVRCGateways;
            _view.TotalNumberOfVRCGateways = _model.TotalNumberOfVRCGateways;
            _view.TotalNumberOfCapacityMaxSystemServerUnits = _model.TotalNumberOfCapacityMaxSystemServerUnits;
            // The model's single trunk controller total goes into the view property named
            // TotalNumberOfSimpleTrunkControllerLicenses. The names differ, so a search for one
            // will not find the other.
            _view.TotalNumberOfSimpleTrunkControllerLicenses = _model.TotalNumberOfSingleTrunkControllerLicenses;
            _view.TotalNumberOfMultiTrunkControllerLicenses = _model.TotalNumberOfMultiTrunkControllerLicenses;
            _view.TotalNumberOfSystemAdvisorLicenses = _model.TotalNumberOfSystemAdvisorLicenses;
            _view.TotalNumberOfSystemAdvisorNBI = _model.TotalNumberOfSystemAdvisorNBI;
            // These two totals were also sent as inputs by UpdateModel, and the model's value
            // after Calculate replaces what the form was showing.
            _view.TotalNumberOfVRCGatewaysLicense = _model.TotalNumberOfVRCGatewaysLicense;
            _view.TotalNumberOfVRCTalkpathsLicense = _model.TotalNumberOfVRCTalkpathsLicense;
            _view.TotalNumberOfRFSiteLicenses = _model.TotalNumberOfRFSiteLicenses;
            _view.TotalNumberOfDataGatewayLicenses = _model.TotalNumberOfDataGatewayLicenses;
            _view.TotalNumberOfRepeaterLicenses = _model.TotalNumberOfRepeaterLicenses;

            // Update percentages

            _view.GroupCallsPercentage = _model.GroupCallsPercentage;
            // UpdateView writes the same percentage properties, so both paths leave the form
            // showing the model's current call-mix figures.
            _view.LoggedGroupCallsPercentage = _model.LoggedGroupCallsPercentage;
            _view.IndividualCallsPercentage = _model.IndividualCallsPercentage;

            _view.IndividualCallsRadioToRadioPercentage = _model.IndividualCallsRadioToRadioPercentage;
            _view.IndividualCallsRadioToRadioLoggedPercentage = _model.IndividualCallsRadioToRadioLoggedPercentage;
            _view.IndividualCallsRadioConsoleTelephonyPercentage = _model.IndividualCallsRadioConsoleTelephonyPercentage;

            // The VRC and console telephony shares come last and are copied straight from the
            // model without any arithmetic in the controller.
            _view.GroupCallsVrcPercentage = _model.GroupCallsVrcPercentage;
            _view.IndividualConsoleTelephonyPercentage = _model.IndividualConsoleTelephonyPercentage;
            _view.IndividualRadioToRadioVrcPercentage = _model.IndividualRadioToRadioVrcPercentage;
        }

        /// <summary>
        /// Passes the file name and the directory separately to the model. UpdateModel does not run
        /// first, so edits made in the form since the last AssembleCalculation or
        /// ComputeAverageNumberOfSitesPerCall do not reach the model before it saves.
        /// </summary>
        public void Save(string fileName, string directoryName)
        {
            _model.Save(fileName, directoryName);
        }

        /// <summary>
        /// Print the results
        /// </summary>
        /// <returns></returns>
        public StringBuilder Print()
        {
            // Returns the model's StringBuilder directly. Like Save, it does not refresh the model
            // from the form, so the printout reflects the values last copied in and calculated.
            return _model.Print();
        }
    }
}
