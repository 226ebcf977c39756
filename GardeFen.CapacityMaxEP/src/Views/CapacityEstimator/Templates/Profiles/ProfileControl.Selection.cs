/*
 * Loads the profile picked in the profile list into the editor. Both paths find the profile whose
 * configuration ProfileID equals the list item's Tag and pass it to UpdateProfileInstance. When a
 * match exists, they set ProfileName and select the application type that matches the profile key.
 * SelectedListItem also puts the matched editor control into pnlContainer before refreshing it,
 * while UpdateContent only refreshes the editor.
 */
#region Libraries
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GardeFen.CapacityMaxEP.Entities.Common;
using GardeFen.CapacityMaxEP.Views.Forms;
#endregion

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles
{
    public partial class ProfileControl : UserControl
    {
        #region Edit selected Profile Value
        private void UpdateContent(ListViewItem item)
        {
            // With no matching ID, FirstOrDefault gives a default pair whose Key and Value are
            // null, so UpdateProfileInstance receives null and the Key check below skips the rest.
            KeyValuePair<string, dynamic> match = profileUtil.Profiles.FirstOrDefault(p => p.Value.Configuration.ProfileID.Equals(item.Tag.ToString()));
            UpdateProfileInstance(match.Value);
            if (!String.IsNullOrEmpty(match.Key))
            {
                ProfileName = match.Value.Configuration.ProfileName;
                // FindStringExact returns -1 when no entry matches, which clears the combo
                // selection.
                cmbApplicationType.SelectedIndex = cmbApplicationType.FindStringExact(match.Key);
                UpdateViewFromConfiguration(match.Value, match.Value.Configuration);
            }
        }
        #endregion
        #region Loads the Data associated with the Selected Profile into the Editor
        private void SelectedListItem() {            
            if (lstProfiles.SelectedItems != null && lstProfiles.SelectedItems.Count > 0)
            {
                ListViewItem item = lstProfiles.SelectedItems[0];
                KeyValuePair<string, dynamic> match = profileUtil.Profiles.FirstOrDefault(p => p.Value.Configuration.ProfileID.Equals(item.Tag.ToString()));
                UpdateProfileInstance(match.Value);
                // The item is remembered even when no profile matches it.
                SelectedItemRef = item;
                if (!String.IsNullOrEmpty(match.Key))
                {
                    ProfileName = match.Value.Configuration.ProfileName;
                    cmbApplicationType.SelectedIndex = cmbApplicationType.FindStringExact(match.Key);                    
                    ShowProfileEditor(match);
                }
            }
            else if(State == States.Delete && lstProfiles.Items.Count > 0)
            {
                // Selecting the first item means the recursive call takes the first branch, so it
                // recurses only once.
                lstProfiles.Items[0].Selected = true;
                SelectedListItem();
            }
        }
        #endregion
        #region Edit Selected Items and Its Values
        private void ShowProfileEditor(dynamic profile)
        {
            // Clearing first keeps a single editor in the panel.
            pnlContainer.Controls.Clear();            
            pnlContainer.Controls.Add(profile.Value);
            UpdateViewFromConfiguration(profile.Value, profile.Value.Configuration);
        }
        #endregion
        #region Shows a Configuration in its Editor
        private void UpdateViewFromConfiguration(dynamic editor, dynamic configuration)
        {
            // Bound at runtime, so an editor without this method throws RuntimeBinderException.
            editor.UpdateViewFromConfiguration(configuration);
        }
        #endregion
    }
}
