/*
 * Sizes a backhaul link by turning air times into users per slot, then slots, then repeaters.
 * Calculate builds a profile from the hop count and chain flag and runs an air-time calculation on
 * it. It uses those air times to fill a 132-entry users-per-slot table covering every grade of
 * service and traffic profile pair. It reads the one entry that matches the model's selected grade
 * and profile, rounds the user count up into slots, and counts one repeater per two slots. The
 * private steps share the table and the air-time calculator through fields, so they only work in
 * the order Calculate calls them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GardeFen.CapacityPlusConventionalLoading.Common;
using GardeFen.CapacityPlusConventionalLoading.Model;
using static GardeFen.CapacityPlusConventionalLoading.Common.Utils;

namespace GardeFen.CapacityPlusConventionalLoading.Entities
{
    /// <summary>
    /// Works out users per slot, slots and repeaters for a backhaul link from the grade of service,
    /// traffic profile, user count, hop count and chain flag held in the model. It keeps no results
    /// of its own; everything it derives is written into the model.
    /// </summary>
    public class LoadingBackhaulCalculator : ICalculator
    {
        #region Private Fields

        /// <summary>
        /// This model is both input and output. NumberOfHops, MoreThanOneChain, NumberOfUsers and
        /// the two selected enums are read from it. UsersPerSlot, Slots and Repeaters are written
        /// back to it, so the caller sees the results on the same object it passed in.
        /// </summary>
        private ConventionalLoadingModel _model;
        /// <summary>
        /// It is replaced at the start of every Calculate and is only handed to the
        /// AirTimeCalculator constructor. No other method in the class reads it.
        /// </summary>
        private BackhaulProfile _backhaul;
        /// <summary>
        /// Every table entry reads its air-time values from here. It stays null until the first
        /// Calculate, and the private table steps depend on Calculate assigning it and running its
        /// own Calculate before they start.
        /// </summary>
        private AirTimeCalculator _airTime;
        /// <summary>
        /// Keyed by grade of service and traffic profile, with the users per slot for that pair as
        /// the value. The map is filled and emptied within each Calculate call, so between calls it
        /// holds no entries.
        /// </summary>
        private Dictionary<ValuePair, int> _gradeOfServiceAndTrafficProfileMap = new Dictionary<ValuePair,int>();
        #endregion

        #region Constructor

        /// <summary>
        /// The model is held by reference and not checked here. A null model is accepted, and
        /// Calculate fails on its first read. The inputs are read, and the outputs written, only
        /// when Calculate runs.
        /// </summary>
        public LoadingBackhaulCalculator(ConventionalLoadingModel model)
        {
            // Only the reference is stored. Because the profile and air-time calculator are
            // created inside Calculate, one instance can be run again and again against the same
            // model as its inputs change.
            _model = model;
        }
        #endregion

        /// <summary>
        /// The steps must run in this order. The air times have to exist before the table reads
        /// them. The slot count depends on UsersPerSlot, and the repeater count depends on Slots.
        /// All three results are written back into the model passed to the constructor.
        /// </summary>
        public void Calculate()
        {
            // The profile and air-time calculator are rebuilt on each call, so changes to
            // NumberOfHops or MoreThanOneChain on the model since the last run are taken up.
            _backhaul = new BackhaulProfile(_model.NumberOfHops, _model.MoreThanOneChain);
            // The air-time calculator is given this run's fresh profile, so its values follow the
            // current hop and chain settings rather than those of an earlier call.
            _airTime = new AirTimeCalculator(_backhaul);
            // This must run before CalculateUsersPerSlot, because the table is built from the
            // air-time properties this step fills in.
            _airTime.Calculate(); 
            // Fills the table from the air times and copies the entry for the model's
            // BackhaulGradeOfService and BackhaulTrafficProfile into UsersPerSlot, which the slot
            // step then reads.
            CalculateUsersPerSlot();
            // Reads NumberOfUsers and the UsersPerSlot just written. Run earlier, it would divide
            // by whatever UsersPerSlot held from before.
            CalculateSlots();
            // Reads only Slots, so it has to follow CalculateSlots. Run earlier, it would size
            // repeaters from the previous slot count.
            CalculateRepeaters();
            // The table is emptied only after a successful run. If an earlier step throws, the map
            // keeps its entries until the next run reaches this line.
            ClearProfileMap();
        }

        /// <summary>
        /// The whole table is built even though only the selected grade and profile is read. Every
        /// entry's air times come from the same AirTimeCalculator run.
        /// </summary>
        private void CalculateUsersPerSlot()
        {
            // Must run before the lookup. UpdateUsersPerSlot searches this table, and on an empty
            // table it would find no match and set UsersPerSlot to 0.
            CreateChannelUtilizationMap();
            // Exactly one value is taken from the table. The other 131 entries are computed in
            // this run but never reach the model.
            UpdateUsersPerSlot();
        }

        /// <summary>
        /// Converts the user count into slots using the users-per-slot figure from the table step.
        /// Negative input is not rejected, and Ceiling rounds toward positive infinity, so -120
        /// users at 51 per slot gives -2 slots.
        /// </summary>
        private void CalculateSlots()
        {
            // The guard keeps the division away from zero. Float division by zero yields infinity,
            // and the cast to int would not give a meaningful slot count. UsersPerSlot is 0 when
            // the selected grade and profile have no map entry, or when the formula floors to 0.
            if (_model.UsersPerSlot > 0)
            {
                // Rounds up so a partly filled slot still counts as a whole one. For example, 120
                // users at 51 per slot gives 120 / 51 ≈ 2.35, so 3 slots. Zero users gives 0
                // slots.
                _model.Slots = (int)Math.Ceiling((float)_model.NumberOfUsers / (float)_model.UsersPerSlot);
            }
            else
            {
                // Also reached when UsersPerSlot is negative, because the guard tests for greater
                // than 0. With Slots at 0, the repeater step then gives ceil(0 / 2) = 0.
                _model.Slots = 0;
            }
        }

        /// <summary>
        /// Halves the slot count and rounds up. For example, 5 slots gives ceil(2.5) = 3 repeaters
        /// and 4 slots gives exactly 2. The divisor of two appears nowhere else in the class, so
        /// the slots-per-repeater rule lives in this one line.
        /// </summary>
        private void CalculateRepeaters()
        {
            // The float cast is required. Integer division would truncate before Ceiling and
            // undercount odd slot counts: 3 slots must give ceil(1.5) = 2 repeaters, not 1. Each
            // repeater is counted as carrying two slots, and 0 slots gives 0 repeaters.
            _model.Repeaters = (int)Math.Ceiling((float)_model.Slots / 2);
        }

        /// <summary>
        /// Runs last in Calculate, after the selected value has been copied into the model.
        /// Clearing the map here therefore leaves the results just written untouched.
        /// </summary>
        private void ClearProfileMap()
        {
            // The map lives in a field and every Calculate adds all its entries again. Emptying it
            // here keeps the next run's FirstOrDefault from meeting the previous run's entries,
            // which hold air times from that run's hop and chain settings. It also keeps the map
            // from growing on every call.
            _gradeOfServiceAndTrafficProfileMap.Clear();
        }

        /// <summary>
        /// The grade and profile are read from the model at lookup time, so the table must already
        /// hold this run's entries. When nothing matches, the default pair's Key is null and only
        /// its Value of 0 may be used, which is all this line reads.
        /// </summary>
        private void UpdateUsersPerSlot()
        {
            // The lookup scans every entry and compares both fields because ValuePair has no
            // Equals or GetHashCode of its own. A Dictionary lookup with a fresh ValuePair would
            // compare by reference and never match. When no entry matches, FirstOrDefault returns
            // a default pair whose Value is 0, so UsersPerSlot becomes 0. Slots and Repeaters then
            // also come out as 0.
            _model.UsersPerSlot = _gradeOfServiceAndTrafficProfileMap.FirstOrDefault(
                x => x.Key.GradeOfService == _model.BackhaulGradeOfService &&
                x.Key.TrafficProfile == _model.BackhaulTrafficProfile).Value;
        }


        #region Private Methods

        /// <summary>
        /// Returns how many users fit on one slot when their combined air time may take up the
        /// given share of an hour. Percentage is a fraction, so 1.0 means the whole slot and 0.03
        /// means 3 percent of it.
        /// </summary>
        private int CalculateUsersPerSlot(List<double> airTimes, double percentage)
        {
            // The summed values are treated as seconds of air time in an hour. Dividing by 3600
            // gives the fraction of the hour one user keeps the slot busy. For example, air times
            // of 50 and 20 seconds give 70 / 3600 ≈ 0.01944.
            double totalAirTime = airTimes.Sum() / 3600;
            // The result is rounded down so the users on a slot never exceed the allowed share.
            // With a busy fraction of 0.01944, 1.0 gives 51 users, 0.5 gives 25, 0.25 gives 12,
            // 0.1 gives 5, 0.05 gives 2 and 0.03 gives 1. A total of zero makes the quotient
            // infinite, and Convert.ToInt32 then throws OverflowException. So does any quotient
            // above int.MaxValue.
            return Convert.ToInt32(Math.Floor(percentage / totalAirTime));
        }

        #endregion

        /// <summary>
        /// Every call below builds its own list and divides once, and entries share nothing except
        /// the air-time values read from _airTime. The order of the Add lines therefore has no
        /// effect on which value the lookup returns.
        /// </summary>
        private void CreateChannelUtilizationMap()
        {
            // Builds the users-per-slot table for every grade of service and traffic profile.
            // There are six grades with 22 profiles each, 132 entries in all. Each list holds the
            // air times of the parts named in the profile, High or Low as the name says.
            // PN_LRRP_SecAirTime is added to every list. The last argument is the share of the
            // slot allowed for the grade, and it is written out by hand in each block rather than
            // read from the enum. A profile or grade added to the enums needs an Add line in every
            // block, or the lookup yields 0 users.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_ONLY_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0 ));
            // This entry differs from the line above only in taking LowVoiceSecAirTime instead of
            // HighVoiceSecAirTime. Any gap between the two voice-only counts comes from the voice
            // part alone.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_ONLY_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // A data-only entry: the list has no voice part, only the high GPS part and
            // PN_LRRP_SecAirTime. If those two came to 130 seconds, the result at 1.0 would be
            // floor(3600 / 130), that is floor(27.69) = 27 users.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // The low GPS counterpart of the line above. The total is just LowGPSSecAirTime plus
            // PN_LRRP_SecAirTime, treated as seconds in an hour.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // TEXT in a profile name maps to the TMS air-time properties. This entry uses
            // HighTMSSecAirTime.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // The low text counterpart, again a two-item list. At 1.0 the result comes to the 3600
            // seconds of the hour divided by the summed seconds, rounded down.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // The first three-item list, with both the GPS and TMS parts high. While air times are
            // not negative, each added part can only keep or lower the user count compared with
            // either single-part data entry.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // The same shape as the line above, with both data parts at their low values.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // The voice-and-data entries start here. Each list pairs one voice part with one or
            // two data parts, plus PN_LRRP_SecAirTime. In this entry the voice part is low and the
            // GPS part is high.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // Low voice with low GPS. It differs from the line above only in the GPS level.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // Low voice with high TMS. It is the text counterpart of the low voice, high GPS entry
            // two lines up.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // Low voice with low TMS. With non-negative air times this total is no larger than the
            // line above, so the count is at least as high.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // A four-item list: low voice plus high GPS and high TMS. Suppose the four parts total
            // 500 seconds: at 1.0 that gives floor(3600 / 500), that is floor(7.2) = 7 users.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // Low voice with both data parts low, also four items. It shares every part except the
            // GPS and TMS levels with the line above.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // The high-voice group begins here and mirrors the low-voice group entry for entry,
            // with HighVoiceSecAirTime in place of LowVoiceSecAirTime.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // High voice with low GPS. It matches the earlier low voice, low GPS entry in every
            // part but the voice one.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // High voice with high TMS, a three-item list like the other single-data-part voice
            // entries.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // High voice with low TMS. Of the high-voice three-item text entries, only the TMS
            // level differs from the line above.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // High voice, high GPS and high TMS, all at their high values, plus
            // PN_LRRP_SecAirTime. Under non-negative air times no list in the table has a larger
            // total, so no count at this grade is lower.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // Mixed levels within one profile: voice and GPS high, TMS low. It differs from the
            // line above only in the TMS part.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_HIGH_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // Here the name puts a level word before each part: low voice, high GPS, low text. The
            // list matches this with LowVoiceSecAirTime, HighGPSSecAirTime and LowTMSSecAirTime.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_HIGH_GPS_LOW_TEXT }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));
            // The last 1.0 entry, completing the 22 profiles for this grade. It reads high voice
            // with both data parts low.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.ONE_HUNDRED_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_LOW_GPS_LOW_TEXT }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 1.0));

            // For the FIFTY_PERCENT grade, every entry in this block must pass 0.5. The profile
            // lists repeat the ones used for the 1.0 block.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_ONLY_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // At 0.5 the allowed busy time comes to about 1800 seconds per hour. A 130-second
            // total gives floor(13.85) = 13 users here, against 27 at 1.0. Because each grade is
            // floored on its own, a count is not always exactly half of its 1.0 value.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_ONLY_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // Data-only high GPS at half the slot. Its list is the same as for this profile at
            // 1.0, so only the percentage argument changes the result.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // Low GPS at half the slot. With a positive total, the result here never exceeds this
            // profile's 1.0 result, because only the numerator shrinks.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // High TMS text entry at 0.5. For 120 users at 13 per slot, the later steps give
            // ceil(9.23) = 10 slots and 5 repeaters.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // Low TMS text entry. At this grade, any list totalling more than 1800 seconds floors
            // to 0 users.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // Three-item data list. Each extra part adds its seconds to the total, which shares
            // the same 1800 seconds among fewer users.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // Both data parts low at 0.5. The sum is the same as for this profile in the 1.0
            // block.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // Low voice with high GPS at half the slot. The voice-and-data group keeps the same
            // order as in the 1.0 block.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // Low voice with low GPS at 0.5.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // Low voice with high TMS at 0.5.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // Low voice with low TMS at 0.5.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // A four-item list at 0.5. A 500-second total gives floor(3.6) = 3 users, then for 120
            // users 40 slots and 20 repeaters.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // Low voice with both data parts low, four items, at half the slot.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // The high-voice group at 0.5 starts here, again with HighVoiceSecAirTime as the only
            // change from the matching low-voice entries.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // High voice with low GPS at 0.5.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // High voice with high TMS at 0.5.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // High voice with low TMS at 0.5.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // Every part high at 0.5. At this grade it has the largest total in its block,
            // assuming non-negative air times.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // High voice, high GPS and low TMS at 0.5.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_HIGH_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // Low voice, high GPS and low TMS at 0.5. The list order follows the name.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_HIGH_GPS_LOW_TEXT }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));
            // The last 0.5 entry: high voice with low GPS and low TMS.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIFTY_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_LOW_GPS_LOW_TEXT }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.5));

            // For the TWENTY_FIVE_PERCENT grade, every entry in this block passes 0.25.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_ONLY_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // At 0.25 the allowed busy time comes to about 900 seconds per hour. A 130-second
            // total gives floor(6.92) = 6 users, and then 120 users need 20 slots and 10
            // repeaters.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_ONLY_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // Data-only high GPS at a quarter of the slot. The list is unchanged from the 1.0
            // block.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // Low GPS at a quarter of the slot. With a positive total, the count here is no higher
            // than at 0.5 for the same profile.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // High TMS at 0.25.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // Low TMS at 0.25. Any total above 900 seconds floors to 0 users at this grade.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // Both data parts high, three items, at 0.25.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // Both data parts low, three items, at 0.25.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // Low voice with high GPS at 0.25. The voice-and-data group follows.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // Low voice with low GPS at 0.25.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // Low voice with high TMS at 0.25.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // Low voice with low TMS at 0.25.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // A four-item list at 0.25. A 500-second total gives floor(1.8) = 1 user per slot, so
            // each user takes a slot and 120 users need 60 repeaters.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // Low voice with both data parts low, four items, at 0.25.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // The high-voice group at 0.25 begins here.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // High voice with low GPS at 0.25.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // High voice with high TMS at 0.25.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // High voice with low TMS at 0.25.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // Every part high at 0.25.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // High voice, high GPS and low TMS at 0.25.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_HIGH_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // Low voice, high GPS and low TMS at 0.25.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_HIGH_GPS_LOW_TEXT }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));
            // The last 0.25 entry: high voice with low GPS and low TMS.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_LOW_GPS_LOW_TEXT }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.25));

            // For the TEN_PERCENT grade, every entry in this block passes 0.1.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_ONLY_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // At 0.1 the allowed busy time comes to about 360 seconds per hour. A 130-second total
            // gives floor(2.77) = 2 users, and then 120 users need 60 slots and 30 repeaters.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_ONLY_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // Data-only high GPS at a tenth of the slot.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // Low GPS at 0.1. Any total above 360 seconds floors to 0 users here.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // High TMS at 0.1.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // Low TMS at 0.1.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // Both data parts high at 0.1. A third part raises the total and makes a 0 result more
            // likely at this grade.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // Both data parts low at 0.1.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // Low voice with high GPS at 0.1. This starts the voice-and-data group for the grade.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // Low voice with low GPS at 0.1.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // Low voice with high TMS at 0.1.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // Low voice with low TMS at 0.1.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // A four-item list at 0.1. A 500-second total gives floor(0.72) = 0, so UsersPerSlot,
            // Slots and Repeaters would all be 0 for this choice.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // Low voice with both data parts low, four items, at 0.1.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // The high-voice group at 0.1 starts here.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // High voice with low GPS at 0.1.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // High voice with high TMS at 0.1.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // High voice with low TMS at 0.1.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // Every part high at 0.1.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // High voice, high GPS and low TMS at 0.1.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_HIGH_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // Low voice, high GPS and low TMS at 0.1.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_HIGH_GPS_LOW_TEXT }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));
            // The last 0.1 entry: high voice with low GPS and low TMS.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.TEN_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_LOW_GPS_LOW_TEXT }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.1));


            // For the FIVE_PERCENT grade, every entry in this block passes 0.05.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_ONLY_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // At 0.05 the allowed busy time comes to about 180 seconds per hour. A 130-second
            // total gives floor(1.38) = 1 user, so 120 users need 120 slots and 60 repeaters.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_ONLY_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // Data-only high GPS at 0.05.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // Low GPS at 0.05. Any total above 180 seconds floors to 0 users at this grade.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // High TMS at 0.05.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // Low TMS at 0.05.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // Both data parts high at 0.05.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // Both data parts low at 0.05.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // Low voice with high GPS at 0.05. The voice-and-data group follows.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // Low voice with low GPS at 0.05.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // Low voice with high TMS at 0.05.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // Low voice with low TMS at 0.05.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // A four-item list at 0.05. A 500-second total gives floor(0.36) = 0 users.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // Low voice with both data parts low, four items, at 0.05.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // The high-voice group at 0.05 begins here.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // High voice with low GPS at 0.05.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // High voice with high TMS at 0.05.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // High voice with low TMS at 0.05.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // Every part high at 0.05.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // High voice, high GPS and low TMS at 0.05.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_HIGH_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // Low voice, high GPS and low TMS at 0.05.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_HIGH_GPS_LOW_TEXT }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));
            // The last 0.05 entry: high voice with low GPS and low TMS.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.FIVE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_LOW_GPS_LOW_TEXT }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.05));


            // For the THREE_PERCENT grade, every entry in this block passes 0.03.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_ONLY_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // At 0.03 the allowed busy time comes to about 108 seconds per hour, the smallest
            // share in the table. A 130-second total gives floor(0.83) = 0 users. That 0 comes
            // from the formula, not from a missing entry, and it still makes Slots and Repeaters
            // 0.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_ONLY_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // Data-only high GPS at 0.03. Any total above 108 seconds floors to 0 users at this
            // grade.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // Low GPS at 0.03.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // High TMS at 0.03.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // Low TMS at 0.03.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // Both data parts high at 0.03.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // Both data parts low at 0.03.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // Low voice with high GPS at 0.03. This starts the voice-and-data group for the grade.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // Low voice with low GPS at 0.03.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // Low voice with high TMS at 0.03.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // Low voice with low TMS at 0.03.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // A four-item list at 0.03. A 500-second total gives floor(0.216) = 0 users.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // Low voice with both data parts low, four items, at 0.03.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // The high-voice group at 0.03 begins here.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // High voice with low GPS at 0.03.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // High voice with high TMS at 0.03.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // High voice with low TMS at 0.03.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // Every part high at 0.03.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_TEXT_HIGH }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.HighTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // High voice, high GPS and low TMS at 0.03.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_HIGH_TEXT_LOW }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // Low voice, high GPS and low TMS at 0.03.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_HIGH_GPS_LOW_TEXT }, CalculateUsersPerSlot(new List<double> { _airTime.LowVoiceSecAirTime, _airTime.HighGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));
            // The final entry of the table, at 0.03: high voice with low GPS and low TMS.
            _gradeOfServiceAndTrafficProfileMap.Add(new ValuePair { GradeOfService = BackhaulGradeOfServiceEnum.THREE_PERCENT, TrafficProfile = BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_LOW_GPS_LOW_TEXT }, CalculateUsersPerSlot(new List<double> { _airTime.HighVoiceSecAirTime, _airTime.LowGPSSecAirTime, _airTime.LowTMSSecAirTime, _airTime.PN_LRRP_SecAirTime }, 0.03));


        }

        /// <summary>
        /// Used only as the table key. It has no value equality of its own, so two instances with
        /// the same grade and profile are still different keys. The map can hold both, and entries
        /// can only be found by comparing the two properties.
        /// </summary>
        public class ValuePair
        {
            /// <summary>
            /// Compared with == against the model's BackhaulGradeOfService in the lookup predicate.
            /// Every entry sets it through an object initializer.
            /// </summary>
            public BackhaulGradeOfServiceEnum GradeOfService { get; set; }

            /// <summary>
            /// The second half of the lookup condition. An entry is picked only when this and
            /// GradeOfService both equal the model's selections.
            /// </summary>
            public BackhaulTrafficProfilesEnum TrafficProfile { get; set; }
        }
    }
}
