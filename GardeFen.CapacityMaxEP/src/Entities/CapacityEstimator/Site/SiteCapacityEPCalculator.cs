/*
 * Estimates how many trunked repeaters one site needs and checks the site against hourly limits.
 * Calculate stores the shared settings and apps configuration it is given. It then totals call
 * rates and rate-weighted durations over the site's profiles; a site named "APPLICATIONS" instead
 * writes apps totals into the apps configuration. From these totals it derives the site's inbound
 * traffic and average duration, and records the site's internal and PTT call rates in settings
 * dictionaries keyed by site ID. Last, it searches repeater counts 1 to 100 for the first count
 * whose blocking falls below a per-site grade-of-service target. Each step reads private fields
 * set by the step before. Because the settings dictionaries are shared, one site's result depends
 * on the entries that earlier Calculate calls left there.
 */
namespace GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site
{
    using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.System;
    using GardeFen.CapacityMaxEP.Entities.Common;
    using global::System;
    using global::System.Collections.Generic;

    public class SiteCapacityEPCalculator
    {
        /// <summary>
        /// Running totals for the site being calculated. Most are cleared by InitializeResults at
        /// the start of each Calculate, and each weighted duration is recomputed after every
        /// profile as Σ(rate × duration) / Σrate.
        /// </summary>
        private int TotalNumberOfGPSUsers { set; get; }
        private double TotalInternalCallRate { set; get; }
        private double TotalInternalWeightedCallDuration { set; get; }
        private double TotalInternalVoiceCallRate { set; get; }
        private double TotalOutgoingCallRate { set; get; }
        private double TotalOutgoingWeightedCallDuration { set; get; }
        private double TotalIncomingCallRateFromOtherRFSites { set; get; }
        private double TotalIncomingWeightedCallDuration { set; get; }
        private double TotalSitesPerPTT { set; get; }
        private double TotalInboundOverTheAirTraffic { set; get; }
        private double TotalInboundOverTheWireTrafficFromRFSites { set; get; }
        private double TotalInboundTrafficForSite { set; get; }
        private double TotalInboundVoiceOverTheAirTraffic { set; get; }
        private double TotalInboundOverTheWireTraffic { set; get; }
        private double TotalWeightedCallDuration { set; get; }

        /// <summary>
        /// These totals are filled only when the site is named "APPLICATIONS".
        /// </summary>
        private double TotalAppsOfTargetRFSitesPerPTT { set; get; }
        private double TotalAppsInternalCallRate { set; get; }
        private double TotalAppsIntenalWeightedCallDuration { set; get; }
        private double TotalAppsOutgoingCallRate { set; get; }
        private double TotalAppsOutgoingWeightedCallDuration { set; get; }
        private double TotalNumberOfDataRevertChannels { set; get; }
        private double TotalNumberOfEnhancedGPSRevertChannel { set; get; }

        /// <summary>
        /// The three references are replaced on every Calculate. settings and appsConfiguration are
        /// read and also written here.
        /// </summary>
        private ProfileUtil profileUtil;
        private SystemCapacitySettings settings;
        private SystemicProfilesConfiguration appsConfiguration;

        public SiteCapacityEstimation Calculate(SiteCapacityConfiguration siteConfiguration, ProfileUtil profileUtil, SystemCapacitySettings settings, SystemicProfilesConfiguration appsConfiguration)
        {
            this.profileUtil = profileUtil;
            this.settings = settings;
            this.appsConfiguration = appsConfiguration;

            // Must run before AssemblyResults, which derives inbound traffic from the totals this
            // step leaves in the fields.
            this.AssemblyProfilesCalculation(siteConfiguration);
            this.AssemblyResults();
            // Must come before CalculateEstimation, because CalculateAverageNumberOfSitesPerCall
            // sums the settings dictionaries, and this call writes this site's entry into them.
            this.UpdateSytemicVariablesFromProfilesResults(siteConfiguration);

            SiteCapacityEstimation siteCapacityEstimation = this.CalculateEstimation(siteConfiguration);
            siteCapacityEstimation.NumberOfDataRevertChannels = this.TotalNumberOfDataRevertChannels;
            siteCapacityEstimation.NumberOfEnhancedGPSRevertChannel = this.TotalNumberOfEnhancedGPSRevertChannel;
            siteCapacityEstimation.NumberOfGpsUsers = this.TotalNumberOfGPSUsers;
            siteCapacityEstimation.Configuration = siteConfiguration;
            // Warnings are added to the estimation after its repeater fields are set, and they use
            // the traffic totals from AssemblyResults.
            this.VerifyWarnings(siteConfiguration, siteCapacityEstimation);
            return siteCapacityEstimation;
        }

        private void UpdateSytemicVariablesFromProfilesResults(SiteCapacityConfiguration siteConfiguration)
        {
            // This test uses SiteID, while the profile paths test SiteName against the same text.
            if (!siteConfiguration.SiteID.Equals("APPLICATIONS"))
            {
                // The stored rate is scaled by copies, e.g. 200 calls/hour on a site with 3 copies
                // is stored as 600.
                this.UpdateSystemCallRate(siteConfiguration.SiteID, this.TotalInternalCallRate, siteConfiguration.NumberOfSiteCopies);
                this.UpdateSystemTotalSitesPerPTT(siteConfiguration.SiteID, this.TotalInternalCallRate, this.TotalSitesPerPTT, siteConfiguration.NumberOfSiteCopies);
            }
        }

        /// <summary>
        /// Builds a map from profile name to outgoing call rate and stores it under the site ID in
        /// settings.ProfileOutGoingCallRate, replacing any earlier map for that site.
        /// Dictionary.Add throws if two profiles yield the same profileName.
        /// </summary>
        private void UpdateProfilesOutGoingCallRate(SiteCapacityConfiguration siteConfiguration)
        {
            Dictionary<string, double> rateCallPerProfile = new Dictionary<string, double>();

            foreach (KeyValuePair<string, object> profile in siteConfiguration.Profiles)
            {
                ProfileConfiguration profileConfiguration = this.GetProfileConfiguration(siteConfiguration, profile);
                ProfileCalculation calculation = new ProfileCalculation(profileConfiguration, this.profileUtil);
                rateCallPerProfile.Add(profileConfiguration.profileName, calculation.ProfileOutgoingCallRate);
            }

            this.UpdateProfilesOutGoingCallRate(siteConfiguration.SiteID, rateCallPerProfile);
        }

        /// <summary>
        /// Inserts the map or replaces it, so each site ID has exactly one entry.
        /// </summary>
        private void UpdateProfilesOutGoingCallRate(string SiteID, Dictionary<string, double> ProfileCallRate)
        {
            if (this.settings.ProfileOutGoingCallRate.ContainsKey(SiteID))
            {
                this.settings.ProfileOutGoingCallRate[SiteID] = ProfileCallRate;
            }
            else
            {
                this.settings.ProfileOutGoingCallRate.Add(SiteID, ProfileCallRate);
            }
        }

        private void UpdateSystemCallRate(string SiteID, double InternalCallRate, int numberOfCopies)
        {

            if (this.settings.ProfileInternalCallRate.ContainsKey(SiteID))
            {
                this.settings.ProfileInternalCallRate[SiteID] = (InternalCallRate * numberOfCopies);
            }
            else
            {
                this.settings.ProfileInternalCallRate.Add(SiteID, (InternalCallRate * numberOfCopies));
            }
        }

        private void UpdateSystemTotalSitesPerPTT(string SiteID, double TotalInternalCallRate, double TotalSitesPerPTT, int numberOfCopies)
        {
            // The PTT product is sites-per-PTT times internal rate, scaled by copies, e.g. 2.5 ×
            // 100 × 2 copies = 500.
            double TotalPTTCallRate = TotalSitesPerPTT * TotalInternalCallRate;
            if (this.settings.TotalProductPTTCallRate.ContainsKey(SiteID))
            {
                this.settings.TotalProductPTTCallRate[SiteID] = (TotalPTTCallRate * numberOfCopies);
            }
            else
            {
                this.settings.TotalProductPTTCallRate.Add(SiteID, (TotalPTTCallRate * numberOfCopies));
            }
        }

        private void AssemblyProfilesCalculation(SiteCapacityConfiguration siteConfiguration)
        {
            // Clears totals left over from an earlier Calculate on this instance; without it the
            // += sums below would keep growing. Only one of the two profile paths that follow does
            // any work, depending on SiteName.
            this.InitializeResults();
            this.CalculateApplicationProfiles(siteConfiguration);
            this.CalculateProfiles(siteConfiguration);
            this.CalculateNumberOfDataRevertChannels(siteConfiguration);
        }

        /// <summary>
        /// Only a profile whose key equals LOCATION_PROFILE_NAME contributes. Its revert-channel
        /// counts and radio count are added to the GPS totals, which Calculate copies onto the
        /// estimation.
        /// </summary>
        private void CalculateNumberOfDataRevertChannels(SiteCapacityConfiguration siteConfiguration)
        {
            foreach (KeyValuePair<string, object> profile in siteConfiguration.Profiles)
            {
                if (profile.Key.Equals(this.profileUtil.LOCATION_PROFILE_NAME))
                {
                    ProfileGPSConfiguration profileConfiguration = this.GetProfileGPSConfiguration(siteConfiguration, profile);

                    SiteGpsConfiguration siteGpsConfiguration = new SiteGpsConfiguration();
                    siteGpsConfiguration.LocationRadios = profileConfiguration.ProfileNumberOfUserPerDevices;
                    siteGpsConfiguration.ChannelType = profileConfiguration.ProfileCurrentChannelType;
                    siteGpsConfiguration.DataType = profileConfiguration.ProfileCurrentGpsDataType;
                    siteGpsConfiguration.GatewayType = profileConfiguration.ProfileCurrentGatewayType;
                    siteGpsConfiguration.WindowSize = profileConfiguration.ProfileCurrentWindowSize;
                    siteGpsConfiguration.PeriodicWindowReservation = profileConfiguration.ProfileCurrentPeriodicWindowReservation;
                    siteGpsConfiguration.AverageLocationUpdates = profileConfiguration.ProfileUpdateRate;

                    siteGpsConfiguration.SetTimeSlotSupport(profileConfiguration.ProfileCurrentPeriodicWindowReservation, profileConfiguration.ProfileCurrentWindowSize);
                    siteGpsConfiguration.CalculateNumberOfDataRevertChannel();
                    this.TotalNumberOfDataRevertChannels += siteGpsConfiguration.NumberOfDataRevertChannels;
                    this.TotalNumberOfEnhancedGPSRevertChannel += siteGpsConfiguration.NumberOfEnhancedGPSRevertChannel;
                    this.TotalNumberOfGPSUsers += siteGpsConfiguration.LocationRadios;

                }
            }
        }

        private void CalculateProfiles(SiteCapacityConfiguration siteConfiguration)
        {
            this.calculateSiteProfiles(siteConfiguration);
        }

        private void CalculateApplicationProfiles(SiteCapacityConfiguration siteConfiguration)
        {
            this.calculateAppProfiles(siteConfiguration);
        }

        /// <summary>
        /// Runs only for the site named "APPLICATIONS". It builds the apps call rates and
        /// rate-weighted averages that every other site later reads through appsConfiguration.
        /// </summary>
        private void calculateAppProfiles(SiteCapacityConfiguration siteConfiguration)
        {
            if (siteConfiguration.SiteName.Equals("APPLICATIONS"))
            {
                // Sums of rate × duration (or rate × sites per PTT). Dividing them by the running
                // total rate gives rate-weighted averages.
                double productAppsOutGoingWeigthedProd = 0;
                double productAppsInternalWeigthedProd = 0;
                double productAppsPTTWeigthedProd = 0;



                foreach (KeyValuePair<string, object> profile in siteConfiguration.Profiles)
                {
                    ProfileConfiguration profileConfiguration = this.GetProfileConfiguration(siteConfiguration, profile);
                    ProfileCalculation calculation = new ProfileCalculation(profileConfiguration, this.profileUtil);

                    productAppsInternalWeigthedProd = productAppsInternalWeigthedProd + this.ProductWeigthedForInternalCallRateCalculation(calculation);
                    productAppsOutGoingWeigthedProd = productAppsOutGoingWeigthedProd + this.ProductOutGoingWeightedForProductOutGoingWeightedCall(calculation);
                    productAppsPTTWeigthedProd = productAppsPTTWeigthedProd + this.ProductAPPPTTForProductSitesPerPTTCalculation(calculation, profileConfiguration);

                    this.TotalAppsInternalCallRate += calculation.ProfileInternalCallRate;
                    // Recomputed after each profile, so after the loop it equals Σ(rate ×
                    // duration) / Σrate. Example: profiles at (10/h, 20 s) and (30/h, 40 s) give
                    // (200 + 1200) / 40 = 35 s. A zero total rate gives 0.
                    this.TotalAppsIntenalWeightedCallDuration = this.TotalAppsInternalCallRate == 0 ? 0 : productAppsInternalWeigthedProd / this.TotalAppsInternalCallRate;

                    this.TotalAppsOutgoingCallRate += calculation.ProfileOutgoingCallRate;
                    this.TotalAppsOutgoingWeightedCallDuration = this.TotalAppsOutgoingCallRate == 0 ? 0 : productAppsOutGoingWeigthedProd / this.TotalAppsOutgoingCallRate;

                    this.TotalAppsOfTargetRFSitesPerPTT = this.TotalAppsInternalCallRate == 0 ? 0 : productAppsPTTWeigthedProd / this.TotalAppsInternalCallRate;

                }

                // Spreads the apps outgoing rate over every site except the applications one, e.g.
                // 120 calls/hour with 5 sites gives 30 per site. With one site, the double
                // division gives infinity or NaN instead of throwing.
                this.appsConfiguration.TotalAppsAverageInputPerRFSiteOutgoingCallRate = this.TotalAppsOutgoingCallRate / (this.settings.TotalNumberOfSites - 1);
                this.appsConfiguration.TotalAppsAverageInputPerRFSiteWeigthedCallDuration = this.TotalAppsOutgoingWeightedCallDuration;

                this.appsConfiguration.TotalAppsInternalCallRate = this.TotalAppsInternalCallRate;
                this.appsConfiguration.TotalAppsOfTargetRFSitesPerPTT = this.TotalAppsOfTargetRFSitesPerPTT;
            }
        }

        /// <summary>
        /// Runs for every site except "APPLICATIONS" and fills the site totals that AssemblyResults
        /// reads.
        /// </summary>
        private void calculateSiteProfiles(SiteCapacityConfiguration siteConfiguration)
        {
            double productWeigthedProd = 0;
            double productWeigthedProdPTT = 0;
            double productOutGoingProd = 0;
            double productIncomingProd = 0;
            if (!siteConfiguration.SiteName.Equals("APPLICATIONS"))
            {
                foreach (KeyValuePair<string, object> profile in siteConfiguration.Profiles)
                {
                    ProfileConfiguration profileConfiguration = this.GetProfileConfiguration(siteConfiguration, profile);
                    ProfileCalculation calculation = new ProfileCalculation(profileConfiguration, this.profileUtil);
                    productWeigthedProd = productWeigthedProd + this.ProductWeigthedForInternalCallRateCalculation(calculation);
                    productWeigthedProdPTT = productWeigthedProdPTT + this.ProductPTTForProductSitesPerPTTCalculation(calculation);
                    productOutGoingProd = productOutGoingProd + this.ProductOutGoingWeightedForProductOutGoingWeightedCall(calculation);

                    // Rebuilds and stores the site's whole outgoing map on every pass. That way
                    // the incoming-rate lookups below already find this site's own entry when it
                    // has more than one copy.
                    this.UpdateProfilesOutGoingCallRate(siteConfiguration);

                    // Calls arriving from other sites are weighted with this profile's internal
                    // weighted call duration.
                    productIncomingProd = productIncomingProd + this.ProductIncomingWeightedForWeightedCall(siteConfiguration, profileConfiguration.profileName, calculation);

                    this.TotalInternalCallRate += calculation.ProfileInternalCallRate;
                    this.TotalInternalWeightedCallDuration = this.TotalInternalCallRate == 0 ? 0 : productWeigthedProd / this.TotalInternalCallRate;

                    this.TotalInternalVoiceCallRate += calculation.ProfileInternalVoiceCallRate;
                    this.TotalOutgoingCallRate += calculation.ProfileOutgoingCallRate;
                    // Same incoming rate as the one inside productIncomingProd, so the incoming
                    // weighted duration is Σ(incoming × duration) / Σincoming.
                    this.TotalIncomingCallRateFromOtherRFSites += this.CalculateSingleProfileIncomingCallRateFromOtherRFSites(siteConfiguration, profileConfiguration.profileName);

                    this.TotalOutgoingWeightedCallDuration = this.TotalOutgoingCallRate == 0 ? 0 : productOutGoingProd / this.TotalOutgoingCallRate;
                    this.TotalIncomingWeightedCallDuration = this.TotalIncomingCallRateFromOtherRFSites == 0 ? 0 : productIncomingProd / this.TotalIncomingCallRateFromOtherRFSites;

                    this.TotalSitesPerPTT = this.TotalInternalCallRate == 0 ? 0 : productWeigthedProdPTT / this.TotalInternalCallRate;

                }

                // Publishes the site totals to the shared apps configuration. Each
                // non-applications site overwrites the values from the one before it.
                this.appsConfiguration.TotalInternalCallRate = this.TotalInternalCallRate;
                this.appsConfiguration.TotalSitesPerPTT = this.TotalSitesPerPTT;
            }
        }

        /// <summary>
        /// Totals this profile's outgoing rate over all other sites recorded in settings, each
        /// multiplied by that site's copy count when SiteCopies lists it. It adds the site's own
        /// rate × (copies − 1) for its extra copies, then divides by TotalNumberOfSites − 2.
        /// Example: another site at 12 with 2 copies plus this site at 6 with 3 copies gives 24 +
        /// 12 = 36, and with 5 sites 36 / 3 = 12. Sites not yet in settings add nothing.
        /// </summary>
        private double CalculateSingleProfileIncomingCallRateFromOtherRFSites(SiteCapacityConfiguration siteConfiguration, string profileName)
        {
            double TotalIncomingCallRateFromOtherRFSites = 0;

            foreach (KeyValuePair<string, Dictionary<string, double>> responseSite in this.settings.ProfileOutGoingCallRate)
            {
                if (!responseSite.Key.Equals(siteConfiguration.SiteID))
                {
                    foreach (KeyValuePair<string, double> responseProfile in responseSite.Value)
                    {
                        if (responseProfile.Key.Equals(profileName))
                        {
                            string siteIDCopy = responseSite.Key;
                            if (this.settings.SiteCopies.ContainsKey(siteIDCopy))
                            {
                                TotalIncomingCallRateFromOtherRFSites += responseProfile.Value * this.settings.SiteCopies[siteIDCopy];
                            }
                            else
                            {
                                TotalIncomingCallRateFromOtherRFSites += responseProfile.Value;
                            }
                        }
                    }
                }
                else
                {
                    if (siteConfiguration.NumberOfSiteCopies > 1)
                    {
                        foreach (KeyValuePair<string, double> responseProfile in responseSite.Value)
                        {
                            if (responseProfile.Key.Equals(profileName))
                            {
                                TotalIncomingCallRateFromOtherRFSites += (responseProfile.Value * (siteConfiguration.NumberOfSiteCopies - 1));
                            }
                        }

                    }
                }
            }

            // A total of zero returns 0, so no division happens then. A positive total with
            // exactly 2 sites divides by zero and gives infinity.
            double result = 0;
            if (TotalIncomingCallRateFromOtherRFSites > 0)
            {
                result = TotalIncomingCallRateFromOtherRFSites / (this.settings.TotalNumberOfSites - 1 - 1);
            }

            return result;
        }

        /// <summary>
        /// Same computation as CalculateSingleProfileIncomingCallRateFromOtherRFSites. This one
        /// feeds the incoming weighted-duration product.
        /// </summary>
        private double CalculateProfileIncomingCallRateFromOtherRFSites(SiteCapacityConfiguration siteConfiguration, string profileName)
        {
            double TotalIncomingCallRateFromOtherRFSites = 0;

            foreach(KeyValuePair<string, Dictionary<string, double>> responseSite in this.settings.ProfileOutGoingCallRate)
            {
                if(!responseSite.Key.Equals(siteConfiguration.SiteID))
                {
                    foreach(KeyValuePair<string, double> responseProfile in responseSite.Value)
                    {
                        if(responseProfile.Key.Equals(profileName))
                        {
                            string siteIDCopy = responseSite.Key;
                            if(this.settings.SiteCopies.ContainsKey(siteIDCopy))
                            {
                                TotalIncomingCallRateFromOtherRFSites += responseProfile.Value * this.settings.SiteCopies[siteIDCopy];
                            }
                            else
                            {
                                TotalIncomingCallRateFromOtherRFSites += responseProfile.Value;
                            }
                        }
                    }
                }
                else
                {
                    if(siteConfiguration.NumberOfSiteCopies > 1)
                    {
                        foreach (KeyValuePair<string, double> responseProfile in responseSite.Value)
                        {
                            if (responseProfile.Key.Equals(profileName))
                            {
                                TotalIncomingCallRateFromOtherRFSites += (responseProfile.Value *(siteConfiguration.NumberOfSiteCopies-1));
                            }
                        }

                    }
                }
            }

            double result = 0;
            if(TotalIncomingCallRateFromOtherRFSites > 0)
            {
                result = TotalIncomingCallRateFromOtherRFSites / (this.settings.TotalNumberOfSites - 1 - 1);
            }

            return result;
        }

        /// <summary>
        /// Each product helper returns a rate times a per-call factor. The profile loops sum these
        /// products and divide by the matching total rate.
        /// </summary>
        private double ProductWeigthedForInternalCallRateCalculation(ProfileCalculation profileCalculation)
        {
            return profileCalculation.ProfileInternalCallRate * profileCalculation.ProfileInternalWeightedCallDuration;
        }

        private double ProductPTTForProductSitesPerPTTCalculation(ProfileCalculation profileCalculation)
        {
            return profileCalculation.ProfileInternalCallRate * profileCalculation.ProfileSitesPerPTT;
        }

        /// <summary>
        /// For apps, the sites-per-PTT factor comes from the profile configuration and not from the
        /// calculation.
        /// </summary>
        private double ProductAPPPTTForProductSitesPerPTTCalculation(ProfileCalculation profileCalculation, ProfileConfiguration profileConfiguration)
        {
            return profileCalculation.ProfileInternalCallRate * profileConfiguration.profileTargetRFSitesPerPTT;
        }

        private double ProductIncomingWeightedForWeightedCall(SiteCapacityConfiguration siteConfiguration, string profileName, ProfileCalculation profileCalculation)
        {
            return this.CalculateProfileIncomingCallRateFromOtherRFSites(siteConfiguration, profileName) * profileCalculation.ProfileInternalWeightedCallDuration;
        }

        private double ProductOutGoingWeightedForProductOutGoingWeightedCall(ProfileCalculation profileCalculation)
        {
            // Outgoing calls are weighted with the profile's internal weighted duration, the same
            // duration used for internal and incoming calls.
            return profileCalculation.ProfileOutgoingCallRate * profileCalculation.ProfileInternalWeightedCallDuration;
        }

        /// <summary>
        /// TotalOutgoingWeightedCallDuration and TotalIncomingWeightedCallDuration are not cleared
        /// here. They are set only inside the site-profile loop.
        /// </summary>
        private void InitializeResults()
        {
            this.TotalNumberOfGPSUsers = 0;
            this.TotalNumberOfDataRevertChannels = 0;
            this.TotalNumberOfEnhancedGPSRevertChannel = 0;
            this.TotalAppsInternalCallRate = 0;
            this.TotalAppsIntenalWeightedCallDuration = 0;
            this.TotalAppsOutgoingCallRate = 0;
            this.TotalAppsOutgoingWeightedCallDuration = 0;
            this.TotalAppsOfTargetRFSitesPerPTT = 0;

            this.TotalInternalCallRate = 0;
            this.TotalInternalWeightedCallDuration = 0;
            this.TotalInternalVoiceCallRate = 0;
            this.TotalOutgoingCallRate = 0;
            this.TotalIncomingCallRateFromOtherRFSites = 0;
            this.TotalSitesPerPTT = 0;
        }

        private void ConsoleLogProfiles(ProfileConfiguration curentProfile)
        {
            Console.WriteLine("============= PROFILES =========================");
            Console.WriteLine("");
            Console.WriteLine("TotalInternalCallRate : " + this.TotalInternalCallRate);
            Console.WriteLine("TotalWeightedCallDuration : " + this.TotalInternalWeightedCallDuration);
            Console.WriteLine("TotalInternalVoiceCallRate : " + this.TotalInternalVoiceCallRate);
            Console.WriteLine("TotalOutgoingCallRate : " + this.TotalOutgoingCallRate);
            Console.WriteLine("TotalSitesPerPTT : " + this.TotalSitesPerPTT);
            Console.WriteLine("");
            Console.WriteLine("======================================");
        }

        private ProfileConfiguration GetProfileConfiguration(SiteCapacityConfiguration siteConfiguration, KeyValuePair<string, object> profile)
        {
            return new ProfileConfiguration(siteConfiguration, profile);
        }

        private ProfileGPSConfiguration GetProfileGPSConfiguration(SiteCapacityConfiguration siteConfiguration, KeyValuePair<string, object> profile)
        {
            return new ProfileGPSConfiguration(siteConfiguration, profile);
        }

        /// <summary>
        /// Tries 1 to 100 repeaters in turn and fills the estimation at the first count that meets
        /// the target. If no count meets it, the estimation is returned with none of these fields
        /// set here.
        /// </summary>
        private SiteCapacityEstimation CalculateEstimation(SiteCapacityConfiguration siteConfiguration)
        {
            SiteCapacityEstimation siteCapacityEstimation = new SiteCapacityEstimation();
            int numberOfRepeater = 0;

            RepeatersCalculator repeatersCalculator = new RepeatersCalculator();

            for (int i = 0; i< 100; i++)
            {
                numberOfRepeater = i + 1;

                // Rounds the duration to two decimals and stores it back. All blocking calls
                // below, and the reported value, use the rounded figure.
                this.TotalWeightedCallDuration = Math.Round(this.TotalWeightedCallDuration, 2);
                // The calculator returns a percentage; dividing by 100 gives a fraction to compare
                // with the fractional target.
                double lostCallRateOriginSite  = repeatersCalculator.CalculateBlockingRateWithoutTargetGOSValidation(this.TotalInboundTrafficForSite, this.TotalWeightedCallDuration, numberOfRepeater) / 100;
                double originalTargetSiteLevelGOS = this.settings.NumberOfTargetLevelGradeOfService / 100;


                // Writes the average back into the shared settings, where TargetSiteLevelGOS is
                // also stored.
                this.settings.AverageNumberOfSitesPerCall = this.CalculateAverageNumberOfSitesPerCall();

                double oneMinusOriginalTargetSite = 1 - originalTargetSiteLevelGOS;
                // Turns the system-wide target into a per-site target: 1 − (1 − G)^(1/S). Example:
                // G = 0.02 and S = 2 give 1 − √0.98 ≈ 0.01005.
                double auxPOW = 1 / this.settings.AverageNumberOfSitesPerCall;
                double result = Math.Pow(oneMinusOriginalTargetSite, auxPOW);
                this.settings.TargetSiteLevelGOS = 1 - result;

                // Uses a strict comparison, and the first repeater count that passes ends the
                // search.
                if ( lostCallRateOriginSite < this.settings.TargetSiteLevelGOS)
                {
                    double ti = repeatersCalculator.CalculateTrafficIntensityPerCallIntervalPerCallRate(this.TotalInboundTrafficForSite, this.TotalWeightedCallDuration);
                    double events = repeatersCalculator.CalculateNumberOfEvents(numberOfRepeater);
                    double agentOccupancy = repeatersCalculator.CalculateAgentOccupacy(ti, numberOfRepeater);
                    double blockingRate = repeatersCalculator.CalculateActualBlocking(ti, events, agentOccupancy);
                    siteCapacityEstimation.NumberOfTrunkedRepeater = numberOfRepeater;
                    siteCapacityEstimation.CallRate = this.TotalInboundTrafficForSite;
                    // Stored as a percentage without rounding, unlike the two neighbour values,
                    // which CalculateBlockingRateWithoutTargetGOSValidation rounds to four
                    // decimals.
                    siteCapacityEstimation.BlockingRate = blockingRate * 100;
                    // When one repeater already suffices, this passes 0 repeaters, which gives −1
                    // events.
                    siteCapacityEstimation.BlockingRateWithLessRepeater = repeatersCalculator.CalculateBlockingRateWithoutTargetGOSValidation(this.TotalInboundTrafficForSite, TotalWeightedCallDuration, numberOfRepeater - 1);
                    siteCapacityEstimation.BlockingRateWithOneMoreRepeater = repeatersCalculator.CalculateBlockingRateWithoutTargetGOSValidation(this.TotalInboundTrafficForSite, TotalWeightedCallDuration, numberOfRepeater + 1);
                    siteCapacityEstimation.TotalCallRatePerSite = this.TotalInboundTrafficForSite;
                    siteCapacityEstimation.TotalAverageWeightedCallDurationPerSite = this.TotalWeightedCallDuration;
                    siteCapacityEstimation.TotalLocalCallRatePerSite = this.TotalInboundOverTheAirTraffic;
                    // Off-site traffic is the traffic from other RF sites plus this site's share
                    // of the applications traffic.
                    siteCapacityEstimation.TotalOffsiteCallRatePerSite = this.TotalInboundOverTheWireTrafficFromRFSites + this.appsConfiguration.TotalAppsAverageInputPerRFSiteOutgoingCallRate;
                    break;
                }
            }

            return siteCapacityEstimation;
        }

        /// <summary>
        /// Computes a call-rate-weighted average of sites per call over all sites recorded in
        /// settings plus the applications. Example: apps at 100 calls/hour × 3 sites = 300, and
        /// site rates totalling 400 with PTT products totalling 800, give (300 + 800) / (100 + 400)
        /// = 2.2. A total rate of zero falls back to AverageNumberOfSitesPerTalkgroupCall. The
        /// result is rounded to two decimals.
        /// </summary>
        private double CalculateAverageNumberOfSitesPerCall()
        {
            double TotalAppsInternalCallRate = this.appsConfiguration.TotalAppsInternalCallRate;
            double TotalAppsOfTargetRFSitesPerPTT = this.appsConfiguration.TotalAppsOfTargetRFSitesPerPTT;

            double TotalInternalCallRatePerSites = 0;
            double TotalProductPTTCallRatePerSites = 0;

            foreach (double intCallRate in this.settings.ProfileInternalCallRate.Values)
            {
                TotalInternalCallRatePerSites = TotalInternalCallRatePerSites + intCallRate;
            }

            foreach (double pttCallRate in this.settings.TotalProductPTTCallRate.Values)
            {
                TotalProductPTTCallRatePerSites = TotalProductPTTCallRatePerSites + pttCallRate;
            }

            double groupOne = (TotalAppsInternalCallRate + TotalInternalCallRatePerSites);
            double groupTwo = (TotalAppsInternalCallRate * TotalAppsOfTargetRFSitesPerPTT) + TotalProductPTTCallRatePerSites;
            double division = groupOne == 0 ? this.settings.AverageNumberOfSitesPerTalkgroupCall : groupTwo / groupOne;

            return Math.Round(division, 2);

        }

        private void AssemblyResults()
        {
            // Order matters here: total inbound traffic reads the two values assigned before it,
            // and the weighted duration reads the total inbound traffic.
            this.TotalInboundOverTheAirTraffic = this.GetTotalInboundOverTheAirTraffic();
            this.TotalInboundOverTheWireTrafficFromRFSites = this.GetTotalInboundOverTheWireTrafficFromRFSites();
            this.TotalInboundTrafficForSite = this.GetTotalInboundTrafficForSite();
            this.TotalInboundVoiceOverTheAirTraffic = this.GetTotalInboundVoiceOverTheAirTraffic();
            this.TotalInboundOverTheWireTraffic = this.GetTotalInboundOverTheWireTraffic();
            this.TotalWeightedCallDuration = this.GetTotalWeightedCallDuration();
        }

        private void ConsoleResults()
        {
            Console.WriteLine("============= RESULTS =========================");
            Console.WriteLine("");
            Console.WriteLine("TotalInboundOverTheAirTraffic : " + this.TotalInboundOverTheAirTraffic);
            Console.WriteLine("TotalInboundOverTheWireTrafficFromRFSites : " + this.TotalInboundOverTheWireTrafficFromRFSites);
            Console.WriteLine("TotalInboundTrafficForSite : " + this.TotalInboundTrafficForSite);
            Console.WriteLine("TotalInboundVoiceOverTheAirTraffic : " + this.TotalInboundVoiceOverTheAirTraffic);
            Console.WriteLine("TotalInboundOverTheWireTraffic : " + this.TotalInboundOverTheWireTraffic);
            Console.WriteLine("TotalWeightedCallDuration : " + this.TotalWeightedCallDuration);

            Console.WriteLine("TotalAppsAverageInputPerRFSiteOutgoingCallRate : " + appsConfiguration.TotalAppsAverageInputPerRFSiteOutgoingCallRate);
            Console.WriteLine("TotalAppsAverageInputPerRFSiteWeigthedCallDuration : " + appsConfiguration.TotalAppsAverageInputPerRFSiteWeigthedCallDuration);
            Console.WriteLine("");
            Console.WriteLine("======================================");
        }

        private double GetTotalInboundOverTheAirTraffic()
        {
            return this.TotalInternalCallRate;
        }

        private double GetTotalInboundOverTheWireTrafficFromRFSites()
        {
            return this.TotalIncomingCallRateFromOtherRFSites;
        }

        private double GetTotalInboundOverTheWireFromApps()
        {
            return this.appsConfiguration.TotalAppsAverageInputPerRFSiteOutgoingCallRate;
        }

        private double GetTotalInboundTrafficForSite()
        {
            // Example: 100 local + 40 from other sites + 30 from apps gives 170 calls/hour.
            return this.TotalInboundOverTheAirTraffic + this.TotalInboundOverTheWireTrafficFromRFSites + this.appsConfiguration.TotalAppsAverageInputPerRFSiteOutgoingCallRate;
        }

        private double GetTotalInboundVoiceOverTheAirTraffic()
        {
            return this.TotalInternalVoiceCallRate;
        }

        private double GetTotalInboundOverTheWireTraffic()
        {
            return this.TotalInboundOverTheWireTrafficFromRFSites + this.appsConfiguration.TotalAppsAverageInputPerRFSiteOutgoingCallRate;
        }

        private double GetTotalWeightedCallDuration()
        {
            // Each source's call rate is multiplied by its own average duration.
            double groupOne = this.TotalInboundOverTheAirTraffic * this.TotalInternalWeightedCallDuration;
            double groupTwo = this.TotalInboundOverTheWireTrafficFromRFSites * this.TotalIncomingWeightedCallDuration;
            double groupThree = this.appsConfiguration.TotalAppsAverageInputPerRFSiteOutgoingCallRate * this.appsConfiguration.TotalAppsAverageInputPerRFSiteWeigthedCallDuration;

            // Gives the rate-weighted average over the three sources. With the example rates and
            // durations of 20, 30 and 10 s: (2000 + 1200 + 300) / 170 ≈ 20.59 s. Zero traffic
            // gives 0.
            return this.TotalInboundTrafficForSite == 0 ? 0 : ((groupOne + groupTwo + groupThree) / this.TotalInboundTrafficForSite);
        }

        private void VerifyWarnings(SiteCapacityConfiguration siteConfiguration, SiteCapacityEstimation siteCapacityEstimation)
        {
            this.InboundCallRequestWarning(siteCapacityEstimation);
            this.InboundRegistrationLimitWarning(siteCapacityEstimation);

            this.OutboundAnnouncementLimitWarning(siteCapacityEstimation);

            // A global warning clears every limit warning added above and leaves only its own
            // message.
            if (settings.HasGlobalWarning)
            {
                siteCapacityEstimation.Warnings.Clear();
                Warnings warning = new Warnings();
                warning.Message = "The sum of percentages of radios monitoring and/or scanning talkgroups must be 100%";
                siteCapacityEstimation.Warnings.Add(warning);
            }
        }

        private void InboundCallRequestWarning(SiteCapacityEstimation siteCapacityEstimation)
        {
            // The fixed hourly limit on over-the-air call requests.
            if (this.TotalInboundOverTheAirTraffic > Warnings.INBOUND_CALL_REQUEST_LIMIT)
            {
                // The excess over the limit is stored raw and shown with N0 formatting, which
                // groups digits and drops decimals.
                double value = this.TotalInboundOverTheAirTraffic - Warnings.INBOUND_CALL_REQUEST_LIMIT;
                Warnings warning = new Warnings()
                {
                    Type = Warnings.LimitExceededType.CallRequest,
                    WarningValue = value,
                    Message = String.Format("Inbound Call Request exceeded by {0} calls per hour", string.Format("{0:N0}", value))
                };
                siteCapacityEstimation.Warnings.Add(warning);
            }
        }

        private void InboundRegistrationLimitWarning(SiteCapacityEstimation siteCapacityEstimation)
        {
            double totalCallRequestOverTheAirTraffic = this.TotalInboundVoiceOverTheAirTraffic;
            double voiceCallToRegistrationRatio = settings.VoiceCallToRegistrationRatio;
            double inboundRegistrationLimitRPH = settings.InboundRegistrationLimitRPH;

            // Registration load is voice call rate times the configured ratio, e.g. 1000 × 0.5 =
            // 500 registrations/hour, compared with InboundRegistrationLimitRPH.
            double registrationLoad = totalCallRequestOverTheAirTraffic * voiceCallToRegistrationRatio;

            if (registrationLoad > inboundRegistrationLimitRPH)
            {
                double value = registrationLoad - inboundRegistrationLimitRPH;

                Warnings warning = new Warnings()
                {
                    Type = Warnings.LimitExceededType.InboundRegistration,
                    WarningValue = value,
                    Message = String.Format("Inbound Registration exceeded by {0} registrations per hour", string.Format("{0:N0}", value))
                };
                siteCapacityEstimation.Warnings.Add(warning);
            }

        }

        private void OutboundAnnouncementLimitWarning(SiteCapacityEstimation siteCapacityEstimation)
        {
            // The hourly announcement limit counts both local and off-site traffic.
            if ((this.TotalInboundOverTheAirTraffic + this.TotalInboundOverTheWireTraffic) > Warnings.OUTBOUND_ANNOUNCEMENT_LIMIT)
            {
                // This sum equals TotalInboundTrafficForSite, because over-the-wire traffic
                // already includes the applications input.
                double value = (this.TotalInboundOverTheAirTraffic + this.TotalInboundOverTheWireTraffic) - Warnings.OUTBOUND_ANNOUNCEMENT_LIMIT;

                Warnings warning = new Warnings()
                {
                    Type = Warnings.LimitExceededType.OutboundAnnouncement,
                    WarningValue = value,
                    Message = String.Format("Outbound Announcement exceeded by {0} calls per hour", string.Format("{0:N0}", value))
                };
                siteCapacityEstimation.Warnings.Add(warning);
            }
        }

    }
}
