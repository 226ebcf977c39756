/*
 * Derives system-wide capacity settings from the user count and the scanning, roaming and
 * authentication percentages held in the shared SystemCapacitySettings singleton, then writes the
 * results back into that singleton. UpdateSettings runs the Calculate... methods in a fixed order,
 * and each reads private Total... values filled by earlier steps, so reordering them makes later
 * steps read stale or zero values. Three results have both a computed Default and an effective
 * value, chosen by the singleton's enable flags: the talkgroup count, the additional scanned-call
 * sites and the adjusted sites per call. Both the Default and the effective value are published.
 * Of the public settable properties, the calculation reads NumberOfUsersInTheSystem.
 */
using System;
using AvgRFSitesPerCallList = GardeFen.CapacityMaxEP.Entities.Common.AvgRFSitesPerCallList;

namespace GardeFen.CapacityMax.Entities
{
	public class SystemCapacitySettingsCalculation : object
	{
		int NumberOfTotalNumberOfUsersInTheSystem;
		double NumberOfAverageUsersPerTalkgroup;
		double NumberOfPercentOfTalkgroupsScanned;
		double NumberOfEffectiveNumberOfUsersScanningMoreThan1Talkgroup;
		double NumberOfIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups;
		double NumberOfAverageNumberOfUsersScanningAScannedTalkgroup;
		double NumberOfPercentIncreaseToAverageUsersScanningAScannedTalkgroup;
		double NumberOfAverageNumberOfSitesPerTalkgroupCall;
		double NumberOfAverageNumberOfSitesPerScannedTalkgroupCall;
		double NumberOfAdjustedAverageNumberOfSitesPerTalkgroupCall;

		/// <summary>
		/// Captured once per instance; every read and write in this class goes to this shared
		/// object, so results of UpdateSettings become visible to all other code that uses
		/// SystemCapacitySettings.Instance.
		/// </summary>
		SystemCapacitySettings SystemicVars = SystemCapacitySettings.Instance;

		public void UpdateSettings()
		{
			this.TotalNumberOfUsersInTheSystem = this.CalculateTotalNumberOfUsersInTheSystem();
			this.DefaultTotalNumberOfTalkgroupsInTheSystem = this.CalculateTotalNumberOfTalkgroupsInTheSystem();
			// When IsNumberOfTalkgroupEnabled is true, the computed count is used; otherwise the
			// custom count drives all later steps. The computed value is still kept as the Default
			// for publishing.
			this.TotalNumberOfTalkgroupsInTheSystem = SystemicVars.IsNumberOfTalkgroupEnabled ? DefaultTotalNumberOfTalkgroupsInTheSystem : SystemicVars.NumberOfCustomTalkgroups;
			this.TotalAverageUsersPerTalkgroup = this.CalculateTotalAverageUsersPerTalkgroup();
			this.TotalPercentOfTalkGroupsScanned = this.CalculateTotalPercentOfTalkGroupsScanned();
			this.TotalEffectiveNumberOfUsersScanningMoreThan1talkgroup = this.CalculateTotalEffectiveNumberOfUsersScanningMoreThan1talkgroup();
			this.TotalIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups = this.CalculateTotalIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups();
			this.TotalAverageNumberOfUsersScanningAScannedTalkgroup = this.CalculateTotalAverageNumberOfUsersScanningAScannedTalkgroup();
			this.TotalPercentIncreaseToAverageUsersScanningAScannedTalkgroup = this.CalculateTotalPercentIncreaseToAverageUsersScanningAScannedTalkgroup();
			this.TotalAverageNumberOfSitesPerTalkgroupCall = this.CalculateTotalAverageNumberOfSitesPerTalkgroupCall();
			this.DefaultTotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall = this.CalculateTotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall();
			// The same flag pattern applies here: later steps read this effective value, so a
			// custom estimate replaces the computed one in the scanned-call site count.
			this.TotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall = SystemicVars.IsEstimatedNumberOfPartipatingSitesEnabled ? DefaultTotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall : SystemicVars.NumberOfCustomEstimatedAdditionalSitesRequired;
			this.TotalAverageNumberOfSitesPerScannedTalkgroupCall = this.CalculateTotalAverageNumberOfSitesPerScannedTalkgroupCall();
			this.DefaultTotalAdjustedAverageNumberOfSitesPerTalkgroupCall = this.CalculateTotalAdjustedAverageNumberOfSitesPerTalkgroupCall();
			// The effective adjusted value is published; with the flag off, the custom site count
			// replaces the capped, computed blend.
			this.TotalAdjustedAverageNumberOfSitesPerTalkgroupCall = SystemicVars.IsAverageNumberOfSitesEnabled ? DefaultTotalAdjustedAverageNumberOfSitesPerTalkgroupCall : SystemicVars.NumberOfCustomAverageNumberOfSites;
			this.TotalWeightedNoAuth = this.CalculateTotalWeightedNoAuth();
			this.TotalWeightedAuth = this.CalculateTotalWeightedAuth();
			this.TotalInboundRegistrationLimitRPH = this.CalculateTotalInboundRegistrationLimitRPH();
			this.TotalVoiceCallToRegistrationRatio = this.CalculateTotalVoiceCallToRegistrationRatio();
			this.TotalCorrespondingVoiceCallLimitCPH = this.CalculateTotalCorrespondingVoiceCallLimitCPH();
			// Runs last, so the singleton receives values only from a completed pass.
			UpdateGlobalVariables();
		}

		void UpdateGlobalVariables()
		{
			// The user count is truncated to int when it is published.
			SystemicVars.TotalNumberOfUsersInTheSystem = (int)this.TotalNumberOfUsersInTheSystem;
			SystemicVars.NumberOfTalkGroupsInTheSystem = this.TotalNumberOfTalkgroupsInTheSystem;
			SystemicVars.DefaultNumberOfTalkGroupsInTheSystem = this.DefaultTotalNumberOfTalkgroupsInTheSystem;
			SystemicVars.AverageUsersPerTalkgroup = this.TotalAverageUsersPerTalkgroup;
			SystemicVars.PercentOfTalkgroupsScanned = this.TotalPercentOfTalkGroupsScanned;
			SystemicVars.EffectiveNumberOfUsersScanningMoreThan1Talkgroup = this.TotalEffectiveNumberOfUsersScanningMoreThan1talkgroup;
			SystemicVars.IncreaseToTheNumberOfUsersScanningTheScannedTalkgroups = this.TotalIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups;
			SystemicVars.AverageNumberOfUsersScanningAScannedTalkgroup = this.TotalAverageNumberOfUsersScanningAScannedTalkgroup;
			SystemicVars.PercentIncreaseToAverageUsersScanningAScannedTalkgroup = this.TotalPercentIncreaseToAverageUsersScanningAScannedTalkgroup;
			SystemicVars.AverageNumberOfSitesPerTalkgroupCall = this.TotalAverageNumberOfSitesPerTalkgroupCall;
			SystemicVars.EstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall = this.TotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall;
			SystemicVars.DefaultEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall = this.DefaultTotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall;
			SystemicVars.AverageNumberOfSitesPerScannedTalkgroupCall = TotalAverageNumberOfSitesPerScannedTalkgroupCall;
			SystemicVars.AdjustedAverageNumberOfSitesPerTalkgroupCall = this.TotalAdjustedAverageNumberOfSitesPerTalkgroupCall;
			SystemicVars.DefaultAdjustedAverageNumberOfSitesPerTalkgroupCall = this.DefaultTotalAdjustedAverageNumberOfSitesPerTalkgroupCall;
			SystemicVars.WeightedSumNoAuth = this.TotalWeightedNoAuth;
			SystemicVars.WeightedSumAuth = this.TotalWeightedAuth;
			SystemicVars.VoiceCallToRegistrationRatio = this.TotalVoiceCallToRegistrationRatio;
			SystemicVars.InboundRegistrationLimitRPH = this.TotalInboundRegistrationLimitRPH;
			SystemicVars.CorrespondingVoiceCallLimitCPH = this.TotalCorrespondingVoiceCallLimitCPH;
		}

		double CalculateTotalNumberOfUsersInTheSystem()
		{
			return this.NumberOfUsersInTheSystem;
		}

		double CalculateTotalNumberOfTalkgroupsInTheSystem()
		{
			// One talkgroup per 30 users, rounded up: 100 users give Math.Ceiling(3.33) = 4, and 0
			// users give 0.
			return Math.Ceiling(this.TotalNumberOfUsersInTheSystem / 30.0);
		}

		/// <summary>
		/// In the 100-user, 4-talkgroup example this gives 25. A talkgroup count of 0, possible
		/// when the custom count is used, returns 0 instead of dividing.
		/// </summary>
		double CalculateTotalAverageUsersPerTalkgroup()
		{
			if(this.TotalNumberOfTalkgroupsInTheSystem != 0)
				return this.TotalNumberOfUsersInTheSystem / this.TotalNumberOfTalkgroupsInTheSystem;

			return 0.0;
		}

		/// <summary>
		/// Returns a fraction, not a percentage: 2 unique scanned talkgroups out of 4 give 0.5. The
		/// result is not clamped, so it can exceed 1 when the scanned count is larger than the
		/// talkgroup count.
		/// </summary>
		double CalculateTotalPercentOfTalkGroupsScanned()
		{
			double numberOfUniqueScannedTalkgroup = SystemicVars.NumberOfUniqueScannedTalkgroups;

			if(this.TotalNumberOfTalkgroupsInTheSystem != 0 && numberOfUniqueScannedTalkgroup != 0)
			{
				return numberOfUniqueScannedTalkgroup / this.TotalNumberOfTalkgroupsInTheSystem;
			}

			return 0.0;
		}

		/// <summary>
		/// Both percentages are divided by 100 and then weighted by 1.5 and 4.5. With 100 users,
		/// PercentageUsersScanning23Talkgroups = 20 and PercentageUsersScanning47Takgroups = 10,
		/// the result is 100*0.2*1.5 + 100*0.1*4.5 = 30 + 45 = 75.
		/// </summary>
		double CalculateTotalEffectiveNumberOfUsersScanningMoreThan1talkgroup()
		{
			double twoToThreeTalkGroupUserScanningRatio = SystemicVars.PercentageUsersScanning23Talkgroups / 100.0;
			double fourToSevenTalkGroupUserScanningRatio = SystemicVars.PercentageUsersScanning47Takgroups / 100.0;

			return (this.TotalNumberOfUsersInTheSystem * twoToThreeTalkGroupUserScanningRatio * 1.5)
				+ (this.TotalNumberOfUsersInTheSystem * fourToSevenTalkGroupUserScanningRatio * 4.5);

		}

		/// <summary>
		/// Spreads the effective scanning users over the unique scanned talkgroups: 75 / 2 = 37.5.
		/// With no scanned talkgroups it returns 0.
		/// </summary>
		double CalculateTotalIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups()
		{
			double numberOfUniqueScannedTalkgroups = SystemicVars.NumberOfUniqueScannedTalkgroups;

			if(numberOfUniqueScannedTalkgroups != 0)
			{
				return this.TotalEffectiveNumberOfUsersScanningMoreThan1talkgroup / numberOfUniqueScannedTalkgroups;
			}

			return 0.0;
		}

		/// <summary>
		/// In the running example this gives 37.5 + 25 = 62.5 users on a scanned talkgroup.
		/// </summary>
		double CalculateTotalAverageNumberOfUsersScanningAScannedTalkgroup()
		{
			return this.TotalIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups + this.TotalAverageUsersPerTalkgroup;
		}

		/// <summary>
		/// Returns a ratio, not a percentage: 37.5 / 25 = 1.5.
		/// </summary>
		double CalculateTotalPercentIncreaseToAverageUsersScanningAScannedTalkgroup()
		{
			if(this.TotalAverageUsersPerTalkgroup != 0) //Can be 0 if Number of Talkgroup in system is = 0
			{
				return this.TotalIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups / this.TotalAverageUsersPerTalkgroup;
			}

			return 0;
		}

		/// <summary>
		/// Looks up the average RF sites per call for the system's site count. The lookup runs even
		/// for 0 sites, but its result is then discarded and 0 is returned.
		/// </summary>
		double CalculateTotalAverageNumberOfSitesPerTalkgroupCall()
		{
			int numberOfSites = SystemicVars.TotalNumberOfSites;
			double averageRFSitesPerCallList = AvgRFSitesPerCallList.Instance.GetAvg(numberOfSites);

			if(numberOfSites != 0)
				return averageRFSitesPerCallList;

			return 0.0;
		}

		/// <summary>
		/// The 0.8586 terms cancel, leaving 0.9982 * log10(scanningUsers / usersPerTalkgroup)
		/// scaled by avgSites / 2.3. With 62.5 and 25 users and 2.3 average sites, this gives
		/// 0.9982 * log10(2.5) ≈ 0.397 extra sites. When both user averages are 0, the log
		/// difference is NaN and 0 is returned. Only NaN is replaced, so an infinite result passes
		/// through unchanged.
		/// </summary>
		double CalculateTotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall()
		{
			double estAdditionalParticipatingSitesForScannedTGrpCall =
				
				(0.8586
				+ 0.9982 * Math.Log10(this.TotalAverageNumberOfUsersScanningAScannedTalkgroup)
				-
					(0.8586
					+ 0.9982 * Math.Log10(this.TotalAverageUsersPerTalkgroup)
					))
					*
				(this.TotalAverageNumberOfSitesPerTalkgroupCall / 2.3);

			if(!double.IsNaN(estAdditionalParticipatingSitesForScannedTGrpCall))
				return estAdditionalParticipatingSitesForScannedTGrpCall;

			return 0.0;
		}

		/// <summary>
		/// Adds the estimated extra sites only when some users scan, that is, when either scanning
		/// percentage is non-zero; otherwise scanned calls use the ordinary site count. It reads
		/// the effective estimate, so a custom value chosen by the flag applies here.
		/// </summary>
		double CalculateTotalAverageNumberOfSitesPerScannedTalkgroupCall()
		{
			double twoToThreeTalkGroupUserScanningRatio = SystemicVars.PercentageUsersScanning23Talkgroups / 100.0;
			double fourToSevenTalkGroupUserScanningRatio = SystemicVars.PercentageUsersScanning47Takgroups / 100.0;

			if(twoToThreeTalkGroupUserScanningRatio + fourToSevenTalkGroupUserScanningRatio != 0)
				return this.TotalAverageNumberOfSitesPerTalkgroupCall + this.TotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall;

			return this.TotalAverageNumberOfSitesPerTalkgroupCall;
		}

		/// <summary>
		/// Blends ordinary and scanned-call site counts by the scanned fraction, then caps the
		/// result at the site count, itself capped at 50. For example, fraction 0.5 with 2.3 and
		/// 2.7 sites gives 0.5*2.3 + 0.5*2.7 = 2.5; with only 2 sites the result is 2.
		/// </summary>
		double CalculateTotalAdjustedAverageNumberOfSitesPerTalkgroupCall()
		{
			int numberOfSites = SystemicVars.TotalNumberOfSites > 50 ? 50 : SystemicVars.TotalNumberOfSites;

			double adjustAvgSitePerCall = (1.0 - this.TotalPercentOfTalkGroupsScanned)
				* this.TotalAverageNumberOfSitesPerTalkgroupCall
					+
				this.TotalAverageNumberOfSitesPerScannedTalkgroupCall
				* this.TotalPercentOfTalkGroupsScanned;

			if(adjustAvgSitePerCall > numberOfSites)
				return numberOfSites;
			else
				return adjustAvgSitePerCall;
		}

		/// <summary>
		/// Weights the non-scanning, 23 and 47 percentages by 17000, 11000 and 9000: 70/20/10 gives
		/// 11900 + 2200 + 900 = 15000. The percentages are not checked to sum to 100.
		/// </summary>
		double CalculateTotalWeightedNoAuth()
		{
			double oneTalkGroupUserScanningRatio = SystemicVars.PercentageRadioUsersMonitoringNoScanning1Talkgroup / 100.0;
			double twoToThreeTalkGroupUserScanningRatio = SystemicVars.PercentageUsersScanning23Talkgroups / 100.0;
			double fourToSevenTalkGroupUserScanningRatio = SystemicVars.PercentageUsersScanning47Takgroups / 100.0;

			return (17000.0 * oneTalkGroupUserScanningRatio)
			+ (11000.0 * twoToThreeTalkGroupUserScanningRatio)
			+ (9000.0 * fourToSevenTalkGroupUserScanningRatio);
		}

		/// <summary>
		/// Uses the same weighting with 14000, 9000 and 7000: 70/20/10 gives 9800 + 1800 + 700 =
		/// 12300.
		/// </summary>
		double CalculateTotalWeightedAuth()
		{
			double oneTalkGroupUserScanningRatio = SystemicVars.PercentageRadioUsersMonitoringNoScanning1Talkgroup / 100.0;
			double twoToThreeTalkGroupUserScanningRatio = SystemicVars.PercentageUsersScanning23Talkgroups / 100.0;
			double fourToSevenTalkGroupUserScanningRatio = SystemicVars.PercentageUsersScanning47Takgroups / 100.0;

			return (14000.0 * oneTalkGroupUserScanningRatio)
			+ (9000.0 * twoToThreeTalkGroupUserScanningRatio)
			+ (7000.0 * fourToSevenTalkGroupUserScanningRatio);
		}

		/// <summary>
		/// Chooses between the two weighted sums by IsAuthenticationEnabled, so both sums must be
		/// computed before this step runs.
		/// </summary>
		double CalculateTotalInboundRegistrationLimitRPH()
		{
			if(!SystemicVars.IsAuthenticationEnabled)
			{
				return this.TotalWeightedNoAuth;
			}

			return this.TotalWeightedAuth;
		}

		/// <summary>
		/// Adds a fixed 0.3 to the weighted roam, login and talkgroup-change fractions. With 10%,
		/// 50% and 20% the ratio is 0.12 + 0.3 + 0.15 + 0.04 = 0.61. With non-negative percentages
		/// the ratio is at least 0.3.
		/// </summary>
		double CalculateTotalVoiceCallToRegistrationRatio()
		{
			double percentageOfUsersThatRoam = SystemicVars.PercentOfUsersThatRoam / 100.0;
			double percentageOfUsersThatUseLogin = SystemicVars.PercentOfUsersThatUtilizeLogin / 100.0;
			double percentOfUsersThatChangeTransmitTalkgroups = SystemicVars.PercentOfUsersThatChangeTransmitTalkgroups / 100.0;

			return (percentageOfUsersThatRoam * 1.2)
				+ 0.3
				+ (0.3 * percentageOfUsersThatUseLogin)
				+ (0.2 * percentOfUsersThatChangeTransmitTalkgroups);
		}

		/// <summary>
		/// Divides registrations per hour by the ratio: 15000 / 0.61 ≈ 24590 calls per hour.
		/// </summary>
		double CalculateTotalCorrespondingVoiceCallLimitCPH()
		{
			return this.TotalInboundRegistrationLimitRPH / this.TotalVoiceCallToRegistrationRatio;
		}

		/// <summary>
		/// Writes this instance's computed values to the console. Before UpdateSettings has run,
		/// they all print as 0.
		/// </summary>
		void DebugSystematicVariables()
		{
			Console.WriteLine("==== Capacity Max Channel Loading Tool ==== ");
			Console.WriteLine("Total Number of Users in the System: " + this.TotalNumberOfUsersInTheSystem);
			Console.WriteLine("Number of Talkgroups in the System: " + this.DefaultTotalNumberOfTalkgroupsInTheSystem);
			Console.WriteLine("Average Users per Talkgroup:" + this.TotalAverageUsersPerTalkgroup);
			Console.WriteLine("Percent of Talkgroups Scanned:" + this.TotalPercentOfTalkGroupsScanned);
			Console.WriteLine("Effective Number of Users Scanning More than 1 Talkgroup:" + this.TotalEffectiveNumberOfUsersScanningMoreThan1talkgroup);
			Console.WriteLine("Increase to the Number of Users Scanning the Scanned Talkgroups:" + this.TotalPercentIncreaseToAverageUsersScanningAScannedTalkgroup);
			Console.WriteLine("Average Number of Sites per Talkgroup Call:" + this.TotalAverageNumberOfSitesPerScannedTalkgroupCall);
			Console.WriteLine("Estimated Number of Additional Participating Sites Required for a Scanned Talkgroup Call:" + this.DefaultTotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall);
			Console.WriteLine("Average Number of Sites per Scanned Talkgroup Call:" + this.TotalAverageNumberOfSitesPerTalkgroupCall);
			Console.WriteLine("Adjusted Average Number of Sites per Talkgroup Call:" + this.TotalAdjustedAverageNumberOfSitesPerTalkgroupCall);
			Console.WriteLine("Weighted Sum: No Auth:" + this.TotalWeightedNoAuth);
			Console.WriteLine("Weighted Sum: Auth:" + this.TotalWeightedAuth);
			Console.WriteLine("Inbound Registration Limit (rph): " + this.TotalInboundRegistrationLimitRPH);
			Console.WriteLine("Voice Call to Registration Ratio: " + this.TotalVoiceCallToRegistrationRatio);
			Console.WriteLine("Corresponding Voice Call Limit (cph): " + this.TotalCorrespondingVoiceCallLimitCPH);
			Console.WriteLine("");
			Console.WriteLine("======================================");
		}


		#region Settable
		/// <summary>
		/// Input for the user count; UpdateSettings copies it into TotalNumberOfUsersInTheSystem as
		/// its first step.
		/// </summary>
		public int NumberOfUsersInTheSystem
		{
			get { return this.NumberOfTotalNumberOfUsersInTheSystem; }
			set { this.NumberOfTotalNumberOfUsersInTheSystem = value; }
		}

		public double AverageUsersPerTalkgroup
		{
			get { return this.NumberOfAverageUsersPerTalkgroup; }
			set { this.NumberOfAverageUsersPerTalkgroup = value; }
		}

		public double PercentOfTalkgroupsScanned
		{
			get { return this.NumberOfPercentOfTalkgroupsScanned; }
			set { this.NumberOfPercentOfTalkgroupsScanned = value; }
		}

		public double EffectiveNumberOfUsersScanningMoreThan1Talkgroup
		{
			get { return this.NumberOfEffectiveNumberOfUsersScanningMoreThan1Talkgroup; }
			set { this.NumberOfEffectiveNumberOfUsersScanningMoreThan1Talkgroup = value; }
		}

		public double IncreaseToTheNumberOfUsersScanningTheScannedTalkgroups
		{
			get { return this.NumberOfIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups; }
			set { this.NumberOfIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups = value; }
		}

		public double AverageNumberOfUsersScanningAScannedTalkgroup
		{
			get { return this.NumberOfAverageNumberOfUsersScanningAScannedTalkgroup; }
			set { this.NumberOfAverageNumberOfUsersScanningAScannedTalkgroup = value; }
		}

		public double PercentIncreaseToAverageUsersScanningAScannedTalkgroup
		{
			get { return this.NumberOfPercentIncreaseToAverageUsersScanningAScannedTalkgroup; }
			set { this.NumberOfPercentIncreaseToAverageUsersScanningAScannedTalkgroup = value; }
		}

		public double AverageNumberOfSitesPerTalkgroupCall
		{
			get { return this.NumberOfAverageNumberOfSitesPerTalkgroupCall; }
			set { this.NumberOfAverageNumberOfSitesPerTalkgroupCall = value; }
		}

		public double AverageNumberOfSitesPerScannedTalkgroupCall
		{
			get { return this.NumberOfAverageNumberOfSitesPerScannedTalkgroupCall; }
			set { this.NumberOfAverageNumberOfSitesPerScannedTalkgroupCall = value; }
		}

		public double AdjustedAverageNumberOfSitesPerTalkgroupCall
		{
			get { return this.NumberOfAdjustedAverageNumberOfSitesPerTalkgroupCall; }
			set { this.NumberOfAdjustedAverageNumberOfSitesPerTalkgroupCall = value; }
		}
		#endregion

		#region Gettable
		/// <summary>
		/// These are the private results of the latest UpdateSettings pass. Each stays 0 until the
		/// step that assigns it has run, and later steps read their computed inputs from here.
		/// </summary>
		double TotalNumberOfUsersInTheSystem
		{
			get; set;
		}

		double TotalNumberOfTalkgroupsInTheSystem
		{
			get; set;
		}

		double DefaultTotalNumberOfTalkgroupsInTheSystem
		{
			get; set;
		}

		double TotalAverageUsersPerTalkgroup
		{
			get; set;
		}

		double TotalPercentOfTalkGroupsScanned
		{
			get; set;
		}

		double TotalEffectiveNumberOfUsersScanningMoreThan1talkgroup
		{
			get; set;
		}

		double TotalIncreaseToTheNumberOfUsersScanningTheScannedTalkgroups
		{
			get; set;
		}

		double TotalAverageNumberOfUsersScanningAScannedTalkgroup
		{
			get; set;
		}

		double TotalPercentIncreaseToAverageUsersScanningAScannedTalkgroup
		{
			get; set;
		}

		double TotalAverageNumberOfSitesPerTalkgroupCall
		{
			get; set;
		}

		double TotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall
		{
			get; set;
		}

		double DefaultTotalEstimatedNumberOfAdditionalParticipatingSitesRequiredForScannedTalkgroupCall
		{
			get; set;
		}

		double TotalAverageNumberOfSitesPerScannedTalkgroupCall
		{
			get; set;
		}

		double TotalAdjustedAverageNumberOfSitesPerTalkgroupCall
		{
			get; set;
		}

		double DefaultTotalAdjustedAverageNumberOfSitesPerTalkgroupCall
		{
			get; set;
		}

		double TotalWeightedNoAuth
		{
			get; set;
		}

		double TotalWeightedAuth
		{
			get; set;
		}

		double TotalInboundRegistrationLimitRPH
		{
			get; set;
		}

		double TotalVoiceCallToRegistrationRatio
		{
			get; set;
		}

		double TotalCorrespondingVoiceCallLimitCPH
		{
			get; set;
		}
		#endregion
	}
}
