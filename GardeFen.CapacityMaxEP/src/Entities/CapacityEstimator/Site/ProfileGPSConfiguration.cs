/*
 * Copies one GPS traffic profile, passed as a key and a dynamically typed value, into plain public
 * fields that later capacity code can read without dynamic access. Both constructors store the
 * profile and then run Update, which reads each field once, mostly from
 * profile.Value.Configuration. Update is not called again, so later changes to the profile are not
 * reflected in these fields. The site configuration is optional and is used only to look up the
 * user count for this profile's name. Scope and source are reduced to 1/0 flags by text
 * comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site
{
    public class ProfileGPSConfiguration
    {
        private SiteCapacityConfiguration siteConfiguration;
        /// <summary>
        /// Because the value is dynamic, each member access below is resolved at runtime, and a
        /// missing member throws at that point instead of failing to compile.
        /// </summary>
        private KeyValuePair<string, dynamic> profile;

        /// <summary>
        /// Stays 0 when the instance is built without a site configuration.
        /// </summary>
        public int ProfileNumberOfUserPerDevices;
        public string profileType;
        public string profileName;
        public double profileCallRate;
        public double profileCallDuration;
        public int profileScope;
        public int profileSource;
        public double profilePercentRadioToRadio;
        public double profilePercentRadioToApp;
        public double profilePercentAppToRadio;
        public double profileTargetRFSitesPerPTT;

        public SiteGpsConfiguration.GpsChannelType ProfileCurrentChannelType;
        public SiteGpsConfiguration.GpsDataType ProfileCurrentGpsDataType;
        public SiteGpsConfiguration.GpsGatewayType ProfileCurrentGatewayType;
        public SiteGpsConfiguration.WindowSizeType ProfileCurrentWindowSize;
        public SiteGpsConfiguration.PeriodicWindowReservationType ProfileCurrentPeriodicWindowReservation;
        public double ProfileUpdateRate { get; set; }

        private const string SCOPE_GROUP = "Group";
        private const string SOURCE_RADIO = "Radio";

        public ProfileGPSConfiguration(SiteCapacityConfiguration siteConfiguration, KeyValuePair<string, dynamic> profile)
        {
            this.siteConfiguration = siteConfiguration;
            this.profile = profile;
            // Update must run after both fields are assigned, because every getter reads them.
            Update();
        }

        public ProfileGPSConfiguration( KeyValuePair<string, dynamic> profile)
        {
            // With no site configuration, ProfileNumberOfUserPerDevices becomes 0 instead of being
            // looked up.
            this.siteConfiguration = null;
            this.profile = profile;
            Update();
        }

        private void Update()
        {
                ProfileNumberOfUserPerDevices = GetProfileNumberOfUserPerDevices();
                profileType = GetProfileType();
                profileName = GetProfileName();
                profileCallRate = GetProfileCallRate();
                profileCallDuration = GetProfileCallDuration();
                profileScope = GetProfileScope();
                profileSource = GetProfileSource();
                profilePercentRadioToRadio = GetProfilePercentRadioToRadio();
                profilePercentRadioToApp = GetProfilePercentRadioToApp();
                profilePercentAppToRadio = GetProfilePercentAppToRadio();
                profileTargetRFSitesPerPTT = GetProfileTargetRFSitesPerPTT();
                ProfileCurrentChannelType = GetProfileCurrentChannelType();
                ProfileCurrentGpsDataType = GetProfileCurrentGpsDataType();
                ProfileCurrentGatewayType = GetProfileCurrentGatewayType();
                ProfileCurrentWindowSize = GetProfileCurrentWindowSize();
                ProfileCurrentPeriodicWindowReservation = GetProfileCurrentPeriodicWindowReservation();
                ProfileUpdateRate = GetProfileUpdateRate();
        }
        /// <summary>
        /// The dynamic result is converted to the declared return type at runtime, and a value that
        /// cannot be converted throws.
        /// </summary>
        private double GetProfileUpdateRate() { return profile.Value.Configuration.ProfileUpdateRate; }
        private SiteGpsConfiguration.GpsChannelType GetProfileCurrentChannelType() { return profile.Value.Configuration.ProfileCurrentChannelType; }
        private SiteGpsConfiguration.GpsDataType GetProfileCurrentGpsDataType() { return profile.Value.Configuration.ProfileCurrentGpsDataType; }
        private SiteGpsConfiguration.GpsGatewayType GetProfileCurrentGatewayType() { return profile.Value.Configuration.ProfileCurrentGatewayType; }
        private SiteGpsConfiguration.WindowSizeType GetProfileCurrentWindowSize() { return profile.Value.Configuration.ProfileCurrentWindowSize; }
        private SiteGpsConfiguration.PeriodicWindowReservationType GetProfileCurrentPeriodicWindowReservation() { return profile.Value.Configuration.ProfileCurrentPeriodicWindowReservation; }

        private int GetProfileNumberOfUserPerDevices()
        {
            // The entry is matched on the configured ProfileName rather than the pair's key, using
            // an exact match. First throws if no entry matches, so every profile name must be
            // present in NumberOfUsersPerProfiles when a site configuration is supplied.
            return siteConfiguration == null ? 0 : 
                    siteConfiguration.NumberOfUsersPerProfiles.First(
                        (kvp) => kvp.Key == profile.Value.Configuration.ProfileName
                        ).Value;
        }
        private string GetProfileType()
        {
            // The type is taken from the pair's key, not from the configuration object.
            return profile.Key;
        }
        private string GetProfileName()
        { 
            return profile.Value.Configuration.ProfileName; 
        }

        private double GetProfileCallRate()
        { 
            return profile.Value.Configuration.ProfileCallRate; 
        }

        private double GetProfileCallDuration()
        {
            // The total call duration is read here, not a per-call value.
            return profile.Value.Configuration.ProfileTotalCallDuration;
        }

        private int GetProfileScope()
        { 
           // Only the exact, case-sensitive text "Group" yields 1, and any other scope yields 0.
           // For example, "group" gives 0.
           return Convert.ToString(profile.Value.Configuration.ProfileScope).Equals(SCOPE_GROUP) ? 1 : 0;
        }

        private int GetProfileSource()
        {
            // As with scope, only the exact text "Radio" yields 1, and any other source yields 0.
            return Convert.ToString(profile.Value.Configuration.ProfileSource).Equals(SOURCE_RADIO) ? 1 : 0;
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
            // This method is called on the shared profile object before the read, so the value
            // returned is whatever that call leaves in the configuration. It changes state that
            // other holders of the same profile also see.
            profile.Value.CalculateProfileTargetRFSitesPerPTT();
            return profile.Value.Configuration.ProfileTargetRFSitesPerPTT;
        }

    }
}
