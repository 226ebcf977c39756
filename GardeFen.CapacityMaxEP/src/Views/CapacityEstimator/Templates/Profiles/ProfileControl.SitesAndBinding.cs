/*
 * Keeps each site's profile rows in step with profile edits, and fills the profile pickers.
 * Applying an edit renames matching rows in every site list, commits the edited model, then
 * updates the list item, the current name and the save state. A lookup by Tag reports which sites
 * use a profile, and binding fills the application-type combo and the grouped list from the same
 * four profile-type names.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Entities = GardeFen.CapacityMaxEP.Entities.Common;
using Site = GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Site;

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles
{
    public partial class ProfileControl : UserControl
    {
        private void ApplyEdition(ListViewItem listItem, dynamic editedProfile)
        {
            // This must run before ProfileName is reassigned below, because site rows are found by
            // the old name; swapping the order would leave them stale.
            UpdateProfileSiteName(ProfileName, editedProfile.Value.ProfileName_Temp);
            editedProfile.Value.UpdateModel();
            // The committed Configuration name is read after UpdateModel, rather than the
            // temporary one.
            listItem.Text = editedProfile.Value.Configuration.ProfileName;
            ProfileName = editedProfile.Value.Configuration.ProfileName;
            ChangeState(States.Save);
            MessageBox.Show(_PROFILE_SAVED_, _TOOL_NAME_);
            // Clearing the panel removes the editor once the save is done.
            this.pnlContainer.Controls.Clear();
        }


        private void UpdateProfileSiteName(string oldName, string newName)
        {      
            //Check if profile is already added to a site and modifies it if is the case
            foreach (var site in sitesControl)
            {
                foreach (ListViewItem item in site.SiteProfiles.Items)
                {
                    // Matching is exact and case-sensitive on the second column, and every
                    // matching row is renamed. Each row needs at least two subitems.
                    if (item.SubItems[1].Text == oldName) {
                        item.SubItems[1].Text = newName;
                    }
                }
            }
        }


        /// <summary>
        /// Returns the names of sites holding a row whose Tag text equals profileID; an empty list means
        /// no site uses the profile. Every row in each site must have a non-null Tag.
        /// </summary>
        private List<string> VerifyProfilesInUse(string profileID)
        {
            List<string> associatedSites = new List<string>();
            foreach (var site in sitesControl)
            {
                // FirstOrDefault stops at the first match, so a site is listed at most once
                // however many of its rows match.
                if (site.SiteProfiles.Items.Cast<ListViewItem>().
                    FirstOrDefault(x => x.Tag.ToString() == profileID) != null)
                {
                    associatedSites.Add(site.GetSiteIformation().SiteName);
                }
            }
            return associatedSites;
        }


        private void BindProfiles()
        {
            BindApplicationCombos();
            BindListProfilesCombos();

        }
        private void BindApplicationCombos()
        {
            // These four names are the same ones, in the same order, used as the list group keys
            // below.
            cmbApplicationType.Items.Add(profileUtil.VOICE_PROFILE_NAME);
            cmbApplicationType.Items.Add(profileUtil.TEXT_PROFILE_NAME);
            cmbApplicationType.Items.Add(profileUtil.LOCATION_PROFILE_NAME);
            cmbApplicationType.Items.Add(profileUtil.RAW_DATA_PROFILE_NAME);
        }

        private void BindListProfilesCombos()
        {
            this.lstProfiles.View = View.Details;
            this.lstProfiles.Columns.Add("Profile Groups", 200, HorizontalAlignment.Left);
            // The column is added at 200 and then widened, so its final width is 295.
            this.lstProfiles.Columns[0].Width = 295;
            // The profile name serves as both the group key and the header text.
            this.lstProfiles.Groups.Add(new ListViewGroup(profileUtil.VOICE_PROFILE_NAME, profileUtil.VOICE_PROFILE_NAME));
            this.lstProfiles.Groups.Add(new ListViewGroup(profileUtil.TEXT_PROFILE_NAME, profileUtil.TEXT_PROFILE_NAME));
            this.lstProfiles.Groups.Add(new ListViewGroup(profileUtil.LOCATION_PROFILE_NAME, profileUtil.LOCATION_PROFILE_NAME));
            this.lstProfiles.Groups.Add(new ListViewGroup(profileUtil.RAW_DATA_PROFILE_NAME, profileUtil.RAW_DATA_PROFILE_NAME));

        }
    }
}
