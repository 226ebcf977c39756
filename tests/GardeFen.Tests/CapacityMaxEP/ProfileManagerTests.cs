/*
 * Drives the profile manager through the EP helper as a user would: picking an application type,
 * clicking ADD, typing into the editor shown in the container, then clicking SAVE or DELETE, while
 * EP answers every modal dialog. Assertions read both the list view and ProfileUtil, which must
 * stay in step. Sites built on the same ProfileUtil show how renames, deletions and source changes
 * reach profiles in use. Controls are reached through EP.Field by their field names, so renaming a
 * field in the editors breaks these tests.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site;
using GardeFen.CapacityMaxEP.Entities.Common;
using GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles;
using GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Site;
using Newtonsoft.Json;
using Xunit;

namespace GardeFen.Tests.CapacityMaxEP
{
    /// <summary>
    /// Each test builds its own EP in a using block, so the form and its dialog timer are disposed
    /// when the test ends.
    /// </summary>
    public class ProfileManagerTests
    {
        /// <summary>ADD with a call type, the new editor's name set, then SAVE.</summary>
        private static void AddProfile(EP ep, int type, string name)
        {
            // The combo index picks the kind of profile: 0 lands in the VOICE group and 2 opens
            // the location editor.
            EP.Field<ComboBox>(ep.Control, "cmbApplicationType").SelectedIndex = type;
            EP.Click(ep.Control, "btnAdd");
            // ADD puts the control into the New state and shows a fresh editor in the container.
            Assert.Equal(ProfileControl.States.New, ep.Control.State);
            EP.Field<TextBox>(ep.Editor, "tbProfileName").Text = name;
            // Each SAVE raises one dialog, a confirmation or a refusal, which EP answers with OK.
            ep.Answer(DialogResult.OK, () => EP.Click(ep.Editor, "btnSave"));
        }

        [Fact]
        public void DefaultProfilesAreGroupedAndLocked()
        {
            using (var ep = new EP())
            {
                // Each group is read with its item count: 8 voice, 5 text, 1 location and 2 raw
                // data defaults, 16 in all.
                var groups = ep.List.Groups.Cast<ListViewGroup>().Select(g => g.Header + ":" + g.Items.Count).ToArray();
                Assert.Equal(new[] { "VOICE:8", "TEXT:5", "LOCATION:1", "RAW DATA:2" }, groups);
                ep.Select(ProfileUtil.VOICE_PROFILE_RESERVED_NAME_07);
                Assert.Equal(ProfileUtil.VOICE_PROFILE_RESERVED_NAME_07, ep.Editor.VoiceProfileName);
                Assert.Equal("60", ep.Editor.CallRate);
                Assert.Equal("10.00", EP.Field<Label>(ep.Editor, "lblCallDuration").Text);
                // Default profiles open read-only: the call rate input is disabled and SAVE is
                // hidden.
                Assert.False(EP.Field<TextBox>(ep.Editor, "tbCallRate").Enabled);
                Assert.False(EP.Field<Button>(ep.Editor, "btnSave").Visible);
                ep.Select(ProfileUtil.RAW_DATA_PROFILE_RESERVED_NAME_01);
                Assert.Equal("1.50", EP.Field<Label>(ep.Editor, "lblCallDuration").Text); // 180 bytes, one flat data message
            }
        }

        [Fact]
        public void AddedProfileIsSavedAndADuplicateNameRefused()
        {
            using (var ep = new EP())
            {
                // Selecting a text profile first shows that the new profile lands in the group the
                // combo chose, not the group of the selection.
                ep.Select(ProfileUtil.TEXT_PROFILE_RESERVED_NAME_01);
                AddProfile(ep, 0, "Dispatch");
                Assert.Equal(ProfileControl.States.Save, ep.Control.State);
                var item = ep.List.Items.Cast<ListViewItem>().Single(i => i.Text == "Dispatch");
                Assert.Equal("VOICE", item.Group.Header);
                dynamic saved = ep.ProfileUtil.Profiles.Last().Value;
                // The list item's Tag holds the saved profile's ID.
                Assert.Equal(item.Tag, saved.Configuration.ProfileID);
                Assert.Equal(10.0, saved.Configuration.ProfileTotalCallDuration);

                // Reusing a reserved default name is refused. The list and ProfileUtil stay at 17
                // (16 defaults plus Dispatch), and the refusal is the second dialog answered.
                AddProfile(ep, 1, ProfileUtil.TEXT_PROFILE_RESERVED_NAME_02);
                Assert.Equal(17, ep.List.Items.Count);
                Assert.Equal(17, ep.ProfileUtil.Profiles.Count);
                Assert.Equal(2, ep.Dialogs.Count);
            }
        }

        [Fact]
        public void RenameReachesTheSitesAndAProfileInUseIsNotDeleted()
        {
            using (var ep = new EP())
            {
                AddProfile(ep, 0, "Dispatch");
                string id = (string)ep.List.Items.Cast<ListViewItem>().Single(i => i.Text == "Dispatch").Tag;
                // A site on the same ProfileUtil, added to the control's site list, uses the
                // profile for 25 users, so the profile counts as in use.
                var site = new SiteControl(ep.ProfileUtil, "North");
                ep.Sites.Add(site);
                site.AddProfile(id, 25);

                ep.Select("Dispatch");
                // Changing values through the editor's properties moves the control into the Edit
                // state.
                ep.Editor.CallRate = "3";
                ep.Editor.VoiceProfileName = "Dispatch A";
                Assert.Equal(ProfileControl.States.Edit, ep.Control.State);
                ep.Answer(DialogResult.OK, () => EP.Click(ep.Editor, "btnSave"));
                // After SAVE the new name shows in the site's list and keys the site's
                // users-per-profile figures.
                Assert.Equal("Dispatch A", site.SiteProfiles.Items[0].SubItems[1].Text);
                var users = site.GetSiteIformation().NumberOfUsersPerProfiles.Single();
                Assert.Equal("Dispatch A", users.Key);
                Assert.Equal(3.0, ep.ProfileUtil.Profiles.Last().Value.Configuration.ProfileCallRate);

                ep.Select("Dispatch A");
                // DELETE on a profile a site still uses opens the ProfilesInUse dialog and leaves
                // all 17 items.
                ep.Answer(DialogResult.Yes, () => EP.Click(ep.Editor, "btnDelete"));
                Assert.Equal("ProfilesInUse: Dispatch A", ep.Dialogs.Last());
                Assert.Equal(17, ep.List.Items.Count);

                // Clearing the site's list frees the profile. The second DELETE, from the editor
                // still shown, removes it from the list, from Profiles and from
                // ProfilesConfigurations.
                site.SiteProfiles.Items.Clear();
                ep.Answer(DialogResult.Yes, () => EP.Click(ep.Editor, "btnDelete"));
                Assert.Equal(16, ep.List.Items.Count);
                Assert.Equal(16, ep.ProfileUtil.Profiles.Count);
                Assert.DoesNotContain(ep.ProfileUtil.ProfilesConfigurations, p => ((dynamic)p.Value).ProfileID == id);
            }
        }

        [Fact]
        public void SourceOfAProfileInUseCannotChange()
        {
            using (var ep = new EP())
            {
                AddProfile(ep, 1, "Fleet Text");
                // The editor is taken from ProfileUtil's entry, so the same object is checked
                // before and after each SAVE.
                dynamic editor = ep.ProfileUtil.Profiles.Last().Value;
                var site = new SiteControl(ep.ProfileUtil, "North");
                ep.Sites.Add(site);
                site.AddProfile((string)editor.Configuration.ProfileID, 10);

                ep.Select("Fleet Text");
                // Switching a text profile that a site uses from radio to application source is
                // refused on SAVE, and the source stays Radio.
                editor.Source = ProfileUtil.SOURCE_APP;
                ep.Answer(DialogResult.OK, () => EP.Click(editor, "btnSave"));
                Assert.StartsWith("ProfilesInUse", ep.Dialogs.Last());
                Assert.Equal(ProfileUtil.SourceEnum.Radio, editor.Configuration.ProfileSource);

                site.SiteProfiles.Items.Clear();
                // Once no site uses the profile, the same change saves, and all of its messages
                // then count as application to radio (1.0).
                ep.Answer(DialogResult.OK, () => EP.Click(editor, "btnSave"));
                Assert.Equal(ProfileUtil.SourceEnum.Application, editor.Configuration.ProfileSource);
                Assert.Equal(1.0, editor.Configuration.ProfilePercentAppToRadio);
            }
        }

        [Fact]
        public void SavedProfilesLoadBack()
        {
            using (var ep = new EP())
            {
                AddProfile(ep, 3, "Meters");
                // ProfilesConfigurations round-trips through JSON as a list of key and object
                // pairs, the form the loading constructor takes.
                string json = JsonConvert.SerializeObject(ep.ProfileUtil.ProfilesConfigurations);
                var saved = JsonConvert.DeserializeObject<List<KeyValuePair<string, object>>>(json);
                using (var loaded = new EP(saved))
                {
                    // The loaded list matches group, name and ID in the same order, and
                    // serializing it again gives the same JSON.
                    Assert.Equal(ep.List.Items.Cast<ListViewItem>().Select(i => i.Group.Header + "/" + i.Text + "/" + i.Tag),
                        loaded.List.Items.Cast<ListViewItem>().Select(i => i.Group.Header + "/" + i.Text + "/" + i.Tag));
                    Assert.Equal(json, JsonConvert.SerializeObject(loaded.ProfileUtil.ProfilesConfigurations));
                    loaded.Select(ProfileUtil.LOCATION_PROFILE_RESERVED_NAME_01);
                    Assert.Equal(SiteGpsConfiguration.GpsChannelType.ENHANCED_DATA_REVERT, loaded.Editor.CurrentChannelType);
                    Assert.Equal("15.00", EP.Field<Label>(loaded.Editor, "lblDataCallRate").Text);
                }
            }
        }

        [Fact]
        public void LocationEditorFollowsTheChannel()
        {
            using (var ep = new EP())
            {
                // Index 2 opens the location editor. On the first channel the update-rate picker
                // shows and the gateway type is disabled.
                EP.Field<ComboBox>(ep.Control, "cmbApplicationType").SelectedIndex = 2;
                EP.Click(ep.Control, "btnAdd");
                dynamic editor = ep.Editor;
                Assert.True(EP.Field<Control>(editor, "tpUpdateRate").Visible);
                Assert.False(EP.Field<ComboBox>(editor, "cmbGatewayType").Enabled);

                // Channel index 1 enables the data type. Choosing IP data hides the update-rate
                // picker and sets the window size to seven and the reservation to seventy-five.
                EP.Field<ComboBox>(editor, "cmbDataChannel").SelectedIndex = 1;
                var dataType = EP.Field<ComboBox>(editor, "cmbDataType");
                Assert.True(dataType.Enabled);
                dataType.SelectedIndex = 1;
                Assert.Equal(SiteGpsConfiguration.GpsDataType.IP_DATA, editor.CurrentGpsDataType);
                Assert.False(EP.Field<Control>(editor, "tpUpdateRate").Visible);
                Assert.Equal(SiteGpsConfiguration.WindowSizeType.SEVEN, editor.CurrentWindowSize);
                Assert.Equal(SiteGpsConfiguration.PeriodicWindowReservationType.SEVENTY_FIVE, editor.CurrentPeriodicWindowReservation);
                // Update rate index 2 gives a data call rate of 30.00.
                EP.Field<ComboBox>(editor, "cmbUpdateRate").SelectedIndex = 2;
                Assert.Equal("30.00", EP.Field<Label>(editor, "lblDataCallRate").Text);

                // Going back to the first channel brings the update-rate picker back.
                EP.Field<ComboBox>(editor, "cmbDataChannel").SelectedIndex = 0;
                Assert.True(EP.Field<Control>(editor, "tpUpdateRate").Visible);
                // A picker value of 0.75 is saved as a call rate of 80.0 on the trunked channel.
                editor.TimePickerUpdateRate = 0.75;
                EP.Field<TextBox>(editor, "tbProfileName").Text = "Fleet GPS";
                ep.Answer(DialogResult.OK, () => EP.Click(editor, "btnSave"));
                Assert.Equal(80.0, editor.Configuration.ProfileCallRate, 6);
                Assert.Equal(SiteGpsConfiguration.GpsChannelType.TRUNKED, editor.Configuration.ProfileCurrentChannelType);
                Assert.Contains(ep.List.Items.Cast<ListViewItem>(), i => i.Text == "Fleet GPS" && i.Group.Header == "LOCATION");
            }
        }
    }
}
