/*
 * Computes how many slots and repeaters a number of users needs, from a fixed table of
 * users-per-slot figures keyed by grade of service and traffic profile. Calculate reads the grade,
 * profile and user count from Input and finds the matching table entry by comparing both fields.
 * It divides users by that figure and rounds up to get slots, then halves the slots and rounds up
 * to get repeaters. Results go into Output, which the constructor creates along with Input and
 * which a caller may replace before calling. The table is static and shared by every instance, and
 * ValuePair serves only as its key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GardeFen.CapacityPlusConventionalLoading.Model;

namespace GardeFen.CapacityPlusConventionalLoading.Controller
{
    /// <summary>
    /// Holds the last run's inputs and results: Input must be filled before Calculate, and Output
    /// means something only after it. Each call overwrites all three Output fields and can also
    /// change Input.NumberOfUsers.
    /// </summary>
    public class ConventionalLoadingCalculator
    {
        /// <summary>
        /// Users-per-slot figure for each supported grade and profile pair; Calculate divides the
        /// user count by it. There are 36 entries: all 11 profiles for EXCELLENT and GREAT, and
        /// only 7 for GOOD and FAIR, matching GoodAndFairTrafficProfiles in the input model.
        /// ValuePair keeps default reference equality, so each key is a distinct object and a
        /// lookup with a newly built ValuePair would never match, which is why the table is read
        /// only by scanning. The Dictionary would also accept two entries with the same grade and
        /// profile, and the scan would then return whichever one enumerates first.
        /// </summary>
        public static readonly Dictionary<ValuePair, int>
            GradeOfServiceAndTrafficProfileMap = new Dictionary
                <ValuePair, int>
                {
                    {
                        new ValuePair
                            {
                                // EXCELLENT group, with the lowest figures: HIGH_HIGH_HIGH allows
                                // 5 users per slot here, against 11, 16 and 22 for GREAT, GOOD and
                                // FAIR.
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.EXCELLENT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_HIGH_HIGH
                            }, 5
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.EXCELLENT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_HIGH_LOW
                            }, 5
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.EXCELLENT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_LOW_LOW
                            }, 10
                    },
                    {
                        new ValuePair
                            {
                                // HIGH_NONE_HIGH and HIGH_NONE_LOW here, like LOW_NONE_HIGH and
                                // LOW_NONE_LOW further down, have entries only for EXCELLENT and
                                // GREAT.
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.EXCELLENT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_NONE_HIGH
                            }, 15
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.EXCELLENT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_NONE_LOW
                            }, 20
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.EXCELLENT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_NONE_NONE
                            }, 20
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.EXCELLENT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.LOW_HIGH_LOW
                            }, 7
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.EXCELLENT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.LOW_NONE_HIGH
                            }, 25
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.EXCELLENT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.LOW_LOW_LOW
                            }, 23
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.EXCELLENT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.LOW_NONE_LOW
                            }, 30
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.EXCELLENT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.LOW_NONE_NONE
                            }, 40
                    },

                    {
                        new ValuePair
                            {
                                // GREAT group, covering the same 11 profiles as EXCELLENT, so
                                // every profile label shown for this grade has a figure.
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GREAT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_HIGH_HIGH
                            }, 11
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GREAT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_HIGH_LOW
                            }, 11
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GREAT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_LOW_LOW
                            }, 21
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GREAT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_NONE_HIGH
                            }, 20
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GREAT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_NONE_LOW
                            }, 25
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GREAT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_NONE_NONE
                            }, 26
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GREAT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.LOW_HIGH_LOW
                            }, 16
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GREAT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.LOW_NONE_HIGH
                            }, 30
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GREAT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.LOW_LOW_LOW
                            }, 44
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GREAT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.LOW_NONE_LOW
                            }, 35
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GREAT,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.LOW_NONE_NONE
                            }, 80
                    },


                    {
                        new ValuePair
                            {
                                // GOOD group, with only 7 profiles. HIGH_NONE_HIGH, HIGH_NONE_LOW,
                                // LOW_NONE_HIGH and LOW_NONE_LOW have no entry, so Calculate
                                // treats those pairs as unsupported and yields zero slots.
                                // HIGH_HIGH_HIGH is the smallest figure in every grade.
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GOOD,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_HIGH_HIGH
                            }, 16
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GOOD,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_HIGH_LOW
                            }, 16
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GOOD,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_LOW_LOW
                            }, 32
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GOOD,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_NONE_NONE
                            }, 41
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GOOD,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.LOW_HIGH_LOW
                            }, 24
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GOOD,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.LOW_LOW_LOW
                            }, 67
                    },
                    {
                        new ValuePair
                            {
                                // LOW_NONE_NONE has the largest figure in each grade: 40, 80, 100
                                // and 120 from EXCELLENT down to FAIR.
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.GOOD,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.LOW_NONE_NONE
                            }, 100
                    },


                    {
                        new ValuePair
                            {
                                // FAIR group, with the same 7 profiles as GOOD and the largest
                                // figures; for example, LOW_LOW_LOW allows 87 users per slot
                                // against 67 for GOOD.
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.FAIR,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_HIGH_HIGH
                            }, 22
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.FAIR,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_HIGH_LOW
                            }, 23
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.FAIR,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_LOW_LOW
                            }, 42
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.FAIR,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.HIGH_NONE_NONE
                            }, 54
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.FAIR,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.LOW_HIGH_LOW
                            }, 32
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.FAIR,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.LOW_LOW_LOW
                            }, 87
                    },
                    {
                        new ValuePair
                            {
                                GradeOfService =
                                    ConventionalLoadingCalculatorInputModel.
                                        GradeOfServiceEnum.FAIR,
                                TrafficProfile =
                                    ConventionalLoadingCalculatorInputModel.
                                        TrafficProfilesEnum.LOW_NONE_NONE
                            }, 120
                    },
                };

        /// <summary>
        /// Calculate reads GradeOfService, TrafficProfile and NumberOfUsers from here and
        /// dereferences this object without a null check, so it must not be set to null.
        /// </summary>
        public ConventionalLoadingCalculatorInputModel Input { get; set; }
        /// <summary>
        /// Filled in place by Calculate, so a caller holding this object sees the new values after
        /// each call. Like Input, it must not be null when Calculate runs.
        /// </summary>
        public ConventionalLoadingCalculatorOutputModel Output { get; set; }

        /// <summary>
        /// Starts with fresh models so Calculate can run at once. The enums' zero defaults are
        /// EXCELLENT and HIGH_HIGH_HIGH and the user count is 0, so a first call gives UsersPerSlot
        /// 5, Slots 0 and Repeaters 0.
        /// </summary>
        public ConventionalLoadingCalculator()
        {
            Input = new ConventionalLoadingCalculatorInputModel();
            Output = new ConventionalLoadingCalculatorOutputModel();
        }

        /// <summary>
        /// Works in three steps: find users per slot in the table, divide users by it rounding up,
        /// then divide slots by two rounding up. Example: GREAT with LOW_LOW_LOW gives 44 users per
        /// slot, 100 users give 100/44, about 2.27, so 3 slots, and 3/2 = 1.5 gives 2 repeaters.
        /// </summary>
        public void Calculate()
        {
            // Linear scan comparing both enum fields, needed because the keys compare by
            // reference. When nothing matches, FirstOrDefault returns a default KeyValuePair whose
            // Value is 0, so an unsupported pair shows up here as 0 rather than as an exception.
            Output.UsersPerSlot =
                GradeOfServiceAndTrafficProfileMap.FirstOrDefault(x =>
                                                                  x.Key.
                                                                      GradeOfService
                                                                  ==
                                                                  Input.
                                                                      GradeOfService
                                                                  &&
                                                                  x.Key.
                                                                      TrafficProfile
                                                                  ==
                                                                  Input.
                                                                      TrafficProfile).
                    Value;

            // A zero can come only from a missing pair, since no table figure is 0. Clearing the
            // user count and using a divisor of 1 avoids dividing by zero and makes the next two
            // steps give 0 slots and 0 repeaters. Input is changed as well, so the cleared count
            // remains even if the grade or profile is later switched to a supported pair.
            if (Output.UsersPerSlot == 0)
            {
                Input.NumberOfUsers = 0;
                Output.UsersPerSlot = 1;
            }

            // Float division before Math.Ceiling keeps the fraction that integer division would
            // drop. For example, 12 users at 5 per slot gives 2.4, rounded up to 3, while an exact
            // multiple such as 240 users at 120 gives 2.
            Output.Slots =
                (int)
                Math.Ceiling( (float) Input.NumberOfUsers/
                              (float) Output.UsersPerSlot);
            // Two slots per repeater, rounded up so that an odd slot still gets a repeater: 3
            // slots give 1.5 and so 2 repeaters, and 0 slots give 0. The 2d literal widens the
            // float operand to double.
            Output.Repeaters =
                (int)
                Math.Ceiling((float) Output.Slots/2d);
        }
    }

    /// <summary>
    /// Composite key for the table. It does not override Equals or GetHashCode, so two instances
    /// with the same grade and profile are still different keys.
    /// </summary>
    public class ValuePair
    {
        public ConventionalLoadingCalculatorInputModel.GradeOfServiceEnum
            GradeOfService { get; set; }

        /// <summary>
        /// An entry is found only when this and GradeOfService both equal the input's values.
        /// </summary>
        public ConventionalLoadingCalculatorInputModel.TrafficProfilesEnum
            TrafficProfile { get; set; }
    }
}
