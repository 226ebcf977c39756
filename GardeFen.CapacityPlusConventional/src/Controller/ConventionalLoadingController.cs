/*
 * Drives one calculation round for a view. InitializeCalculation copies the inputs from the IView
 * into a ConventionalLoadingModel that the controller creates and keeps for its lifetime, asks the
 * model to calculate, then copies the results back. The view is read only in UpdateModel and
 * written only in UpdateResults.
 */
using GardeFen.CapacityPlusConventionalLoading.Common;
using GardeFen.CapacityPlusConventionalLoading.Entities;
using GardeFen.CapacityPlusConventionalLoading.Model;

namespace GardeFen.CapacityPlusConventionalLoading.Controller
{
    public class ConventionalLoadingController : IController
    {
        private IView _view;
        private ConventionalLoadingModel _model;

        public ConventionalLoadingController(IView view)
        {
            _view = view;
            _model = new ConventionalLoadingModel();
        }

        /// <summary>
        /// The order matters: the model must hold the view's current inputs before Calculate runs,
        /// and results are read only afterwards.
        /// </summary>
        public void InitializeCalculation()
        {
            UpdateModel();
            Calculate();
            UpdateResults();
        }

        private void Calculate()
        {
            _model.Calculate();
        }

        private void UpdateModel()
        {

            _model.NumberOfUsers = _view.NumberOfUsers;
            _model.GradeOfService = _view.GradeOfService;
            _model.TrafficProfile = _view.TrafficProfile;

            _model.IsUsingBackhaul = _view.IsUsingBackhaul;
            _model.MoreThanOneChain = _view.MoreThanOneChain;
            _model.NumberOfHops = _view.NumberOfHops;
            _model.BackhaulTrafficProfile = _view.BackhaulTrafficProfile;
            _model.BackhaulGradeOfService = _view.BackhaulGradeOfService;
        }

        private void UpdateResults()
        {
            _view.UsersPerSlot = _model.UsersPerSlot;
            _view.Slots = _model.Slots;
            _view.Repeaters = _model.Repeaters;
            // Three input values are also written back to the view, so whatever the model holds
            // for them after calculating replaces what the user entered.
            _view.IsUsingBackhaul = _model.IsUsingBackhaul;
            _view.MoreThanOneChain = _model.MoreThanOneChain;
            _view.NumberOfHops = _model.NumberOfHops;
        }

    }
}
