// Stand-in for SMcMaster.TabOrderManager, a third-party helper that no package registry serves.
// Written from its callers in GardeFen.CapacityMaxEP: new TabOrderManager(control)
// .SetTabOrder(TabOrderManager.TabScheme.DownFirst) numbers the tab stops column by column,
// top to bottom, through every nested container.
using System.Linq;
using System.Windows.Forms;

namespace SMcMaster
{
    public class TabOrderManager
    {
        public enum TabScheme
        {
            DownFirst
        }

        private readonly Control container;

        public TabOrderManager(Control container)
        {
            this.container = container;
        }

        public void SetTabOrder(TabScheme scheme)
        {
            // Down first: the left-most column comes first, and within a column the top-most control.
            var controls = container.Controls.Cast<Control>().OrderBy(c => c.Left).ThenBy(c => c.Top).ToList();
            for (int i = 0; i < controls.Count; i++)
            {
                controls[i].TabIndex = i;
                new TabOrderManager(controls[i]).SetTabOrder(scheme);
            }
        }
    }
}
