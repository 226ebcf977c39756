/*
 * Commits an edited profile to the profile list only when a list item is given and any new name
 * matches no listed item's text; otherwise it shows a message and applies nothing.
 */
#pragma warning disable 1591

using System.Linq;

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles
{
    partial class ProfileControl
    {
        private void SaveEditedProfile(System.Windows.Forms.ListViewItem listItem, dynamic editedProfile)
        {
            // This runs before any check, so the view model is updated even when the edit is then
            // rejected.
            editedProfile.Value.UpdateViewModel();
            if (listItem != null)
            {
                // An unchanged name skips the duplicate search and is applied directly.
                if (this.ProfileName != editedProfile.Value.ProfileName_Temp)
                {
                    // The name is compared exactly and case-sensitively against each item's Text,
                    // so renaming to "Default" while an item reads "Default" is refused, but
                    // "default" passes.
                    if (this.lstProfiles.Items.Cast<System.Windows.Forms.ListViewItem>().FirstOrDefault(x => x.Text == editedProfile.Value.ProfileName_Temp) == null) {
                        ApplyEdition(listItem, editedProfile); 
                    }
                    else {
                        System.Windows.Forms.MessageBox.Show(ProfileControl._RENAMING_PROFILE_P1_ + editedProfile.Value.ProfileName_Temp + ProfileControl._RENAMING_PROFILE_P2_, ProfileControl._TOOL_NAME_);
                    }
                }
                else
                {
                    ApplyEdition(listItem, editedProfile);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(ProfileControl._RENAMING_PROFILE_P1_ + editedProfile.Value.ProfileName_Temp + ProfileControl._RENAMING_PROFILE_P2_, ProfileControl._TOOL_NAME_);
            }
        }
    }
}
#pragma warning restore 1591
