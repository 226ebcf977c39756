/*
 * Holds one capacity warning: a kind, the numeric excess and a display message, together with the
 * limits and message templates that the site calculator fills in. Templates with {0} receive the
 * excess as a preformatted string. The GPS and system-level messages have no placeholder. Type
 * defaults to MaximumRepeater, the enum's first member, so warnings created without a Type, such
 * as the GPS and system-level ones, report that kind.
 */
using System;

namespace GardeFen.CapacityMax.Entities
{
    public class Warnings
    {
        /// <summary>
        /// The limits that SiteCapacityCalculator.VerifyWarnings checks against.
        /// </summary>
        public const double INBOUND_REGISTRATION_LIMIT = 7059;
        /// <summary>
        /// Compared with the hourly over-the-air inbound rate; the warning keeps only the excess,
        /// so 12,500 reports 500.
        /// </summary>
        public const double INBOUND_CALL_REQUEST_LIMIT = 12000;
        /// <summary>
        /// Compared with the air and wire inbound rates added together.
        /// </summary>
        public const double OUTBOUND_ANNOUNCEMENT_LIMIT = 20000;

        public const int MAXIMUM_NUMBER_OF_TRUNKED_REPEATERS_SUPPORTED = 15;
        /// <summary>
        /// Shared by the data-revert and enhanced GPS revert repeater checks.
        /// </summary>
        public const int MAXIMUM_REVERT_REPEATERS_SUPPORTED = 6;

        public const string WARNING_EXCEEDED_MAX_REPEATER_LIMIT = "Number of repeaters exceeded by {0}";
        public const string WARNING_EXCEEDED_MAX_GPS_LIMIT = "The number of GPS users cannot be greater than the maximum number \n of simultaneously active users at the site";
        public const string WARNING_EXCEEDED_INBOUND_REGISTRATION_LIMIT = "Inbound Registration exceeded by {0} registrations per hour";
        public const string WARNING_EXCEEDED_INBOUND_CALL_REQUEST_LIMIT = "Inbound Call Request exceeded by {0} calls per hour";
        public const string WARNING_EXCEEDED_OUTBOUND_ANNOUNCEMENT_LIMIT = "Outbound Announcement exceeded by {0} calls per hour";

        public const string WARNING_EXCEEDED_MAX_REVERT_REPEATER_LIMIT = "Number of Data Revert repeaters exceeded by {0}";
        public const string WARNING_EXCEEDED_MAX_ENHANCED_DATA_REVERT_REPEATER_LIMIT = "Number of Enhanced GPS Data Revert Repeaters exceeded by {0}";
        public const string WARNING_EXCEEDED_MAX_DATA_REVERT_REPEATER_LIMIT = "The maximum number of Enhanced GPS Revert Repeaters allowed in a site is 6";

        public const string WARNING_MINIMUM_NUMBER_OF_REPEATER_LIMIT = "The minimum number of Data Repeaters allowed in a site is 1";
        public const string WARNING_SYSTEM_LEVEL = "The sum of percentages of radios monitoring and/or scanning talkgroups must be 100%";

        /// <summary>
        /// MaximumRepeater is used for the trunked, data-revert and enhanced GPS revert checks
        /// alike, so only Message tells them apart.
        /// </summary>
        public enum LimitExceededType
        {
            MaximumRepeater,
            InboundRegistration,
            CallRequest,
            OutboundAnnouncement
        }

        public LimitExceededType Type { get;set;}

        public double WarningValue { get; set; }

        public string Message { get; set; } 
    }
}
