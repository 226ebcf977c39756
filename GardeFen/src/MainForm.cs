using System.Drawing;
using System.Windows.Forms;

namespace GardeFen
{
    /// <summary>
    /// The program's main window: one tab per calculator.
    /// </summary>
    public class MainForm : Form
    {
        internal readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public MainForm()
        {
            Text = "GardeFen";
            Size = new Size(1280, 860);
            Controls.Add(tabs);
            AddForm("IP Site Connect", new FrIpSiteConnectCalculator());
            AddPage("Enhanced GPS", EnhancedGpsPage());
            AddForm("Conventional Loading", new CapacityPlusConventionalLoading.View.ConventionalLoadingView(enableBackhaul: true));
            AddCapacityPlus();
            AddPage("Capacity Max", new GardeFen.CapacityMax.Views.CapacityMaxView());
            AddPage("Capacity Max EP", CapacityMaxEPTab.Create());
        }

        /// <summary>
        /// Capacity Plus: the estimator set up before its controller (which binds the percentages),
        /// the controller in CP mode. Linked Capacity Plus: the sites grid, whose ADD SITE opens a
        /// "Site n" page per site beside it.
        /// </summary>
        private void AddCapacityPlus()
        {
            var view = new CapacityPlus.Views.Result.CapacityPlusSystemEstimatorTemplate();
            view.SetupCapacityPlusFeature();
            var controller = new CapacityPlus.Controllers.CapacityPlusController(view);
            controller.SetCalculationFeatureControler(controller.FEATURE_CP);
            controller.LoadTemplateFromCache(0);
            view.InitialiseEvents();
            AddPage("Capacity Plus", view);

            var sites = new TabControl { Dock = DockStyle.Fill };
            var grid = new TabPage("LCP System") { Name = "Grid" };
            grid.Controls.Add(new CapacityPlus.Views.LinkedCapacityPlusGridTemplate(sites));
            sites.TabPages.Add(grid);
            AddPage("Linked Capacity Plus", sites);
        }

        private static Control EnhancedGpsPage()
        {
            var view = new GardeFen.EnhancedGps.View.EnhancedGpsView();
            view.SetController(new GardeFen.EnhancedGps.Controller.EnhancedGPSController(view));
            view.Calculate();
            return view;
        }

        /// <summary>
        /// Shows a calculator's form inside a new tab.
        /// </summary>
        internal void AddForm(string title, Form form)
        {
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            AddPage(title, form);
            form.Show();
        }

        internal TabPage AddPage(string title, Control content)
        {
            TabPage page = new TabPage(title);
            page.Controls.Add(content);
            tabs.TabPages.Add(page);
            return page;
        }
    }
}
