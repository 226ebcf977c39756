/*
 * Holds per-site capacity inputs and results. SiteCapacityConfiguration carries one site's
 * settings, its GPS configuration and a list of inbound user profiles. SiteCapacityEstimation
 * holds the computed channel, repeater and blocking figures for one linked configuration. Result
 * figures are stored at full precision and rounded to two decimals only when read, so arithmetic
 * done through the getters works on rounded values. Repeater and GPS user counts are not stored:
 * they are derived on every read from the channel counts and the linked Configuration.
 */
using System;
using System.Collections.Generic;
using GardeFen.CapacityMax.Properties;

namespace GardeFen.CapacityMax.Entities
{
	public class SiteCapacityEstimation
	{
		double _blockingPercent;
		double _blockingPercentUsingOneMoreRepeaterInSystem;
		double _blockingPercentRemovingOneRepeaterFromSystem;
		double _totalCallRatePerSite;
		double _totalAverageWeightedCallDurationPerSite;
		public List<Warnings> Warnings = new List<Warnings>();

		public SiteCapacityEstimation()
		{
			this.Warnings.Clear();
		}
		public SiteCapacityConfiguration Configuration
		{
			get;
			set;
		}

		public double NumberOfDataRevertChannels
		{
			get;
			set;
		}

		public double NumberOfEnhancedGPSRevertChannel
		{
			get;
			set;
		}

		/// <summary>
		/// Two channels per repeater, rounded up. For example, 5 channels give Math.Ceiling(2.5) =
		/// 3 repeaters, 4 channels give 2, and 0 give 0.
		/// </summary>
		public double NumberOfDataRevertRepeaters
		{
			get
			{
				return Math.Ceiling(this.NumberOfDataRevertChannels / 2.0);
			}
		}

		/// <summary>
		/// Uses the same two-channels-per-repeater rule as NumberOfDataRevertRepeaters, so 3
		/// channels give 2 repeaters.
		/// </summary>
		public double NumberOfEnhancedGPSRevertRepeates
		{
			get
			{
				return Math.Ceiling(this.NumberOfEnhancedGPSRevertChannel / 2.0);
			}
		}

		public double CallRate
		{
			get;
			set;
		}

		public int NumberOfTrunkedRepeater
		{
			get;
			set;
		}

		/// <summary>
		/// Counts all LocationRadios as GPS users only when AverageLocationUpdates is positive;
		/// zero or negative update rates give 0. Reads through Configuration.GpsConfiguration, so
		/// both must be non-null before this is read.
		/// </summary>
		public int NumberOfGpsUsers
		{
			get
			{
				var numberOfGpsUsers = 0;

				if(this.Configuration.GpsConfiguration.AverageLocationUpdates > 0)
				{
					numberOfGpsUsers = numberOfGpsUsers + this.Configuration.GpsConfiguration.LocationRadios;
				}
				return numberOfGpsUsers;
			}
		}

		/// <summary>
		/// The setter keeps the exact value and the getter rounds it to two decimals, so a stored
		/// 12.3456 reads back as 12.35. The other four result properties below follow the same
		/// rule.
		/// </summary>
		public double BlockingPercent
		{
			get
			{
				return Math.Round(this._blockingPercent, 2);
			}
			set
			{
				this._blockingPercent = value;
			}
		}

		public double BlockingPercentUsingOneMoreRepeaterInSystem
		{
			get
			{
				return Math.Round(this._blockingPercentUsingOneMoreRepeaterInSystem, 2);
			}
			set
			{
				this._blockingPercentUsingOneMoreRepeaterInSystem = value;
			}
		}

		public double BlockingPercentRemovingOneRepeaterFromSystem
		{
			get
			{
				return Math.Round(this._blockingPercentRemovingOneRepeaterFromSystem, 2);
			}
			set
			{
				this._blockingPercentRemovingOneRepeaterFromSystem = value;
			}
		}

		public double TotalCallRatePerSite
		{
			get
			{
				return Math.Round(this._totalCallRatePerSite, 2);
			}
			set
			{
				this._totalCallRatePerSite = value;
			}
		}

		public double TotalAverageWeightedCallDurationPerSite
		{
			get
			{
				return Math.Round(this._totalAverageWeightedCallDurationPerSite, 2);
			}
			set
			{
				this._totalAverageWeightedCallDurationPerSite = value;
			}
		}
	}

	public class Inbound
	{
		public int NumberOfUser
		{
			get;
			set;
		}

		public Profile ProfileUser
		{
			get;
			set;
		}
	}

	public class SiteCapacityConfiguration
	{
		/// <summary>
		/// Starts with a target grade of service of 0.03 and a fresh GPS configuration. Inbounds is
		/// left null, so callers must assign a list before calling any Create...Inbound method, or
		/// Add will throw.
		/// </summary>
		public SiteCapacityConfiguration()
		{
			TargetGOS = 0.03;

			GpsConfiguration = new SiteGpsConfiguration();
		}

		public string SiteID
		{
			get;
			set;
		}

		public string SiteName
		{
			get;
			set;
		}

		public int NumberOfSiteCopies
		{
			get;
			set;
		}

		public int WarningCounter
		{
			get; set;
		}

		public double Geometric
		{
			get;
			set;
		}

		public int TotalNumberOfSites
		{
			get;
			set;
		}

		public double AverageNumberOfSitesPerCall
		{
			get;
			set;
		}

		public int MaximumNumberOfSimultaneouslyActiveUsersAtSite
		{
			get;
			set;
		}

		public double NeighborExodusPercent
		{
			get;
			set;
		}

		public double NumberOfAdjacentSites
		{
			get;
			set;
		}

		public double PeriodicGPSUpdateRateOnTrunkingChannels
		{
			get;
			set;
		}

		public int NumberOfConsoleOperatorsOnSystem
		{
			get;
			set;
		}

		public int NumberOfOutboundDataApplicationTransmissionsPerHour
		{
			get;
			set;
		}

		public double TargetGOS
		{
			get;
			set;
		}

		public List<Inbound> Inbounds
		{
			get;
			set;
		}

		public SiteGpsConfiguration GpsConfiguration
		{
			get;
			set;
		}

		/// <summary>
		/// All five Create...Inbound overloads append the same kind of Inbound, and the kind named
		/// in the method is not recorded on the entry. Overloads without a user count leave
		/// NumberOfUser at 0, and duplicates are not checked.
		/// </summary>
		public void CreateCommonInbound(Profile profile, int numberOfUser)
		{
			this.Inbounds.Add(new Inbound
			{
				ProfileUser = profile,
				NumberOfUser = numberOfUser
			});
		}

		public void CreateCommonInbound(Profile profile)
		{
			this.Inbounds.Add(new Inbound
			{
				ProfileUser = profile
			});
		}

		public void CreateOverTheAirInbound(Profile profile)
		{
			this.Inbounds.Add(new Inbound
			{
				ProfileUser = profile
			});
		}

		public void CreateOverTheAirInbound(Profile profile, int numberOfUser)
		{
			this.Inbounds.Add(new Inbound
			{
				ProfileUser = profile,
				NumberOfUser = numberOfUser
			});
		}

		public void CreateOverTheWireInbound(Profile profile)
		{
			this.Inbounds.Add(new Inbound
			{
				ProfileUser = profile
			});
		}

	}
}
