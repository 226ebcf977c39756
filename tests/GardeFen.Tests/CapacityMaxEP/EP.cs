using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.System;
using GardeFen.CapacityMaxEP.Entities.Common;
using GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles;
using GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Site;

namespace GardeFen.Tests.CapacityMaxEP
{
    /// <summary>
    /// The profile manager as the main window's Capacity Max EP tab builds it, shown in a form,
    /// and a way through the modal dialogs it opens.
    /// </summary>
    internal sealed class EP : IDisposable
    {
        public readonly SystemCapacitySettings Settings = new SystemCapacitySettings();
        public readonly ProfileUtil ProfileUtil;
        public readonly ProfileControl Control;
        public readonly List<SiteControl> Sites = new List<SiteControl>();
        public readonly Form Form = new Form();
        /// <summary>Titles (or type names) of the dialogs answered so far.</summary>
        public readonly List<string> Dialogs = new List<string>();
        private readonly Timer timer = new Timer { Interval = 50 };
        private DialogResult answer = DialogResult.OK;

        public EP() : this(null) { }

        public EP(List<KeyValuePair<string, object>> saved)
        {
            ProfileUtil = new ProfileUtil(Settings);
            Control = saved == null ? new ProfileControl(ProfileUtil, Settings) : new ProfileControl(ProfileUtil, saved, Settings);
            Control.sitesControl = Sites;
            Form.Controls.Add(Control);
            Form.Show();
            Application.DoEvents();
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Modal).ToList())
                {
                    Dialogs.Add(dialog.GetType().Name + ": " + dialog.Text);
                    dialog.DialogResult = answer;
                }
            };
            timer.Start();
        }

        /// <summary>Runs an action whose dialogs are answered with the given result.</summary>
        public void Answer(DialogResult result, Action action)
        {
            answer = result;
            action();
            Application.DoEvents();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public ListView List { get { return Field<ListView>(Control, "lstProfiles"); } }

        public Panel Container { get { return Field<Panel>(Control, "pnlContainer"); } }

        public dynamic Editor { get { return Container.Controls.Count > 0 ? Container.Controls[0] : null; } }

        /// <summary>Clicks a profile in the list, as a user does (a selected one is clicked afresh).</summary>
        public void Select(string profileName)
        {
            List.SelectedItems.Clear();
            List.Items.Cast<ListViewItem>().First(i => i.Text == profileName).Selected = true;
            Application.DoEvents();
        }

        public static void Click(Control owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
            Application.DoEvents();
        }

        public void Dispose()
        {
            timer.Dispose();
            Form.Dispose();
        }
    }
}
