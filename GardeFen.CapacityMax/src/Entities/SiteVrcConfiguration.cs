/*
 * Bundles the talk-group and license inputs that SiteVrcCalculator reads. The constructor creates
 * both objects, so a fresh configuration can be calculated without hitting a null reference.
 */
namespace GardeFen.CapacityMax.Entities
{
    public class SiteVrcConfiguration
    {
        public double Geometric
        {
            get;
            set;
        }

        public SiteVrcConfiguration()
        {
            CurrentTalkGroupConfiguration = new TalkGroupConfiguration();
            CurrentLicenseConfiguration = new LicenseConfiguration();
        }

        public TalkGroupConfiguration CurrentTalkGroupConfiguration{get;set;}

        public LicenseConfiguration CurrentLicenseConfiguration{get;set;}
    }
}
