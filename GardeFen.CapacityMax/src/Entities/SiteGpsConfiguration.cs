/*
 * Holds a site's GPS settings and works out how many revert channels its location and text traffic
 * needs. A static table, filled once per process, gives each window size four time-slot
 * capacities. SetTimeSlotSupport picks one of them by the reservation's integer value.
 * CalculateNumberOfDataRevertChannel uses that value only for the enhanced channel type, so
 * SetTimeSlotSupport must run first there.
 */
using System.Collections.Generic;

namespace GardeFen.CapacityMax.Entities
{
    public class SiteGpsConfiguration
    {
        /// <summary>
        /// Shared by all instances; each list is indexed 0 to 3 by the cast
        /// PeriodicWindowReservation value.
        /// </summary>
        private static Dictionary<WindowSize, List<int>> TimeSlotSupportData { get; set; }

        public GpsChannelType ChannelType { get; set; }

        public GpsDataType DataType { get; set; }

        public GpsGatewayType GatewayType { get; set; }

        public WindowSize WindowSize { get; set; }

        public PeriodicWindowReservation PeriodicWindowReservation { get; set; }

        public int LocationRadios { get; set; }

        public int TextRadios { get; set; }

        public double AverageLocationUpdates { get; set; }

        public double AverageTextUpdatesPerMinutes { get; set; }

        public int CurrentTimeSlotSupport { get; private set; }

        public double NumberOfDataRevertChannels { get; private set; }

        public double NumberOfEnhancedGPSRevertChannel { get; private set; }

        public double UpdateRate { get; set; }

        static SiteGpsConfiguration()
        {
            TimeSlotSupportData = new Dictionary<WindowSize, List<int>>();
            TimeSlotSupportData.Add(WindowSize.ONE, new List<int>() { 450, 600, 750, 900});
            TimeSlotSupportData.Add(WindowSize.TWO, new List<int>() { 225, 300, 375,450 });
            TimeSlotSupportData.Add(WindowSize.FIVE, new List<int>() { 90, 120, 150, 180});
            TimeSlotSupportData.Add(WindowSize.SIX, new List<int>() { 75, 100, 125, 150 });
            TimeSlotSupportData.Add(WindowSize.SEVEN, new List<int>() { 64, 86, 107, 128});
            TimeSlotSupportData.Add(WindowSize.EIGHT, new List<int>() { 56, 75, 93, 112 });
            TimeSlotSupportData.Add(WindowSize.NINE, new List<int>() { 50, 66, 83, 100});
            TimeSlotSupportData.Add(WindowSize.TEN, new List<int>() { 45, 60, 75, 90 });
        }

        public void SetTimeSlotSupport(PeriodicWindowReservation periodicWindowReservation, WindowSize size)
        {                
            // A size not in the table throws KeyNotFoundException, and a reservation value outside
            // 0 to 3 throws ArgumentOutOfRangeException.
            CurrentTimeSlotSupport = TimeSlotSupportData[size][(int)periodicWindowReservation];
        }

        public void CalculateNumberOfDataRevertChannel()
        {
            // Both results are reset so a result from an earlier call does not linger when no
            // branch below applies.
            NumberOfDataRevertChannels = 0;
            NumberOfEnhancedGPSRevertChannel = 0;

            // This guard keeps 1 / AverageLocationUpdates from dividing by zero.
            if (AverageLocationUpdates > 0)
                {
                if (this.ChannelType == GpsChannelType.DATA_REVERT)
                {
                    if (this.DataType == GpsDataType.IP_DATA)
                    {
                        // Results stay fractional: 100 location radios at 2 give 50, plus 10 text
                        // radios at 0.5 give 5, so 55 / 20 = 2.75.
                        NumberOfDataRevertChannels = ((LocationRadios * (1 / AverageLocationUpdates)) + (TextRadios * AverageTextUpdatesPerMinutes)) / 20;
                    }
                    else if (this.DataType == GpsDataType.HIGH_EFFICIENCY_DATA)
                    {
                        NumberOfDataRevertChannels = (LocationRadios * (1 / AverageLocationUpdates)) / 40;
                    }
                }
                else if (this.ChannelType == GpsChannelType.ENHANCED_DATA_REVERT && CurrentTimeSlotSupport > 0)
                {
                    // The time-slot check above leaves the result at 0 if support was never set.
                    // With 900 radios at 1 and support 450, the result is 2.
                    NumberOfEnhancedGPSRevertChannel = (LocationRadios * (1 / AverageLocationUpdates)) / CurrentTimeSlotSupport;
                }
            }
        }
    }
}
