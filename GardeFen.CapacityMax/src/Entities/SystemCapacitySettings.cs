namespace GardeFen.CapacityMax.Entities
{
    /// <summary>
    /// This class only holds values and does no work itself. Every property is a settable
    /// auto-property, so no range is enforced on counts or percentages. Derived-looking values such
    /// as AdjustedAverageNumberOfSitesPerTalkgroupCall hold only what a caller last stored and are
    /// never recomputed when an input changes.
    /// </summary>
    public class SystemCapacitySettings
    {
        /// <summary>
        /// This backing field for Instance stays null until Instance is first read. The constructor
        /// is public, so code that calls new gets a separate object whose values Instance never
        /// sees.
        /// </summary>
        static SystemCapacitySettings instance;

        /// Constructor
        public SystemCapacitySettings()
        {

        }

        ///<summary>
        ///Gets the instance.
        ///</summary>
        public static SystemCapacitySettings Instance
        {
            get
            {
                // Instance builds the object on its first read and returns that same object on
                // every later read. Every screen that goes through Instance therefore shares one
                // set of values for the life of the process.
                if (instance == null)
                {
                    instance = new SystemCapacitySettings();
                }

                return instance;
            }
        }

        /// <summary>
        /// Total number of sites
        /// </summary>
        public int TotalNumberOfSites
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the total number of users in the system.
        /// </summary>
        /// <value>
        /// The total number of users in the system.
        /// </value>
        public int TotalNumberOfUsersInTheSystem
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Number of talkgroups in the system.
        /// </summary>
        /// <value>
        /// The Number of talkgroups in the system.
        /// </value>
        public double NumberOfTalkGroupsInTheSystem
        {
            // This is a double while the site and user totals are ints, so it can hold a
            // fractional talkgroup count. Any rounding is left to the code that reads it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Default Number of talkgroups in the system.
        /// </summary>
        public double DefaultNumberOfTalkGroupsInTheSystem
        {
            // This is kept apart from NumberOfTalkGroupsInTheSystem. Nothing in this class copies
            // one into the other, so restoring the default is up to the caller.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the average users per talkgroup.
        /// </summary>
        /// <value>
        /// The average users per talkgroup.
        /// </value>
        public double AverageUsersPerTalkgroup
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the percentage radio users monitoring no scanning (1 talkgroup).
        /// </summary>
        /// <value>
        /// The percentage radio users monitoring no scanning (1 talkgroup).
        /// </value>
        public double PercentageRadioUsersMonitoringNoScanning1Talkgroup
        {
            // The no-scanning, 2-3 and 4-7 scanning percentages are stored independently. Nothing
            // here checks that together they account for all users.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the percentage users scanning 2-3 talkgroups.
        /// </summary>
        /// <value>
        /// The percentage users scanning 2-3 talkgroups.
        /// </value>
        public double PercentageUsersScanning23Talkgroups
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the percentage users scanning 4-7 talkgroups.
        /// </summary>
        /// <value>
        /// The percentage users scanning 4-7 talkgroups.
        /// </value>
        public double PercentageUsersScanning47Takgroups
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the number of unique scanned talkgroups.
        /// </summary>
        /// <value>
        /// The number of unique scanned talkgroups.
        /// </value>
        public int NumberOfUniqueScannedTalkgroups
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the percent of talkgroups scanned.
        /// </summary>
        /// <value>
        /// The percent of talkgroups scanned.
        /// </value>
        public double PercentOfTalkgroupsScanned
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the effective number of users scanning more than 1 talkgroup.
        /// </summary>
        /// <value>
        /// The effective number of users scanning more than 1 talkgroup.
        /// </value>
        public double EffectiveNumberOfUsersScanningMoreThan1Talkgroup
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the increase to the number of users scanning the scanned talkgroups.
        /// </summary>
        /// <value>
        /// The increase to the number of users scanning the scanned talkgroups.
        /// </value>
        public double IncreaseToTheNumberOfUsersScanningTheScannedTalkgroups
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the average number of users scanning a scanned talkgroup.
        /// </summary>
        /// <value>
        /// The average number of users scanning a scanned talkgroup.
        /// </value>
        public double AverageNumberOfUsersScanningAScannedTalkgroup
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the percent increase to average users scanning a scanned talkgroup.
        /// </summary>
        /// <value>
        /// The percent increase to average users scanning a scanned talkgroup.
        /// </value>
        public double PercentIncreaseToAverageUsersScanningAScannedTalkgroup
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the average number of sites per talkgroup call.
        /// </summary>
        /// <value>
        /// The average number of sites per talkgroup call.
        /// </value>
        public double AverageNumberOfSitesPerTalkgroupCall
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the number of additional participating sites required for a scanned talkgroup call.
        /// </summary>
        /// <value>
        /// The number of additional participating sites required for a scanned talkgroup call.
        /// </value>
        public double EstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Default for the number of additional participating sites required for a scanned talkgroup call.
        /// </summary>
        public double DefaultEstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall
        {
            // As with the other Default properties, this value is never copied into
            // EstimatedNumberOfAdditionalParticipatingSitesRequiredForAScannedTalkgroupCall here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the average number of sites per scanned talkgroup call.
        /// </summary>
        /// <value>
        /// The average number of sites per scanned talkgroup call.
        /// </value>
        public double AverageNumberOfSitesPerScannedTalkgroupCall
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the average number of sites per talkgroup call adjusted for scanned talkgroups.
        /// </summary>
        /// <value>
        /// The average number of sites per talkgroup call adjusted for scanned talkgroups.
        /// </value>
        public double AdjustedAverageNumberOfSitesPerTalkgroupCall
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Default average number of sites per talkgroup call adjusted for scanned talkgroups.
        /// </summary>
        public double DefaultAdjustedAverageNumberOfSitesPerTalkgroupCall
        {
            // As with the other Default properties, this value is never copied into
            // AdjustedAverageNumberOfSitesPerTalkgroupCall here.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the percent of users that roam.
        /// </summary>
        /// <value>
        /// The percent of users that roam.
        /// </value>
        public double PercentOfUsersThatRoam
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the percent of users that utilize login.
        /// </summary>
        /// <value>
        /// The percent of users that utilize login.
        /// </value>
        public double PercentOfUsersThatUtilizeLogin
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the percent of users that change transmit talkgroups.
        /// </summary>
        /// <value>
        /// The percent of users that change transmit talkgroups.
        /// </value>
        public double PercentOfUsersThatChangeTransmitTalkgroups
        {
            get;
            set;
        }


        /// <summary>
        /// Gets or sets the percentage of group voice call vs individual voice call.
        /// </summary>
        /// <value>
        /// The percentage of group voice call vs individual voice call.
        /// </value>
        public double PercentageOfGroupVoiceCallVsIndividualVoiceCall
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the percentage of group text vs individual text messaging.
        /// </summary>
        /// <value>
        /// The percentage of group text vs individual text messaging.
        /// </value>
        public double PercentageOfGroupTextVsIndividualTextMessaging
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is authentication enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is authentication enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsAuthenticationEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is the number of talkgroup enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is the number of talkgroup enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsNumberOfTalkgroupEnabled
        {
            // Each Is...Enabled flag is a plain boolean and is false on a new instance. Setting a
            // flag does not change any count or value in this class.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is the estimated number of partipating sites enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is the estimated number of partipating sites enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsEstimatedNumberOfPartipatingSitesEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is the average number of sites enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is the average number of sites enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsAverageNumberOfSitesEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the number of custom talkgroups.
        /// </summary>
        /// <value>
        /// The number of custom talkgroups.
        /// </value>
        public int NumberOfCustomTalkgroups
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the number of custom estimated additional sites required.
        /// </summary>
        /// <value>
        /// The number of custom estimated additional sites required.
        /// </value>
        public double NumberOfCustomEstimatedAdditionalSitesRequired
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the number of custom average number of sites.
        /// </summary>
        /// <value>
        /// The number of custom average number of sites.
        /// </value>
        public double NumberOfCustomAverageNumberOfSites
        {
            get;
            set;
        }
        
        /// <summary>
        /// Two sums are kept, one for each authentication state. Nothing here chooses between them
        /// by IsAuthenticationEnabled, so the reader has to pick the sum that matches the flag.
        /// </summary>
        public double WeightedSumNoAuth
        {
            get;
            set;
        }

        public double WeightedSumAuth
        {
            get;
            set;
        }

        /// <summary>
        /// This defaults to 0. Because it is a double, dividing by it before it is set gives
        /// infinity or NaN instead of throwing.
        /// </summary>
        public double VoiceCallToRegistrationRatio
        {
            get;
            set;
        }

        public double InboundRegistrationLimitRPH
        {
            get;
            set;
        }

        public double CorrespondingVoiceCallLimitCPH
        {
            get;
            set;
        }

        /// <summary>
        /// Both profiles are null until assigned, because a new instance creates neither. Callers
        /// must set them before reading any of their members.
        /// </summary>
        public Profile TextMessagingProfile { get; set; }

        public Profile VoiceCallProfile { get; set; }

        /// <summary>
        /// This is false on a new instance, and nothing in this class sets it.
        /// </summary>
        public bool HasGlobalWarning { get; set; }

        /// <summary>
        /// When IsAuthenticationEnabled is false and IsAverageNumberOfSitesEnabled is true, TotalNumberOfSites dose not store the user input value,
        /// so creating a temp variable to hold the user input.This will be useful when IsAuthenticationEnabled is true, again.
        /// </summary>
        public int AuxiliarNumberOfSites { get; set; }

        /// <summary>
        /// When IsAuthenticationEnabled is false and IsNumberOfTalkgroupEnabled is true, TotalNumberOfUsersInTheSystem not store the user input value,
        /// so creating a temp variable to hold the user input.This will be useful when IsAuthenticationEnabled is true , again.
        /// </summary>
        public int AuxiliarNumberOfUses { get; set; }


        public double NumberOfWeightedSitesPerPTTforIndividualsCalls { get; set; }

        /// <summary>
        /// This is stored as a double, so a fractional operator count is accepted as it stands.
        /// </summary>
        public double NumberOfConsoleOperatorsOnSystem { get; set; }


        /// <summary>
        /// These three strings are text copies of the custom values and are kept apart from the
        /// numeric NumberOfCustom properties. Nothing here parses them or keeps the two forms in
        /// step.
        /// </summary>
        public string NumberOfCustomTalkgroupsToLoad{ get; set; }

        public string NumberOfCustomEstimatedAdditionalSitesRequiredToLoad { get; set; }

        public string NumberOfCustomAverageNumberOfSitesToLoad { get; set; }

    }
}
