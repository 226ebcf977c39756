using GardeFen.EnhancedGps.Controller;

namespace GardeFen.EnhancedGps
{
    /// <summary>
    /// UI View Interfaces used for communication between view and controller
    /// </summary>
    public interface IView
    {
        /// <summary>
        /// Sets an instance of the controller to the View to fascilitate communication
        /// </summary>
        /// <param name="controller">A concrete instance of EnhancedGPSController</param>

        void SetController(EnhancedGPSController controller);

        void Calculate();

        void RefreshResults();

        /// <summary>
        /// The model maps these to fractions 0.45, 0.6, 0.75 and 0.9.
        /// </summary>
        PeriodicWindowReservation GpsUpdateAllocation { get; set; }

        bool UseCSBKDataFeature { get; set; }

        /// <summary>
        /// Above 2200 radios per repeater on the CSBK path, each 2200 radios (or part) take one repeater.
        /// </summary>
        int NumberOfRadios { get; set; }

        /// <summary>
        /// Used as a divisor on both calculation paths, so it must be nonzero for finite results.
        /// </summary>
        int WindowsSize { get; set; }

        /// <summary>
        /// Gets the minimum interval to perfrom a GPS updates
        /// Time is normalized in seconds
        /// </summary>
        double GpsInteval { get; }

        /// <summary>
        /// Gets or Sets the value for UpdatePerMinute
        /// </summary>
        double UpdatePerMinutesSlot { get; set; }

        /// <summary>
        /// Gets or sets the value for Number of Enhanced GPS slots
        /// </summary>
        double NumberOfEnhancedGPSRevertSlots { get; set; }

        /// <summary>
        /// Gets or sets the balue for the number of Enhanced GPS repeaters used
        /// </summary>
        double NumberOfEnhancedGPSRevertRepeaters { get; set; }
    }

    /// <summary>
    /// Profile values in Enhanced GPS
    /// </summary>
    public enum VoiceProfile { NONE = 0, LOW, MEDIUM, HIGH };

    /// <summary>
    /// The different reservations to choose from for GPS Updates
    /// </summary>
    public enum PeriodicWindowReservation { FORTY_FIVE, SIXTY, SEVENTY_FIVE, NINETY };
}
