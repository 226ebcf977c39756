/*
 * Carries system-wide capacity inputs and results as one mutable object. Callers set the scanning
 * and roaming percentages (0–100), the site and talkgroup counts, the flags and the custom
 * overrides. SystemCapacitySettingsCalculation reads those values and writes its derived totals
 * back into other properties of this same instance. The four string-keyed dictionaries carry the
 * JsonIgnoreSerialization attribute, unlike the scalar properties.
 */
using System.Collections.Generic;
using GardeFen.CapacityMaxEP.Entities.Common;

namespace GardeFen.CapacityMaxEP.Entities.CapacityEstimator.System
{
	public class SystemCapacitySettings
	{
        /// <summary>
        /// Creating all four dictionaries here means they start empty, not null, so callers can add
        /// entries straight away.
        /// </summary>
        public SystemCapacitySettings()
        {
            SiteCopies = new Dictionary<string, int>();
            ProfileInternalCallRate = new Dictionary<string, double>();
            TotalProductPTTCallRate = new Dictionary<string, double>();
            ProfileOutGoingCallRate = new Dictionary<string, Dictionary<string, double>>();
        }

        [JsonIgnoreSerialization]
        public Dictionary<string, double> ProfileInternalCallRate { get; set; }

        [JsonIgnoreSerialization]
        public Dictionary<string, double> TotalProductPTTCallRate { get; set; }

        [JsonIgnoreSerialization]
        public Dictionary<string, Dictionary<string, double>> ProfileOutGoingCallRate { get; set; }
        [JsonIgnoreSerialization]
        public Dictionary<string, int> SiteCopies { get; set; }
		/// <summary>
		/// The calculation divides these three scanning percentages by 100, and nothing checks that
		/// they sum to 100.
		/// </summary>
		public double PercentageRadioUsersMonitoringNoScanning1Talkgroup { get; set; }
		public double PercentageUsersScanning23Talkgroups { get; set; }
		public double PercentageUsersScanning47Takgroups { get; set; }
		public double DefaultTotalAverageNumberOfSitesPerTalkgroupCall { get; set; }
		public double PercentOfUsersThatRoam { get; set; }
		public double PercentOfUsersThatUtilizeLogin { get; set; }
		public double PercentOfUsersThatChangeTransmitTalkgroups { get; set; }
		/// <summary>
		/// When true, the calculation uses the authenticated weighted sum instead of the
		/// unauthenticated one for InboundRegistrationLimitRPH.
		/// </summary>
		public bool IsAuthenticationEnabled { get; set; }
		/// <summary>
		/// When true, the computed adjusted sites-per-call value is used; when false,
		/// NumberOfCustomAverageNumberOfSites replaces it. IsNumberOfTalkgroupEnabled and
		/// IsEstimatedNumberOfPartipatingSitesEnabled work the same way with their own custom
		/// fields.
		/// </summary>
		public bool IsAverageNumberOfSitesEnabled { get; set; }
		public double CustomTotalAverageNumberOfSitesPerTalkgroupCall { get; set; }
		public double NumberOfTargetLevelGradeOfService { get; set; }
		/// <summary>
		/// The calculation takes this value minus one as the RF site count and writes that back to
		/// NumberOfRFSites. Any value set directly on NumberOfRFSites is therefore overwritten on
		/// the next run.
		/// </summary>
		public int TotalNumberOfSites { get; set; }
		public int NumberOfRFSites { get; set; }
		public double AverageNumberOfSitesPerTalkgroupCall { get; set; }
		public double VoiceCallToRegistrationRatio { get; set; }
		public double InboundRegistrationLimitRPH { get; set; }
		public bool HasGlobalWarning { get; set; }
		public double AverageNumberOfSitesPerCall { get; set; }
		public double TargetSiteLevelGOS { get; set; }
		public double ActualSystemLevelGOS { get; set; }
		public int NumberOfUniqueScannedTalkgroups { get; set; }
		public bool IsNumberOfTalkgroupEnabled { get; set; }
		public bool IsEstimatedNumberOfPartipatingSitesEnabled { get; set; }
		public int NumberOfCustomTalkgroups { get; set; }
		public double NumberOfCustomEstimatedAdditionalSitesRequired { get; set; }
		public double NumberOfCustomAverageNumberOfSites { get; set; }
		public double EstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall { get; set; }
		public double DefaultEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall { get; set; }
		public double DefaultAdjustedAverageNumberOfSitesPerTalkgroupCall { get; set; }
		public double DefaultNumberOfTalkGroupsInTheSystem { get; set; }
		public double AdjustedAverageNumberOfSitesPerTalkgroupCall { get; set; }
		public double NumberOfTalkGroupsInTheSystem { get; set; }
		public int AuxiliarNumberOfSites { get; set; }
		public int AuxiliarNumberOfUses { get; set; }
		/// <summary>
		/// Written by the calculation from its own NumberOfUsersInTheSystem input, not read from
		/// here.
		/// </summary>
		public int TotalNumberOfUsersInTheSystem { get; set; }
		public double AverageUsersPerTalkgroup { get; set; }
		public double PercentOfTalkgroupsScanned { get; set; }
		public double EffectiveNumberOfUsersScanningMoreThan1Talkgroup { get; set; }
		public double IncreaseToTheNumberOfUsersScanningTheScannedTalkgroups { get; set; }
		public double AverageNumberOfUsersScanningAScannedTalkgroup { get; set; }
		public double PercentIncreaseToAverageUsersScanningAScannedTalkgroup { get; set; }
		public double AverageNumberOfSitesPerScannedTalkgroupCall { get; set; }
		public double WeightedSumNoAuth { get; set; }
		public double WeightedSumAuth { get; set; }
		public double CorrespondingVoiceCallLimitCPH { get; set; }
	}
}
