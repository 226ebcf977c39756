/*
 * Builds the Capacity Max EP tab content. One SystemCapacitySettings, and one ProfileUtil built on
 * it, are handed to both the profile page and the sites page, so both work on the same data. The
 * profile page gets the sites page's Sites as its sitesControl, and the sites page gets
 * CopySystemInputs to fill the settings from the Capacity Max system page. Each call to Create
 * builds a separate set.
 */
using System.Windows.Forms;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.System;
using GardeFen.CapacityMaxEP.Entities.Common;
using GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles;
using GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Site;

namespace GardeFen
{
    /// <summary>
    /// The main window's Capacity Max EP tab: the profile manager and the sites page, sharing one
    /// settings, one profile registry and one sites list.
    /// </summary>
    internal static class CapacityMaxEPTab
    {
        internal static Control Create()
        {
            SystemCapacitySettings settings = new SystemCapacitySettings();
            ProfileUtil profileUtil = new ProfileUtil(settings);
            ProfileControl profiles = new ProfileControl(profileUtil, settings);
            // CopySystemInputs is passed as a method group, so SitesControl decides when the
            // Capacity Max inputs are copied.
            SitesControl sites = new SitesControl(profileUtil, settings) { Dock = DockStyle.Fill, CopySystemInputs = CopySystemInputs };
            // This link can only be made once the sites page exists, because the value assigned is
            // its Sites.
            profiles.sitesControl = sites.Sites;

            TabControl pages = new TabControl { Dock = DockStyle.Fill };
            pages.TabPages.Add(new TabPage("Profiles"));
            // TabPages[0] and TabPages[1] are the pages just added, in that order.
            pages.TabPages[0].Controls.Add(profiles);
            pages.TabPages.Add(new TabPage("Sites"));
            pages.TabPages[1].Controls.Add(sites);
            return pages;
        }

        /// <summary>
        /// EP has no system screen of its own: the inputs are those of Capacity Max's system page,
        /// which keeps them in its SystemCapacitySettings.Instance.
        /// </summary>
        internal static void CopySystemInputs(SystemCapacitySettings settings)
        {
            // Every value is read from the Capacity Max singleton at the time of the call, so
            // later edits there reach these settings only when this runs again. Settings not
            // listed here keep whatever the target already holds.
            CapacityMax.Entities.SystemCapacitySettings system = CapacityMax.Entities.SystemCapacitySettings.Instance;
            settings.PercentageRadioUsersMonitoringNoScanning1Talkgroup = system.PercentageRadioUsersMonitoringNoScanning1Talkgroup;
            settings.PercentageUsersScanning23Talkgroups = system.PercentageUsersScanning23Talkgroups;
            settings.PercentageUsersScanning47Takgroups = system.PercentageUsersScanning47Takgroups;
            settings.NumberOfUniqueScannedTalkgroups = system.NumberOfUniqueScannedTalkgroups;
            settings.PercentOfUsersThatRoam = system.PercentOfUsersThatRoam;
            settings.PercentOfUsersThatUtilizeLogin = system.PercentOfUsersThatUtilizeLogin;
            settings.PercentOfUsersThatChangeTransmitTalkgroups = system.PercentOfUsersThatChangeTransmitTalkgroups;
            settings.IsAuthenticationEnabled = system.IsAuthenticationEnabled;
            settings.IsNumberOfTalkgroupEnabled = system.IsNumberOfTalkgroupEnabled;
            settings.IsEstimatedNumberOfPartipatingSitesEnabled = system.IsEstimatedNumberOfPartipatingSitesEnabled;
            settings.IsAverageNumberOfSitesEnabled = system.IsAverageNumberOfSitesEnabled;
            settings.NumberOfCustomTalkgroups = system.NumberOfCustomTalkgroups;
            settings.NumberOfCustomEstimatedAdditionalSitesRequired = system.NumberOfCustomEstimatedAdditionalSitesRequired;
            settings.NumberOfCustomAverageNumberOfSites = system.NumberOfCustomAverageNumberOfSites;
            settings.HasGlobalWarning = system.HasGlobalWarning;
        }
    }
}
