/*
 * Collects one site's traffic inputs: user counts, voice and data call rates, and the enhanced GPS
 * settings. Typed properties parse or format the text of each box. Edits to most inputs raise
 * ItemChanged, but only while the control is visible, and the yes/no radio clicks show or hide the
 * GPS/ARS and reservation inputs. The local user count stays in step with LcpUser.Instance under
 * the key "Site " + SelectedSite. Each visibility change reloads the stored floor and the wide
 * count, and a two-second typing pause or validation raises the local count to that floor, stores
 * it and raises ItemChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Timers;
using GardeFen.CapacityPlus.Common;

namespace GardeFen.CapacityPlus.Views.LinkedCapacityPlus
{
    /// <summary>
    /// This is a template for a user control
    /// </summary>
    public partial class LinkedCapacityPlusTemplate : UserControl
    {

        /// <summary>
        /// This is a default constructor.
        /// </summary>
        public LinkedCapacityPlusTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Change event.
        /// </summary>
        public event EventHandler ItemChanged;
        /// <summary>
        /// GPS enable event
        /// </summary>
        public event EventHandler ItemChecked;
        /// <summary>
        /// GPS disable event
        /// </summary>
        public event EventHandler ItemUnChecked;

        /// <summary>
        /// Selected site property
        /// </summary>
        public int SelectedSite { get; set; }

        /// <summary>
        /// The getter throws FormatException on empty text, so check IsValid before reading this or
        /// the other numeric properties.
        /// </summary>
        public int TotalWideUsers
        {
            get
            {
                // The box is filled from the grid's count for "Site n" when the page is shown.
                return Convert.ToInt32(ctxtWideUsers.Text);
            }
            set
            {
                ctxtWideUsers.Text = Convert.ToString(value);
            }
        }

        /// <summary>
        /// The number is written and parsed with the current culture, so the text round-trips only
        /// under the same culture.
        /// </summary>
        public double AverageWideVoiceCalls
        {
            get
            {
                return Convert.ToDouble(ctxtWideUsersPerHour.Text);
            }
            set
            {
                ctxtWideUsersPerHour.Text = Convert.ToString(value);
            }
        }
        public int TotalLocalUsers
        {
            get
            {
                return Convert.ToInt32(ctxtLocalUsers.Text);
            }
            set
            {
                ctxtLocalUsers.Text = Convert.ToString(value);
            }
        }
        public double AverageLocalVoiceCalls
        {
            get
            {
                return Convert.ToDouble(ctxtLocalUsersPerHour.Text);
            }
            set
            {
                ctxtLocalUsersPerHour.Text = Convert.ToString(value);
            }
        }
        public double AverageRadioToRadioDataCalls
        {
            get
            {
                return Convert.ToDouble(ctxtRadioToRadio.Text);
            }
            set
            {
                ctxtRadioToRadio.Text = Convert.ToString(value);
            }
        }
        public double AverageServerToRadioDataCalls
        {
            get
            {
                return Convert.ToDouble(ctxtServerToRadio.Text);
            }
            set
            {
                ctxtServerToRadio.Text = Convert.ToString(value);
            }
        }
        public double AverageRadioToServerDataCalls
        {
            get
            {
                return Convert.ToDouble(ctxtRadioToServer.Text);
            }
            set
            {
                ctxtRadioToServer.Text = Convert.ToString(value);
            }
        }
        /// <summary>
        /// Both radio buttons sit in chkPanel, so checking one clears the other. Setting Checked
        /// from code does not raise Click, so the GPS inputs are not shown or hidden; only
        /// CheckedChanged runs item_Changed.
        /// </summary>
        public bool EnhancedGPSYes
        {
            get
            {
                return radioGPSYes.Checked;
            }
            set
            {
                radioGPSYes.Checked = value;
            }
        }
        public bool EnhancedGPSNo
        {
            get
            {
                return radioGPSNo.Checked;
            }
            set
            {
                radioGPSNo.Checked = value;
            }
        }
        public double AverageRadioToServerGpsArsCalls
        {
            get
            {
                return Convert.ToDouble(ctxtGPSandARS.Text);
            }
            set
            {
                ctxtGPSandARS.Text = Convert.ToString(value);
            }
        }
        /// <summary>
        /// When the value is not among the bound items, FindStringExact returns -1, which clears
        /// the selection, and the getter then returns null.
        /// </summary>
        public string EnhancedChannels
        {
            get
            {
                return cmReservationPercentage.SelectedItem as string;
            }
            set
            {
                cmReservationPercentage.SelectedIndex = cmReservationPercentage.FindStringExact(value);
            }
        }
        /// <summary>
        /// Bind before setting EnhancedChannels, because the setter searches only the items bound
        /// here.
        /// </summary>
        public void BindEnhancedChannels(string[] enhancedChannels)
        {
            cmReservationPercentage.DataSource = enhancedChannels;
        }
        /// <summary>
        /// Only checks for empty text, not the range of each value; the reservation combo box is
        /// not checked.
        /// </summary>
        public bool IsValid()
        {
            //check the required fields are valid
            if (ctxtWideUsers.Text == "" || ctxtWideUsersPerHour.Text == "" ||  ctxtLocalUsers.Text == "" || ctxtLocalUsersPerHour.Text == "" || ctxtRadioToRadio.Text == "" || ctxtServerToRadio.Text == "" || ctxtRadioToServer.Text == "" || ctxtGPSandARS.Text == "")
            {
                return false; 
            }
            return true; 
        }

        private void item_Changed(object sender, EventArgs e)
        {
            // Because of this check, values loaded from code while the control is hidden raise no
            // ItemChanged.
            if (this.Visible)
            {
                if (ItemChanged != null)
                {
                    ItemChanged(this, e);
                }
            }
        }

        private void disableEnhanced_GPS(object sender, EventArgs e)
        {
            // The fields are only hidden, so their values remain and can still be read.
            lbGPSandARS.Visible = false;
            lbReservationPercentage.Visible = false;
            ctxtGPSandARS.Visible = false;
            cmReservationPercentage.Visible = false;

            if (ItemUnChecked != null)
            {
                ItemUnChecked(this, e);
            }


        }

        private void enableEnhanced_GPS(object sender, EventArgs e)
        {
            lbGPSandARS.Visible = true;
            lbReservationPercentage.Visible = true;
            ctxtGPSandARS.Visible = true;
            cmReservationPercentage.Visible = true;

            if (ItemChecked != null)
            {
                ItemChecked(this, e);
            }

        }
        /// <summary>
        /// SetLocalUserArea
        /// </summary>
        public void SetLocalUserArea(string siteName, int value)
        {
            //  local user should be calculated always greater than or equal to the sites
            if (Convert.ToInt32(ctxtLocalUsers.Text) < value && value != 0)
            {
                // Only raises the count, and a value of 0 is ignored. For example, with text "5",
                // a value of 8 gives "8", while a value of 3 leaves "5".
                ctxtLocalUsers.Text = value.ToString();
            }
            // Stores under the siteName that is passed in, not under SelectedSite.
            LcpUser.Instance.InsertLocalUsers(siteName, Convert.ToInt32(ctxtLocalUsers.Text));
        }

        private void LinkedCapacityPlusTemplate_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged fires on both show and hide, so the store is read each time.
            gridLocalUser = LcpUser.Instance.GetLocalUser("Site " + SelectedSite);
            ctxtWideUsers.Text = Convert.ToString(LcpUser.Instance.GetWideUser("Site " + SelectedSite));
            // Runs with null args, so ItemChanged handlers can receive a null EventArgs here.
            local_item_Changed(null, null);
        }
        /// <summary>
        /// The lowest local count allowed, read from the store; 0 means there is no floor.
        /// </summary>
        private int gridLocalUser = 0;
        private System.Timers.Timer timer;
        /// <summary>
        /// Each key press replaces the timer, so local_item_Changed runs only 2000 ms after the
        /// last key.
        /// </summary>
        private void ctxtLocalUsers_KeyDown(object sender, KeyEventArgs e)
        {
            if (timer != null)
            {
                timer.Stop();
                timer = null;
            }
            timer = new System.Timers.Timer();
            timer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
            timer.Interval = 2000;
            timer.Enabled = true;
        }
        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            timer.Stop();
            timer = null;
            // Elapsed runs on a thread-pool thread, so the call is sent to the UI thread before
            // any box is touched.
            Invoke((System.Windows.Forms.MethodInvoker)(() => local_item_Changed(null, null)));
        }
        private void local_item_Changed(object sender, CancelEventArgs e)
        {
            if (!ctxtLocalUsers.Text.Equals(string.Empty))
            {
                // With gridLocalUser 10 and text "4", the text becomes "10"; text "12" is kept.
                if (Convert.ToInt32(ctxtLocalUsers.Text) < gridLocalUser && gridLocalUser != 0)
                {
                    ctxtLocalUsers.Text = gridLocalUser.ToString();
                }
                LcpUser.Instance.InsertLocalUsers("Site " + SelectedSite, Convert.ToInt32(ctxtLocalUsers.Text));
                if (ItemChanged != null)
                {
                    ItemChanged(this, e);
                }
            }
            else
            {
                // Empty text is reset to the floor, with no store and no ItemChanged.
                ctxtLocalUsers.Text = gridLocalUser.ToString();
            }
        }
    }
}
