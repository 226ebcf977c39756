using System;
using System.Windows.Forms;

namespace GardeFen.CapacityPlus.Views.CapacityPlus
{
    /// <summary> 
    /// User control of creating Template window.
    /// </summary>
    public partial class CapacityPlusTemplate : UserControl
    {
        /// <summary> 
        /// Raised when any input value changes.
        /// </summary>
        public event EventHandler ItemChanged;

        /// <summary> 
        /// Raised when Enhanced GPS is switched on.
        /// </summary>
        public event EventHandler ItemChecked;

        /// <summary> 
        /// Raised when Enhanced GPS is switched off.
        /// </summary>
        public event EventHandler ItemUnChecked;

        /// <summary> 
        /// User control of creating Template window.
        /// </summary>
        public CapacityPlusTemplate()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Gets/Sets the Total Local User.
        /// </summary>
        public int totalLocalUsers
        {
            get
            {
                // Convert throws FormatException on empty or non-numeric text, so callers should
                // check IsValid before reading.
                return Convert.ToInt32(ctxtUsers.Text);
            }

            set
            {
                ctxtUsers.Text = Convert.ToString(value);
            }
        }

        /// <summary> 
        /// Gets/Sets the Average Local Voice Calls .
        /// </summary>
        public double averageLocalVoiceCalls
        {
            get
            {
                return Convert.ToDouble(ctxtUsersPerHour.Text);
            }

            set
            {
                ctxtUsersPerHour.Text = Convert.ToString(value);
            }
        }

        /// <summary> 
        /// Gets/Sets the Average numbers of data calls per user per hour from radio to radio .
        /// </summary>
        public double averageRadioToRadioDataCalls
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

        /// <summary> 
        /// Gets/Sets the Average numbers of data calls per user per hour from server to radio.
        /// </summary>
        public double averageServerToRadioDataCalls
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

        /// <summary> 
        /// Gets/Sets the Average numbers of data calls per user per hour from radio to server.
        /// </summary>
        public double averageRadioToServerDataCalls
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
        /// Gets/Sets the Enhanced GPS.
        /// </summary>
        public bool enhancedGPSYes
        {
            get
            {
                return radioGPSYes.Checked;
            }

            set
            {
                // Setting Checked raises CheckedChanged and so ItemChanged, but not Click, so the
                // enhanced fields keep their current visibility.
                radioGPSYes.Checked = value;
            }
        }

        /// <summary> 
        /// Gets/Sets the Not using Enhanced GPS.
        /// </summary>
        public bool enhancedGPSNo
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

        /// <summary> 
        /// Gets/Sets the Average numbers of GPS and ARS calls per user per hour from radio to server.
        /// </summary>
        public double averageRadioToServerGpsArsCalls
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
        /// Gets/Sets the allocated percentage of bandwidth for dynamic assignment.
        /// </summary>
        public string enhancedChannels
        {
            get
            {
                // Returns null when nothing is selected or the item is not a string.
                return cmReservationPercentage.SelectedItem as string;
            }

            set
            {
                cmReservationPercentage.SelectedItem = value;
            }
        }

        /// <summary> 
        /// Bind the allocated percentage of bandwidth for dynamic assignment  from ministation into enhanced channels combobox.
        /// </summary>
        public void BindEnhancedChannels(string[] enhancedChannels)
        {
            // Replaces the choices in the list with the given array.
            cmReservationPercentage.DataSource = enhancedChannels;
        }

        /// <summary> 
        /// Check whether the value of Edit boxes are in between  minimum and maximum value.
        /// </summary>       
        public bool IsValid()
        {
            if (ctxtUsers.Text == "" || ctxtUsersPerHour.Text == "" || ctxtRadioToRadio.Text == "" || ctxtServerToRadio.Text == "" || ctxtRadioToServer.Text == "" || ctxtGPSandARS.Text == "")
            {
                return false;
            }

            // Location calls above radio-to-server data calls make the input invalid, even with
            // only blank fields ruled out before it.
            if (CheckIfGPSCallsGreaterThanDataCalls())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Switching the radio pair fires CheckedChanged on both buttons, so one switch raises
        /// ItemChanged twice. Listeners always get this control as sender.
        /// </summary>
        private void item_Changed(object sender, EventArgs e)
        {
            if (this.ItemChanged != null)
            {
                this.ItemChanged(this, e);
            }
        }

        /// <summary>
        /// Runs on Click, not CheckedChanged, so only a user click hides the enhanced fields;
        /// setting enhancedGPSNo does not.
        /// </summary>
        private void disableEnhanced_GPS(object sender, EventArgs e)
        {
            lbGPSandARS.Visible = false;
            lbReservationPercentage.Visible = false;
            ctxtGPSandARS.Visible = false;
            cmReservationPercentage.Visible = false;
            if (this.ItemUnChecked != null)
            {
                this.ItemUnChecked(this, e);
            }
        }

        private void enableEnhanced_GPS(object sender, EventArgs e)
        {
            lbGPSandARS.Visible = true;
            lbReservationPercentage.Visible = true;
            ctxtGPSandARS.Visible = true;
            cmReservationPercentage.Visible = true;
            if (this.ItemChecked != null)
            {
                this.ItemChecked(this, e);
            }
        }

        private bool CheckIfGPSCallsGreaterThanDataCalls()
        {
            // An empty box cannot be compared, so it shows no warning here; IsValid reports empty
            // fields on its own.
            if (ctxtGPSandARS.Text.Equals(""))
            {
                return false;
            }

            if (ctxtRadioToServer.Text.Equals(""))
            {
                return false;
            }

            double GpsArsCalls = Convert.ToDouble(ctxtGPSandARS.Text);
            double RadioToServerCalls = Convert.ToDouble(ctxtRadioToServer.Text);
            // A zero on either side never counts as too many. For example, 5 location calls
            // against 3 data calls warns, but 5 against 0 does not.
            if (GpsArsCalls > 0 && RadioToServerCalls > 0 && GpsArsCalls > RadioToServerCalls)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Both text-changed handlers refresh the warning and raise ItemChanged in the same way, so
        /// it does not matter which box is wired to which.
        /// </summary>
        private void ctxtGPSandARS_TextChanged(object sender, EventArgs e)
        {
            lblgpsarsadvisor.Visible = CheckIfGPSCallsGreaterThanDataCalls();
            item_Changed(sender, e);
        }

        private void ctxtRadioToServer_TextChanged(object sender, EventArgs e)
        {
            lblgpsarsadvisor.Visible = CheckIfGPSCallsGreaterThanDataCalls();
            item_Changed(sender, e);
        }
    }
}
