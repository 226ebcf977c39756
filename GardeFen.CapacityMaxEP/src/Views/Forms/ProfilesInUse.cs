/*
 * Notice with the profile's name as its title, a message, and a list of the given sites. OK, which
 * Enter also presses, returns DialogResult.OK.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GardeFen.CapacityMaxEP.Views.Forms
{
    /// <summary>
    /// Dialog shown when a profile cannot be changed or deleted: it states why and lists the sites
    /// that use the profile.
    /// </summary>
    public class ProfilesInUse : Form
    {
        private Label lblMessage;
        private ListBox lstSites;
        private Button btnOk;

        public ProfilesInUse(string profileName, List<string> siteNames, string message)
        {
            InitializeComponent();
            Text = profileName;
            lblMessage.Text = message;
            // Site names appear in the order given.
            lstSites.Items.AddRange(siteNames.ToArray());
        }

        private void InitializeComponent()
        {
            lblMessage = new Label { Dock = DockStyle.Top, Height = 40, Padding = new Padding(5) };
            lstSites = new ListBox { Dock = DockStyle.Fill };
            btnOk = new Button { Dock = DockStyle.Bottom, Text = "OK", DialogResult = DialogResult.OK };
            Controls.Add(lstSites);
            Controls.Add(lblMessage);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            ClientSize = new Size(360, 220);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
        }
    }
}
