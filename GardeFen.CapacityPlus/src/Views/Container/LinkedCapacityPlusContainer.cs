using System.Windows.Forms;
using GardeFen.CapacityPlus.Controllers;
using GardeFen.CapacityPlus.Views.Result;

namespace GardeFen.CapacityPlus.Views.Container
{
    /// <summary>
    /// Holds one site's Linked Capacity Plus estimator, the content of a "Site n" tab page.
    /// </summary>
    public class LinkedCapacityPlusContainer : UserControl
    {
        private CapacityPlusSystemEstimatorTemplate _view;
        private CapacityPlusController _controller;

        /// <summary>
        /// The site number, as in the grid's "Site n" header
        /// </summary>
        public int SelectedSite { get; set; }

        /// <summary>
        /// Creates the estimator for SelectedSite with its controller in LCP mode, in the order the
        /// controller needs: template first, then the controller, then the site's cached inputs.
        /// </summary>
        public void BuildContent()
        {
            _view = new CapacityPlusSystemEstimatorTemplate();
            _view.SetupLinkedCapacityPlusFeature(SelectedSite);
            _controller = new CapacityPlusController(_view);
            _controller.SetCalculationFeatureControler(_controller.FEATURE_LCP);
            _controller.LoadTemplateFromCache(SelectedSite);
            _view.InitialiseEvents();
            Size = _view.Size;
            Controls.Add(_view);
        }

        /// <summary>
        /// Disposes the estimator; the controller's Dispose clears every site's cached model.
        /// </summary>
        public void Clean()
        {
            _controller.Dispose();
            _view.Dispose();
        }
    }
}
