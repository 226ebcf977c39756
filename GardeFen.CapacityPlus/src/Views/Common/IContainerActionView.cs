/*
 * Declares what a capacity view must expose so a controller can drive it. SetController links the
 * view to its IViewController. The properties carry user totals, call averages and per-slot
 * repeater and station counts in and out. RefreshWith and BindEnhancedChannels push output text
 * and channel lists back to the view.
 */
namespace GardeFen.CapacityPlus.Views.Common
{
    public interface IContainerActionView
    {
        void SetController(IViewController controller);
        void RefreshWith(string txtOut);
        void BindEnhancedChannels(string[] enhancedChannels);

        string EnhancedChannels { get; set; }

        int TotalLocalUsers { get; set; }
        int TotalWideUsers { get; set; }
        double AverageLocalVoiceCalls { get; set; }
        double AverageWideVoiceCalls { get; set; }
        double AverageRadioToRadioDataCalls { get; set; }
        double AverageServerToRadioDataCalls { get; set; }
        double AverageRadioToServerDataCalls { get; set; }
        double AverageRadioToServerGpsArsCalls { get; set; }

        /// <summary>
        /// Each numbered trio (1 to 3) is typed as string, so turning text into numbers is left to
        /// the implementer.
        /// </summary>
        string TotalTrunkedRepeaters1 { get; set; }
        string TotalTrunkedRepeaters2 { get; set; }
        string TotalTrunkedRepeaters3 { get; set; }
        
        string TotalRevertRepeaters1 { get; set; }
        string TotalRevertRepeaters2 { get; set; }
        string TotalRevertRepeaters3 { get; set; }

        string TotalTrunkedStations1 { get; set; }
        string TotalTrunkedStations2 { get; set; }
        string TotalTrunkedStations3 { get; set; }

        string TotalStations1 { get; set; }
        string TotalStations2 { get; set; }
        string TotalStations3 { get; set; }
        
        string TotalEnhancedGPS { get; set; }
        string TotalDataRevertChannels { get; set; }

        /// <summary>
        /// The two GPS flags are independent members, and nothing in this interface stops both
        /// being true at once.
        /// </summary>
        bool EnhancedGPSYes { get; set; }
        bool EnhancedGPSNo { get; set; }

        bool IsValid();
    }
}
