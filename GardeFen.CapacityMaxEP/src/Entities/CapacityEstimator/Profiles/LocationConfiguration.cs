/*
 * A plain settings holder with no logic: one location traffic profile's identity (ID, name, and
 * source and scope enums from ProfileUtil), its call timing and traffic-split numbers, and the GPS
 * options it selects from the enums nested in SiteGpsConfiguration. Nothing here validates or
 * derives values, so rates and percentages are stored exactly as assigned.
 */
using GardeFen.CapacityMaxEP.Entities.Common;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site;

namespace GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Profiles
{
	public class LocationConfiguration
	{
        public ProfileUtil.SourceEnum ProfileSource { get; set; }
        public ProfileUtil.ScopeEnum ProfileScope { get; set; }
        /// <summary>
        /// The GPS enums and ProfileUpdateRate are what this profile has beyond the fields of
        /// VoiceProfileConfiguration; every other field matches the voice profile.
        /// </summary>
        public SiteGpsConfiguration.GpsChannelType ProfileCurrentChannelType { get; set; }
        public SiteGpsConfiguration.GpsDataType ProfileCurrentGpsDataType { get; set; }
        public SiteGpsConfiguration.GpsGatewayType ProfileCurrentGatewayType { get; set; }
        public SiteGpsConfiguration.WindowSizeType ProfileCurrentWindowSize { get; set; }
        public SiteGpsConfiguration.PeriodicWindowReservationType ProfileCurrentPeriodicWindowReservation { get; set; }
		public double ProfileCallRate { get; set; }
        public string ProfileID { get; set; }
        public string ProfileName { get; set; }
        public double ProfileTransmissionDuration { get; set; }
        public double ProfileCallHangTimeDuration { get; set; }
        public double ProfileNumberOfTransmissionPerCall { get; set; }
        public double ProfileTotalCallDuration { get; set; }
        public double ProfilePercentRadioToRadio { get; set; }
        public double ProfilePercentRadioToApp { get; set; }
        public double ProfilePercentAppToRadio { get; set; }
        public double ProfileTargetRFSitesPerPTT { get; set; }
        public double ProfileUpdateRate { get; set; }
	}
}
