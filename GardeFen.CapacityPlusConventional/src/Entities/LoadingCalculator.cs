/*
 * Turns a grade of service, a traffic profile and a user count held on a ConventionalLoadingModel
 * into users per slot, slots and repeaters. Each result is written back onto that same model.
 * Calculate runs three steps in a fixed order. A lookup in GradeOfServiceAndTrafficProfileMap
 * gives users per slot; the user count divided by that and rounded up gives slots; and slots
 * halved and rounded up gives repeaters. The model reference passed to the constructor is the only
 * state, so callers read the results from the model afterwards.
 */
using GardeFen.CapacityPlusConventionalLoading.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GardeFen.CapacityPlusConventionalLoading.Entities
{
    public class LoadingCalculator : Common.ICalculator
    {
        /// <summary>
        /// A static table of users per slot for each supported grade and profile pair, built once
        /// when the type initializes. EXCELLENT and GREAT each have one row for every one of the
        /// eleven TrafficProfilesEnum members, and GOOD and FAIR have seven each, giving 36 rows.
        /// ValuePair keys compare by reference, so two keys with the same fields would both be
        /// accepted, and the scan would return whichever it meets first. Values must be positive,
        /// because a 0 is read as a missing pair.
        /// </summary>
        public static readonly Dictionary<ValuePair, int> GradeOfServiceAndTrafficProfileMap = new Dictionary<ValuePair, int>
        {
            #region EXCELLENT
            {
                new ValuePair
                {
                    // Worked example: EXCELLENT with HIGH_HIGH_HIGH gives 5 users per slot, so 23
                    // users need ceil(23 / 5) = 5 slots and ceil(5 / 2) = 3 repeaters.
                    GradeOfService = Common.Utils.GradeOfServiceEnum.EXCELLENT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_HIGH_HIGH
                },
                5
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.EXCELLENT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_HIGH_LOW
                },
                5
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.EXCELLENT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_LOW_LOW
                },
                10
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.EXCELLENT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_NONE_HIGH
                },
                15
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.EXCELLENT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_NONE_LOW
                },
                20
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.EXCELLENT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_NONE_NONE
                },
                20
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.EXCELLENT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.LOW_HIGH_LOW
                },
                7
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.EXCELLENT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.LOW_NONE_HIGH
                },
                25
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.EXCELLENT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.LOW_LOW_LOW
                },
                23
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.EXCELLENT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.LOW_NONE_LOW
                },
                30
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.EXCELLENT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.LOW_NONE_NONE
                },
                40
            },
            #endregion
            #region GREAT
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GREAT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_HIGH_HIGH
                },
                11
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GREAT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_HIGH_LOW
                },
                11
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GREAT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_LOW_LOW
                },
                21
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GREAT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_NONE_HIGH
                },
                20
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GREAT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_NONE_LOW
                },
                25
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GREAT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_NONE_NONE
                },
                26
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GREAT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.LOW_HIGH_LOW
                },
                16
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GREAT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.LOW_NONE_HIGH
                },
                30
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GREAT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.LOW_LOW_LOW
                },
                44
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GREAT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.LOW_NONE_LOW
                },
                35
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GREAT,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.LOW_NONE_NONE
                },
                80
            },
            #endregion
            #region GOOD
            {
                new ValuePair
                {
                    // GOOD and FAIR have no rows for HIGH_NONE_HIGH, HIGH_NONE_LOW, LOW_NONE_HIGH
                    // or LOW_NONE_LOW, matching Utils.GoodAndFairTrafficProfiles. Those
                    // combinations find no row and take the zero-result path in
                    // CalculateUsersPerSlot.
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GOOD,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_HIGH_HIGH
                },
                16
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GOOD,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_HIGH_LOW
                },
                16
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GOOD,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_LOW_LOW
                },
                32
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GOOD,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_NONE_NONE
                },
                41
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GOOD,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.LOW_HIGH_LOW
                },
                24
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GOOD,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.LOW_LOW_LOW
                },
                67
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.GOOD,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.LOW_NONE_NONE
                },
                100
            },
            #endregion
            #region FAIR
            {
                new ValuePair
                {
                    // Worked example: 100 users with FAIR and LOW_NONE_NONE give ceil(100 / 120) =
                    // 1 slot and ceil(1 / 2) = 1 repeater.
                    GradeOfService = Common.Utils.GradeOfServiceEnum.FAIR,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_HIGH_HIGH
                },
                22
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.FAIR,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_HIGH_LOW
                },
                23
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.FAIR,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_LOW_LOW
                },
                42
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.FAIR,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.HIGH_NONE_NONE
                },
                54
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.FAIR,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.LOW_HIGH_LOW
                },
                32
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.FAIR,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.LOW_LOW_LOW
                },
                87
            },
            {
                new ValuePair
                {
                    GradeOfService = Common.Utils.GradeOfServiceEnum.FAIR,
                    TrafficProfile = Common.Utils.TrafficProfilesEnum.LOW_NONE_NONE
                },
                120
            },
            #endregion
            
        };

        /// <summary>
        /// This is the table's key type. It declares no Equals or GetHashCode, so a dictionary
        /// lookup with a new ValuePair compares references and never matches. For that reason,
        /// CalculateUsersPerSlot scans the entries and compares both fields itself.
        /// </summary>
        public class ValuePair
        {
            public Common.Utils.GradeOfServiceEnum GradeOfService { get; set; }
            public Common.Utils.TrafficProfilesEnum TrafficProfile { get; set; }
        }

        /// <summary>
        /// Inputs are read from, and results written to, this model. It is held by reference, so
        /// the results land on the caller's object.
        /// </summary>
        private ConventionalLoadingModel _model;


        /// <summary>
        /// Only the reference is stored; no calculation runs until Calculate is called.
        /// </summary>
        public LoadingCalculator(ConventionalLoadingModel model)
        {
            _model = model;
        }

        /// <summary>
        /// The order matters. CalculateUsersPerSlot may reset NumberOfUsers to 0 and leaves
        /// UsersPerSlot non-zero before CalculateSlots divides by it. CalculateRepeaters then reads
        /// the Slots value that CalculateSlots has just written.
        /// </summary>
        public void Calculate()
        {
            CalculateUsersPerSlot();
            CalculateSlots();
            CalculateRepeaters();
        }

        private void CalculateUsersPerSlot()
        {
            // When no row matches, FirstOrDefault returns a default KeyValuePair whose Value is 0;
            // the check below treats that 0 as "not found". The search is a linear scan over all
            // 36 rows.
            _model.UsersPerSlot = GradeOfServiceAndTrafficProfileMap.FirstOrDefault(x => x.Key.GradeOfService == _model.GradeOfService && x.Key.TrafficProfile == _model.TrafficProfile).Value;

            // For an unsupported pair, such as GOOD with HIGH_NONE_HIGH, the user count is zeroed
            // and UsersPerSlot is set to 1. The division below then yields 0 slots and 0 repeaters
            // instead of dividing by zero. The model's NumberOfUsers input is overwritten in this
            // case.
            if (_model.UsersPerSlot == 0)
            {
                _model.NumberOfUsers = 0;
                _model.UsersPerSlot = 1;
            }
        }

        private void CalculateSlots()
        {
            // Float division followed by a ceiling means any remainder takes a whole extra slot.
            // For example, 41 users at 16 per slot give 2.5625, which rounds up to 3. Zero users
            // give 0 slots.
            _model.Slots = (int)Math.Ceiling((float)_model.NumberOfUsers / _model.UsersPerSlot);
        }

        private void CalculateRepeaters()
        {
            // Half the slot count, rounded up: 5 slots give 2.5, so 3 repeaters; 4 slots give
            // exactly 2; 0 slots give 0.
            _model.Repeaters = (int)Math.Ceiling((float)_model.Slots / 2);
        }



    }
}
