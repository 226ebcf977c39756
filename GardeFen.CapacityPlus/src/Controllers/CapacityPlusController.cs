/*
 * Connects the capacity view to one cached CapacityPlusModel per site and drives the calculation
 * from a timer. LoadTemplateFromCache picks the site and pushes its stored inputs into the view.
 * StartCalculationProcess blanks the results and starts the timer. On each tick, Update copies the
 * view inputs into the model, runs Calculate once both the view and the model validate, writes the
 * results back as strings or the CE marker, and stops the timer. The feature string decides which
 * model limit flags apply to the second and third result columns.
 */
using System;
using System.Windows.Forms;
using GardeFen.CapacityPlus.Views.Common;
using System.Collections.Generic;
using GardeFen.CapacityPlus.Model;


namespace GardeFen.CapacityPlus.Controllers
{
    public class CapacityPlusController : IViewController, IDisposable
    {

        /// <summary>
        /// Used in both directions: UpdateModel reads inputs from it, and UpdateView and
        /// LoadFromCache write values to it.
        /// </summary>
        private IContainerActionView _view;

        private string[] enhancedChannelsValues;

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread. It keeps calling Update every 500
        /// ms until one calculation succeeds.
        /// </summary>
        private Timer calculationTimer = new Timer();

        /// <summary>
        /// Shared by every controller instance and keyed by site. CurrentModel adds entries lazily,
        /// and Dispose on any controller removes all of them.
        /// </summary>
        public static Dictionary<int, CapacityPlusModel> Models = new Dictionary<int, CapacityPlusModel>();

        private int _site;

        /// <summary>
        /// UpdateView compares this with FEATURE_LCP and FEATURE_CP. Any other value, including
        /// null before SetCalculationFeatureControler is called, takes the LCP limits for columns
        /// two and three but skips the wide-user write-back.
        /// </summary>
        private string _featureControler;

        public string FEATURE_LCP = "LCP";
        public string FEATURE_CP = "CP";
        /// <summary>
        /// Written to the view in place of a number when a scenario's capacity is exceeded;
        /// UpdateView also compares view values with it.
        /// </summary>
        const string _CAPACITY_EXCEEDED_ = "CE";

        /// <summary>
        /// The enhanced channel choices are bound in the constructor. The timer is configured here
        /// but does not start until StartCalculationProcess.
        /// </summary>
        public CapacityPlusController(IContainerActionView view)
        {
            this._view = view;
            this._view.SetController(this);

            BindCombos();

            calculationTimer.Interval = 500;
            calculationTimer.Tick += (myObject, myEventArgs) =>
            {
                this.Update();
            };
        }

        /// <summary>
        /// Switches the controller to a site so that later CurrentModel reads use that site's
        /// entry. It then fills the view and recalculates once.
        /// </summary>
        public void LoadTemplateFromCache(int site)
        {
            this._site = site;
            LoadFromCache();
        }

        public void SetCalculationFeatureControler(string feature)
        {
            this._featureControler = feature;
        }

        /// <summary>
        /// Fills the view before Update reads it back. A cached site shows its last inputs and, if
        /// both validations pass, its results; a new site shows the model defaults.
        /// </summary>
        private void LoadFromCache()
        {
            var model = this.CurrentModel;

			this._view.TotalWideUsers = model.TotalWideUsers;
			this._view.AverageWideVoiceCalls = model.AverageWideVoiceCalls;
            this._view.TotalLocalUsers = model.TotalLocalUsers;
            this._view.AverageLocalVoiceCalls = model.AverageLocalVoiceCalls;
            this._view.AverageRadioToRadioDataCalls = model.AverageRadioToRadioDataCalls;
            this._view.AverageRadioToServerDataCalls = model.AverageRadioToServerDataCalls;
            this._view.AverageRadioToServerGpsArsCalls = model.AverageRadioToServerGpsArsCalls;  
            this._view.AverageServerToRadioDataCalls = model.AverageServerToRadioDataCalls;
            // A site not calculated yet keeps the view's first percentage.
            this._view.EnhancedChannels = model.EnhancedChannels ?? this._view.EnhancedChannels;
            this._view.EnhancedGPSYes = model.EnhancedGPSYes;
            this._view.EnhancedGPSNo = model.EnhancedGPSNo;

          
            this.Update();
        }

        /// <summary>
        /// Shows "-" in the results and restarts the timer, so new results appear no sooner than
        /// the first tick, about 500 ms later.
        /// </summary>
        public void StartCalculationProcess()
        {
            
            this._view.RefreshWith("-");

            StartCalculationTimer();
            
        }

        /// <summary>
        /// Adds a blank model for a site not seen before, so the lookup below never misses.
        /// </summary>
        private CapacityPlusModel CurrentModel
        {
            get
            {
                if (!Models.ContainsKey(this._site))
                {
                    InitialiseSiteModel();
                }

                return Models[this._site];
            }
        }

        private void InitialiseSiteModel()
        {
            Models.Add(this._site, new CapacityPlusModel());
        }


        /// <summary>
        /// Copies every input from the view into the model and sets all results to zero. A model
        /// that then fails validation therefore holds no results from an earlier run.
        /// </summary>
        private void UpdateModel()
        {
            var model = this.CurrentModel;

            
            model.EnhancedChannels = this._view.EnhancedChannels;
            model.EnhancedGPSYes = this._view.EnhancedGPSYes;
            model.EnhancedGPSNo = this._view.EnhancedGPSNo;
            model.AverageRadioToRadioDataCalls = this._view.AverageRadioToRadioDataCalls;
            model.AverageRadioToServerDataCalls = this._view.AverageRadioToServerDataCalls;
            model.AverageServerToRadioDataCalls = this._view.AverageServerToRadioDataCalls;
            model.AverageRadioToServerGpsArsCalls = this._view.AverageRadioToServerGpsArsCalls;


            model.TotalLocalUsers = this._view.TotalLocalUsers;
            model.TotalWideUsers = this._view.TotalWideUsers;

            model.AverageLocalVoiceCalls = this._view.AverageLocalVoiceCalls;
            model.AverageWideVoiceCalls = this._view.AverageWideVoiceCalls;


            model.TotalRevertRepeaters1 = 0;
            model.TotalRevertRepeaters2 = 0;
            model.TotalRevertRepeaters3 = 0;

            model.TotalStations1 = 0;
            model.TotalStations2 = 0;
            model.TotalStations3 = 0;

            model.TotalTrunkedRepeaters1 = 0;
            model.TotalTrunkedRepeaters2 = 0;
            model.TotalTrunkedRepeaters3 = 0;

            model.TotalTrunkedStations1 = 0;
            model.TotalTrunkedStations2 = 0;
            model.TotalTrunkedStations3 = 0;

            model.TotalEnhancedGPS = 0;
            model.TotalDataRevertChannels = 0;
            
        }

        /// <summary>
        /// Column one always uses the no-revert flag. Columns two and three use the CP flags when
        /// the feature is CP and the LCP flags otherwise; the LCP flags also apply the limits of 11
        /// revert repeaters and 12 total repeaters.
        /// </summary>
        private void UpdateView()
        {
            var model = this.CurrentModel;

            if(this._featureControler == this.FEATURE_LCP)
            {
                this._view.TotalWideUsers = model.TotalWideUsers;
                this._view.AverageWideVoiceCalls = model.AverageWideVoiceCalls;
            }



            this._view.TotalTrunkedRepeaters1 = !model.CapacityWithoutDataRevertExceeded ? Convert.ToString(model.TotalTrunkedRepeaters1) : _CAPACITY_EXCEEDED_;
            this._view.TotalRevertRepeaters1 = !model.CapacityWithoutDataRevertExceeded ? Convert.ToString(model.TotalRevertRepeaters1) : _CAPACITY_EXCEEDED_;
            this._view.TotalTrunkedStations1 = !model.CapacityWithoutDataRevertExceeded ? Convert.ToString(model.TotalTrunkedStations1) : _CAPACITY_EXCEEDED_;
            this._view.TotalStations1 = !model.CapacityWithoutDataRevertExceeded ? Convert.ToString(model.TotalStations1) : _CAPACITY_EXCEEDED_;

            if (this._featureControler == this.FEATURE_CP)
            {
                this._view.TotalTrunkedRepeaters2 = !model.CapacityWithDataRevertExceeded ? Convert.ToString(model.TotalTrunkedRepeaters2) : _CAPACITY_EXCEEDED_;
                this._view.TotalTrunkedRepeaters3 = !model.CapacityWithScheduledGpsExceeded ? Convert.ToString(model.TotalTrunkedRepeaters3) : _CAPACITY_EXCEEDED_;

                this._view.TotalRevertRepeaters2 = !model.CapacityWithDataRevertExceeded ? Convert.ToString(model.TotalRevertRepeaters2) : _CAPACITY_EXCEEDED_;
                this._view.TotalRevertRepeaters3 = !model.CapacityWithScheduledGpsExceeded? Convert.ToString(model.TotalRevertRepeaters3) : _CAPACITY_EXCEEDED_;


                this._view.TotalTrunkedStations2 = !model.CapacityWithDataRevertExceeded ? Convert.ToString(model.TotalTrunkedStations2) : _CAPACITY_EXCEEDED_;
                this._view.TotalTrunkedStations3 = !model.CapacityWithScheduledGpsExceeded ? Convert.ToString(model.TotalTrunkedStations3) : _CAPACITY_EXCEEDED_;


                this._view.TotalStations2 = !model.CapacityWithDataRevertExceeded ? Convert.ToString(model.TotalStations2) : _CAPACITY_EXCEEDED_;
                this._view.TotalStations3 = !model.CapacityWithScheduledGpsExceeded ? Convert.ToString(model.TotalStations3) : _CAPACITY_EXCEEDED_;
            }
            else
            {
                this._view.TotalTrunkedRepeaters2 = !model.CapacityWithDataRevertExceededLCP ? Convert.ToString(model.TotalTrunkedRepeaters2) : _CAPACITY_EXCEEDED_;
                this._view.TotalTrunkedRepeaters3 = !model.CapacityWithScheduledGpsExceededLCP ? Convert.ToString(model.TotalTrunkedRepeaters3) : _CAPACITY_EXCEEDED_;

                this._view.TotalRevertRepeaters2 = !model.CapacityWithDataRevertExceededLCP ? Convert.ToString(model.TotalRevertRepeaters2) : _CAPACITY_EXCEEDED_;
                this._view.TotalRevertRepeaters3 = !model.CapacityWithScheduledGpsExceededLCP ? Convert.ToString(model.TotalRevertRepeaters3) : _CAPACITY_EXCEEDED_;


                this._view.TotalTrunkedStations2 = !model.CapacityWithDataRevertExceededLCP ? Convert.ToString(model.TotalTrunkedStations2) : _CAPACITY_EXCEEDED_;
                this._view.TotalTrunkedStations3 = !model.CapacityWithScheduledGpsExceededLCP ? Convert.ToString(model.TotalTrunkedStations3) : _CAPACITY_EXCEEDED_;


                this._view.TotalStations2 = !model.CapacityWithDataRevertExceededLCP ? Convert.ToString(model.TotalStations2) : _CAPACITY_EXCEEDED_;
                this._view.TotalStations3 = !model.CapacityWithScheduledGpsExceededLCP ? Convert.ToString(model.TotalStations3) : _CAPACITY_EXCEEDED_;
            }
            

            // Shows CE only when both the scheduled-GPS revert repeaters and the with-revert trunk
            // repeaters show CE; otherwise the model number is shown.
            if (this._view.TotalRevertRepeaters3 == _CAPACITY_EXCEEDED_ && this._view.TotalTrunkedRepeaters2 == _CAPACITY_EXCEEDED_)
            {
                this._view.TotalDataRevertChannels = _CAPACITY_EXCEEDED_;
            }
            else
            {
                this._view.TotalDataRevertChannels = Convert.ToString(model.TotalDataRevertChannels);
            }

            // Enhanced GPS channels follow the third trunk-repeater column: when that column shows
            // CE, this one does too.
            if(this._view.TotalTrunkedRepeaters3 == _CAPACITY_EXCEEDED_)
            {
                this._view.TotalEnhancedGPS = _CAPACITY_EXCEEDED_;
            }
            else
            {
                this._view.TotalEnhancedGPS = Convert.ToString(model.TotalEnhancedGPS);
            }
           

        }

        private void BindCombos()
        {
            
            // Calculate converts the chosen string into a fraction, so "75" scales the enhanced
            // GPS channels by 0.75.
            enhancedChannelsValues = new string[] { "90", "75", "60", "45" };
            this._view.BindEnhancedChannels(enhancedChannelsValues);

        }


        /// <summary>
        /// While view input is invalid, this does nothing and leaves the timer running, so the next
        /// tick tries again. Only a completed calculation stops the timer.
        /// </summary>
        private void Update()
        {
            if (this._view.IsValid())
            {

                CapacityPlusModel model = this.CurrentModel;

                this.UpdateModel();

                if (model.IsValid())
                {
                    model.Calculate();
                    this.UpdateView();
                    this.StopCalculationTimer();
                }
            }

        }

        /// <summary>
        /// Calling Stop before Start restarts the 500 ms interval instead of keeping an earlier
        /// countdown.
        /// </summary>
        private void StartCalculationTimer()
        {
            calculationTimer.Stop();
            calculationTimer.Start();
        }

        private void StopCalculationTimer()
        {
            calculationTimer.Stop();

        }

        /// <summary>
        /// Clears the static Models shared by all controllers, so the cached inputs of every site
        /// are lost, not just this controller's.
        /// </summary>
        public void Dispose()
        {
           calculationTimer.Dispose();
           CapacityPlusController.Models.Clear();
        }


    }



}
