/*
 * A logic-free holder for one raw-data traffic profile: identity fields, call rate, payload size,
 * confirmed-data and privacy flags, total call duration, radio/app traffic split, target RF sites
 * per PTT and average users per group message. Values are kept exactly as assigned, with no
 * validation.
 */
using GardeFen.CapacityMaxEP.Entities.Common;

namespace GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Profiles
{
	public class RawDataConfiguration
	{
        public ProfileUtil.SourceEnum ProfileSource { get; set; }
        public ProfileUtil.ScopeEnum ProfileScope { get; set; }
        public string ProfileID { get; set; }
        public string ProfileName { get; set; }
		public double ProfileCallRate { get; set; }
		public int ProfilePayloadSize { get; set; }
		public bool ProfileConfirmedData { get; set; }
		public bool ProfilePrivacy { get; set; }
		public double ProfileTotalCallDuration { get; set; }
		public double ProfilePercentRadioToRadio { get; set; }
		public double ProfilePercentRadioToApp { get; set; }
		public double ProfilePercentAppToRadio { get; set; }
		public double ProfileTargetRFSitesPerPTT { get; set; }
		public double ProfileAverageNumberOfUsersPerGroupMessage { get; set; }
	}
}
