/*
 * Collects the VRC estimation inputs and shows the resulting talkpath, gateway, percentage and
 * licence figures. The controller given to SetController reads the input properties and writes the
 * result properties. Calculate asks it to assemble the calculation and then copies the results
 * into lblResults by position. Licence counts for advisors, gateways and expansions are worked out
 * from the ticked boxes. Saving and loading go through the controller and CapacityMaxController as
 * .vrc JSON files, and saving, loading and reporting each run a calculation so the results match
 * the inputs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GardeFen.CapacityMax.Entities;
using GardeFen.CapacityMax.Views.Commom;
using GardeFen.CapacityMax.Views.VrcEstimatiorExpansion.Common;
using GardeFen.CapacityMax.Views.VrcEstimatiorExpansion.Controller;

namespace GardeFen.CapacityMax.Views.VrcEstimatiorExpansion
{
    /// <summary>
    /// The VRC estimation screen. Inputs are plain controls, the results are kept as set by the
    /// controller and shown by RefreshResults, and the counts of ticked licences are worked out
    /// here from the check boxes.
    /// </summary>
    public class VRCEstimationView : UserControl, IView
    {
        #region FIELDS
        /// <summary>
        /// Number of VRC expansion rows; it sizes the three expansion arrays and drives the layout
        /// loop.
        /// </summary>
        private const int EXPANSIONS = 15;

        private NumericUpDown nudNumberOfSitesInTheCapacityMax;
        private NumericUpDown nudNumberOfTrunkedRepeaterPerSite;
        private NumericUpDown nudPercentOfVoiceCallsOfTheSystemThatAreGroupCalls;
        private NumericUpDown nudPercentOfGroupCallsThatAreLogged;
        private NumericUpDown nudPercentOfIndividualCallsThatAreRadioToRadio;
        private NumericUpDown nudPercentOfIndividualRadioToRadioCallsThatAreLogged;
        private CheckBox chkIsDefaultAverageNumberOfSites;
        private Label lblDefaultAverageNumberOfSites;
        private NumericUpDown nudCustomAverageNumberOfSites;
        private RadioButton rbSingleTrunkController;
        private RadioButton rbMultiTrunkController;
        private NumericUpDown nudNumberOfAlternates;
        private NumericUpDown nudNumberOfCMSSTalkpaths;
        private NumericUpDown nudNumberOfRFSites;
        private NumericUpDown nudNumberOfDataGateways;
        private NumericUpDown nudNumberOfTrafficRepeaters;
        private NumericUpDown nudNumberOfDataRevertRepeaters;
        /// <summary>
        /// Index 0 is the primary, 1 to 4 are A1 to A4.
        /// </summary>
        private CheckBox[] chkSystemAdvisor = new CheckBox[5];
        /// <summary>
        /// Same indexing as chkSystemAdvisor: 0 is the primary, 1 to 4 are A1 to A4.
        /// </summary>
        private CheckBox[] chkSystemAdvisorNBI = new CheckBox[5];
        /// <summary>
        /// Index 0 is the primary gateway, 1 its alternate A1.
        /// </summary>
        private CheckBox[] chkVRCGateway = new CheckBox[2];
        /// <summary>
        /// Index n - 1 holds expansion n.
        /// </summary>
        private CheckBox[] chkVRCExpansion = new CheckBox[EXPANSIONS];
        /// <summary>
        /// Same indexing as chkVRCExpansion: the talkpaths and redundant flag of expansion n sit at
        /// index n - 1.
        /// </summary>
        private NumericUpDown[] nudCMSSTalkpathsExpansion = new NumericUpDown[EXPANSIONS];
        private CheckBox[] chkRedundantExpansion = new CheckBox[EXPANSIONS];
        /// <summary>
        /// One label per result, in the order of RefreshResults.
        /// </summary>
        private Label[] lblResults;
        /// <summary>
        /// Null until SetController; the sites-count handler and each calculation dereference it.
        /// </summary>
        private VRCEstimationController _controller;
        #endregion

        public VRCEstimationView()
        {
            InitializeComponent();
        }

        #region IView
        /// <summary>
        /// Has to run before a calculation or a change of the sites count. It also asks the
        /// controller for the sites-per-call average straight away, the same call the sites field
        /// makes on each change.
        /// </summary>
        public void SetController(VRCEstimationController controller)
        {
            _controller = controller;
            _controller.ComputeAverageNumberOfSitesPerCall();
        }

        /// <summary>
        /// The order matters: the controller first writes the result properties, which
        /// RefreshResults then displays.
        /// </summary>
        public void Calculate()
        {
            _controller.AssembleCalculation();
            RefreshResults();
        }

        public void RefreshResults()
        {
            // Holds 21 values whose order must match the label texts created in
            // InitializeComponent; a new result needs an entry at the same position in both lists.
            object[] results =
            {
                TotalNumberOfTalkpaths, TotalNumberOfVRCGateways,
                GroupCallsPercentage, LoggedGroupCallsPercentage, IndividualCallsPercentage, IndividualCallsRadioToRadioPercentage,
                IndividualCallsRadioToRadioLoggedPercentage, IndividualCallsRadioConsoleTelephonyPercentage,
                GroupCallsVrcPercentage, IndividualConsoleTelephonyPercentage, IndividualRadioToRadioVrcPercentage,
                TotalNumberOfCapacityMaxSystemServerUnits, TotalNumberOfSimpleTrunkControllerLicenses, TotalNumberOfMultiTrunkControllerLicenses,
                TotalNumberOfSystemAdvisorLicenses, TotalNumberOfSystemAdvisorNBI, TotalNumberOfVRCGatewaysLicense, TotalNumberOfVRCTalkpathsLicense,
                TotalNumberOfRFSiteLicenses, TotalNumberOfDataGatewayLicenses, TotalNumberOfRepeaterLicenses
            };
            for (int i = 0; i < results.Length; i++)
            {
                // "0.#" shows at most one decimal and drops a trailing zero: 12.34 shows as 12.3,
                // 7.0 as 7, and ints print unchanged.
                lblResults[i].Text = string.Format("{0:0.#}", results[i]);
            }
        }

        /// <summary>
        /// Inputs are read truncated to int; the setters throw when the value lies outside the
        /// control's range, for example sites outside 1 to 250.
        /// </summary>
        public int NumberOfSitesInTheCapacityMax { get { return (int)nudNumberOfSitesInTheCapacityMax.Value; } set { nudNumberOfSitesInTheCapacityMax.Value = value; } }
        public int NumberOfTrunkedRepeaterPerSite { get { return (int)nudNumberOfTrunkedRepeaterPerSite.Value; } set { nudNumberOfTrunkedRepeaterPerSite.Value = value; } }
        public int PercentOfVoiceCallsOfTheSystemThatAreGroupCalls { get { return (int)nudPercentOfVoiceCallsOfTheSystemThatAreGroupCalls.Value; } set { nudPercentOfVoiceCallsOfTheSystemThatAreGroupCalls.Value = value; } }
        public int PercentOfGroupCallsThatAreLogged { get { return (int)nudPercentOfGroupCallsThatAreLogged.Value; } set { nudPercentOfGroupCallsThatAreLogged.Value = value; } }
        public int PercentOfIndividualCallsThatAreRadioToRadio { get { return (int)nudPercentOfIndividualCallsThatAreRadioToRadio.Value; } set { nudPercentOfIndividualCallsThatAreRadioToRadio.Value = value; } }
        public int PercentOfIndividualRadioToRadioCallsThatAreLogged { get { return (int)nudPercentOfIndividualRadioToRadioCallsThatAreLogged.Value; } set { nudPercentOfIndividualRadioToRadioCallsThatAreLogged.Value = value; } }

        /// <summary>
        /// Results set by the controller; assigning them does not touch the labels until
        /// RefreshResults runs.
        /// </summary>
        public int TotalNumberOfTalkpaths { get; set; }
        public int TotalNumberOfVRCGateways { get; set; }
        /// <summary>
        /// Percentages as the controller computes them, shown with at most one decimal.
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
        /// Editable on screen only while Default is unticked.
        /// </summary>
        public double CustomAverageNumberOfSitesAssociatedWithATalkGroup { get { return (double)nudCustomAverageNumberOfSites.Value; } set { nudCustomAverageNumberOfSites.Value = (decimal)value; } }
        /// <summary>
        /// Write-only; shows the controller's value with two decimals, so 2.5 reads 2.50.
        /// </summary>
        public double DefaultAverageNumberOfSitesAssociatedWithATalkGroup { set { lblDefaultAverageNumberOfSites.Text = value.ToString("#0.00"); } }
        /// <summary>
        /// Ticked at start, which keeps the custom field disabled.
        /// </summary>
        public bool IsDefaultAverageNumberOfSitesAssociatedWithATalkGroup { get { return chkIsDefaultAverageNumberOfSites.Checked; } set { chkIsDefaultAverageNumberOfSites.Checked = value; } }

        /// <summary>
        /// Both radio buttons share one panel, so checking one clears the other; single is checked
        /// at start.
        /// </summary>
        public bool IsSingleTrunkController { get { return rbSingleTrunkController.Checked; } set { rbSingleTrunkController.Checked = value; } }
        public bool IsMultiTrunkController { get { return rbMultiTrunkController.Checked; } set { rbMultiTrunkController.Checked = value; } }
        public int NumberOfCMSSTalkpaths { get { return (int)nudNumberOfCMSSTalkpaths.Value; } set { nudNumberOfCMSSTalkpaths.Value = value; } }
        public int NumberOfAlternates { get { return (int)nudNumberOfAlternates.Value; } set { nudNumberOfAlternates.Value = value; } }

        /// <summary>
        /// The VRC gateway and its alternate A1.
        /// </summary>
        public int NumberOfVRCGateway { get { return chkVRCGateway.Count(c => c.Checked); } }
        /// <summary>
        /// Counts the ticked rows of all 15 expansions, whatever their talkpath counts.
        /// </summary>
        public int NumberOfPrimaryVRCExpansion { get { return chkVRCExpansion.Count(c => c.Checked); } }
        /// <summary>
        /// A redundant expansion counts only when the expansion itself is ticked.
        /// </summary>
        public int NumberOfAlternatesVRCExpansion { get { return Enumerable.Range(0, EXPANSIONS).Count(i => chkVRCExpansion[i].Checked && chkRedundantExpansion[i].Checked); } }
        /// <summary>
        /// Example: expansions 1 and 2 ticked, with Redundant ticked on 2 and 5, give 2 primaries
        /// plus 1 alternate, so 3.
        /// </summary>
        public int NumberOfVRCGatewayExpansion { get { return NumberOfPrimaryVRCExpansion + NumberOfAlternatesVRCExpansion; } }
        /// <summary>
        /// Primary and A1 to A4 count alike, so the result is 0 to 5; the NBI count works the same
        /// way.
        /// </summary>
        public int NumberOfSystemAdvisorLicenses { get { return chkSystemAdvisor.Count(c => c.Checked); } }
        public int NumberOfSystemAdvisorNBILicenses { get { return chkSystemAdvisorNBI.Count(c => c.Checked); } }

        public int NumberOfRFSites { get { return (int)nudNumberOfRFSites.Value; } set { nudNumberOfRFSites.Value = value; } }
        public int NumberOfDataGateways { get { return (int)nudNumberOfDataGateways.Value; } set { nudNumberOfDataGateways.Value = value; } }
        public int NumberOfTrafficRepeaters { get { return (int)nudNumberOfTrafficRepeaters.Value; } set { nudNumberOfTrafficRepeaters.Value = value; } }
        public int NumberOfDataRevertRepeaters { get { return (int)nudNumberOfDataRevertRepeaters.Value; } set { nudNumberOfDataRevertRepeaters.Value = value; } }

        /// <summary>
        /// Licence totals written by the controller, separate from the counts above that come
        /// straight from the check boxes.
        /// </summary>
        public int TotalNumberOfCapacityMaxSystemServerUnits { get; set; }
        public int TotalNumberOfSimpleTrunkControllerLicenses { get; set; }
        public int TotalNumberOfMultiTrunkControllerLicenses { get; set; }
        public int TotalNumberOfSystemAdvisorLicenses { get; set; }
        public int TotalNumberOfSystemAdvisorNBI { get; set; }
        public int TotalNumberOfVRCGatewaysLicense { get; set; }
        public int TotalNumberOfVRCTalkpathsLicense { get; set; }
        public int TotalNumberOfRFSiteLicenses { get; set; }
        public int TotalNumberOfDataGatewayLicenses { get; set; }
        public int TotalNumberOfRepeaterLicenses { get; set; }

        /// <summary>
        /// Named accessors over fixed slots of the check-box arrays, index by index as documented
        /// on the arrays.
        /// </summary>
        public bool SystemAdivsor { get { return chkSystemAdvisor[0].Checked; } set { chkSystemAdvisor[0].Checked = value; } }
        public bool SystemAdivsorA1 { get { return chkSystemAdvisor[1].Checked; } set { chkSystemAdvisor[1].Checked = value; } }
        public bool SystemAdivsorA2 { get { return chkSystemAdvisor[2].Checked; } set { chkSystemAdvisor[2].Checked = value; } }
        public bool SystemAdivsorA3 { get { return chkSystemAdvisor[3].Checked; } set { chkSystemAdvisor[3].Checked = value; } }
        public bool SystemAdivsorA4 { get { return chkSystemAdvisor[4].Checked; } set { chkSystemAdvisor[4].Checked = value; } }
        public bool SystemAdivsorNBI { get { return chkSystemAdvisorNBI[0].Checked; } set { chkSystemAdvisorNBI[0].Checked = value; } }
        public bool SystemAdivsorNBIA1 { get { return chkSystemAdvisorNBI[1].Checked; } set { chkSystemAdvisorNBI[1].Checked = value; } }
        public bool SystemAdivsorNBIA2 { get { return chkSystemAdvisorNBI[2].Checked; } set { chkSystemAdvisorNBI[2].Checked = value; } }
        public bool SystemAdivsorNBIA3 { get { return chkSystemAdvisorNBI[3].Checked; } set { chkSystemAdvisorNBI[3].Checked = value; } }
        public bool SystemAdivsorNBIA4 { get { return chkSystemAdvisorNBI[4].Checked; } set { chkSystemAdvisorNBI[4].Checked = value; } }
        public bool VRCGateways { get { return chkVRCGateway[0].Checked; } set { chkVRCGateway[0].Checked = value; } }
        public bool VRCGatewayA1 { get { return chkVRCGateway[1].Checked; } set { chkVRCGateway[1].Checked = value; } }

        /// <summary>
        /// VRCExpansionN maps to index N - 1, and the talkpath and redundant accessors below follow
        /// the same rule.
        /// </summary>
        public bool VRCExpansion1 { get { return chkVRCExpansion[0].Checked; } set { chkVRCExpansion[0].Checked = value; } }
        public bool VRCExpansion2 { get { return chkVRCExpansion[1].Checked; } set { chkVRCExpansion[1].Checked = value; } }
        public bool VRCExpansion3 { get { return chkVRCExpansion[2].Checked; } set { chkVRCExpansion[2].Checked = value; } }
        public bool VRCExpansion4 { get { return chkVRCExpansion[3].Checked; } set { chkVRCExpansion[3].Checked = value; } }
        public bool VRCExpansion5 { get { return chkVRCExpansion[4].Checked; } set { chkVRCExpansion[4].Checked = value; } }
        public bool VRCExpansion6 { get { return chkVRCExpansion[5].Checked; } set { chkVRCExpansion[5].Checked = value; } }
        public bool VRCExpansion7 { get { return chkVRCExpansion[6].Checked; } set { chkVRCExpansion[6].Checked = value; } }
        public bool VRCExpansion8 { get { return chkVRCExpansion[7].Checked; } set { chkVRCExpansion[7].Checked = value; } }
        public bool VRCExpansion9 { get { return chkVRCExpansion[8].Checked; } set { chkVRCExpansion[8].Checked = value; } }
        public bool VRCExpansion10 { get { return chkVRCExpansion[9].Checked; } set { chkVRCExpansion[9].Checked = value; } }
        public bool VRCExpansion11 { get { return chkVRCExpansion[10].Checked; } set { chkVRCExpansion[10].Checked = value; } }
        public bool VRCExpansion12 { get { return chkVRCExpansion[11].Checked; } set { chkVRCExpansion[11].Checked = value; } }
        public bool VRCExpansion13 { get { return chkVRCExpansion[12].Checked; } set { chkVRCExpansion[12].Checked = value; } }
        public bool VRCExpansion14 { get { return chkVRCExpansion[13].Checked; } set { chkVRCExpansion[13].Checked = value; } }
        public bool VRCExpansion15 { get { return chkVRCExpansion[14].Checked; } set { chkVRCExpansion[14].Checked = value; } }

        /// <summary>
        /// Truncated to int; each expansion's talkpaths range from 0 to 10000.
        /// </summary>
        public int NumberOfCMSSTalkpathsExpansion1 { get { return (int)nudCMSSTalkpathsExpansion[0].Value; } set { nudCMSSTalkpathsExpansion[0].Value = value; } }
        public int NumberOfCMSSTalkpathsExpansion2 { get { return (int)nudCMSSTalkpathsExpansion[1].Value; } set { nudCMSSTalkpathsExpansion[1].Value = value; } }
        public int NumberOfCMSSTalkpathsExpansion3 { get { return (int)nudCMSSTalkpathsExpansion[2].Value; } set { nudCMSSTalkpathsExpansion[2].Value = value; } }
        public int NumberOfCMSSTalkpathsExpansion4 { get { return (int)nudCMSSTalkpathsExpansion[3].Value; } set { nudCMSSTalkpathsExpansion[3].Value = value; } }
        public int NumberOfCMSSTalkpathsExpansion5 { get { return (int)nudCMSSTalkpathsExpansion[4].Value; } set { nudCMSSTalkpathsExpansion[4].Value = value; } }
        public int NumberOfCMSSTalkpathsExpansion6 { get { return (int)nudCMSSTalkpathsExpansion[5].Value; } set { nudCMSSTalkpathsExpansion[5].Value = value; } }
        public int NumberOfCMSSTalkpathsExpansion7 { get { return (int)nudCMSSTalkpathsExpansion[6].Value; } set { nudCMSSTalkpathsExpansion[6].Value = value; } }
        public int NumberOfCMSSTalkpathsExpansion8 { get { return (int)nudCMSSTalkpathsExpansion[7].Value; } set { nudCMSSTalkpathsExpansion[7].Value = value; } }
        public int NumberOfCMSSTalkpathsExpansion9 { get { return (int)nudCMSSTalkpathsExpansion[8].Value; } set { nudCMSSTalkpathsExpansion[8].Value = value; } }
        public int NumberOfCMSSTalkpathsExpansion10 { get { return (int)nudCMSSTalkpathsExpansion[9].Value; } set { nudCMSSTalkpathsExpansion[9].Value = value; } }
        public int NumberOfCMSSTalkpathsExpansion11 { get { return (int)nudCMSSTalkpathsExpansion[10].Value; } set { nudCMSSTalkpathsExpansion[10].Value = value; } }
        public int NumberOfCMSSTalkpathsExpansion12 { get { return (int)nudCMSSTalkpathsExpansion[11].Value; } set { nudCMSSTalkpathsExpansion[11].Value = value; } }
        public int NumberOfCMSSTalkpathsExpansion13 { get { return (int)nudCMSSTalkpathsExpansion[12].Value; } set { nudCMSSTalkpathsExpansion[12].Value = value; } }
        public int NumberOfCMSSTalkpathsExpansion14 { get { return (int)nudCMSSTalkpathsExpansion[13].Value; } set { nudCMSSTalkpathsExpansion[13].Value = value; } }
        public int NumberOfCMSSTalkpathsExpansion15 { get { return (int)nudCMSSTalkpathsExpansion[14].Value; } set { nudCMSSTalkpathsExpansion[14].Value = value; } }

        public bool RedundantExpansion1 { get { return chkRedundantExpansion[0].Checked; } set { chkRedundantExpansion[0].Checked = value; } }
        public bool RedundantExpansion2 { get { return chkRedundantExpansion[1].Checked; } set { chkRedundantExpansion[1].Checked = value; } }
        public bool RedundantExpansion3 { get { return chkRedundantExpansion[2].Checked; } set { chkRedundantExpansion[2].Checked = value; } }
        public bool RedundantExpansion4 { get { return chkRedundantExpansion[3].Checked; } set { chkRedundantExpansion[3].Checked = value; } }
        public bool RedundantExpansion5 { get { return chkRedundantExpansion[4].Checked; } set { chkRedundantExpansion[4].Checked = value; } }
        public bool RedundantExpansion6 { get { return chkRedundantExpansion[5].Checked; } set { chkRedundantExpansion[5].Checked = value; } }
        public bool RedundantExpansion7 { get { return chkRedundantExpansion[6].Checked; } set { chkRedundantExpansion[6].Checked = value; } }
        public bool RedundantExpansion8 { get { return chkRedundantExpansion[7].Checked; } set { chkRedundantExpansion[7].Checked = value; } }
        public bool RedundantExpansion9 { get { return chkRedundantExpansion[8].Checked; } set { chkRedundantExpansion[8].Checked = value; } }
        public bool RedundantExpansion10 { get { return chkRedundantExpansion[9].Checked; } set { chkRedundantExpansion[9].Checked = value; } }
        public bool RedundantExpansion11 { get { return chkRedundantExpansion[10].Checked; } set { chkRedundantExpansion[10].Checked = value; } }
        public bool RedundantExpansion12 { get { return chkRedundantExpansion[11].Checked; } set { chkRedundantExpansion[11].Checked = value; } }
        public bool RedundantExpansion13 { get { return chkRedundantExpansion[12].Checked; } set { chkRedundantExpansion[12].Checked = value; } }
        public bool RedundantExpansion14 { get { return chkRedundantExpansion[13].Checked; } set { chkRedundantExpansion[13].Checked = value; } }
        public bool RedundantExpansion15 { get { return chkRedundantExpansion[14].Checked; } set { chkRedundantExpansion[14].Checked = value; } }
        #endregion

        #region METHODS
        /// <summary>
        /// Calculates first, so the file holds the estimate of what the screen shows. The folder
        /// is passed with a trailing separator, which Save keeps as the folder itself.
        /// </summary>
        public void SaveEstimation(string fileName)
        {
            Calculate();
            // For C:\est\a.vrc the folder passed is C:\est\ followed by the separator; the file
            // name itself is handed over as given.
            _controller.Save(fileName, Path.GetDirectoryName(Path.GetFullPath(fileName)) + Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// The load brings back the inputs only; the results come from a new calculation.
        /// </summary>
        public void LoadEstimation(string fileName)
        {
            // GetEstimation deserializes as VRCEstimationCalculation, so the cast holds. Read and
            // JSON errors are not caught here and reach the caller.
            _controller.UpdateViewFromLoad((VRCEstimationCalculation)new CapacityMaxController().GetEstimation(fileName));
            Calculate();
        }

        /// <summary>
        /// DefaultExt appends .vrc to a name typed without it. Cancel saves nothing, and using
        /// disposes the dialog either way.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "VRC Estimation (*.vrc)|*.vrc", DefaultExt = "vrc", RestoreDirectory = true })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    SaveEstimation(dialog.FileName);
            }
        }

        /// <summary>
        /// A cancelled dialog leaves the screen unchanged; a chosen file replaces the inputs and
        /// recalculates.
        /// </summary>
        private void BtnLoad_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "VRC Estimation (*.vrc)|*.vrc", RestoreDirectory = true })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    LoadEstimation(dialog.FileName);
            }
        }

        /// <summary>
        /// Recalculates first so the report matches the screen; the viewer opens modeless and stays
        /// open on its own.
        /// </summary>
        private void BtnReport_Click(object sender, EventArgs e)
        {
            Calculate();
            var viewer = new WebReportViewer();
            viewer.Browser.DocumentText = _controller.Print().ToString();
            viewer.Show();
        }
        #endregion

        #region LAYOUT
        /// <summary>
        /// Builds three columns (inputs 40 %, expansions 28 %, results 32 %) under a top bar of
        /// buttons. The custom average starts disabled because Default starts ticked, and the
        /// CheckedChanged handler keeps the two opposite. The sites-count handler calls the
        /// controller, so SetController must come before that value changes. Expansion rows carry
        /// no label text, only the check box, the talkpath count and the Redundant box.
        /// </summary>
        private void InitializeComponent()
        {
            nudNumberOfSitesInTheCapacityMax = CreateNumeric(1, 250, 1, 0);
            nudNumberOfTrunkedRepeaterPerSite = CreateNumeric(1, 100, 1, 0);
            chkIsDefaultAverageNumberOfSites = new CheckBox { Text = "Default", Checked = true, AutoSize = true };
            lblDefaultAverageNumberOfSites = new Label { Text = "1.00", AutoSize = true, Font = new Font("Arial", 10F) };
            nudCustomAverageNumberOfSites = CreateNumeric(1, 250, 1, 2);
            nudCustomAverageNumberOfSites.Enabled = false;
            nudPercentOfVoiceCallsOfTheSystemThatAreGroupCalls = CreateNumeric(0, 100, 0, 0);
            nudPercentOfGroupCallsThatAreLogged = CreateNumeric(0, 100, 0, 0);
            nudPercentOfIndividualCallsThatAreRadioToRadio = CreateNumeric(0, 100, 0, 0);
            nudPercentOfIndividualRadioToRadioCallsThatAreLogged = CreateNumeric(0, 100, 0, 0);
            rbSingleTrunkController = new RadioButton { Text = "Single Trunk Controller", Checked = true, AutoSize = true };
            rbMultiTrunkController = new RadioButton { Text = "Multi Trunk Controller", AutoSize = true };
            nudNumberOfAlternates = CreateNumeric(0, 10, 0, 0);
            nudNumberOfCMSSTalkpaths = CreateNumeric(0, 10000, 0, 0);
            nudNumberOfRFSites = CreateNumeric(0, 250, 1, 0);
            nudNumberOfDataGateways = CreateNumeric(0, 100, 0, 0);
            nudNumberOfTrafficRepeaters = CreateNumeric(0, 10000, 0, 0);
            nudNumberOfDataRevertRepeaters = CreateNumeric(0, 10000, 0, 0);

            var tlpSystem = CreateTable();
            AddRow(tlpSystem, "Number of Sites in the Capacity Max System", nudNumberOfSitesInTheCapacityMax);
            AddRow(tlpSystem, "Number of Trunked Repeaters per Site", nudNumberOfTrunkedRepeaterPerSite);
            AddRow(tlpSystem, "Average Number of Sites per Talkgroup Call", new FlowLayoutPanel { AutoSize = true, WrapContents = false, Controls = { chkIsDefaultAverageNumberOfSites, lblDefaultAverageNumberOfSites, nudCustomAverageNumberOfSites } });
            AddRow(tlpSystem, "% of Voice Calls that are Group Calls", nudPercentOfVoiceCallsOfTheSystemThatAreGroupCalls);
            AddRow(tlpSystem, "% of Group Calls that are Logged", nudPercentOfGroupCallsThatAreLogged);
            AddRow(tlpSystem, "% of Individual Calls that are Radio to Radio", nudPercentOfIndividualCallsThatAreRadioToRadio);
            AddRow(tlpSystem, "% of Radio to Radio Individual Calls that are Logged", nudPercentOfIndividualRadioToRadioCallsThatAreLogged);
            AddRow(tlpSystem, "Trunk Controller", new FlowLayoutPanel { AutoSize = true, WrapContents = false, Controls = { rbSingleTrunkController, rbMultiTrunkController } });
            AddRow(tlpSystem, "Number of Alternate Trunk Controllers", nudNumberOfAlternates);
            AddRow(tlpSystem, "Number of CMSS Talkpaths", nudNumberOfCMSSTalkpaths);
            AddRow(tlpSystem, "Number of RF Sites", nudNumberOfRFSites);
            AddRow(tlpSystem, "Number of Data Gateways", nudNumberOfDataGateways);
            AddRow(tlpSystem, "Number of Traffic Repeaters", nudNumberOfTrafficRepeaters);
            AddRow(tlpSystem, "Number of Data Revert Repeaters", nudNumberOfDataRevertRepeaters);
            AddRow(tlpSystem, "System Advisor", CreateCheckBoxes(chkSystemAdvisor, "Primary", "A1", "A2", "A3", "A4"));
            AddRow(tlpSystem, "System Advisor NBI", CreateCheckBoxes(chkSystemAdvisorNBI, "Primary", "A1", "A2", "A3", "A4"));
            AddRow(tlpSystem, "VRC Gateway", CreateCheckBoxes(chkVRCGateway, "Primary", "A1"));

            var tlpExpansions = CreateTable();
            for (int i = 0; i < EXPANSIONS; i++)
            {
                chkVRCExpansion[i] = new CheckBox { Text = "VRC Expansion " + (i + 1), AutoSize = true };
                nudCMSSTalkpathsExpansion[i] = CreateNumeric(0, 10000, 0, 0);
                chkRedundantExpansion[i] = new CheckBox { Text = "Redundant", AutoSize = true };
                AddRow(tlpExpansions, null, new FlowLayoutPanel { AutoSize = true, WrapContents = false, Controls = { chkVRCExpansion[i], nudCMSSTalkpathsExpansion[i], chkRedundantExpansion[i] } });
            }

            var tlpResults = CreateTable();
            string[] results = { "Total Number of Talkpaths", "Total Number of VRC Gateways",
                "Group Calls (%)", "Logged Group Calls (%)", "Individual Calls (%)", "Individual Radio to Radio Calls (%)",
                "Individual Radio to Radio Logged Calls (%)", "Individual Radio to Console/Telephony Calls (%)",
                "Group Calls through VRC (%)", "Individual Console/Telephony Calls (%)", "Individual Radio to Radio Calls through VRC (%)",
                "Capacity Max System Server Units", "Single Trunk Controller Licenses", "Multi Trunk Controller Licenses",
                "System Advisor Licenses", "System Advisor NBI Licenses", "VRC Gateway Licenses", "VRC Talkpath Licenses",
                "RF Site Licenses", "Data Gateway Licenses", "Repeater Licenses" };
            lblResults = new Label[results.Length];
            for (int i = 0; i < results.Length; i++)
            {
                lblResults[i] = new Label { Text = "0", AutoSize = true, Font = new Font("Arial", 12F), ForeColor = Color.Black };
                AddRow(tlpResults, results[i], lblResults[i]);
            }

            var btnCalculate = new Button { Text = "CALCULATE", AutoSize = true };
            var btnSave = new Button { Text = "SAVE", AutoSize = true };
            var btnLoad = new Button { Text = "LOAD", AutoSize = true };
            var btnReport = new Button { Text = "REPORT", AutoSize = true };
            btnCalculate.Click += (sender, e) => Calculate();
            btnSave.Click += BtnSave_Click;
            btnLoad.Click += BtnLoad_Click;
            btnReport.Click += BtnReport_Click;
            nudNumberOfSitesInTheCapacityMax.ValueChanged += (sender, e) => _controller.ComputeAverageNumberOfSitesPerCall();
            chkIsDefaultAverageNumberOfSites.CheckedChanged += (sender, e) => nudCustomAverageNumberOfSites.Enabled = !chkIsDefaultAverageNumberOfSites.Checked;

            // A last empty row takes the space left, so the rows above keep their heights.
            foreach (TableLayoutPanel table in new[] { tlpSystem, tlpExpansions, tlpResults })
            {
                table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                table.RowCount++;
            }
            var tlpContent = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3 };
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 32F));
            tlpContent.Controls.Add(new GroupBox { Text = "System and Licenses", Dock = DockStyle.Fill, Controls = { tlpSystem } }, 0, 0);
            tlpContent.Controls.Add(new GroupBox { Text = "VRC Expansions (CMSS Talkpaths)", Dock = DockStyle.Fill, Controls = { tlpExpansions } }, 1, 0);
            tlpContent.Controls.Add(new GroupBox { Text = "Results", Dock = DockStyle.Fill, Controls = { tlpResults } }, 2, 0);

            BackColor = Color.Gainsboro;
            Name = "VRCEstimationView";
            Size = new Size(940, 528);
            Controls.Add(tlpContent);
            Controls.Add(new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, Controls = { btnCalculate, btnSave, btnLoad, btnReport } });
        }

        /// <summary>
        /// The label column takes the spare width and the control column sizes to fit; AutoScroll
        /// lets long tables scroll.
        /// </summary>
        private static TableLayoutPanel CreateTable()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            return table;
        }

        /// <summary>
        /// Minimum and Maximum are set before Value so the default is checked against the right
        /// range. No Increment is set, so each field steps by 1, even the two-decimal custom
        /// average.
        /// </summary>
        private static NumericUpDown CreateNumeric(decimal minimum, decimal maximum, decimal value, int decimalPlaces)
        {
            return new NumericUpDown { Minimum = minimum, Maximum = maximum, Value = value, DecimalPlaces = decimalPlaces, Width = 80, Font = new Font("Arial", 10F) };
        }

        /// <summary>
        /// Fills the passed array in place with one box per slot, labelled from texts by index, so
        /// texts needs at least as many entries as the array has slots.
        /// </summary>
        private static FlowLayoutPanel CreateCheckBoxes(CheckBox[] checkBoxes, params string[] texts)
        {
            var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            for (int i = 0; i < checkBoxes.Length; i++)
            {
                checkBoxes[i] = new CheckBox { Text = texts[i], AutoSize = true };
                panel.Controls.Add(checkBoxes[i]);
            }
            return panel;
        }

        /// <summary>
        /// Appends a label and a control at row RowCount and then bumps it; a null text leaves the
        /// label blank, as in the expansion rows.
        /// </summary>
        private static void AddRow(TableLayoutPanel table, string text, Control control)
        {
            table.Controls.Add(new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left, Font = new Font("Arial", 10F), ForeColor = Color.FromArgb(53, 53, 53) }, 0, table.RowCount);
            table.Controls.Add(control, 1, table.RowCount);
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowCount++;
        }
        #endregion
    }
}
