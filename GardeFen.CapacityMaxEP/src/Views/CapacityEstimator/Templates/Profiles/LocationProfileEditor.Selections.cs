using System;
using System.Windows.Forms;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site;
using static GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site.SiteGpsConfiguration;

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles
{
    public partial class LocationProfileEditor : UserControl
    {
        #region NonStaticMembers

        /// <summary>
        /// The getter casts whatever item is selected and reads its Value dynamically, so every
        /// item must expose a Value property holding a GpsGatewayType; with nothing selected the
        /// member access on null fails at runtime.
        /// </summary>
        public GpsGatewayType CurrentGatewayType
        {
            get
            {
                return (GpsGatewayType)((dynamic)cmbGatewayType.SelectedItem).Value;
            }
            set
            {
                // Selection is matched by value rather than by index, so the list order can differ
                // from the enum order. If no item matches, the current selection is left unchanged
                // and nothing is reported.
                for (int ctr = 0; ctr < cmbGatewayType.Items.Count; ctr++)
                {
                    dynamic obj = cmbGatewayType.Items[ctr];
                    var objValue = (GpsGatewayType)obj.Value;
                    if (objValue == value)
                    {
                        // Setting SelectedIndex raises the combo's change event, which may run
                        // Editing and Calculate just as a user edit would.
                        cmbGatewayType.SelectedIndex = ctr;
                        break;
                    }
                }
            }
        }
        public PeriodicWindowReservationType CurrentPeriodicWindowReservation
        {
            get
            {
                // The dynamic result is converted implicitly to the return type, so an item whose
                // Value is not a PeriodicWindowReservationType fails only at runtime.
                return ((dynamic)cmbPeriodicWindowReservation.SelectedItem).Value;
            }
            set
            {
                // Same value-matching rule as the gateway setter: the first matching item wins and
                // an unmatched value leaves the selection as it was.
                for (int ctr = 0; ctr < cmbPeriodicWindowReservation.Items.Count; ctr++)
                {
                    dynamic obj = cmbPeriodicWindowReservation.Items[ctr];
                    var objValue = (PeriodicWindowReservationType)obj.Value;
                    if (objValue == value)
                    {
                        cmbPeriodicWindowReservation.SelectedIndex = ctr;
                        break;
                    }
                }
            }
        }
        public WindowSizeType CurrentWindowSize
        {
            get
            {
                return ((dynamic)cmbWindowSize.SelectedItem).Value;
            }
            set
            {
                for (int ctr = 0; ctr < cmbWindowSize.Items.Count; ctr++)
                {
                    dynamic obj = cmbWindowSize.Items[ctr];
                    var objValue = (WindowSizeType)obj.Value;
                    if (objValue == value)
                    {
                        cmbWindowSize.SelectedIndex = ctr;
                        break;
                    }
                }
            }
        }
        public GpsDataType CurrentGpsDataType
        {
            get
            {
                return ((dynamic)cmbDataType.SelectedItem).Value;
            }
            set
            {
                for (int ctr = 0; ctr < cmbDataType.Items.Count; ctr++)
                {
                    dynamic obj = cmbDataType.Items[ctr];
                    var objValue = (GpsDataType)obj.Value;
                    if (objValue == value)
                    {
                        cmbDataType.SelectedIndex = ctr;
                        break;
                    }
                }
            }
        }
        public GpsChannelType CurrentChannelType
        {
            get
            {
                return ((dynamic)cmbDataChannel.SelectedItem).Value;
            }
            set
            {
                for (int ctr = 0; ctr < cmbDataChannel.Items.Count; ctr++)
                {
                    dynamic obj = cmbDataChannel.Items[ctr];
                    var objValue = (GpsChannelType)obj.Value;
                    if (objValue == value)
                    {
                        cmbDataChannel.SelectedIndex = ctr;
                        break;
                    }
                }
            }
        }

        #endregion
        #region EventsHandlers

        /// <summary>
        ///     Handles the Changed event of the view control.
        /// </summary>
        /// <param name="sender">
        ///     The source of the event.
        /// </param>
        /// <param name="e">
        ///     The <see cref="EventArgs" /> instance containing the event
        ///     data.
        /// </param>
        private void view_Changed(object sender, EventArgs e)
        {
            // The profile is marked as edited before recalculating, using the name currently typed
            // and the temporary ID of the profile being edited.
            Editing(tbProfileName.Text, ProfileID_Temp);
            Calculate();
        }

        /// <summary>
        ///     Handles the Load event of the LocationProfileEditor control.
        /// </summary>
        /// <param name="sender">
        ///     The source of the event.
        /// </param>
        /// <param name="e">
        ///     The <see cref="EventArgs" /> instance containing the event
        ///     data.
        /// </param>
        private void LocationProfileEditor_Load(object sender, EventArgs e)
        {
            // Refreshes the editor once when the control first loads; focus entry repeats this
            // afterwards.
            Updatable();
        }

        /// <summary>
        ///     Handles the Enter event of the Control control.
        /// </summary>
        /// <param name="sender">
        ///     The source of the event.
        /// </param>
        /// <param name="e">
        ///     The <see cref="EventArgs" /> instance containing the event
        ///     data.
        /// </param>
        private void Control_OnFocus(object sender, EventArgs e)
        {
            // Entering a hidden control does not refresh it, so work is done only while the editor
            // is shown.
            if (Visible)
            {
                Updatable();
            }
        }

        /// <summary>
        ///     Handles the Click event of the BtnSave control.
        /// </summary>
        /// <param name="sender">
        ///     The source of the event.
        /// </param>
        /// <param name="e">
        ///     The <see cref="EventArgs" /> instance containing the event
        ///     data.
        /// </param>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Only an exact empty name is rejected; a name of spaces passes this check.
            if (LocationProfileName != string.Empty)
            {
                // The view model is updated from the controls first so that Saving stores the
                // values currently shown.
                UpdateViewModel();
                Saving();
            }
            else
                MessageBox.Show(_MISSING_PROFILE_NAME_, _TOOL_NAME_);
        }

        /// <summary>
        ///     Handles the Click event of the BtnDelete control.
        /// </summary>
        /// <param name="sender">
        ///     The source of the event.
        /// </param>
        /// <param name="e">
        ///     The <see cref="EventArgs" /> instance containing the event
        ///     data.
        /// </param>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // Deletion uses the temporary name and ID kept for the loaded profile, not the text
            // box, so unsaved edits to the name do not change which profile is removed.
            Removing(ProfileName_Temp, ProfileID_Temp);
        }
        #endregion
    }
}
