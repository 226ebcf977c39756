/*
 * Holds shared enums, the text shown for them in combo boxes, and extension helpers that bind a
 * ComboBox to one of those dictionaries and read selections back. BindComboBox wraps a
 * Dictionary<TEnum, string> in a BindingSource, so each item is a KeyValuePair that displays its
 * Value. GetComboSelectedItem and GetCellItemsAsList cast items back to KeyValuePair<T, string>
 * and take the Key, so they only work on controls filled that way with the matching key type.
 * ListComparer compares two lists element by element. The dictionaries are static and are built
 * once, when the class initializes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GardeFen.CapacityPlusConventionalLoading.Common
{
    public static class Utils
    {
        #region Enums
        /// <summary>
        /// BackhaulGradeOfServices gives text for only four of these six members, so a combo bound
        /// to it never offers ONE_HUNDRED_PERCENT or FIFTY_PERCENT.
        /// </summary>
        public enum BackhaulGradeOfServiceEnum
        {
            ONE_HUNDRED_PERCENT,
            FIFTY_PERCENT,
            TWENTY_FIVE_PERCENT,
            TEN_PERCENT,
            FIVE_PERCENT,
            THREE_PERCENT
        }

        public enum GradeOfServiceEnum
        {
            EXCELLENT,
            GREAT,
            GOOD,
            FAIR
        }

        public enum BackhaulTrafficProfilesEnum
        {
            VOICE_ONLY_HIGH,
            VOICE_ONLY_LOW,

            DATA_ONLY_GPS_HIGH,
            DATA_ONLY_GPS_LOW,
            DATA_ONLY_TEXT_HIGH,
            DATA_ONLY_TEXT_LOW,
            DATA_ONLY_GPS_TEXT_HIGH,
            DATA_ONLY_GPS_TEXT_LOW,

            VOICE_AND_DATA_LOW_VOICE_GPS_HIGH,
            VOICE_AND_DATA_LOW_VOICE_GPS_LOW,
            VOICE_AND_DATA_LOW_VOICE_TEXT_HIGH,
            VOICE_AND_DATA_LOW_VOICE_TEXT_LOW,
            VOICE_AND_DATA_LOW_VOICE_GPS_TEXT_HIGH,
            VOICE_AND_DATA_LOW_VOICE_GPS_TEXT_LOW,

            VOICE_AND_DATA_HIGH_VOICE_GPS_HIGH,
            VOICE_AND_DATA_HIGH_VOICE_GPS_LOW,
            VOICE_AND_DATA_HIGH_VOICE_TEXT_HIGH,
            VOICE_AND_DATA_HIGH_VOICE_TEXT_LOW,
            VOICE_AND_DATA_HIGH_VOICE_GPS_TEXT_HIGH,
            VOICE_AND_DATA_HIGH_VOICE_GPS_HIGH_TEXT_LOW,

            VOICE_AND_DATA_LOW_VOICE_HIGH_GPS_LOW_TEXT,
            VOICE_AND_DATA_HIGH_VOICE_LOW_GPS_LOW_TEXT
        }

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
        }

        public enum ConventionalTableCell
        {
            GRADE_OF_SERVICE,
            TRAFFIC_PROFILE,
            NUMBER_OF_USERS,
            USERS_PER_SLOT,
            SLOTS,
            REPEATERS
        }

        /// <summary>
        /// Declaration order makes NO equal to 0 and YES equal to 1.
        /// </summary>
        public enum MoreThanOneChainEnum
        {
            NO,
            YES
        }

        /// <summary>
        /// ONE starts at 1, so each member's integer value equals its hop count; for example,
        /// (int)NumberOfHopsEnum.THREE is 3.
        /// </summary>
        public enum NumberOfHopsEnum
        {
            ONE = 1,
            TWO,
            THREE,
            FOUR,
            FIVE,
            SIX,
            SEVEN,
            EIGHT
        }
        #endregion

        #region Dropdown Mapping

        /// <summary>
        /// Gives display text for each of the four GradeOfServiceEnum members.
        /// </summary>
        public static readonly Dictionary<GradeOfServiceEnum, string> GradeOfServices = new Dictionary<GradeOfServiceEnum, string> {
            {GradeOfServiceEnum.EXCELLENT, "Excellent - 5%" },
            {GradeOfServiceEnum.GREAT, "Great - 10%" },
            {GradeOfServiceEnum.GOOD, "Good - 15%" },
            {GradeOfServiceEnum.FAIR, "Fair - 20%" }
        };

        /// <summary>
        /// Covers four of the six BackhaulGradeOfServiceEnum members. The item BindComboBox selects
        /// is whichever entry the dictionary enumerates first.
        /// </summary>
        public static readonly Dictionary<BackhaulGradeOfServiceEnum, string> BackhaulGradeOfServices = new Dictionary<BackhaulGradeOfServiceEnum, string> {
            { BackhaulGradeOfServiceEnum.THREE_PERCENT, "Exceptional - 3%" },
            { BackhaulGradeOfServiceEnum.FIVE_PERCENT, "Excellent - 5%" },
            { BackhaulGradeOfServiceEnum.TEN_PERCENT, "Great - 10%" },
            { BackhaulGradeOfServiceEnum.TWENTY_FIVE_PERCENT, "Fair - 25%"}
        };

        /// <summary>
        /// The keys are NumberOfHopsEnum values, so a bound combo's selection reads back as the
        /// enum, not as the string shown.
        /// </summary>
        public static readonly Dictionary<NumberOfHopsEnum, string> NumberOfHops = new Dictionary<NumberOfHopsEnum, string>
        {
            { NumberOfHopsEnum.ONE, "1" },
            { NumberOfHopsEnum.TWO, "2" },
            { NumberOfHopsEnum.THREE, "3" },
            { NumberOfHopsEnum.FOUR, "4" },
            { NumberOfHopsEnum.FIVE, "5" },
            { NumberOfHopsEnum.SIX, "6" },
            { NumberOfHopsEnum.SEVEN, "7" },
            { NumberOfHopsEnum.EIGHT, "8" },
        };

        public static readonly Dictionary<MoreThanOneChainEnum, string> MoreThanOneChain = new Dictionary<MoreThanOneChainEnum, string>
        {
            { MoreThanOneChainEnum.YES, "Yes" },
            { MoreThanOneChainEnum.NO, "No" },
        };


        /// <summary>
        /// Lists all eleven TrafficProfilesEnum members. This is the same set that
        /// LoadingCalculator's table has rows for under EXCELLENT and under GREAT.
        /// </summary>
        public static readonly Dictionary<TrafficProfilesEnum, string> ExcellentAndGreatTrafficProfiles = new Dictionary<TrafficProfilesEnum, string> 
        {
            {TrafficProfilesEnum.HIGH_HIGH_HIGH, "High - High - High" },
            {TrafficProfilesEnum.HIGH_HIGH_LOW, "High - High - Low" },
            {TrafficProfilesEnum.HIGH_LOW_LOW, "High - Low - Low" },
            {TrafficProfilesEnum.HIGH_NONE_HIGH, "High - None - High" },
            {TrafficProfilesEnum.HIGH_NONE_LOW, "High - None - Low" },
            {TrafficProfilesEnum.HIGH_NONE_NONE, "High - None - None" },
            {TrafficProfilesEnum.LOW_HIGH_LOW, "Low - High - Low" },
            {TrafficProfilesEnum.LOW_LOW_LOW, "Low - Low - Low" },
            {TrafficProfilesEnum.LOW_NONE_HIGH, "Low - None - High" },
            {TrafficProfilesEnum.LOW_NONE_LOW, "Low - None - Low" },
            {TrafficProfilesEnum.LOW_NONE_NONE, "Low - None - None" },
        };

        /// <summary>
        /// Gives text for every one of the 22 BackhaulTrafficProfilesEnum members, each written as
        /// three dash-separated levels of High, Low or None. Collection initializers call Add, so
        /// listing a key twice would throw while Utils initializes.
        /// </summary>
        public static readonly Dictionary<BackhaulTrafficProfilesEnum, string> BackhaulTrafficProfiles = new Dictionary<BackhaulTrafficProfilesEnum, string>
        {
            {BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_TEXT_HIGH, "High - High - High" },
            {BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_HIGH_TEXT_LOW, "High - High - Low" },
            {BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_HIGH, "High - High - None" },
            {BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_LOW_GPS_LOW_TEXT, "High - Low - Low" },
            {BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_LOW, "High - Low - None" },
            {BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_TEXT_HIGH, "High - None - High" },
            {BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_TEXT_LOW, "High - None - Low" },
            {BackhaulTrafficProfilesEnum.VOICE_ONLY_HIGH, "High - None - None" },
            {BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_TEXT_HIGH, "Low - High - High" },
            {BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_HIGH_GPS_LOW_TEXT, "Low - High - Low" },
            {BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_HIGH, "Low - High - None" },
            {BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_TEXT_LOW, "Low - Low - Low" },
            {BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_GPS_LOW, "Low - Low - None" },
            {BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_TEXT_HIGH, "Low - None - High" },
            {BackhaulTrafficProfilesEnum.VOICE_AND_DATA_LOW_VOICE_TEXT_LOW, "Low - None - Low" },
            {BackhaulTrafficProfilesEnum.VOICE_ONLY_LOW, "Low - None - None" },
            {BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_TEXT_HIGH, "None - High - High" },
            {BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_HIGH, "None - High - None" },
            {BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_TEXT_LOW, "None - Low - Low" },
            {BackhaulTrafficProfilesEnum.DATA_ONLY_GPS_LOW, "None - Low - None" },
            {BackhaulTrafficProfilesEnum.DATA_ONLY_TEXT_HIGH, "None - None - High" },
            {BackhaulTrafficProfilesEnum.DATA_ONLY_TEXT_LOW, "None - None - Low" }
        };

        /// <summary>
        /// Lists seven profiles, the same set LoadingCalculator's table holds for GOOD and for
        /// FAIR. Pairing either grade with a profile outside this list yields zero slots and zero
        /// repeaters there.
        /// </summary>
        public static readonly Dictionary<TrafficProfilesEnum, string> GoodAndFairTrafficProfiles = new Dictionary<TrafficProfilesEnum, string>
        {
            {TrafficProfilesEnum.HIGH_HIGH_HIGH, "High - High - High" },
            {TrafficProfilesEnum.HIGH_HIGH_LOW, "High - High - Low" },
            {TrafficProfilesEnum.HIGH_LOW_LOW, "High - Low - Low" },
            {TrafficProfilesEnum.HIGH_NONE_NONE, "High - None - None" },
            {TrafficProfilesEnum.LOW_HIGH_LOW, "Low - High - Low" },
            {TrafficProfilesEnum.LOW_LOW_LOW, "Low - Low - Low" },
            {TrafficProfilesEnum.LOW_NONE_NONE, "Low - None - None" }
        };

        #endregion
        #region Public Methods
        /// <summary>
        /// Equality here depends on order: lists with the same items in a different order return
        /// false, and two empty lists return true. Counts are compared first so the loop never
        /// indexes past the end of list2. Both lists must be non-null, and elements of list1 must
        /// be non-null because Equals is called on them. T's own Equals decides each match.
        /// </summary>
        public static bool ListComparer<T>(this List<T> list1, List<T> list2)
        {
            if (list1.Count != list2.Count)
            {
                return false;
            }

            for (int i = 0; i < list1.Count; i++)
            {
                T t1 = list1[i];

                T t2 = list2[i];

                if (!t1.Equals(t2))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Unboxes the selected item as KeyValuePair&lt;T, string&gt; and returns its Key. The
        /// combo must be bound by BindComboBox to a dictionary keyed by T. Any other key type
        /// throws InvalidCastException, and a null SelectedItem (no selection) throws when unboxed.
        /// </summary>
        public static T GetComboSelectedItem<T>(this ComboBox comboBox)
        {
            return ((KeyValuePair<T, string>)comboBox.SelectedItem).Key;
        }

        /// <summary>
        /// Each item of a dictionary wrapped in a BindingSource is a KeyValuePair, whose Value
        /// property supplies the text and whose Key property supplies the value. Setting
        /// SelectedIndex to 0 selects the first item and throws ArgumentOutOfRangeException if the
        /// list is empty.
        /// </summary>
        public static void BindComboBox(this ComboBox comboBox, Object list)
        {
            comboBox.DataSource = new BindingSource(list, null);
            comboBox.DisplayMember = "Value";
            comboBox.ValueMember = "Key";
            comboBox.SelectedIndex = 0;
        }


        /// <summary>
        /// Returns the keys of the cell's items, in item order. ToList forces the casts
        /// immediately, so an item that is not a KeyValuePair&lt;T, string&gt; throws
        /// InvalidCastException here. An empty cell gives an empty list.
        /// </summary>
        public static List<T> GetCellItemsAsList<T>(this DataGridViewComboBoxCell cell)
        {
            return cell.Items.Cast<KeyValuePair<T, string>>().Select(i => i.Key).ToList();
        }

        #endregion
    }
}
