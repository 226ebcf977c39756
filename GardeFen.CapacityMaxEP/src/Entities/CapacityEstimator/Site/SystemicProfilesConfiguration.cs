/*
 * Computes per-profile call-traffic figures from one ProfileConfiguration. The constructor stores
 * the configuration and a ProfileUtil, then fills the result properties in a fixed order, where
 * the outgoing call rate reads the internal call rate set just before it. Results are computed
 * once, so later edits to the configuration do not change them.
 * ProfileIncomingCallRateFromOtherRFSites is never assigned here and keeps its default of 0 unless
 * a caller sets it. SystemicProfilesConfiguration just holds settable totals with no logic.
 */
using GardeFen.CapacityMaxEP.Entities.Common;

namespace GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site
{
    /// <summary>
    /// Plain holder of settable totals; every value starts at 0 from the empty constructor.
    /// </summary>
    public class SystemicProfilesConfiguration
    {
        public SystemicProfilesConfiguration()
        {
        }

        public double TotalAppsAverageInputPerRFSiteOutgoingCallRate { get; set; }
        public double TotalAppsAverageInputPerRFSiteWeigthedCallDuration { get; set; }
        public double TotalAppsInternalCallRate { get; set; }
        public double TotalAppsOfTargetRFSitesPerPTT { get; set; }
        public double TotalInternalCallRate { get; set; }
        public double TotalSitesPerPTT { get; set; }
    }

    public class ProfileCalculation
    {
        // CURRENT PROFILE
        private ProfileConfiguration configuration;
        // profileUtil
        private ProfileUtil profileUtil;

        // RESULTS

        // Set by this module
        public double ProfileInternalCallRate { get; set; }
        public double ProfileInternalWeightedCallDuration { get; set; }
        public double ProfileInternalVoiceCallRate { get; set; }        
        public double ProfileOutgoingCallRate { get; set; }
        public double ProfileSitesPerPTT { get; set; }

        public double ProfileIncomingCallRateFromOtherRFSites { get; set; }

        /// <summary>
        /// Calculation runs inside the constructor, so a null configuration or profileUtil throws a
        /// NullReferenceException during construction.
        /// </summary>
        public ProfileCalculation(ProfileConfiguration curentProfile, ProfileUtil profileUtil)
        {
            this.profileUtil = profileUtil;
            this.configuration = curentProfile;
            AssemblyCalculation();
        }

        /// <summary>
        /// Order matters because CalculateProfileOutgoingCallRate reads the ProfileInternalCallRate
        /// property instead of recomputing it.
        /// </summary>
        private void AssemblyCalculation()
        {
            ProfileInternalCallRate = CalculateProfileInternalCallRate();
            ProfileInternalWeightedCallDuration = CalculateProfileInternalWeightedCallDuration();
            ProfileInternalVoiceCallRate = CalculateProfileInternalVoiceCallRate();            
            // Must stay after the internal call rate assignment; moved earlier, it would multiply
            // by 0 and always yield 0.
            ProfileOutgoingCallRate = CalculateProfileOutgoingCallRate();
            ProfileSitesPerPTT = CalculateProfileSitesPerPTT();
        }

        /// <summary>
        /// For example, a call rate of 2 with 10 users per device gives 20. No sign check is made,
        /// so a negative user count gives a negative rate.
        /// </summary>
        private double CalculateProfileInternalCallRate()
        {
            /*
            LET profileinternalcallrate = formcallrate * numberofdevices.
            */
            return configuration.profileCallRate * configuration.ProfileNumberOfUserPerDevices;
        }

        private double CalculateProfileInternalWeightedCallDuration()
        {
            /*
            LET profileinternalweightedcallduration = formcallduration.
            */
            return configuration.profileCallDuration;
        }

        private double CalculateProfileInternalVoiceCallRate()
        {
            /*
            profileinternalvoicecallrate = IF profiletype = voiceprofile THEN profileinternalcallrate ELSE 0
            */
            double profileinternalvoicecallrate = 0;
            // The profile is voice only when profileType equals VOICE_PROFILE_NAME exactly; any
            // other type counts as data.
            int isvoice = (configuration.profileType.Equals(profileUtil.VOICE_PROFILE_NAME)) ? 1 : 0;
            // A user count of zero or below yields 0 here, unlike the internal call rate: a rate
            // of 2 with -3 users gives an internal rate of -6 but a voice rate of 0.
            if (configuration.ProfileNumberOfUserPerDevices > 0)
            {
                profileinternalvoicecallrate = (isvoice == 1) ? (configuration.profileCallRate * configuration.ProfileNumberOfUserPerDevices) : 0;
            }
            else
            {
                profileinternalvoicecallrate = 0;
            }
            return profileinternalvoicecallrate;
        }

        private double CalculateProfileOutgoingCallRate()
        {
            /*
             * The Profile's Outgoing Call Rate to other RF sites.
             * Value is the product of the internalcallrate and the target RF sites per PTT.
             */
            return ProfileInternalCallRate * configuration.profileTargetRFSitesPerPTT;
        }

        private double CalculateProfileSitesPerPTT()
        {
            /*
             * profileSitesPerPTT = 1 + profileTargetRFSitesPerPTT
             */
            return 1.0 + configuration.profileTargetRFSitesPerPTT;
        }

        /// <summary>
        /// Prints the configuration inputs to the console and recomputes the voice flag the same
        /// way CalculateProfileInternalVoiceCallRate does.
        /// </summary>
        private void DebugLog()
        {
            int isvoice = (configuration.profileType.Equals(profileUtil.VOICE_PROFILE_NAME)) ? 1 : 0;

            global::System.Console.WriteLine("ProfileNumberOfUserPerDevices : " + configuration.ProfileNumberOfUserPerDevices);
            global::System.Console.WriteLine("profileType : " + configuration.profileType);
            global::System.Console.WriteLine("profileName : " + configuration.profileName);
            global::System.Console.WriteLine("profileCallRate : " + configuration.profileCallRate);
            global::System.Console.WriteLine("profileCallDuration : " + configuration.profileCallDuration);
            global::System.Console.WriteLine("profileScope : " + configuration.profileScope);
            global::System.Console.WriteLine("profileSource : " + configuration.profileSource);
            global::System.Console.WriteLine("Voice(1)/Data(0): " + isvoice);
            global::System.Console.WriteLine("profilePercentRadioToRadio : " + configuration.profilePercentRadioToRadio);
            global::System.Console.WriteLine("profilePercentRadioToApp : " + configuration.profilePercentRadioToApp);
            global::System.Console.WriteLine("profilePercentAppToRadio : " + configuration.profilePercentAppToRadio);
            global::System.Console.WriteLine("profileTargetRFSitesPerPTT : " + configuration.profileTargetRFSitesPerPTT);
        }
    }
}
