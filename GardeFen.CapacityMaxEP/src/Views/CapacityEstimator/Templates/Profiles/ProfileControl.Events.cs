/*
 * Handles the profile screen's user actions. It creates a new profile editor of the type chosen in
 * the application-type combo box, and it reacts to that editor's edit, remove and save
 * notifications. BtnNew_Click builds one of four editor controls, stores it in its matching field,
 * subscribes this control's handlers to its events and docks it in the container panel. Those
 * handlers then switch the control between the New, Edit and Delete states, remove list entries or
 * call Save. The private helpers map a combo index, or an editor's runtime type, back to the
 * stored editor field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GardeFen.CapacityMaxEP.Entities.Common;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.System;
using GardeFen.CapacityMaxEP.Views.Forms;

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles
{
    public partial class ProfileControl : UserControl
    {
        #region Event Handlers

        private void BtnNew_Click(object sender, EventArgs e)
        {
            // Deselecting first means the new editor does not start out tied to a previously
            // selected profile.
            if (lstProfiles.SelectedItems != null && lstProfiles.SelectedItems.Count > 0)
            {
                lstProfiles.SelectedItems[0].Selected = false;
            }
            // Set after the selection is cleared, whose handler resets the state to Initial.
            ChangeState(States.New);

            // Only one editor is shown at a time, so clearing the panel drops whatever was
            // displayed before.
            pnlContainer.Controls.Clear();
            // The combo index picks the editor: 0 is voice, 1 is text, 2 is location and 3 is raw
            // data. Any other index leaves the panel empty. GetNewestUnsavedProfile uses the same
            // mapping.
            if (cmbApplicationType.SelectedIndex == 0)
            {
                VoiceProfileEditor = new VoiceProfileEditor(profileUtil, settings);

                VoiceProfileEditor.SetDefaultValues();
                // These three subscriptions are what route the editor's edit, remove and save
                // actions back to this control.
                VoiceProfileEditor.NotifyEditing += applicationEditing_Event;
                VoiceProfileEditor.NotifyRemoving += applicationDelete_Event;
                VoiceProfileEditor.NotifySaving += applicationSave_Event;

                VoiceProfileEditor.Dock = DockStyle.Fill;

                pnlContainer.Controls.Add(VoiceProfileEditor);

            }
            else if (cmbApplicationType.SelectedIndex == 1)
            {
                TextProfileEditor = new TextProfileEditor(profileUtil, settings);

                TextProfileEditor.SetDefaultValues();

                TextProfileEditor.NotifyEditing += applicationEditing_Event;
                TextProfileEditor.NotifyRemoving += applicationDelete_Event;
                TextProfileEditor.NotifySaving += applicationSave_Event;

                TextProfileEditor.Dock = DockStyle.Fill;

                pnlContainer.Controls.Add(TextProfileEditor);
            }
            else if (cmbApplicationType.SelectedIndex == 2)
            {
                LocationProfileEditor = new LocationProfileEditor(profileUtil, settings);

                LocationProfileEditor.NotifyEditing += applicationEditing_Event;
                LocationProfileEditor.NotifyRemoving += applicationDelete_Event;
                LocationProfileEditor.NotifySaving += applicationSave_Event;

                LocationProfileEditor.Dock = DockStyle.Fill;

                pnlContainer.Controls.Add(LocationProfileEditor);
            }
            else if (cmbApplicationType.SelectedIndex == 3)
            {
                RawDataProfileEditor = new RawDataProfileEditor(profileUtil, settings);

                RawDataProfileEditor.SetDefaultValues();
                RawDataProfileEditor.NotifyEditing += applicationEditing_Event;
                RawDataProfileEditor.NotifyRemoving += applicationDelete_Event;
                RawDataProfileEditor.NotifySaving += applicationSave_Event;

                RawDataProfileEditor.Dock = DockStyle.Fill;

                pnlContainer.Controls.Add(RawDataProfileEditor);
            }
        }

        private void CmbApplicationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the application type discards the editor on screen, so an editor of the old
            // type is not left showing under the new selection.
            pnlContainer.Controls.Clear();
        }

        private void ProfileControl_Load(object sender, EventArgs e)
        {
            Dock = DockStyle.Fill;
        }

        #endregion Event Handlers

        #region Editor Events

        private void applicationDelete_Event(string ProfileName, string profileID)
        {
            // Deletion goes ahead only when no site uses the profile; otherwise the else branch
            // shows which sites reference it.
            if (VerifyProfilesInUse(profileID).Count == 0)
            {
                if (MessageBox.Show(_DELETE_QUESTION_ + this.ProfileName + " ?", _TOOL_NAME_, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ChangeState(States.Delete);
                    // List items are matched by the text of their Tag, which holds the profile ID.
                    var i = lstProfiles.Items.Cast<ListViewItem>().FirstOrDefault(x => x.Tag.ToString() == profileID);

                    var removeIndex = lstProfiles.Items.IndexOf(i);
                    if (i != null)
                    {
                        // The same index is passed to both the list view and profileUtil, so this
                        // relies on the two keeping their profiles in the same order.
                        lstProfiles.Items.RemoveAt(removeIndex);
                        profileUtil.RemoveProfile(removeIndex);
                        pnlContainer.Controls.Clear();
                        MessageBox.Show(_DELETE_CONFIRMATION_, _TOOL_NAME_);
                    }
                    
                }
            }
            else
            {
                var profiles = VerifyProfilesInUse(profileID);
                // The dialog names the profile and lists the sites that still use it, so the user
                // can see why deletion was refused.
                ProfilesInUse profInUse = new ProfilesInUse(ProfileName, profiles, "This profile cannot be deleted because it is in use by the following sites");

                profInUse.StartPosition = FormStartPosition.CenterParent;
                profInUse.ShowDialog();
            }
        }

        private void applicationEditing_Event(string ProfileName, string profileID)
        {
            ListViewItem i = null;

            // With a null ID there is nothing to look up, so i stays null and the else branch
            // treats the profile as new.
            if (profileID != null)
            {
                i = lstProfiles.Items.Cast<ListViewItem>().FirstOrDefault(x => x.Tag.ToString() == profileID.ToString());
            }

            // A profile found in the list is an existing one, so its name and ID are recorded
            // before entering Edit, for later code to use when saving.
            if (i != null)
            {
                ProfileNameEditing = ProfileName;
                ProfileIDEditing = profileID;
                ChangeState(States.Edit);
            }
            else
            {
                ChangeState(States.New);
            }
        }

        private void applicationSave_Event()
        {
            Save();
        }

        #endregion

        #region Private methods        

        /// <summary>
        /// Returns the stored editor field whose type exactly equals the argument's runtime type.
        /// For example, any TextProfileEditor argument yields the TextProfileEditor field. Any
        /// other type returns null, and because the comparison is exact, subclasses do not match.
        /// </summary>
        private object UpdateProfileInstance(dynamic profile)
        {
            object profileObj = null;
            if (profile.GetType() == typeof(VoiceProfileEditor))
            {
                profileObj = VoiceProfileEditor;
            }
            else if (profile.GetType() == typeof(TextProfileEditor))
            {
                profileObj = TextProfileEditor;
            }
            else if (profile.GetType() == typeof(RawDataProfileEditor))
            {
                profileObj = RawDataProfileEditor;
            }
            else if (profile.GetType() == typeof(LocationProfileEditor))
            {
                profileObj = LocationProfileEditor;
            }
            return profileObj;
        }


        /// <summary>
        /// Maps a combo index to the matching editor field in the same order that BtnNew_Click
        /// uses. Indexes outside 0 to 3 give null, as does an index whose editor has not been
        /// created yet.
        /// </summary>
        private dynamic GetNewestUnsavedProfile(int index)
        {
            dynamic NewestUnsavedProfile = null;
            switch (index)
            {
                case 0:
                    NewestUnsavedProfile = VoiceProfileEditor;
                    break;
                case 1:
                    NewestUnsavedProfile = TextProfileEditor;
                    break;
                case 2:
                    NewestUnsavedProfile = LocationProfileEditor;
                    break;
                case 3:
                    NewestUnsavedProfile = RawDataProfileEditor;
                    break;
            }
            return NewestUnsavedProfile;
        }


        #endregion Private methods

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only during explicit disposal, not when
            // called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
