using GardeFen.EnhancedGps.Common;
using GardeFen.EnhancedGps.Model;

namespace GardeFen.EnhancedGps.Controller
{
    /// <summary>
    /// Each controller builds its own model, so results are never shared between views.
    /// </summary>
    public class EnhancedGPSController : IController
    {
        private IView _view;
        private EnhancedGPSModel _model;

        /// <summary>
        /// The controller constructor, 
        /// Initializes the Enhanced GPSModel instance.
        /// </summary>
        /// <param name="view">An instance of IView interface</param>
        public EnhancedGPSController(IView view)
        {
            _view = view;
            _model = new EnhancedGPSModel();
        }

        /// <summary>
        /// Executes the three general steps in an enhanced GPS calculation: updating the model, calculating,
        /// and updating the results.
        /// </summary>
        public void AssembleCalculation()
        {
            // The model must take the view's inputs before calculating, and results are written
            // back only afterwards.
            UpdateModel();

            Calculate();

            UpdateResults();
        }
        /// <summary>
        /// Updates GpsUpdateAllocation, UseCSBKDataFeature, NumberOfRadios, GpsInteval, WindowSize to the sub model
        /// </summary>
        public void UpdateModel()
        {
            // Copies values as they are at call time. Later edits in the view need another
            // UpdateModel.
            _model.GpsUpdateAllocation = _view.GpsUpdateAllocation;
            _model.UseCSBKDataFeature = _view.UseCSBKDataFeature;
            _model.NumberOfRadios = _view.NumberOfRadios;
            _model.GpsInteval = _view.GpsInteval;
            _model.WindowsSize = _view.WindowsSize;
        }
        /// <summary>
        /// Calculates UpdatePerMin per slot, number of enhanced GPS revert slot, the number of enhanced GPS Revert Repeater.
        /// </summary>
        public void Calculate()
        {
            _model.AssembleCalculation();

        }
        
        /// <summary>
        /// Updates UpdatePerMin per slot, number of enhanced GPS revert slot, the number of enhanced GPS Revert Repeater
        /// to the form view
        /// </summary>
        public void UpdateResults()
        {
            // Pushes the three computed outputs into the view's setters.
            _view.UpdatePerMinutesSlot = _model.UpdatePerMinutesSlot;
            _view.NumberOfEnhancedGPSRevertSlots = _model.NumberOfEnhancedGPSRevertSlots;
            _view.NumberOfEnhancedGPSRevertRepeaters = _model.NumberOfEnhancedGPSRevertRepeaters;
        }
    }
}
