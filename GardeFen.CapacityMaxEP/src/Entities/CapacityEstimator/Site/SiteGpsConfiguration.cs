/*
 * Describes how a site carries GPS location traffic and turns that into a number of revert
 * channels. SetTimeSlotSupport looks up a time slot capacity in a static table built once per
 * process, using the chosen window size and reservation period, and stores it in
 * CurrentTimeSlotSupport. CalculateNumberOfDataRevertChannel takes LocationRadios times the
 * reciprocal of AverageLocationUpdates. For plain data revert it divides that by a fixed 20 or 40;
 * for enhanced data revert it divides by the stored capacity. For enhanced revert,
 * SetTimeSlotSupport must run first, otherwise the capacity is still 0 and no channels are
 * computed.
 */
using System.Collections.Generic;
using GardeFen.CapacityMaxEP.Entities.Common;

namespace GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site
{
    public class SiteGpsConfiguration
    {
        public enum GpsChannelType
        {
            TRUNKED = 0,
            DATA_REVERT,
            ENHANCED_DATA_REVERT,
            NONE
        }

        public enum GpsDataType
        {
            IP_DATA = 0,
            HIGH_EFFICIENCY_DATA
        }

        /// <summary>
        /// Maps each window size to four values, one per PeriodicWindowReservationType in enum
        /// order: index 0 is FORTY_FIVE and index 3 is NINETY. Every WindowSizeType member has a
        /// row.
        /// </summary>
        private static Dictionary<WindowSizeType, List<int>> TimeSlotSupportData { get; set; }

        static SiteGpsConfiguration()
        {
            TimeSlotSupportData = new Dictionary<WindowSizeType, List<int>>();
            TimeSlotSupportData.Add(WindowSizeType.ONE, new List<int> { 450, 600, 750, 900 });
            TimeSlotSupportData.Add(WindowSizeType.TWO, new List<int> { 225, 300, 375, 450 });
            TimeSlotSupportData.Add(WindowSizeType.FIVE, new List<int> { 90, 120, 150, 180 });
            TimeSlotSupportData.Add(WindowSizeType.SIX, new List<int> { 75, 100, 125, 150 });
            TimeSlotSupportData.Add(WindowSizeType.SEVEN, new List<int> { 64, 86, 107, 128 });
            TimeSlotSupportData.Add(WindowSizeType.EIGHT, new List<int> { 56, 75, 93, 112 });
            TimeSlotSupportData.Add(WindowSizeType.NINE, new List<int> { 50, 66, 83, 100 });
            TimeSlotSupportData.Add(WindowSizeType.TEN, new List<int> { 45, 60, 75, 90 });
        }

        public GpsChannelType ChannelType { get; set; }

        public GpsDataType DataType { get; set; }

        public GpsGatewayType GatewayType { get; set; }

        public WindowSizeType WindowSize { get; set; }

        public PeriodicWindowReservationType PeriodicWindowReservation { get; set; }

        public int LocationRadios { get; set; }

        public double AverageLocationUpdates { get; set; }

        /// <summary>
        /// Only SetTimeSlotSupport writes this, and it stays 0 until that call.
        /// </summary>
        public int CurrentTimeSlotSupport { get; private set; }

        /// <summary>
        /// Both channel counts are fractional and are reset, then recomputed, on each
        /// CalculateNumberOfDataRevertChannel call.
        /// </summary>
        public double NumberOfDataRevertChannels { get; private set; }

        public double NumberOfEnhancedGPSRevertChannel { get; private set; }
          
        public enum GpsGatewayType
        {
            MNIS_DATA_GATEWAY = 0,
            CONTROL_STATION
        }

        public enum PeriodicWindowReservationType
        {
            FORTY_FIVE = 0,
            SIXTY,
            SEVENTY_FIVE,
            NINETY
        }

        public enum TunnelingType
        {
            NO_TUNNELING = 0,
            GRE_TUNNELING,
            GRE_IPSEC_AH_TUNNELING,
            GRE_IPSEC_ESP_TUNNELING,
            GRE_IPSEC_AH_ESP_TUNNELING
        }

        /// <summary>
        /// The explicit values skip 2 to 4, so a value is not a position; the table is therefore
        /// looked up by key.
        /// </summary>
        public enum WindowSizeType
        {
            ONE = 0,
            TWO = 1,
            FIVE = 5,
            SIX = 6,
            SEVEN = 7,
            EIGHT = 8,
            NINE = 9,
            TEN = 10
        }

        public void SetTimeSlotSupport(PeriodicWindowReservationType periodicWindowReservation, 
                                        WindowSizeType size)
        {
            // The reservation enum's integer value indexes the row. For example, TWO with SIXTY
            // picks index 1 of 225, 300, 375, 450, giving 300. A size cast from an undefined
            // integer throws KeyNotFoundException, and a reservation outside 0 to 3 throws
            // ArgumentOutOfRangeException.
            CurrentTimeSlotSupport = TimeSlotSupportData[size][(int)periodicWindowReservation];
        }

        public void CalculateNumberOfDataRevertChannel()
        {
            // Resetting first means a change of channel type or data type leaves no stale count
            // from an earlier run; TRUNKED and NONE end with both counts at 0.
            NumberOfDataRevertChannels = 0;
            NumberOfEnhancedGPSRevertChannel = 0;

            // Zero or negative AverageLocationUpdates skips the calculation, which also avoids
            // dividing by zero.
            if (AverageLocationUpdates > 0)
            {
                if (ChannelType == GpsChannelType.DATA_REVERT)
                {
                    if (DataType == GpsDataType.IP_DATA)
                    {
                        // For example, 200 radios with AverageLocationUpdates of 30 give 200 / 30
                        // = 6.67, which divided by 20 is about 0.33 channels. High efficiency data
                        // divides by 40 instead, giving about 0.17.
                        NumberOfDataRevertChannels = (LocationRadios * (1.0 / AverageLocationUpdates)) / 20;
                    }
                    else if (DataType == GpsDataType.HIGH_EFFICIENCY_DATA)
                    {
                        NumberOfDataRevertChannels = (LocationRadios * (1.0 / AverageLocationUpdates)) / 40;
                    }
                }
                else if (ChannelType == GpsChannelType.ENHANCED_DATA_REVERT)
                {
                    // Every table value is positive, so 0 here means SetTimeSlotSupport has not
                    // run, and the count stays 0 instead of dividing by zero.
                    if (CurrentTimeSlotSupport > 0)
                    {
                        // The numerator is a double, so the integer capacity does not truncate the
                        // result. For example, 200 radios, AverageLocationUpdates of 30 and a
                        // capacity of 300 give 6.67 / 300, about 0.022 channels.
                        NumberOfEnhancedGPSRevertChannel = (LocationRadios * (1.0 / AverageLocationUpdates)) / CurrentTimeSlotSupport;
                    }
                }
            }
        }
    }
}
