/*
 * Saves the profile being worked on in this control, branching on the control's State. In New
 * state it refuses a name already shown in lstProfiles; otherwise it gives the profile a fresh
 * GUID, persists it through profileUtil, adds a list item under the matching group and switches to
 * Save state. In Edit state it calls SaveEditedProfile, unless the profile source changed while
 * VerifyProfilesInUse returns sites, in which case a ProfilesInUse dialog lists them. In None or
 * Save state it only reports that nothing changed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GardeFen.CapacityMaxEP.Entities.Common;
using GardeFen.CapacityMaxEP.Views.Forms;
using Newtonsoft.Json;

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles
{
    public partial class ProfileControl : UserControl
    {

        #region Methods

        #region Events
        private void Save()
        {
            // The combo box index picks both the unsaved profile and, below, the list group, so
            // both must follow the same order of application types.
            dynamic currentProfile = GetNewestUnsavedProfile(cmbApplicationType.SelectedIndex);
            if (State == States.New)
            {
                //Verify if the profile exists
                if (lstProfiles.Items.Cast<ListViewItem>().FirstOrDefault(x => x.Text == currentProfile.ProfileName_Temp) == null)
                {

                    //Genrate the item
                    ListViewItem i = new ListViewItem(currentProfile.ProfileName_Temp);
                    // The same GUID goes into the item's Tag and onto the profile, which links the
                    // list entry to the stored profile.
                    string profileID = Guid.NewGuid().ToString();

                    i.Group = lstProfiles.Groups[cmbApplicationType.SelectedIndex];
                    i.Tag = profileID;
                    currentProfile.ProfileID_Temp = profileID;
                    //UpdateModel
                    currentProfile.UpdateModel();

                    // Persist new profile
                    profileUtil.CreateProfile(i.Group.ToString(), currentProfile);

                    lstProfiles.Items.Add(i);
                    ProfileName = currentProfile.Configuration.ProfileName;
                    MessageBox.Show(_PROFILE_SAVED_, _TOOL_NAME_);
                    ChangeState(States.Save);
                    pnlContainer.Controls.Clear();
                }
                else
                {
                    MessageBox.Show( _RENAMING_PROFILE_P1_ + currentProfile.ProfileName_Temp + _RENAMING_PROFILE_P2_, _TOOL_NAME_);
                }
            }
            else if (State == States.Edit)
            {
                ListViewItem originalItem = lstProfiles.Items.Cast<ListViewItem>().FirstOrDefault(x => x.Text == this.ProfileName);
                
                // Lookup is by the selected item's list index, so profileUtil.Profiles must stay
                // in step with the list order.
                var selectedProfile = profileUtil.Profiles[SelectedItemRef.Index];

                if ((ProfileUtil.SourceEnum)selectedProfile.Value.Configuration.ProfileSource != (ProfileUtil.SourceEnum)selectedProfile.Value.ProfileSource_Temp)
                {
                    if (VerifyProfilesInUse(ProfileIDEditing).Count == 0)
                        SaveEditedProfile(originalItem, selectedProfile);
                    else
                    {
                        ProfilesInUse pInUse = new ProfilesInUse(ProfileName, VerifyProfilesInUse(ProfileIDEditing), "Attempting to change profile source but it is in use by the following sites");
                        pInUse.StartPosition = FormStartPosition.CenterParent;
                        pInUse.ShowDialog();
                    } 
                }
                else
                    SaveEditedProfile(originalItem, selectedProfile);
            }
            else if (State == States.None || State == States.Save)
                MessageBox.Show(_NO_CHANGES_, _TOOL_NAME_);
        }
        #endregion
        #endregion
    }
}
