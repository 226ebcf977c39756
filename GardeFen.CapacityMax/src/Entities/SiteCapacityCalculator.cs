/*
 * Estimates how many trunked repeaters a site needs and which warnings go with that result.
 * Inbound profiles become hourly call rates and traffic-weighted mean call durations, first over
 * the air and then over the wire, and these are combined into one offered load in Erlangs.
 * CalculateEstimation then tries repeater counts upward from one, using Poisson-based blocking
 * with two events per repeater less one, and keeps the first count whose blocking is below the
 * configured grade of service. CalculateSiteCapacityEstimate is the public entry and fixes the
 * order of the steps. Totals live in instance properties that ResetValues zeroes, and the air step
 * also writes a sites-per-PTT figure into the SystemCapacitySettings singleton, which the wire
 * step reads.
 */
using System;
using System.Linq;
using PoissonDistribution = GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site.PoissonDistribution;


namespace GardeFen.CapacityMax.Entities
{
    public class SiteCapacityCalculator : SiteCalculator
    {
        /// <summary>
        /// Hourly voice call rate from step 1: the site's maximum active users times the talkgroup
        /// plus individual rate, summed over profiles. Only the inbound registration check reads
        /// it.
        /// </summary>
        private double TotalInboundVoiceCallRate { get; set; }

        /// <summary>
        /// Hourly over-the-air rate summed over profiles, with each profile's user count adjusted
        /// for neighbor exodus. It is also compared with the inbound call request limit.
        /// </summary>
        private double TotalInboundOverTheAirTraffic { get; set; }

        /// <summary>
        /// Hourly over-the-wire rate summed over profiles, each profile scaled by Multiplier.
        /// </summary>
        private double TotalInboundOverTheWireTraffic { get; set; }

        /// <summary>
        /// While the air step runs this holds the sum of rate times duration. At the end of that
        /// step it is divided by TotalInboundOverTheAirTraffic, which leaves a traffic-weighted
        /// mean in seconds.
        /// </summary>
        private double TotalAverageWeightedCallDurationPerSecondsOverTheAirTraffic { get; set; }

        /// <summary>
        /// Used in the same two phases as the air figure, but divided by the wire total.
        /// </summary>
        private double TotalAverageWeightedCallDurationPerSecondsOverTheWireTraffic { get; set; }

        /// <summary>
        /// Air rate plus wire rate per hour; this is the offered load that the repeater search
        /// evaluates.
        /// </summary>
        private double TotalCallRatePerSite { get; set; }

        private double TotalAverageWeightedCallDurationPerSite { get; set; }

        /// <summary>
        /// Overwritten for each air profile with that profile's exodus-adjusted user count, so
        /// after the loop it holds only the last profile's value.
        /// </summary>
        private double AverageNumberOfSimultaneouslyActiveUsersAtSite { get; set; }

        /// <summary>
        /// Scaling factor set per wire profile by CalculateMultiplier just before it is used. It is
        /// shared state, not a running total.
        /// </summary>
        private double Multiplier { get; set; }

        private double TotalGroupCallRate { get; set; }

        private double TotalIndividualCallRate { get; set; }

        private double TotalPercentGroup { get; set; }
        /// <summary>
        /// Blend of sites per talkgroup call and sites per individual PTT. It is also copied into
        /// the settings singleton for the wire step.
        /// </summary>
        private double TotalSitesPerPTT { get; set; }

        /// <summary>
        /// Zeroes every accumulator. The steps add to these totals with +=, so without this reset a
        /// second estimate on the same instance would add to the totals of the first.
        /// </summary>
        private void ResetValues()
        {
            TotalInboundVoiceCallRate = default(double);
            TotalInboundOverTheAirTraffic = default(double);
            TotalInboundOverTheWireTraffic = default(double);
            TotalAverageWeightedCallDurationPerSecondsOverTheAirTraffic = default(double);
            TotalAverageWeightedCallDurationPerSecondsOverTheWireTraffic = default(double);
            TotalCallRatePerSite = default(double);
            TotalAverageWeightedCallDurationPerSite = default(double);
            AverageNumberOfSimultaneouslyActiveUsersAtSite = default(double);
            Multiplier = default(double);
            TotalGroupCallRate = default(double);
            TotalIndividualCallRate = default(double);
            TotalPercentGroup = default(double);
            TotalSitesPerPTT = default(double);
        }


        /// <summary>
        /// Runs the steps in order: reset, voice rate, air, wire, site total, repeater search, then
        /// warnings. The air step must come before the wire step because the wire multiplier for
        /// voice and text profiles reads the sites-per-PTT figure that the air step stores.
        /// </summary>
        public SiteCapacityEstimation CalculateSiteCapacityEstimate(SiteCapacityConfiguration siteConfiguration)
        {
            ResetValues();
            // Runs before the traffic steps; the GPS configuration's revert channel counts are
            // copied into the result afterwards.
            siteConfiguration.GpsConfiguration.CalculateNumberOfDataRevertChannel();

            /*
             STEP 1: Calculate total voice traffic
             */
            CalculateTotalInboundVoiceCallRate(siteConfiguration);


            /*
             STEP 2: Calculate inbound over the air traffic
             */
            CalculateTotalInboundOverTheAirTraffic(siteConfiguration);


            /*
             STEP 3: Calculate inbound over the wire traffic
             */
            CalculateTotalInboundOvertheWireTraffic(siteConfiguration);

            /*
             STEP 4:  Calculate traffic for site
            */
            CalculateTotalTrafficForSite();

            // The SiteCapacityEstimation instance will hold the Capacity Estimation Results.
            SiteCapacityEstimation siteCapacityEstimation = CalculateEstimation(siteConfiguration);
            siteCapacityEstimation.Configuration = siteConfiguration;
            siteCapacityEstimation.NumberOfEnhancedGPSRevertChannel = siteConfiguration.GpsConfiguration.NumberOfEnhancedGPSRevertChannel;
            siteCapacityEstimation.NumberOfDataRevertChannels = siteConfiguration.GpsConfiguration.NumberOfDataRevertChannels;

            // Runs after the result is filled because it reads NumberOfTrunkedRepeater and the
            // revert repeater counts from it.
            VerifyWarnings(siteConfiguration, siteCapacityEstimation);

            return siteCapacityEstimation;
        }

        /// <summary>
        /// Tries 1 to 100 trunked repeaters and fills the result for the first count whose blocking
        /// fraction is below TargetGOS. If no count in that range meets the target, the result is
        /// returned with none of its fields set here. Example, taking the Poisson values by their
        /// usual definitions: 720 calls/h averaging 10 s is 2 Erlangs, and blocking is about 44.4%
        /// at 2 repeaters, 6.0% at 3 and 0.48% at 4, so a TargetGOS of 0.02 yields 4.
        /// </summary>
        private SiteCapacityEstimation CalculateEstimation(SiteCapacityConfiguration siteConfiguration)
        {
            SiteCapacityEstimation siteCapacityEstimation = new SiteCapacityEstimation();

            int numberOfTrunkedRepeaters = 0;
            for (int i = 0; i < 100; i++)
            {
                numberOfTrunkedRepeaters = i + 1;

                // The called method returns a percent rounded to four decimals. Dividing by 100
                // turns it into the fraction that TargetGOS is compared with, so 5.97 becomes
                // 0.0597.
                double blockingPercent = this.CalculateBlockingRateWithoutTargetGOSValidation(
                    TotalCallRatePerSite,
                    TotalAverageWeightedCallDurationPerSite,
                    numberOfTrunkedRepeaters) / 100;

                // The test is strict: a blocking exactly equal to the target moves on to one more
                // repeater.
                if (blockingPercent < siteConfiguration.TargetGOS)
                {
                    // Recomputes the load and blocking so that the stored BlockingPercent is
                    // unrounded. Unlike the helper used for the search, this path is not gated on
                    // CalculateBlocking being positive.
                    double trafficIntensityPerCallIntervalInErlanf
                         = CalculateTrafficIntensityPerCallIntervalPerCallRate(
                         TotalCallRatePerSite,
                         TotalAverageWeightedCallDurationPerSite);

                    double events = CalculateNumberOfEvents(numberOfTrunkedRepeaters);
                    double agentOccupancy = CalculateAgentOccupacy(trafficIntensityPerCallIntervalInErlanf, numberOfTrunkedRepeaters);

                    double actualBlockingPercent = CalculateActualBlocking(
                        trafficIntensityPerCallIntervalInErlanf,
                        events,
                        agentOccupancy);

                    siteCapacityEstimation.NumberOfTrunkedRepeater = numberOfTrunkedRepeaters;
                    siteCapacityEstimation.CallRate = TotalCallRatePerSite;
                    siteCapacityEstimation.BlockingPercent = actualBlockingPercent * 100;
                    // When one repeater is chosen, this evaluates zero repeaters, so the event
                    // count passed on is -1 and the occupancy is the negated load.
                    siteCapacityEstimation.BlockingPercentRemovingOneRepeaterFromSystem =
                        this.CalculateBlockingRateWithoutTargetGOSValidation(TotalCallRatePerSite, TotalAverageWeightedCallDurationPerSite, numberOfTrunkedRepeaters - 1);

                    // Both neighbor values are percents rounded to four decimals, the same scale
                    // as BlockingPercent.
                    siteCapacityEstimation.BlockingPercentUsingOneMoreRepeaterInSystem =
                        this.CalculateBlockingRateWithoutTargetGOSValidation(TotalCallRatePerSite, TotalAverageWeightedCallDurationPerSite, numberOfTrunkedRepeaters + 1);

                    siteCapacityEstimation.TotalCallRatePerSite = TotalCallRatePerSite;
                    siteCapacityEstimation.TotalAverageWeightedCallDurationPerSite = TotalAverageWeightedCallDurationPerSite;

                    break;
                }
            }

            return siteCapacityEstimation;
        }

        /// <summary>
        /// Appends warnings to the result, each numeric warning carrying only the excess over its
        /// limit. The GPS check runs first; when it fires, it suppresses every other check,
        /// including the system-level one.
        /// </summary>
        private void VerifyWarnings(
            SiteCapacityConfiguration siteConfiguration, 
            SiteCapacityEstimation siteCapacityEstimation)
        {
            bool checkOtherWarnings = true;

            // Compares GPS location radios with the site's maximum active users, so 120 against
            // 100 gives an excess of 20. The template has no {0}, so string.Format drops that
            // excess, and Type and WarningValue keep their defaults.
            if (siteConfiguration.GpsConfiguration.LocationRadios > siteConfiguration.MaximumNumberOfSimultaneouslyActiveUsersAtSite)
            {
                int excessLocationRadios = siteConfiguration.GpsConfiguration.LocationRadios - siteConfiguration.MaximumNumberOfSimultaneouslyActiveUsersAtSite;
                Warnings locationRadiosWarning = new Warnings
                {
                    Message = string.Format(Warnings.WARNING_EXCEEDED_MAX_GPS_LIMIT, string.Format("{0:N0}", excessLocationRadios))
                };
                siteCapacityEstimation.Warnings.Add(locationRadiosWarning);
                checkOtherWarnings = false;
            }

            if (checkOtherWarnings)
            {
                // Uses only the air rate. N0 formats the excess with group separators and no
                // decimals in the current culture, so an excess of 1,500.4 is shown as 1,500 in an
                // English culture.
                if (this.TotalInboundOverTheAirTraffic > Warnings.INBOUND_CALL_REQUEST_LIMIT)
                {
                    double callRequestExcess = this.TotalInboundOverTheAirTraffic - Warnings.INBOUND_CALL_REQUEST_LIMIT;
                    Warnings callRequestWarning = new Warnings
                    {
                        Type = Warnings.LimitExceededType.CallRequest,
                        WarningValue = callRequestExcess,
                        Message = string.Format(
                         Warnings.WARNING_EXCEEDED_INBOUND_CALL_REQUEST_LIMIT,
                         string.Format("{0:N0}", callRequestExcess))
                    };
                    siteCapacityEstimation.Warnings.Add(callRequestWarning);
                }

                // The value reported is the excess, so 17 repeaters gives 2.
                if (siteCapacityEstimation.NumberOfTrunkedRepeater > Warnings.MAXIMUM_NUMBER_OF_TRUNKED_REPEATERS_SUPPORTED)
                {
                    int trunkedRepeaterWarningValue = siteCapacityEstimation.NumberOfTrunkedRepeater - Warnings.MAXIMUM_NUMBER_OF_TRUNKED_REPEATERS_SUPPORTED;
                    Warnings maximumRepeaterWarning = new Warnings
                    {
                        Type = Warnings.LimitExceededType.MaximumRepeater,
                        WarningValue = trunkedRepeaterWarningValue,
                        Message = string.Format(
                        Warnings.WARNING_EXCEEDED_MAX_REPEATER_LIMIT,
                        string.Format("{0}", trunkedRepeaterWarningValue))
                    };
                    siteCapacityEstimation.Warnings.Add(maximumRepeaterWarning);
                }

                // Estimates registrations per hour from the voice call rate of step 1. For
                // example, 5,000 calls with a ratio of 1.5 is 7,500, which against a limit of
                // 7,000 reports 500.
                double callRate = TotalInboundVoiceCallRate * SystemCapacitySettings.Instance.VoiceCallToRegistrationRatio;
                if (callRate > SystemCapacitySettings.Instance.InboundRegistrationLimitRPH)
                {
                    double value = callRate - SystemCapacitySettings.Instance.InboundRegistrationLimitRPH;
                    Warnings inboundRegistrationWarning = new Warnings
                    {
                        Type = Warnings.LimitExceededType.InboundRegistration,
                        WarningValue = value,
                        Message = string.Format(
                    Warnings.WARNING_EXCEEDED_INBOUND_REGISTRATION_LIMIT,
                    string.Format("{0:N0}", value))
                    };
                    siteCapacityEstimation.Warnings.Add(inboundRegistrationWarning);
                }

                // Adds the air and wire rates: 15,000 + 6,000 = 21,000 reports an excess of 1,000.
                if (this.TotalInboundOverTheAirTraffic + this.TotalInboundOverTheWireTraffic > Warnings.OUTBOUND_ANNOUNCEMENT_LIMIT)
                {
                    double outboundAnnouncementExcess
                        = this.TotalInboundOverTheAirTraffic + this.TotalInboundOverTheWireTraffic - Warnings.OUTBOUND_ANNOUNCEMENT_LIMIT;

                    Warnings outboundAnnouncementWarning = new Warnings
                    {
                        Type = Warnings.LimitExceededType.OutboundAnnouncement,
                        WarningValue = outboundAnnouncementExcess,

                        Message = string.Format(
                         Warnings.WARNING_EXCEEDED_OUTBOUND_ANNOUNCEMENT_LIMIT, 
                         string.Format("{0:N0}", outboundAnnouncementExcess))
                    };
                    siteCapacityEstimation.Warnings.Add(outboundAnnouncementWarning);
                }

                // Both revert checks reuse the MaximumRepeater type and the same limit of 6 and
                // differ only in message. Their counts are read from the estimation object, not
                // computed in this class.
                if (siteCapacityEstimation.NumberOfDataRevertRepeaters > Warnings.MAXIMUM_REVERT_REPEATERS_SUPPORTED)
                {
                    double dataRevertRepeaterWarningValue = siteCapacityEstimation.NumberOfDataRevertRepeaters - Warnings.MAXIMUM_REVERT_REPEATERS_SUPPORTED;
                    Warnings maximumRepeaterWarning = new Warnings
                    {
                        Type = Warnings.LimitExceededType.MaximumRepeater,
                        WarningValue = dataRevertRepeaterWarningValue,
                        Message = string.Format(
                        Warnings.WARNING_EXCEEDED_MAX_REVERT_REPEATER_LIMIT,
                        string.Format("{0}", dataRevertRepeaterWarningValue))
                    };
                    siteCapacityEstimation.Warnings.Add(maximumRepeaterWarning);
                }
                   
                if (siteCapacityEstimation.NumberOfEnhancedGPSRevertRepeates > Warnings.MAXIMUM_REVERT_REPEATERS_SUPPORTED)
                {
                    double enhancedGPSDataRevert = siteCapacityEstimation.NumberOfEnhancedGPSRevertRepeates - Warnings.MAXIMUM_REVERT_REPEATERS_SUPPORTED;
                    Warnings maximumRepeaterWarning = new Warnings
                    {
                        Type = Warnings.LimitExceededType.MaximumRepeater,
                        WarningValue = enhancedGPSDataRevert,
                        Message = string.Format(
                        Warnings.WARNING_EXCEEDED_MAX_ENHANCED_DATA_REVERT_REPEATER_LIMIT,
                        string.Format("{0}", enhancedGPSDataRevert))
                    };
                    siteCapacityEstimation.Warnings.Add(maximumRepeaterWarning);
                }

                // Sits inside the checkOtherWarnings branch, so it never replaces the GPS warning;
                // in every other case it discards all warnings added above.
                if (SystemCapacitySettings.Instance.HasGlobalWarning)
                {
                    //Only this warning must appear
                    siteCapacityEstimation.Warnings.Clear();

                    Warnings systemLevelWarning = new Warnings
                    {
                        Message = string.Format(Warnings.WARNING_SYSTEM_LEVEL)
                    };
                    siteCapacityEstimation.Warnings.Add(systemLevelWarning);
                }
            }
        }

        /*
         * MaximumNumberOfSimultaneouslyActiveUsersAtSite = Maximum number of simultaneously active users at site
         * GpsConfiguration.LocationRadios                 = For GPS Radios Only
         * NumberOfAdjacentSites                           = Number of adjacent sites
         * PeriodicGPSUpdateRateOnTrunkingChannels         = For GPS Radios Only
         * NeighborExodusPercent                           = For Neighbor Percent Exodus
         */
        private double CalculateMaximumNumberOfSimultaneouslyActiveUsersAtSiteByInbound(SiteCapacityConfiguration siteConfiguration, Profile profile)
        {
            // Returns the user count behind a profile's over-the-air traffic, grown by neighbor
            // exodus: each adjacent site adds that percent of the base count. For example, 100
            // users, 2 adjacent sites and 25% gives 100 + 2 × 100 × 0.25 = 150.
            if (profile == Profile.PeriodicGPSUpdateRateOnTrunkingChannels)
            {
                // GPS takes its count from the first GPS inbound; if none is found, the profile
                // contributes no GPS traffic.
                Inbound gpsInbound = siteConfiguration.Inbounds.FirstOrDefault(i => i.ProfileUser == Profile.PeriodicGPSUpdateRateOnTrunkingChannels);

                if (gpsInbound == null)
                {
                    return 0;
                }
                // With exodus, the base is LocationRadios and only the added share uses the
                // inbound's NumberOfUser; without exodus, NumberOfUser alone is returned. Dividing
                // by 100.0 keeps the percent fractional even when the other operands are integers.
                if (siteConfiguration.NeighborExodusPercent != 0)
                {
                    return siteConfiguration.GpsConfiguration.LocationRadios
                       + siteConfiguration.NumberOfAdjacentSites
                       * gpsInbound.NumberOfUser
                       * (siteConfiguration.NeighborExodusPercent / 100.0);
                }
                else
                {
                    return gpsInbound.NumberOfUser;
                }
            }
            else
            {
                // Every non-GPS profile gets the same count here, so the profile only matters in
                // the GPS branch.
                if (siteConfiguration.NeighborExodusPercent != 0)
                {
                    return siteConfiguration.MaximumNumberOfSimultaneouslyActiveUsersAtSite
                           + siteConfiguration.NumberOfAdjacentSites
                           * siteConfiguration.MaximumNumberOfSimultaneouslyActiveUsersAtSite
                           * (siteConfiguration.NeighborExodusPercent / 100.0);
                }
                else
                {
                    return siteConfiguration.MaximumNumberOfSimultaneouslyActiveUsersAtSite;
                }
            }
        }

        /// <summary>
        /// Combines air and wire into one rate and a rate-weighted mean duration. For example,
        /// 600/h at 12 s with 200/h at 8 s gives 800/h and (7,200 + 1,600) / 800 = 11 s.
        /// </summary>
        private void CalculateTotalTrafficForSite()
        {
            TotalCallRatePerSite = TotalInboundOverTheAirTraffic + TotalInboundOverTheWireTraffic;

            // A negative or NaN wire total leaves the mean duration at its reset value of 0.
            if (TotalInboundOverTheWireTraffic >= 0)
            {
                // A zero total rate would otherwise be a divisor, so the duration is set to 0
                // instead.
                if (TotalCallRatePerSite != 0)
                {
                    TotalAverageWeightedCallDurationPerSite =
                   (TotalInboundOverTheAirTraffic * TotalAverageWeightedCallDurationPerSecondsOverTheAirTraffic
                   + TotalInboundOverTheWireTraffic * TotalAverageWeightedCallDurationPerSecondsOverTheWireTraffic)
                   / TotalCallRatePerSite;
                }
                else
                {
                    TotalAverageWeightedCallDurationPerSite = 0;
                }
            }
        }

        /// <summary>
        /// Skips GPS and the None profiles. For every other profile, the per-user hourly rates come
        /// from the wire table and are scaled by Multiplier, which is set just before from that
        /// profile.
        /// </summary>
        private void CalculateTotalInboundOvertheWireTraffic(SiteCapacityConfiguration siteConfiguration)
        {

            foreach (Inbound inbound in siteConfiguration.Inbounds)
            {
                if (inbound.ProfileUser != Profile.PeriodicGPSUpdateRateOnTrunkingChannels &&
                    inbound.ProfileUser != Profile.None &&
                    inbound.ProfileUser != Profile.NoneVoice &&
                    inbound.ProfileUser != Profile.NoneText)
                {
                    // Must run before the traffic sum because Multiplier is shared state
                    // overwritten for each profile.
                    CalculateMultiplier(siteConfiguration, inbound.ProfileUser);
                    double totalWireTraffic = 0.0;
                    double averageWeightedCallDurationPerSecondsOverTheWireTraffic = 0;

                    InBound trafficConfiguration = new InBound();
                    trafficConfiguration.GenerateInboundOverTheWireByPercentOfGroupVoiceCall(inbound.ProfileUser);

                    totalWireTraffic +=
                        Multiplier
                        * (trafficConfiguration.TalkGroupRatePerUserPerHour
                        + trafficConfiguration.IndividualCallRatePerUserPerHour
                        + trafficConfiguration.DataMessageCallRatePerUserPerHour);

                    TotalInboundOverTheWireTraffic += totalWireTraffic;

                    // A zero rate would make the mean's denominator zero, so such profiles add
                    // nothing to the duration sum.
                    if (totalWireTraffic != 0)
                    {
                        // Mean duration per call for this profile, weighted by the three per-user
                        // rates; Multiplier would cancel out, so it is left out. For example, 2.1
                        // talkgroup calls at 10 s and 0.9 individual calls at 20 s give (21 + 18)
                        // / 3 = 13 s.
                        averageWeightedCallDurationPerSecondsOverTheWireTraffic =
                            (trafficConfiguration.TalkGroupRatePerUserPerHour * trafficConfiguration.AverageTalkgroupCallDurationInSeconds +
                             trafficConfiguration.IndividualCallRatePerUserPerHour * trafficConfiguration.AverageIndividualCallDurationInSeconds +
                             trafficConfiguration.DataMessageCallRatePerUserPerHour * trafficConfiguration.DataMessageCallDurationInSeconds) /
                            (trafficConfiguration.TalkGroupRatePerUserPerHour +
                             trafficConfiguration.IndividualCallRatePerUserPerHour +
                             trafficConfiguration.DataMessageCallRatePerUserPerHour);

                        // Accumulates rate times duration; the sum is divided by the total after
                        // the loop.
                        TotalAverageWeightedCallDurationPerSecondsOverTheWireTraffic
                            += totalWireTraffic * averageWeightedCallDurationPerSecondsOverTheWireTraffic;
                    }
                }
            }

            // Turns the sum into a traffic-weighted mean; with no wire traffic the sum stays 0.
            if (TotalInboundOverTheWireTraffic > 0)
            {
                TotalAverageWeightedCallDurationPerSecondsOverTheWireTraffic
                    = TotalAverageWeightedCallDurationPerSecondsOverTheWireTraffic / TotalInboundOverTheWireTraffic;
            }
        }

        /// <summary>
        /// Sets Multiplier for a wire profile. GPS, and any profile not listed, leaves the previous
        /// value in place.
        /// </summary>
        private void CalculateMultiplier(SiteCapacityConfiguration siteConfiguration, Profile profile)
        {
            switch (profile)
            {
                case Profile.None:
                case Profile.NoneVoice:
                case Profile.NoneText:
                case Profile.MediumVoice:
                case Profile.MediumText:
                case Profile.HighVoice:
                case Profile.LowVoice:
                case Profile.HighText:
                case Profile.LowText:
                    // Voice and text profiles scale by users times the extra sites per PTT beyond
                    // the first. For example, 100 users with 1.8 sites per PTT gives 80; with
                    // exactly 1 site per PTT it is 0, so these profiles add no wire traffic.
                    Multiplier = siteConfiguration.MaximumNumberOfSimultaneouslyActiveUsersAtSite
                                                 * (SystemCapacitySettings.Instance.NumberOfWeightedSitesPerPTTforIndividualsCalls - 1);
                    break;
                case Profile.OutboundConsoleTraffic:
                    // Console traffic is operators times average sites per call, spread over all
                    // sites; 4 operators, 3 sites per call and 12 sites gives 1.
                    Multiplier = siteConfiguration.NumberOfConsoleOperatorsOnSystem * siteConfiguration.AverageNumberOfSitesPerCall / siteConfiguration.TotalNumberOfSites;
                    break;
                case Profile.OutboundDataTraffic:
                    // Outbound data uses the configured transmissions per hour directly; the wire
                    // table gives it a per-unit rate of 1.
                    Multiplier = siteConfiguration.NumberOfOutboundDataApplicationTransmissionsPerHour;
                    break;
                case Profile.PeriodicGPSUpdateRateOnTrunkingChannels:
                    break;
            }
        }

        /// <summary>
        /// Sums talkgroup plus individual air rates for every inbound, times the site's maximum
        /// active users with no exodus adjustment. Only the three voice profiles set those rates,
        /// so text, GPS, outbound and None inbounds add 0. For example, 100 HighVoice users give
        /// 100 × 3 = 300 calls per hour.
        /// </summary>
        private void CalculateTotalInboundVoiceCallRate(SiteCapacityConfiguration siteConfiguration)
        {
            foreach (Inbound inbound in siteConfiguration.Inbounds)
            {
                InBound trafficConfiguration = 
                    inbound.ProfileUser == Profile.PeriodicGPSUpdateRateOnTrunkingChannels ?
                    new InBound(siteConfiguration.PeriodicGPSUpdateRateOnTrunkingChannels) : new InBound();

                trafficConfiguration.GenerateInboundOverTheAirByPercentOfGroupVoiceCall(inbound.ProfileUser);

                TotalInboundVoiceCallRate +=
                    siteConfiguration.MaximumNumberOfSimultaneouslyActiveUsersAtSite
                        * (trafficConfiguration.IndividualCallRatePerUserPerHour + trafficConfiguration.TalkGroupRatePerUserPerHour);
            }
        }

        /// <summary>
        /// Sums air traffic for every profile except the outbound and None profiles, using each
        /// profile's exodus-adjusted user count, and accumulates rate times duration for the mean.
        /// Afterwards it splits the non-GPS load into group and individual shares and derives the
        /// sites-per-PTT figure from that split.
        /// </summary>
        private void CalculateTotalInboundOverTheAirTraffic(SiteCapacityConfiguration siteConfiguration)
        {
            double talkgroupRatePerUser = 0.0;
            double individualRatePerUser = 0.0;
            double dataMessageRatePerUser = 0.0;
            // The three rates per user are summed over the non-GPS profiles; nonGpsAirTraffic sums
            // their air traffic.
            double nonGpsAirTraffic = 0.0;

            foreach (Inbound inbound in siteConfiguration.Inbounds)
            {
                if (inbound.ProfileUser != Profile.OutboundConsoleTraffic &&
                    inbound.ProfileUser != Profile.OutboundDataTraffic &&
                    inbound.ProfileUser != Profile.None &&
                    inbound.ProfileUser != Profile.NoneVoice &&
                    inbound.ProfileUser != Profile.NoneText)
                {
                    double totalAirTraffic = 0.0;
                    double averageWeightedCallDuration = 0.0;

                    // GPS gets the configured update value; the other profiles use an InBound
                    // built with 0, which their switch cases never read.
                    InBound trafficConfiguration = 
                        inbound.ProfileUser == Profile.PeriodicGPSUpdateRateOnTrunkingChannels ?
                        new InBound(siteConfiguration.PeriodicGPSUpdateRateOnTrunkingChannels) : new InBound();

                    trafficConfiguration.GenerateInboundOverTheAirByPercentOfGroupVoiceCall(inbound.ProfileUser);

                    this.AverageNumberOfSimultaneouslyActiveUsersAtSite =
                        CalculateMaximumNumberOfSimultaneouslyActiveUsersAtSiteByInbound(siteConfiguration, inbound.ProfileUser);

                    // For example, 150 exodus-adjusted HighVoice users at 3 calls each give 450
                    // calls per hour.
                    totalAirTraffic +=
                        this.AverageNumberOfSimultaneouslyActiveUsersAtSite
                        * (trafficConfiguration.TalkGroupRatePerUserPerHour + trafficConfiguration.IndividualCallRatePerUserPerHour + trafficConfiguration.DataMessageCallRatePerUserPerHour);

                    // GPS traffic is left out of the group/individual split but still counts in
                    // the totals and in the mean duration.
                    if (inbound.ProfileUser != Profile.PeriodicGPSUpdateRateOnTrunkingChannels)
                    {
                        talkgroupRatePerUser += trafficConfiguration.TalkGroupRatePerUserPerHour;
                        individualRatePerUser += trafficConfiguration.IndividualCallRatePerUserPerHour;
                        dataMessageRatePerUser += trafficConfiguration.DataMessageCallRatePerUserPerHour;
                        nonGpsAirTraffic += totalAirTraffic;
                    }

                    if (totalAirTraffic != 0)
                    {
                        averageWeightedCallDuration =
                            (trafficConfiguration.TalkGroupRatePerUserPerHour * trafficConfiguration.AverageTalkgroupCallDurationInSeconds +
                             trafficConfiguration.IndividualCallRatePerUserPerHour * trafficConfiguration.AverageIndividualCallDurationInSeconds +
                             trafficConfiguration.DataMessageCallRatePerUserPerHour * trafficConfiguration.DataMessageCallDurationInSeconds) /
                            (trafficConfiguration.TalkGroupRatePerUserPerHour +
                             trafficConfiguration.IndividualCallRatePerUserPerHour +
                             trafficConfiguration.DataMessageCallRatePerUserPerHour);

                        TotalAverageWeightedCallDurationPerSecondsOverTheAirTraffic
                            += totalAirTraffic * averageWeightedCallDuration;
                    }

                    TotalInboundOverTheAirTraffic += totalAirTraffic;
                }
            }

            SystemCapacitySettings systemCapacitySettings = SystemCapacitySettings.Instance;

            // Converts the group text percentage to a fraction.
            double percentGroupVsIndiv = systemCapacitySettings.PercentageOfGroupTextVsIndividualTextMessaging / 100;

            double adjustedSitesPerTalkgroupCall = systemCapacitySettings.AdjustedAverageNumberOfSitesPerTalkgroupCall;

            // One individual PTT counts as 1 site when AuxiliarNumberOfSites is 1, and 1.5
            // otherwise.
            double sitesPerIndividualPTT= (systemCapacitySettings.AuxiliarNumberOfSites == 1)
                    ? 1
                    : 1.5;

            int maxActiveUsersAtSite = siteConfiguration.MaximumNumberOfSimultaneouslyActiveUsersAtSite;
            // The group load uses the unadjusted maximum users: talkgroup calls plus the group
            // share of data messages. For example, 100 users, 2.1 talkgroup calls, 0.5 messages
            // and 40% group text give 210 + 20 = 230 per hour; the individual side gets 90 + 30 =
            // 120.
            double groupCallRate = ((maxActiveUsersAtSite * talkgroupRatePerUser) + (dataMessageRatePerUser * maxActiveUsersAtSite * percentGroupVsIndiv));
            double individualCallRate = ((individualRatePerUser * maxActiveUsersAtSite) + (dataMessageRatePerUser * maxActiveUsersAtSite * (1 - percentGroupVsIndiv)));

            TotalGroupCallRate = groupCallRate;
            TotalIndividualCallRate = individualCallRate;

            // TotalPercentGroup is the group share of non-GPS air traffic. The result blends the
            // sites-per-PTT figures: for example, with a 0.6 share, 2 sites per talkgroup call and
            // 1.5 otherwise, the result is 0.6×2 + 0.4×1.5 = 1.8.
            TotalPercentGroup = (groupCallRate == 0) ? 0 : TotalGroupCallRate / nonGpsAirTraffic;
            TotalSitesPerPTT = TotalPercentGroup * adjustedSitesPerTalkgroupCall + (1 - TotalPercentGroup) * sitesPerIndividualPTT;

            // Overwrites the global figure on every estimate, so it always reflects the last site
            // calculated.
            SystemCapacitySettings.Instance.NumberOfWeightedSitesPerPTTforIndividualsCalls = TotalSitesPerPTT;

            // Leaves the mean air duration in seconds, weighted by each profile's traffic.
            if (TotalInboundOverTheAirTraffic > 0)
            {
                TotalAverageWeightedCallDurationPerSecondsOverTheAirTraffic
                 = TotalAverageWeightedCallDurationPerSecondsOverTheAirTraffic / TotalInboundOverTheAirTraffic;
            }
        }

        /// <summary>
        /// Holds per-user hourly rates and durations for one profile, filled from one of two fixed
        /// tables, air or wire. Values a profile's case does not set stay 0, so a text profile
        /// contributes no voice rate.
        /// </summary>
        private class InBound
        {
            public InBound():this(0) { }
            /// <summary>
            /// Only the GPS air case reads this value, dividing 60 by it; 5 gives 12 updates per
            /// hour at 0.7 s each.
            /// </summary>
            public InBound(double periodicGPSUpdateRateOnTrunkingChannels)
            {
                PeriodicGPSUpdateRateOnTrunkingChannels = periodicGPSUpdateRateOnTrunkingChannels;
            }

            public double TalkGroupRatePerUserPerHour { get; set; }

            public double AverageTalkgroupCallDurationInSeconds { get; set; }

            public double IndividualCallRatePerUserPerHour { get; set; }

            public double AverageIndividualCallDurationInSeconds { get; set; }

            public double DataMessageCallRatePerUserPerHour { get; set; }

            public double DataMessageCallDurationInSeconds { get; set; }

            public double PeriodicGPSUpdateRateOnTrunkingChannels { get; private set; }

            /// <summary>
            /// Both Generate methods only delegate to the matching Set method.
            /// </summary>
            public void GenerateInboundOverTheAirByPercentOfGroupVoiceCall(Profile profile)
            {
                this.SetInboundOverTheAirTraffic(profile);
            }

            public void GenerateInboundOverTheWireByPercentOfGroupVoiceCall(Profile profile)
            {
                this.SetInboundOverTheWireTraffic(profile);
            }

            /// <summary>
            /// Voice profiles split 3, 2 or 1 calls per user per hour by the group voice
            /// percentage. For example, 70% turns 3 into 2.1 talkgroup calls at 10 s and 0.9
            /// individual calls at 20 s.
            /// </summary>
            public void SetInboundOverTheAirTraffic(Profile profile)
            {
                double percentageOfSubscriberVoiceUsersUsingGroup = SystemCapacitySettings.Instance.PercentageOfGroupVoiceCallVsIndividualVoiceCall;
                switch (profile)
                {
                    case Profile.HighVoice:
                        this.TalkGroupRatePerUserPerHour = 3 * (percentageOfSubscriberVoiceUsersUsingGroup / 100);
                        this.AverageTalkgroupCallDurationInSeconds = 10;
                        this.IndividualCallRatePerUserPerHour = 3 * (1 - percentageOfSubscriberVoiceUsersUsingGroup / 100);
                        this.AverageIndividualCallDurationInSeconds = 20;
                        break;
                    case Profile.MediumVoice:
                        this.TalkGroupRatePerUserPerHour = 2 * (percentageOfSubscriberVoiceUsersUsingGroup / 100);
                        this.AverageTalkgroupCallDurationInSeconds = 10;
                        this.IndividualCallRatePerUserPerHour = 2 * (1 - percentageOfSubscriberVoiceUsersUsingGroup / 100);
                        this.AverageIndividualCallDurationInSeconds = 20;
                        break;
                    case Profile.MediumText:
                        this.DataMessageCallRatePerUserPerHour = 0.5;
                        this.DataMessageCallDurationInSeconds = 1.5;
                        break;
                    case Profile.LowVoice:
                        this.TalkGroupRatePerUserPerHour = 1 * (percentageOfSubscriberVoiceUsersUsingGroup / 100);
                        this.AverageTalkgroupCallDurationInSeconds = 10;
                        this.IndividualCallRatePerUserPerHour = 1 * (1 - percentageOfSubscriberVoiceUsersUsingGroup / 100);
                        this.AverageIndividualCallDurationInSeconds = 20;
                        break;
                    case Profile.HighText:
                        this.DataMessageCallRatePerUserPerHour = 2.5;
                        this.DataMessageCallDurationInSeconds = 1.5;
                        break;
                    case Profile.LowText:
                        this.DataMessageCallRatePerUserPerHour = 0.5;
                        this.DataMessageCallDurationInSeconds = 1.5;
                        break;
                    case Profile.PeriodicGPSUpdateRateOnTrunkingChannels:
                        this.DataMessageCallRatePerUserPerHour = 60 / PeriodicGPSUpdateRateOnTrunkingChannels;
                        this.DataMessageCallDurationInSeconds = 0.7;
                        break;
                }
            }

            /// <summary>
            /// Uses the same voice split as the air table. Here MediumText is 2.5 messages against
            /// 0.5 over the air, console traffic is 60 talkgroup calls per hour, outbound data is 1
            /// message, and GPS sets nothing.
            /// </summary>
            public void SetInboundOverTheWireTraffic(Profile profile)
            {
                double percentageOfSubscriberVoiceUsersUsingGroup = SystemCapacitySettings.Instance.PercentageOfGroupVoiceCallVsIndividualVoiceCall;
                switch (profile)
                {
                    case Profile.HighVoice:
                        this.TalkGroupRatePerUserPerHour = 3 * (percentageOfSubscriberVoiceUsersUsingGroup / 100);
                        this.AverageTalkgroupCallDurationInSeconds = 10;
                        this.IndividualCallRatePerUserPerHour = 3 * (1 - percentageOfSubscriberVoiceUsersUsingGroup / 100);
                        this.AverageIndividualCallDurationInSeconds = 20;
                        break;
                    case Profile.MediumVoice:
                        this.TalkGroupRatePerUserPerHour = 2 * (percentageOfSubscriberVoiceUsersUsingGroup / 100);
                        this.AverageTalkgroupCallDurationInSeconds = 10;
                        this.IndividualCallRatePerUserPerHour = 2 * (1 - percentageOfSubscriberVoiceUsersUsingGroup / 100);
                        this.AverageIndividualCallDurationInSeconds = 20;
                        break;
                    case Profile.MediumText:
                        this.DataMessageCallRatePerUserPerHour = 2.5;
                        this.DataMessageCallDurationInSeconds = 1.5;
                        break;
                    case Profile.LowVoice:
                        this.TalkGroupRatePerUserPerHour = 1 * (percentageOfSubscriberVoiceUsersUsingGroup / 100);
                        this.AverageTalkgroupCallDurationInSeconds = 10;
                        this.IndividualCallRatePerUserPerHour = 1 * (1 - percentageOfSubscriberVoiceUsersUsingGroup / 100);
                        this.AverageIndividualCallDurationInSeconds = 20;
                        break;
                    case Profile.HighText:
                        this.DataMessageCallRatePerUserPerHour = 2.5;
                        this.DataMessageCallDurationInSeconds = 1.5;
                        break;
                    case Profile.LowText:
                        this.DataMessageCallRatePerUserPerHour = 0.5;
                        this.DataMessageCallDurationInSeconds = 1.5;
                        break;
                    case Profile.OutboundConsoleTraffic:
                        this.TalkGroupRatePerUserPerHour = 60;
                        this.AverageTalkgroupCallDurationInSeconds = 10;
                        break;
                    case Profile.OutboundDataTraffic:
                        this.DataMessageCallRatePerUserPerHour = 1;
                        this.DataMessageCallDurationInSeconds = 1.5;
                        break;
                    case Profile.PeriodicGPSUpdateRateOnTrunkingChannels:
                        break;
                }
            }
        }

        private class ErlangLineData
        {
            public double CallRate { get; set; }

            public int NumberOfRepeater { get; set; }

            public double BlockingPercent { get; set; }
        }

        #region FIRE CAPACITY CALCULATION
        //add to excel: =IF(ISNUMBER(OFFSET($B$4,F32,0,1,1)),IF(OFFSET($B$6,F32,0,1,1)>0,OFFSET($B$4,F32,0,1,1)/3600*OFFSET($B$6,F32,0,1,1),-1),"-") 
        private double CalculateTrafficIntensityPerCallIntervalPerCallRate(double callRate, double totalAverageWeightedCallDurationPerSite)
        {
            //Divide by 3600 to turn the hourly call rate into a rate per second
            return ((callRate / 3600) * totalAverageWeightedCallDurationPerSite);
        }

        /// <summary>
        /// Returns a percent rounded to four decimals, or 0 when CalculateBlocking is not positive.
        /// The repeater search uses it, and so do the one-fewer and one-more neighbor values.
        /// </summary>
        private double CalculateBlockingRateWithoutTargetGOSValidation(double callRate, double totalAverageWeightedCallDurationPerSite, int numberOfRepeater)
        {
            double trafficIntensityPerCallIntervalInErlanf
                 = CalculateTrafficIntensityPerCallIntervalPerCallRate(
                 callRate,
                 totalAverageWeightedCallDurationPerSite);

            // Each repeater counts as two events less one, so 1 repeater gives 1 event and 4 give
            // 7.
            double events               = CalculateNumberOfEvents(numberOfRepeater);
            double agentOccupancy       = CalculateAgentOccupacy(trafficIntensityPerCallIntervalInErlanf, numberOfRepeater);

            double blockingPercent = 0.0;

            if (CalculateBlocking(trafficIntensityPerCallIntervalInErlanf, events, agentOccupancy) > 0)
            {
                blockingPercent = CalculateActualBlocking(
                    trafficIntensityPerCallIntervalInErlanf,
                    events,
                    agentOccupancy);

                blockingPercent = Math.Round(blockingPercent * 100, 4);
            }

            return blockingPercent;
        }
        

        //// FIRE CAPACITY SPREADSHEET: add to excel   =OFFSET($W$5,F32,0,1,1)*2-1
        private double CalculateNumberOfEvents(int numberOfRepeater)
        {
            return ((numberOfRepeater * 2) - 1);
        }

        //add to excel: =IF(OFFSET($W$5,F32,0,1,1)>0,$W$32/OFFSET($W$5,F32,0,1,1),-1)
        private double CalculateAgentOccupacy(double trafficIntensityPerCallInterval,int numberOfRepeater)
        {
            // Offered load per event; 2 Erlangs over 4 repeaters is 2/7.
            return (trafficIntensityPerCallInterval / ((numberOfRepeater * 2) - 1));

        }

        //add to excel: =IF(AND($W$33>0,$W$5>0),(_xlfn.POISSON.DIST(OFFSET($W$5,F32,0,1,1),$W$32,FALSE)+(1-$W$33)*_xlfn.POISSON.DIST(OFFSET($W$5,F32,0,1,1)-1,$W$32,TRUE)),-1)
            //=SE((W33>0,W5>0,(POISSON.DIST(W5,W32,FALSO)+(1-W33)*POISSON.DIST(W5-1),W32,VERDADEIRO),-1)
        private double CalculateBlocking(double trafficIntensityPerCallInterval, double events, double agentOccupacy )
        {
            // Sums the Poisson mass at the event count and (1 − occupancy) times the cumulative
            // value one below. CalculateActualBlocking divides the first term by this same sum.
            PoissonDistribution poid = new PoissonDistribution();
            double result1 = poid.Calculate(events, trafficIntensityPerCallInterval, PoissonDistribution.Function.ProbabilityMass);
            double result2 = (1 - agentOccupacy) * poid.Calculate(events - 1, trafficIntensityPerCallInterval, PoissonDistribution.Function.CummulitiveDistribution);

            return (result1 + result2);

        }

        //add to excel: =IF(AND($W$33>0,$W$5>0),POISSON.DIST(OFFSET($W$5,F32,0,1,1),$W$32,FALSE)/(POISSON.DIST(OFFSET($W$5,F32,0,1,1),$W$32,FALSE)+(1-$W$33)*POISSON.DIST(OFFSET($W$5,F32,0,1,1)-1,$W$32,TRUE)),-1)
        private double CalculateActualBlocking(double trafficIntensityPerCallInterval, double events, double agentOccupacy)
        {
            PoissonDistribution poid = new PoissonDistribution();
            // num1 and num2 are the same mass value, so the result is mass / (mass + (1 −
            // occupancy) × cumulative). For example, 2 Erlangs on 7 events gives about 0.0034 /
            // 0.7145 ≈ 0.0048.
            double num2 = poid.Calculate(events, trafficIntensityPerCallInterval, PoissonDistribution.Function.ProbabilityMass);
            double num1 = poid.Calculate(events, trafficIntensityPerCallInterval, PoissonDistribution.Function.ProbabilityMass);
            double result1 = poid.Calculate(events-1, trafficIntensityPerCallInterval, PoissonDistribution.Function.CummulitiveDistribution);

            double result = 0.0;
            // A non-positive cumulative term returns 0 instead of dividing.
            if (result1 > 0)
            {
                result = num1 / (num2 + (1 - agentOccupacy) * result1);
            }

            return result;
        }

        #endregion
    }
}
