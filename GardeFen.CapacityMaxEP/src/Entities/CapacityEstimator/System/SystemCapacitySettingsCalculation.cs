/*
 * Derives system-level capacity figures from a SystemCapacitySettings instance plus a separately
 * supplied user count. UpdateSettings runs a fixed chain of private calculations, and each one
 * stores its result in a private total that later steps read. The call order inside it is
 * therefore the data path: users → talkgroups → scanning figures → sites per call → registration
 * and voice-call limits. Three steps can be replaced by custom values when their enabling flag is
 * false. UpdateGlobalVariables then copies the totals back into the same settings object, which is
 * how the results reach callers.
 */
using System;
using GardeFen.CapacityMaxEP.Entities.Common;

namespace GardeFen.CapacityMaxEP.Entities.CapacityEstimator.System
{
    public class SystemCapacitySettingsCalculation
    {
        /// <summary>
        /// The caller's settings object, shared by reference. Inputs are read from it throughout
        /// UpdateSettings and the results are written back into it, so the caller sees them without
        /// any return value.
        /// </summary>
        private SystemCapacitySettings SystemicVars;
        /// <summary>
        /// Backing store for NumberOfUsersInTheSystem, the one input taken from this class instead
        /// of SystemicVars; it stays 0 until a caller sets it.
        /// </summary>
        private int NumberOfTotalNumberOfUsersInTheSystem;
        /// <summary>
        /// Backing stores for the remaining public properties at the end of the class.
        /// UpdateSettings neither reads nor writes them, because its results go to SystemicVars.
        /// </summary>
        private double NumberOfAverageUsersPerTalkgroup;
        private double NumberOfPercentOfTalkgroupsScanned;
        private double NumberOfEffectiveNumberOfUsersScanningMoreThan1Talkgroup;
        private double NumberOfIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups;
        private double NumberOfAverageNumberOfUsersScanningAScannedTalkgroup;
        private double NumberOfPercentIncreaseToAverageUsersScanningAScannedTalkgroup;
        private double NumberOfAverageNumberOfSitesPerTalkgroupCall;
        private double NumberOfAverageNumberOfSitesPerScannedTalkgroupCall;
        private double NumberOfAdjustedAverageNumberOfSitesPerTalkgroupCall;

        /// <summary>
        /// Intermediate results of the chain. Each holds the value from the most recent
        /// UpdateSettings run and is 0 before the first run.
        /// </summary>
        private int NumberOfRFSites { get; set; }
        private double TotalAverageNumberOfSitesPerTalkgroupCall { get; set; }
        private double DefaultTotalAverageNumberOfSitesPerTalkgroupCall { get; set; }

        private double TotalWeightedNoAuth { get; set; }
        private double TotalWeightedAuth { get; set; }
        private double TotalInboundRegistrationLimitRPH { get; set; }
        private double TotalVoiceCallToRegistrationRatio { get; set; }
        private double TotalNumberOfUsersInTheSystem { get; set; }
        private double TotalNumberOfTalkgroupsInTheSystem { get; set; }
        private double DefaultTotalNumberOfTalkgroupsInTheSystem { get; set; }
        private double TotalAverageUsersPerTalkgroup { get; set; }
        private double TotalPercentOfTalkGroupsScanned { get; set; }
        private double TotalEffectiveNumberOfUsersScanningMoreThan1talkgroup { get; set; }
        private double TotalIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups { get; set; }
        private double TotalAverageNumberOfUsersScanningAScannedTalkgroup { get; set; }
        private double TotalPercentIncreaseToAverageUsersScanningAScannedTalkgroup { get; set; }
        private double TotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall { get; set; }
        private double DefaultTotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall { get; set; }

        private double TotalAverageNumberOfSitesPerScannedTalkgroupCall { get; set; }
        private double TotalAdjustedAverageNumberOfSitesPerTalkgroupCall { get; set; }
        private double DefaultTotalAdjustedAverageNumberOfSitesPerTalkgroupCall { get; set; }

        private double TotalCorrespondingVoiceCallLimitCPH { get; set; }

        /// <summary>
        /// Only stores the reference; nothing is computed until UpdateSettings is called.
        /// </summary>
        public SystemCapacitySettingsCalculation(SystemCapacitySettings SystemicVars)
        {
            this.SystemicVars = SystemicVars;
        }

        /// <summary>
        /// Each assignment reads totals set by the lines above it, so the order is required: moving
        /// a line earlier makes it read the previous run's value or 0. The whole chain is
        /// recomputed on every call, and no step checks that the percentages are in range.
        /// </summary>
        public void UpdateSettings()
        {
            // Computed first because the sites-per-call lookup and the 250 cap later in the chain
            // both read it.
            NumberOfRFSites                                                             = CalculateNumberOfRFSites();
            TotalNumberOfUsersInTheSystem                                               = CalculateTotalNumberOfUsersInTheSystem();
            DefaultTotalNumberOfTalkgroupsInTheSystem                                   = CalculateTotalNumberOfTalkgroupsInTheSystem();
            // With the flag true, the computed users/30 is used; with it false, the integer
            // NumberOfCustomTalkgroups replaces it. The computed default is still kept so that
            // both can be written back.
            TotalNumberOfTalkgroupsInTheSystem                                          = (SystemicVars.IsNumberOfTalkgroupEnabled) ? DefaultTotalNumberOfTalkgroupsInTheSystem : SystemicVars.NumberOfCustomTalkgroups;
            TotalAverageUsersPerTalkgroup                                               = CalculateTotalAverageUsersPerTalkgroup();
            TotalPercentOfTalkGroupsScanned                                             = CalculateTotalPercentOfTalkGroupsScanned();
            TotalEffectiveNumberOfUsersScanningMoreThan1talkgroup                       = CalculateTotalEffectiveNumberOfUsersScanningMoreThan1talkgroup();
            TotalIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups                 = CalculateTotalIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups();
            TotalAverageNumberOfUsersScanningAScannedTalkgroup                          = CalculateTotalAverageNumberOfUsersScanningAScannedTalkgroup();
            TotalPercentIncreaseToAverageUsersScanningAScannedTalkgroup                 = CalculateTotalPercentIncreaseToAverageUsersScanningAScannedTalkgroup();
            // Must come before the additional-sites estimate, which scales by this average.
            TotalAverageNumberOfSitesPerTalkgroupCall                                   = CalculateTotalAverageNumberOfSitesPerTalkgroupCall();
            // The default is computed even when a custom value will override it, so SystemicVars
            // always receives the computed figure as well.
            DefaultTotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall = CalculateTotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall();
            // Whichever value is chosen here is what the following scanned-call step adds to the
            // average sites per call.
            TotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall       = (SystemicVars.IsEstimatedNumberOfPartipatingSitesEnabled) ? DefaultTotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall : SystemicVars.NumberOfCustomEstimatedAdditionalSitesRequired;
            TotalAverageNumberOfSitesPerScannedTalkgroupCall                            = CalculateTotalAverageNumberOfSitesPerScannedTalkgroupCall();
            DefaultTotalAdjustedAverageNumberOfSitesPerTalkgroupCall                    = CalculateTotalAdjustedAverageNumberOfSitesPerTalkgroupCall();
            // Chooses between the computed adjusted value and NumberOfCustomAverageNumberOfSites.
            // Nothing later in the chain reads this result; it is only written back.
            TotalAdjustedAverageNumberOfSitesPerTalkgroupCall                           = (SystemicVars.IsAverageNumberOfSitesEnabled) ? DefaultTotalAdjustedAverageNumberOfSitesPerTalkgroupCall : SystemicVars.NumberOfCustomAverageNumberOfSites;
            TotalWeightedNoAuth                                                         = CalculateTotalWeightedNoAuth();
            TotalWeightedAuth                                                           = CalculateTotalWeightedAuth();
            TotalInboundRegistrationLimitRPH                                            = CalculateTotalInboundRegistrationLimitRPH();
            TotalVoiceCallToRegistrationRatio                                           = CalculateTotalVoiceCallToRegistrationRatio();
            TotalCorrespondingVoiceCallLimitCPH                                         = CalculateTotalCorrespondingVoiceCallLimitCPH();            
            // Totals are copied into SystemicVars only after every step has finished, so an
            // exception earlier in the chain leaves SystemicVars unchanged for this run.
            UpdateGlobalVariables();
        }

        /// <summary>
        /// Copies the final totals into SystemicVars, including both the default and the chosen
        /// value for each of the three overridable steps. NumberOfRFSites there is overwritten with
        /// TotalNumberOfSites minus one.
        /// </summary>
        private void UpdateGlobalVariables()
        {
            // The user count came from an int property, so this cast back to int loses nothing.
            SystemicVars.TotalNumberOfUsersInTheSystem                                                      = (int)TotalNumberOfUsersInTheSystem;
            SystemicVars.NumberOfTalkGroupsInTheSystem                                                      = TotalNumberOfTalkgroupsInTheSystem;
            SystemicVars.DefaultNumberOfTalkGroupsInTheSystem                                               = DefaultTotalNumberOfTalkgroupsInTheSystem;
            SystemicVars.AverageUsersPerTalkgroup                                                           = TotalAverageUsersPerTalkgroup;
            SystemicVars.PercentOfTalkgroupsScanned                                                         = TotalPercentOfTalkGroupsScanned;
            SystemicVars.EffectiveNumberOfUsersScanningMoreThan1Talkgroup                                   = TotalEffectiveNumberOfUsersScanningMoreThan1talkgroup;
            SystemicVars.IncreaseToTheNumberOfUsersScanningTheScannedTalkgroups                             = TotalIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups;
            SystemicVars.AverageNumberOfUsersScanningAScannedTalkgroup                                      = TotalAverageNumberOfUsersScanningAScannedTalkgroup;
            SystemicVars.PercentIncreaseToAverageUsersScanningAScannedTalkgroup                             = TotalPercentIncreaseToAverageUsersScanningAScannedTalkgroup;
            SystemicVars.AverageNumberOfSitesPerTalkgroupCall                                               = TotalAverageNumberOfSitesPerTalkgroupCall;
            SystemicVars.EstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall      = TotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall;
            SystemicVars.DefaultEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall = DefaultTotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall;
            SystemicVars.AverageNumberOfSitesPerScannedTalkgroupCall                                        = TotalAverageNumberOfSitesPerScannedTalkgroupCall;
            SystemicVars.AdjustedAverageNumberOfSitesPerTalkgroupCall                                       = TotalAdjustedAverageNumberOfSitesPerTalkgroupCall;
            SystemicVars.DefaultAdjustedAverageNumberOfSitesPerTalkgroupCall                                = DefaultTotalAdjustedAverageNumberOfSitesPerTalkgroupCall;
            SystemicVars.WeightedSumNoAuth                                                                  = TotalWeightedNoAuth;
            SystemicVars.WeightedSumAuth                                                                    = TotalWeightedAuth;
            SystemicVars.VoiceCallToRegistrationRatio                                                       = TotalVoiceCallToRegistrationRatio;
            SystemicVars.InboundRegistrationLimitRPH                                                        = TotalInboundRegistrationLimitRPH;
            SystemicVars.CorrespondingVoiceCallLimitCPH                                                     = TotalCorrespondingVoiceCallLimitCPH;
            SystemicVars.NumberOfRFSites                                                                    = NumberOfRFSites;
        }

        // ########################################################################
        // Helper Calculation
        // ########################################################################

        // 2. Calculate Total Number of Users in the system (WMO / Radio Presence)

        private double CalculateTotalNumberOfUsersInTheSystem()
        {
            // Reads this class's NumberOfUsersInTheSystem property, not
            // SystemicVars.TotalNumberOfUsersInTheSystem. If the caller has not set it, every
            // user-based value in the chain becomes 0.
            return NumberOfUsersInTheSystem;
        }

        // 3. Total number of talkgroups in the system = Total Number of Users in the system / 30

        private double CalculateTotalNumberOfTalkgroupsInTheSystem()
        {
            // Fixed ratio of 30 users per talkgroup with no rounding: 3000 users give 100
            // talkgroups, and 45 users give 1.5.
            return (TotalNumberOfUsersInTheSystem / 30.0);
        }

        // 4. Calculate the average users per talkgroup = Total Number of Users in the system / Number of Talkgroups in the system

        private double CalculateTotalAverageUsersPerTalkgroup()
        {
            // A zero talkgroup count, for instance a custom override of 0, yields 0 instead of a
            // division by zero. Example: 3000 users over 100 talkgroups gives 30.
            if (!TotalNumberOfTalkgroupsInTheSystem.Equals(0))
            {
                return (TotalNumberOfUsersInTheSystem / TotalNumberOfTalkgroupsInTheSystem);
            }

            else return 0.0;
        }

        // 5. Calculate the percent of talkgroups scanned = Number of Unique Scanned Talkgroups / Number of Talkgroups in the system

        private double CalculateTotalPercentOfTalkGroupsScanned()
        {
            var uniqueScannedTalkgroups = SystemicVars.NumberOfUniqueScannedTalkgroups;

            if (!TotalNumberOfTalkgroupsInTheSystem.Equals(0) && !uniqueScannedTalkgroups.Equals(0))
            {
                // The result is a fraction, not a 0–100 percentage: 20 scanned of 100 talkgroups
                // gives 0.2. It can exceed 1 when the scanned count is larger than the talkgroup
                // count.
                return (uniqueScannedTalkgroups / TotalNumberOfTalkgroupsInTheSystem);
            }

            return 0.0;
        }

        // 6. Calculate the effective number of users scanning more than 1 talkgroup = (Number of Users * % of Users Scanning 2-3 Talkgroups * 1.5) + (Number of Users * % of Users Scanning 4-7 Talkgroups * 4.5)

        private double CalculateTotalEffectiveNumberOfUsersScanningMoreThan1talkgroup()
        {
            // Percentages arrive on a 0–100 scale. Users scanning 2–3 talkgroups count 1.5 each
            // and users scanning 4–7 count 4.5, so 3000 users with 20% and 10% give 900 + 1350 =
            // 2250.
            var p23 = (SystemicVars.PercentageUsersScanning23Talkgroups) / 100.0;
            var p47 = (SystemicVars.PercentageUsersScanning47Takgroups) / 100.0;

            return ((TotalNumberOfUsersInTheSystem * p23 * 1.5) + (TotalNumberOfUsersInTheSystem * p47 * 4.5));
        }

        // 7. Increase to the number of users scanning the scanned talkgroups  = Effective Number of users scanning more than 1 Talkgroup / number of unique scanned talkgroups

        private double CalculateTotalIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups()
        {
            var uniqueScannedTalkgroups = SystemicVars.NumberOfUniqueScannedTalkgroups;

            if (!uniqueScannedTalkgroups.Equals(0))
            {
                // Spreads the extra scanning load over the scanned talkgroups: 2250 / 20 = 112.5.
                // With no scanned talkgroups the increase is 0.
                return (TotalEffectiveNumberOfUsersScanningMoreThan1talkgroup / uniqueScannedTalkgroups);
            }

            return 0.0;
        }

        // 8. Calculate the average number of users scanning a scanned talkgroup = Increase to the number of users scanning the scanned talkgroups + Average Users Per Talkgroup

        private double CalculateTotalAverageNumberOfUsersScanningAScannedTalkgroup()
        {
            // Continuing the example: 112.5 + 30 = 142.5 users on an average scanned talkgroup.
            return (TotalIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups + TotalAverageUsersPerTalkgroup);
        }

        // 9. Calculate the percent increase to average users scanning a scanned talkgroup = Increase to the number of users scanning the scanned talkgroups / Average Users Per Talkgroup

        private double CalculateTotalPercentIncreaseToAverageUsersScanningAScannedTalkgroup()
        {
            if (!TotalAverageUsersPerTalkgroup.Equals(0))
            {
                // A plain ratio, not multiplied by 100: 112.5 / 30 = 3.75. Later steps do not use
                // it; it is only written back.
                return (TotalIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups / TotalAverageUsersPerTalkgroup);
            }

            return 0.0;
        }

        private int CalculateNumberOfRFSites()
        {
            // One fewer than the total site count: 5 sites give 4 RF sites, and 0 sites give -1.
            return SystemicVars.TotalNumberOfSites - 1;
        }

        // 10. Calculate the average number of sites per talkgroup call

        private double CalculateTotalAverageNumberOfSitesPerTalkgroupCall()
        {
            // The lookup runs before the zero check, so GetAvg is called even for 0 RF sites and
            // its result is then discarded. Call the returned average A in the examples below.
            var value = AvgRFSitesPerCallList.Instance.GetAvg(NumberOfRFSites);

            if (!NumberOfRFSites.Equals(0))
            {
                return value;
            }

            return 0.0;
        }

        // Calculate Number of Estimated Additional Participating Sites Required for a Scanned Talkgroup Call = (0.8586 + 0.9982*LOG10(# of Average Users Scanning a Scanned Talkgroup) — (0.8586 + 0.9982* LOG10(Average Users per Talkgroup)) *(Average Number of Sites per Talkgroup Call / 2.3)

        private double CalculateTotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall()
        {
            // The two 0.8586 terms cancel, leaving 0.9982 × log10(scanned-talkgroup users /
            // average users) × A / 2.3. Example: log10(142.5 / 30) ≈ 0.677, so the result is about
            // 0.294 × A.
            var value = ((0.8586 + 0.9982 * Math.Log10(TotalAverageNumberOfUsersScanningAScannedTalkgroup) - (0.8586 + 0.9982 * Math.Log10(TotalAverageUsersPerTalkgroup))) * (TotalAverageNumberOfSitesPerTalkgroupCall / 2.3));

            // Only NaN maps to 0. NaN arises when both averages are 0, as with no users, because
            // log10(0) is negative infinity and the difference of two infinities is NaN.
            if (!double.IsNaN(value))
            {
                return value;
            }

            return 0;
        }

        // 11. Calculate the Average Number of Sites per Scanned Talkgroup Call = Average Number of Sites per Talkgroup Call + Number of Estimated Additional Participating Sites Required for a Scanned Talkgroup Call
        private double CalculateTotalAverageNumberOfSitesPerScannedTalkgroupCall()
        {
            double perc23 = (SystemicVars.PercentageUsersScanning23Talkgroups) / 100;
            double perc47 = (SystemicVars.PercentageUsersScanning47Takgroups) / 100;

            // When nobody scans more than one talkgroup, the additional-sites figure is ignored,
            // even a custom override from NumberOfCustomEstimatedAdditionalSitesRequired.
            if (!((perc23 + perc47).Equals(0)))
            {
                // Example: A + 0.294 × A ≈ 1.294 × A.
                return (TotalAverageNumberOfSitesPerTalkgroupCall + TotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall);
            }
            else
            {
                // With no scanning users, scanned calls cover the same A sites as ordinary calls.
                return TotalAverageNumberOfSitesPerTalkgroupCall;
            }
        }

        // 12. Calculate the Adjusted Average Number of Sites per Talkgroup Call

        private double CalculateTotalAdjustedAverageNumberOfSitesPerTalkgroupCall()
        {
            // The adjusted value may not exceed the RF site count or 250, whichever is smaller.
            var maxRfSitesPerTGCall = (NumberOfRFSites > 250) ? 250 : NumberOfRFSites;
            // Blends plain and scanned calls by the fraction of talkgroups scanned. With 0.2, 0.8
            // × A + 0.2 × 1.294 × A ≈ 1.059 × A, and with 4 RF sites any result above 4 is cut to
            // 4.
            var value = (1 - TotalPercentOfTalkGroupsScanned) * TotalAverageNumberOfSitesPerTalkgroupCall + TotalAverageNumberOfSitesPerScannedTalkgroupCall * TotalPercentOfTalkGroupsScanned;

            if (!(value > maxRfSitesPerTGCall))
            {
                return value;
            }
            else
            {
                return maxRfSitesPerTGCall;
            }
        }

        // 13. Calculate Weighted Sum: No Authentication = (%No Scanning / 1Talkgroup * 17000) + (%Scanning 2-3 Talkgroups * 11000) + (%Scanning 4-7 Talkgroups * 9000)

        private double CalculateTotalWeightedNoAuth()
        {
            // Weights of 17000, 11000 and 9000 are applied to the three scanning shares: 70%, 20%
            // and 10% give 11900 + 2200 + 900 = 15000. The shares are not required to sum to 100.
            var none   = (SystemicVars.PercentageRadioUsersMonitoringNoScanning1Talkgroup) / 100.0;
            var _2to3  = (SystemicVars.PercentageUsersScanning23Talkgroups) / 100.0;
            var _4to7  = (SystemicVars.PercentageUsersScanning47Takgroups) / 100.0;

            return (none * 17000 + _2to3 * 11000 + _4to7 * 9000);
        }

        // 13. Calculate Weighted Sum: Authentication = (%No Scanning / 1Talkgroup * 14000) + (%Scanning 2-3 Talkgroups * 9000) + (%Scanning 4-7 Talkgroups * 7000)

        private double CalculateTotalWeightedAuth()
        {
            // The same shares with the authenticated weights: 70%, 20% and 10% give 9800 + 1800 +
            // 700 = 12300.
            var none  = (SystemicVars.PercentageRadioUsersMonitoringNoScanning1Talkgroup) / 100.0;
            var _2to3 = (SystemicVars.PercentageUsersScanning23Talkgroups) / 100.0;
            var _4to7 = (SystemicVars.PercentageUsersScanning47Takgroups) / 100.0;

            return (none * 14000 + _2to3 * 9000 + _4to7 * 7000);
        }

        // 15. Inbound Registration Limit (rph) = IF(Authentication Enabled, Weighted Sum: Auth ,Weighted Sum: No Auth)

        private double CalculateTotalInboundRegistrationLimitRPH()
        {
            // Only selects one of the two sums already computed, so both must be set before this
            // step.
            if (SystemicVars.IsAuthenticationEnabled)
            {
                return TotalWeightedAuth;
            }
            else
            {
                return TotalWeightedNoAuth;
            }
        }

        // 16. Voice Call to Registration Ratio  = (% of Users that Roam * 1.2) + 0.3 +0.3*(% of users that utilize login) +0.2*(% of users that change talkgroups)

        private double CalculateTotalVoiceCallToRegistrationRatio()
        {
            // The constant 0.3 keeps the ratio at 0.3 or more when the percentages are
            // non-negative. Example: 10% roam, 50% login and 20% change give 0.12 + 0.3 + 0.15 +
            // 0.04 = 0.61.
            var roam   = (SystemicVars.PercentOfUsersThatRoam) / 100.0;
            var login  = (SystemicVars.PercentOfUsersThatUtilizeLogin) / 100.0;
            var change = (SystemicVars.PercentOfUsersThatChangeTransmitTalkgroups) / 100.0;

            return roam * 1.2 + 0.3 + 0.3 * login + 0.2 * change;
        }

        // 17. Corresponding Voice Call Limit (cph) = Inbound Registration Limit (rph) / Voice Call to Registration Ratio

        private double CalculateTotalCorrespondingVoiceCallLimitCPH()
        {
            // Example without authentication: 15000 / 0.61 ≈ 24590.2.
            return TotalInboundRegistrationLimitRPH / TotalVoiceCallToRegistrationRatio;
        }

        // ########################################################################
        // DEBUG
        // ########################################################################

        private void DebugSystematicVariables()
        {
            // Prints the private totals from the most recent UpdateSettings run to the console;
            // before any run they print as 0.
            Console.WriteLine("==== Capacity Max Channel Loading Tool ==== ");
            Console.WriteLine("Total Number of Users in the System: " + TotalNumberOfUsersInTheSystem);
            Console.WriteLine("Number of Talkgroups in the System: " + DefaultTotalNumberOfTalkgroupsInTheSystem);
            Console.WriteLine("Average Users per Talkgroup:" + TotalAverageUsersPerTalkgroup);
            Console.WriteLine("Percent of Talkgroups Scanned:" + TotalPercentOfTalkGroupsScanned);
            Console.WriteLine("Effective Number of Users Scanning More than 1 Talkgroup:" + TotalEffectiveNumberOfUsersScanningMoreThan1talkgroup);
            Console.WriteLine("Increase to the Number of Users Scanning the Scanned Talkgroups:" + TotalPercentIncreaseToAverageUsersScanningAScannedTalkgroup);
            Console.WriteLine("Average Number of Sites per Talkgroup Call:" + TotalAverageNumberOfSitesPerScannedTalkgroupCall);
            Console.WriteLine("Estimated Number of Additional Participating Sites Required for a Scanned Talkgroup Call:" + DefaultTotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall);
            Console.WriteLine("Average Number of Sites per Scanned Talkgroup Call:" + TotalAverageNumberOfSitesPerTalkgroupCall);
            Console.WriteLine("Adjusted Average Number of Sites per Talkgroup Call:" + TotalAdjustedAverageNumberOfSitesPerTalkgroupCall);
            Console.WriteLine("Weighted Sum: No Auth:" + TotalWeightedNoAuth);
            Console.WriteLine("Weighted Sum: Auth:" + TotalWeightedAuth);
            Console.WriteLine("Inbound Registration Limit (rph): " + TotalInboundRegistrationLimitRPH);
            Console.WriteLine("Voice Call to Registration Ratio: " + TotalVoiceCallToRegistrationRatio);
            Console.WriteLine("Corresponding Voice Call Limit (cph): " + TotalCorrespondingVoiceCallLimitCPH);
            Console.WriteLine("");
            Console.WriteLine("======================================");
        }

		/// <summary>
		/// The user count that UpdateSettings reads; set it before calling UpdateSettings.
		/// </summary>
		public int NumberOfUsersInTheSystem { get { return NumberOfTotalNumberOfUsersInTheSystem; } set { NumberOfTotalNumberOfUsersInTheSystem = value; } }
		public double AverageUsersPerTalkgroup { get { return NumberOfAverageUsersPerTalkgroup; } set { NumberOfAverageUsersPerTalkgroup = value; } }
		public double PercentOfTalkgroupsScanned { get { return NumberOfPercentOfTalkgroupsScanned; } set { NumberOfPercentOfTalkgroupsScanned = value;} }
		public double EffectiveNumberOfUsersScanningMoreThan1Talkgroup { get { return NumberOfEffectiveNumberOfUsersScanningMoreThan1Talkgroup; } set { NumberOfEffectiveNumberOfUsersScanningMoreThan1Talkgroup = value;} }
		public double IncreaseToTheNumberOfUsersScanningTheScannedTalkgroups { get { return NumberOfIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups; } set { NumberOfIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups = value;} }
		public double AverageNumberOfUsersScanningAScannedTalkgroup { get { return NumberOfAverageNumberOfUsersScanningAScannedTalkgroup; } set { NumberOfAverageNumberOfUsersScanningAScannedTalkgroup = value;} }
		public double PercentIncreaseToAverageUsersScanningAScannedTalkgroup { get { return NumberOfPercentIncreaseToAverageUsersScanningAScannedTalkgroup; } set { NumberOfPercentIncreaseToAverageUsersScanningAScannedTalkgroup = value; } }
		public double AverageNumberOfSitesPerTalkgroupCall { get { return NumberOfAverageNumberOfSitesPerTalkgroupCall; } set { NumberOfAverageNumberOfSitesPerTalkgroupCall = value; } }
		public double AverageNumberOfSitesPerScannedTalkgroupCall { get { return NumberOfAverageNumberOfSitesPerScannedTalkgroupCall; } set { NumberOfAverageNumberOfSitesPerScannedTalkgroupCall = value; } }
		public double AdjustedAverageNumberOfSitesPerTalkgroupCall { get { return NumberOfAdjustedAverageNumberOfSitesPerTalkgroupCall; } set { NumberOfAdjustedAverageNumberOfSitesPerTalkgroupCall = value; } }
	}
}
