using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GardeFen.CapacityMaxEP.Entities.Common;

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles
{
    public partial class ProfileControl : UserControl
    {
        /// <summary>
        /// Method that create the default profiles
        /// </summary>
        private void CreateDefaultProfiles()
        {
            // Get all the default profiles.
            foreach (KeyValuePair<string, dynamic> profile in profileUtil.Profiles)
            {
                // Create the profile item and add it to the Listview control.
                ListViewItem item = new ListViewItem(profile.Value.Configuration.ProfileName);
                // The group is looked up by the name profileUtil.GetGroup returns for the profile
                // key, so that name must match a group already added to lstProfiles.
                item.Group = lstProfiles.Groups[profileUtil.GetGroup(profile.Key.ToString())];
                // Save the item info
                item.Tag = profile.Value.Configuration.ProfileID;
                // Add the item to the ListView control.
                lstProfiles.Items.Add(item);
                // Add to each profile the event
                profile.Value.NotifyEditing += new EditDelegate(applicationEditing_Event);
                // Each call adds the handlers again, so running this method twice on the same
                // profiles would raise every notification twice.
                profile.Value.NotifyRemoving += new DeleteDelegate(applicationDelete_Event);
                profile.Value.NotifySaving += new SaveDelegate(applicationSave_Event);
                UpdateContent(item);
            }
        }

        /// <summary>
        /// Event to select an item from the list view when the selection changes
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event info</param>
        private void lstProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (State)
            {
                // Check if the profile was edited and ask to save the changes.
                case States.Edit:
                    // Choosing Yes only saves; the newly clicked item is not loaded and the state
                    // is left to Save().
                    if (MessageBox.Show(_LOSING_EDITION_, _TOOL_NAME_, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        Save();
                    else
                    {
                        // On No the edits are dropped and the clicked profile is loaded before
                        // returning to Initial.
                        SelectedListItem();
                        ChangeState(States.Initial);
                    }
                    break;
                // Every state but Edit loads the clicked item straight away, with no prompt.
                case States.Initial:
                case States.Save:
                case States.New:
                case States.Delete:
                    SelectedListItem();
                    ChangeState(States.Initial);
                    break;
            }
            // Check if the profile key is not null
            if (profileUtil.Profiles[SelectedItemRef.Index].Key != null)
                // Active the delete button
                profileUtil.Profiles[SelectedItemRef.Index].Value.DeleteButtonEnable(true);
        }
    }
}
