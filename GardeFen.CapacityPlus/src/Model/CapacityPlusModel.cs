/*
 * Holds the inputs, intermediate counts and results of one site's capacity calculation. The
 * controller fills the inputs and Calculate sets the Number* intermediates and then copies them
 * into the Total* results. The Exceeded flags are derived on read from the intermediates and fixed
 * limits. They decide whether the view shows a number or the CE marker.
 */
namespace GardeFen.CapacityPlus.Model
{
    public partial class CapacityPlusModel
    {

        private double _averageRadioToServerGpsArsCalls;
        public int NumberOfTrunkedRepeatersSupported
        {
            get
            {

                return 8;
            }
        }
       
        public double NumberOfTrunkedRepeatersWithoutRevert { get; set; }
        public double NumberOfTrunkedRepeatersWithRevert { get; set; }
        /// <summary>
        /// Maximum number of revert repeaters used by the CP flags; the LCP flags use 11 instead,
        /// together with a combined limit of 12.
        /// </summary>
        public int MaximumRevertRepeaters { get { return 12; } }

        public int MaximumRevertRepeatersLCP { get { return 11; } } 
        public int MaximumRepeatersLCP { get { return 12; } }
        public double NumberOfRevertRepeaters { get; set; }
        public double NumberOfRevertRepeatersWithScheduledGps { get; set; }
        public double NumberOfTrunkControlStations { get; set; }
        public double NumberOfConventionalControlStationsWithoutRevert { get; set; }
        public double NumberOfConventionalControlStationsWithRevert { get; set; }
        public double NumberOfConventionalControlStationsWithScheduledGps { get; set; }
        public double NumberOfEnhancedGpsChannels { get; set; }
        public double NumberOfDataRevertChannelsWithScheduledGps { get; set; }
        public string EnhancedChannels { get; set; }

        public int TotalLocalUsers { get; set; }
        public int TotalWideUsers { get; set; }
        public double AverageLocalVoiceCalls { get; set; }
        public double AverageWideVoiceCalls { get; set; }
        public double AverageRadioToRadioDataCalls { get; set; }
        public double AverageServerToRadioDataCalls { get; set; }
        public double AverageRadioToServerDataCalls { get; set; }

        /// <summary>
        /// Zero is what EstimateNumberOfTrunkRepeaters returns when no table row fits, so zero
        /// marks the no-revert scenario as over capacity.
        /// </summary>
        public bool CapacityWithoutDataRevertExceeded { get { return NumberOfTrunkedRepeatersWithoutRevert == 0; } }
        public bool CapacityWithDataRevertExceeded { get { return NumberOfTrunkedRepeatersWithRevert == 0 || NumberOfRevertRepeaters > MaximumRevertRepeaters; } }
        /// <summary>
        /// Example: 5 trunk repeaters and 8 revert repeaters pass the CP check because 8 is not
        /// more than 12. The LCP check fails, because 8 is within 11 but 5 + 8 = 13 is more than
        /// 12.
        /// </summary>
        public bool CapacityWithDataRevertExceededLCP { get { return NumberOfTrunkedRepeatersWithRevert == 0 || NumberOfRevertRepeaters > MaximumRevertRepeatersLCP || NumberOfTrunkedRepeatersWithRevert + NumberOfRevertRepeaters > MaximumRepeatersLCP; } }
        public bool CapacityWithScheduledGpsExceeded { get { return NumberOfTrunkedRepeatersWithRevert == 0 || NumberOfRevertRepeatersWithScheduledGps > MaximumRevertRepeaters; } }
        public bool CapacityWithScheduledGpsExceededLCP { get { return NumberOfTrunkedRepeatersWithRevert == 0 || NumberOfRevertRepeatersWithScheduledGps > MaximumRevertRepeatersLCP || NumberOfTrunkedRepeatersWithRevert + NumberOfRevertRepeatersWithScheduledGps > MaximumRepeatersLCP; } }


        public double AverageRadioToServerGpsArsCalls { get { return _averageRadioToServerGpsArsCalls; } set { _averageRadioToServerGpsArsCalls = value; } }

        //Results
        public double TotalTrunkedRepeaters1 { get; set; }
        public double TotalTrunkedRepeaters2 { get; set; }
        public double TotalTrunkedRepeaters3 { get; set; }

        public double TotalRevertRepeaters1 { get; set; }
        public double TotalRevertRepeaters2 { get; set; }
        public double TotalRevertRepeaters3 { get; set; }

        public double TotalTrunkedStations1 { get; set; }
        public double TotalTrunkedStations2 { get; set; }
        public double TotalTrunkedStations3 { get; set; }

        public double TotalStations1 { get; set; }
        public double TotalStations2 { get; set; }
        public double TotalStations3 { get; set; }

        public double TotalEnhancedGPS { get; set; }
        public double TotalDataRevertChannels { get; set; }

        /// <summary>
        /// Yes until the view says otherwise, as the view's radio starts.
        /// </summary>
        public bool EnhancedGPSYes { get; set; } = true;
        /// <summary>
        /// The view's default is EnhancedGPSYes true and EnhancedGPSNo false.
        /// </summary>
        public bool EnhancedGPSNo { get; set; }

        


       
    }
}
