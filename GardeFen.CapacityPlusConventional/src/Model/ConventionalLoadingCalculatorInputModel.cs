/*
 * Holds the calculator's inputs, namely grade of service, traffic profile and user count, plus
 * display labels for the two enums. The label tables mirror the calculator's users-per-slot table:
 * GOOD and FAIR offer only seven profiles. TrafficProfileAsString uses the current grade to pick
 * which label table to search.
 */
using System.Collections.Generic;
using System.Linq;

namespace GardeFen.CapacityPlusConventionalLoading.Model
{
    public class ConventionalLoadingCalculatorInputModel
    {
        /// <summary>
        /// Members get implicit values 0 to 3, so EXCELLENT is the default for a new model. The
        /// calculator's table refers to members by name, so reordering them would change only that
        /// default.
        /// </summary>
        public enum GradeOfServiceEnum
        {
            EXCELLENT,
            GREAT,
            GOOD,
            FAIR
        };

        /// <summary>
        /// Display text for each grade; nothing in the calculation reads the percentages in these
        /// labels.
        /// </summary>
        public static readonly Dictionary<GradeOfServiceEnum, string>
            GradeOfServices =
                new Dictionary<GradeOfServiceEnum, string>
                {
                    { GradeOfServiceEnum.EXCELLENT, "Excellent - 5%" },
                    { GradeOfServiceEnum.GREAT, "Great - 10%" },
                    { GradeOfServiceEnum.GOOD, "Good - 15%" },
                    { GradeOfServiceEnum.FAIR, "Fair - 20%" },
                };

        /// <summary>
        /// Eleven profiles with implicit values 0 to 10, so HIGH_HIGH_HIGH is the default for a new
        /// model.
        /// </summary>
        public enum TrafficProfilesEnum
        {
            HIGH_HIGH_HIGH,
            HIGH_HIGH_LOW,
            HIGH_LOW_LOW,
            HIGH_NONE_HIGH,
            HIGH_NONE_LOW,
            HIGH_NONE_NONE,
            LOW_HIGH_LOW,
            LOW_NONE_HIGH,
            LOW_LOW_LOW,
            LOW_NONE_LOW,
            LOW_NONE_NONE
        };

        /// <summary>
        /// Labels for all 11 profiles, used when the grade is EXCELLENT or GREAT.
        /// </summary>
        public static readonly Dictionary<TrafficProfilesEnum, string>
            ExcellentAndGreatTrafficProfiles =
            new Dictionary<TrafficProfilesEnum, string>
                {
                    {
                        TrafficProfilesEnum.HIGH_HIGH_HIGH,
                        "High - High - High"
                    },
                    {
                        TrafficProfilesEnum.HIGH_HIGH_LOW,
                        "High - High - Low"
                    },
                    {
                        TrafficProfilesEnum.HIGH_LOW_LOW,
                        "High - Low - Low"
                    },
                    {
                        TrafficProfilesEnum.HIGH_NONE_HIGH,
                        "High - None - High"
                    },
                    {
                        TrafficProfilesEnum.HIGH_NONE_LOW,
                        "High - None - Low"
                    },
                    {
                        TrafficProfilesEnum.HIGH_NONE_NONE,
                        "High - None - None"
                    },
                    {
                        TrafficProfilesEnum.LOW_HIGH_LOW,
                        "Low - High - Low"
                    },
                    {
                        TrafficProfilesEnum.LOW_NONE_HIGH,
                        "Low - None - High"
                    },
                    {
                        TrafficProfilesEnum.LOW_LOW_LOW,
                        "Low - Low - Low"
                    },
                    {
                        TrafficProfilesEnum.LOW_NONE_LOW,
                        "Low - None - Low"
                    },
                    {
                        TrafficProfilesEnum.LOW_NONE_NONE,
                        "Low - None - None"
                    }
                };
        /// <summary>
        /// Labels for the 7 profiles that GOOD and FAIR support. It leaves out HIGH_NONE_HIGH,
        /// HIGH_NONE_LOW, LOW_NONE_HIGH and LOW_NONE_LOW, the same profiles the calculator's table
        /// lacks for those grades.
        /// </summary>
        public static readonly Dictionary<TrafficProfilesEnum, string>
            GoodAndFairTrafficProfiles =
            new Dictionary<TrafficProfilesEnum, string>
                {
                    {
                        TrafficProfilesEnum.HIGH_HIGH_HIGH,
                        "High - High - High"
                    },
                    {
                        TrafficProfilesEnum.HIGH_HIGH_LOW,
                        "High - High - Low"
                    },
                    {
                        TrafficProfilesEnum.HIGH_LOW_LOW,
                        "High - Low - Low"
                    },
                    {
                        TrafficProfilesEnum.HIGH_NONE_NONE,
                        "High - None - None"
                    },
                    {
                        TrafficProfilesEnum.LOW_HIGH_LOW,
                        "Low - High - Low"
                    },
                    {
                        TrafficProfilesEnum.LOW_LOW_LOW,
                        "Low - Low - Low"
                    },
                    {
                        TrafficProfilesEnum.LOW_NONE_NONE,
                        "Low - None - None"
                    }
                };

        public GradeOfServiceEnum GradeOfService { get; set; }
        /// <summary>
        /// Found by scanning, so a grade missing from the table, such as an integer outside 0 to 3
        /// cast to the enum, returns null instead of throwing.
        /// </summary>
        public string GradeOfServiceAsString
        {
            get
            {
                return
                    GradeOfServices.FirstOrDefault(
                        x => x.Key == GradeOfService).Value;
            }
        }

        public TrafficProfilesEnum TrafficProfile { get; set; }
        public string TrafficProfileAsString
        {
            get
            {
                // Any grade other than EXCELLENT or GREAT, including out-of-range values, uses the
                // shorter table. A profile absent from the chosen table, such as GOOD with
                // HIGH_NONE_HIGH, yields null; these are the same pairs for which Calculate finds
                // no users-per-slot figure.
                return GradeOfService != GradeOfServiceEnum.EXCELLENT &&
                       GradeOfService != GradeOfServiceEnum.GREAT
                           ? GoodAndFairTrafficProfiles.FirstOrDefault(
                               x => x.Key == TrafficProfile).Value
                           : ExcellentAndGreatTrafficProfiles.FirstOrDefault(
                               x => x.Key == TrafficProfile).Value;
            }
        }

        /// <summary>
        /// Calculate sets this to 0 when the grade and profile pair has no table entry, so it must
        /// be entered again after such a run.
        /// </summary>
        public int NumberOfUsers { get; set; }
    }
}
