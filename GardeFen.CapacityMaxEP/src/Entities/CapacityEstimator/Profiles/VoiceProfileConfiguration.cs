/*
 * A logic-free holder for one voice traffic profile: identity, call rate, per-transmission and
 * hang-time durations, transmissions per call, total call duration, radio/app traffic split and
 * target RF sites per PTT. It is LocationConfiguration's field set without the GPS options and
 * update rate.
 */
using GardeFen.CapacityMaxEP.Entities.Common;

namespace GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Profiles
{
	public class VoiceProfileConfiguration
	{
        public ProfileUtil.SourceEnum ProfileSource { get; set; }
        public ProfileUtil.ScopeEnum ProfileScope { get; set; }
        public string ProfileID { get; set; }
        public string ProfileName { get; set; }
		public double ProfileCallRate { get; set; }
		public double ProfileTransmissionDuration { get; set; }
		public double ProfileCallHangTimeDuration { get; set; }
		public double ProfileNumberOfTransmissionPerCall { get; set; }
		public double ProfileTotalCallDuration { get; set; }
		public double ProfilePercentRadioToRadio { get; set; }
		public double ProfilePercentRadioToApp { get; set; }
		public double ProfilePercentAppToRadio { get; set; }
		public double ProfileTargetRFSitesPerPTT { get; set; }
	}
}
