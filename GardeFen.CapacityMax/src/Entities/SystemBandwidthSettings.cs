namespace GardeFen.CapacityMax.Entities
{
	public class SystemBandwidthSettings
    {
        /// <summary>
        /// Holds the shared object handed out by Instance; it stays null until that getter is first
        /// read.
        /// </summary>
        private static SystemBandwidthSettings instance = null;

        /// <summary>
        /// Objects built directly with this public constructor are separate from the one Instance
        /// returns and share no values with it.
        /// </summary>
        public SystemBandwidthSettings()
        {

        }

        /// <summary>
        /// The first read creates the object and later reads return that same one, so values set
        /// through it are seen by every caller of Instance.
        /// </summary>
        public static SystemBandwidthSettings Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SystemBandwidthSettings();
                }
                return instance;
            }
        }

        /// <summary>
        /// Counts are stored as double, and setters apply no rounding or range check.
        /// </summary>
        public double SysNumberOfSystemAdvisorServers { get; set; }
        public double SysNumberOfSystemAdvisorClients { get; set; }
        public double SysNumberOfVRCGateways { get; set; }
        public double SysNumberOfDataGateways { get; set; }
        public double SysNumberOfTrunkedRepeaters { get; set; }
        public double SysNumberOfRadios { get; set; }
        public double SysNumberOfApplicationReceivingATIAStream { get; set; }
        public double SysNumberOfOfRegularDataRevertRepeaters { get; set; }
        public double SysNumberOfSites { get; set; }
        public double SysCustomAverageNumberOfSitesAssociatedWithATalkGroup { get; set; }
        public double SysDefaultAverageNumberOfSitesAssociatedWithATalkGroup { get; set; }
        public bool SysIsDefaultAverageNumberOfSitesAssociatedWithATalkGroup { get; set; }

        /// <summary>
        /// The flag picks the source: with custom 3 and default 5, a false flag returns 3 and a
        /// true flag returns 5.
        /// </summary>
        public double SysAverageNumberOfSitesAssociatedWithATalkGroup
        {
            get
            {
                if (!SysIsDefaultAverageNumberOfSitesAssociatedWithATalkGroup)
                {
                    return SysCustomAverageNumberOfSitesAssociatedWithATalkGroup;
                }
                else
                {
                    return SysDefaultAverageNumberOfSitesAssociatedWithATalkGroup;
                }
            }
        }
        public double SysNumberOfRFSites { get; set; }
        public double SysNumberOfTrunkControllers { get; set; }
        public double NumberOfRegistrationRequestPerSUInAday { get; set; }
        public double AverageCallDuration { get; set; }
        public bool ManualSitesPerCallUpdate { get; set; }
    }
}
