/*
 * Flattens one profile entry, a key-value pair whose value is read dynamically, into public fields
 * for capacity estimation. Both constructors store the pair and call Update, which fills every
 * field through a private getter. The key becomes the profile type and the other values come from
 * the value's Configuration member. The per-profile user count is looked up in the site
 * configuration by profile name, or is zero when there is none. Scope and source strings are
 * reduced to 1/0 flags.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site
{
    /// <summary>
    /// ProfileConfiguration Entity
    /// </summary>
    public class ProfileConfiguration
    {
        private const String SCOPE_GROUP = "Group";
        private const String SOURCE_RADIO = "Radio";
        private SiteCapacityConfiguration siteConfiguration;
        /// <summary>
        /// Held as dynamic, so member access on Value is resolved at runtime and a missing member
        /// throws only when Update reads it.
        /// </summary>
        private KeyValuePair<String, dynamic> profile;
        public int ProfileNumberOfUserPerDevices;
        public String profileType;
        public String profileName;
        public double profileCallRate;
        public double profileCallDuration;
        public int profileScope;
        public int profileSource;
        public double profilePercentRadioToRadio;
        public double profilePercentRadioToApp;
        public double profilePercentAppToRadio;
        public double profileTargetRFSitesPerPTT;

        public ProfileConfiguration(SiteCapacityConfiguration siteConfiguration, KeyValuePair<String, Object> profile)
        {
            this.siteConfiguration = siteConfiguration;
            this.profile = profile;
            Update();
        }

        /// <summary>
        /// Without a site configuration, ProfileNumberOfUserPerDevices is always 0.
        /// </summary>
        public ProfileConfiguration(KeyValuePair<String, Object> profile)
        {
            this.siteConfiguration = null;
            this.profile = profile;
            Update();
        }

        /// <summary>
        /// Runs only from the constructors, so the fields are a snapshot of the profile at
        /// construction and are not refreshed later.
        /// </summary>
        private void Update()
        {
            this.profileName = GetProfileName();
            this.ProfileNumberOfUserPerDevices = GetProfileNumberOfUserPerDevices();
            this.profileType = GetProfileType();
            this.profileName = GetProfileName();
            this.profileCallRate = GetProfileCallRate();
            this.profileCallDuration = GetProfileCallDuration();
            this.profileScope = GetProfileScope();
            this.profileSource = GetProfileSource();
            this.profilePercentRadioToRadio = GetProfilePercentRadioToRadio();
            this.profilePercentRadioToApp = GetProfilePercentRadioToApp();
            this.profilePercentAppToRadio = GetProfilePercentAppToRadio();
            this.profileTargetRFSitesPerPTT = GetProfileTargetRFSitesPerPTT();
        }

        private int GetProfileNumberOfUserPerDevices()
        {
            if (siteConfiguration == null)
            {
                return 0;
            }
            // First throws InvalidOperationException when no entry's key matches the profile name;
            // if several match, the earliest one wins.
            return siteConfiguration.NumberOfUsersPerProfiles.First(kvp => kvp.Key == profile.Value.Configuration.ProfileName).Value;
        }

        private String GetProfileType()
        {
            return profile.Key;
        }

        private String GetProfileName()
        {
            return profile.Value.Configuration.ProfileName;
        }

        private double GetProfileCallRate()
        {
            return profile.Value.Configuration.ProfileCallRate;
        }

        private double GetProfileCallDuration()
        {
            return profile.Value.Configuration.ProfileTotalCallDuration;
        }

        private int GetProfileScope()
        {
            // Exact, case-sensitive match: "Group" gives 1, while "group" or any other text gives
            // 0.
            if (!(Convert.ToString(profile.Value.Configuration.ProfileScope).Equals(SCOPE_GROUP)))
            {
                return 0;
            }
            return 1;
        }

        private int GetProfileSource()
        {
            // Same rule as scope: only the exact text "Radio" gives 1.
            if (!(Convert.ToString(profile.Value.Configuration.ProfileSource).Equals(SOURCE_RADIO)))
            {
                return 0;
            }
            return 1;
        }

        private double GetProfilePercentRadioToRadio()
        {
            return profile.Value.Configuration.ProfilePercentRadioToRadio;
        }

        private double GetProfilePercentRadioToApp()
        {
            return profile.Value.Configuration.ProfilePercentRadioToApp;
        }

        private double GetProfilePercentAppToRadio()
        {
            return profile.Value.Configuration.ProfilePercentAppToRadio;
        }

        private double GetProfileTargetRFSitesPerPTT()
        {
            // The calculation runs on the profile value before its Configuration is read, so the
            // returned number is the one just computed.
            profile.Value.CalculateProfileTargetRFSitesPerPTT();
            return profile.Value.Configuration.ProfileTargetRFSitesPerPTT;
        }
    }
}
