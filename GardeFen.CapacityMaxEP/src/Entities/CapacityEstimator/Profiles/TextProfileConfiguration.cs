/*
 * A logic-free holder for one text-message traffic profile. It matches the raw-data profile field
 * for field, except that an average message length in characters (a double) takes the place of the
 * integer payload size. No value is checked or derived here.
 */
using GardeFen.CapacityMaxEP.Entities.Common;

namespace GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Profiles
{
	public class TextProfileConfiguration
	{
        public ProfileUtil.SourceEnum ProfileSource { get; set; }
        public ProfileUtil.ScopeEnum ProfileScope { get; set; }
        public string ProfileID { get; set; }
        public string ProfileName { get; set; }
		public double ProfileCallRate { get; set; }
		public double ProfileAverageNumberOfTextMessageCharacters { get; set; }
		public double ProfileAverageNumberOfUsersPerGroupMessage { get; set; }
		public bool ProfileConfirmedData { get; set; }
		public bool ProfilePrivacy { get; set; }
		public double ProfileTotalCallDuration { get; set; }
		public double ProfilePercentRadioToRadio { get; set; }
		public double ProfilePercentRadioToApp { get; set; }
		public double ProfilePercentAppToRadio { get; set; }
		public double ProfileTargetRFSitesPerPTT { get; set; }
	}
}
