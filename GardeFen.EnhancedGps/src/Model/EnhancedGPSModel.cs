using System;

namespace GardeFen.EnhancedGps.Model
{
    /// <summary>
    /// The controller sets the inputs. AssembleCalculation fills the output properties.
    /// </summary>
    internal class EnhancedGPSModel
    {
        #region Private members to store calculation results

        /// <summary>
        /// Filled by Calculate and copied out only in SetResults.
        /// </summary>
        private double ResultUpdatesMinSlot;
        private double ResultNumEnhancedGPSRevertSlots;
        private double ResultNumEnhancedGPSRevertRepeaters;

        #endregion

        #region Input Properties

        /// <summary>
        /// The percent of time in the data stream you are allocating for GPS Periodic Updates:
        /// 0.45, 0.6, 0.75, or 0.9
        /// </summary>
        public PeriodicWindowReservation GpsUpdateAllocation { get; set; }

        /// <summary>
        /// Turn on or off the utilization of CSBK in GPS calculations
        /// </summary>
        public bool UseCSBKDataFeature { get; set; }

        /// <summary>
        /// The number of radios actively requesting GPS updates
        /// </summary>
        public int NumberOfRadios { get; set; }

        /// <summary>
        /// The minimum interval required for GPS updates
        /// </summary>
        public double GpsInteval { get; set; }

        /// <summary>
        /// The dynamic Window Size calculated from the Enhanced GPS calc page 
        /// </summary>
        public int WindowsSize { get; set; }
        #endregion


        #region Ouput Properties
        /// <summary>
        /// The computed value of the number of periodic updates each radio can send per minute on a slot dedicated only to Enhanced GPS
        /// </summary>
        public double UpdatePerMinutesSlot { get; set; }

        /// <summary>
        /// The number of channels dedicated to nothing but Enhanced GPS
        /// </summary>
        public double NumberOfEnhancedGPSRevertSlots { get; set; }

        /// <summary>
        /// Number of repeaters required to meet the demand for Enhanced GPS
        /// </summary>
        public double NumberOfEnhancedGPSRevertRepeaters { get; set; }

        /// <summary>
        /// Order matters: the outputs keep their previous values until SetResults runs after
        /// Calculate.
        /// </summary>
        public void AssembleCalculation()
        {
            Calculate();

            SetResults();
        }

        #endregion

        #region Private logic
        private void Calculate()
        {
            if (UseCSBKDataFeature)
            {
                CalculateWithCSBK();
            }
            else
            {
                CalculateWithoutCSBK();
            }
        }

        private void CalculateWithCSBK()
        {
            ResultUpdatesMinSlot = CalculateUpdatesMinSlotCSBK();

            ResultNumEnhancedGPSRevertSlots = CalculateNumEnhancedGPSRevertSlotsCSBK();

            ResultNumEnhancedGPSRevertRepeaters = CalculateNumEnhancedGPSRevertRepeatersCSBK();
        }

        private void CalculateWithoutCSBK()
        {
            ResultUpdatesMinSlot = CalculateUpdatesMinSlotWithoutCSBK();

            ResultNumEnhancedGPSRevertSlots = CalculateNumEnhancedGPSRevertSlotsWithoutCSBK();

            ResultNumEnhancedGPSRevertRepeaters = CalculateNumEnhancedGPSRevertRepeatersWithoutCSBK();
        }

        private double CalculateUpdatesMinSlotCSBK()
        {
            return CalculatePeriodicWindowPerFrame() / 0.125;
        }

        private double CalculateNumEnhancedGPSRevertSlotsCSBK()
        {
            // Example: window 4 at 60% gives 19 windows per frame. At a 4 second interval that is
            // 608 radios per slot and 1216 per repeater, which is under 2200, so the first branch
            // is used.
            if (CalculateRadiosPerRepeater() <= 2200)
            {
                return Math.Ceiling((NumberOfRadios) / CalculateRadiosPerSlot());
            }
            else
            {
                // At most 2200 radios per repeater: 5000 radios gives ceil(5000 / 2200) = 3, times 2 = 6 slots.
                return Math.Ceiling(NumberOfRadios / 2200D) * 2;
            }
        }

        private double CalculateNumEnhancedGPSRevertRepeatersCSBK()
        {
            return Math.Ceiling(CalculateNumEnhancedGPSRevertSlotsCSBK() / 2);
        }

        private double CalculateUpdatesMinSlotWithoutCSBK()
        {
            // Example: 1000 * 0.6 / window 5 = 120. The double factor keeps this from being
            // integer division.
            return 1000 * getAllocation(GpsUpdateAllocation) / WindowsSize;
        }

        private double CalculateNumEnhancedGPSRevertSlotsWithoutCSBK()
        {
            // Example: 1000 radios at a 4 second interval with 120 updates gives 250 / 120 = 2.08,
            // which rounds up to 3 slots.
            return Math.Ceiling((NumberOfRadios) / GpsInteval / (CalculateUpdatesMinSlotWithoutCSBK()));
        }

        private double CalculateNumEnhancedGPSRevertRepeatersWithoutCSBK()
        {
            // Two slots per repeater: 3 slots need 2 repeaters.
            return Math.Ceiling((CalculateNumEnhancedGPSRevertSlotsWithoutCSBK()) / 2);
        }




        /// <summary>
        /// Any value outside the four cases returns 0, which zeroes every result that depends on
        /// it.
        /// </summary>
        private double getAllocation(PeriodicWindowReservation value)
        {
            double result = 0D;

            switch (value)
            {
                case PeriodicWindowReservation.FORTY_FIVE: result = 0.45D;break;

                case PeriodicWindowReservation.NINETY: result = 0.9D;break;

                case PeriodicWindowReservation.SEVENTY_FIVE: result = 0.75D;break;

                case PeriodicWindowReservation.SIXTY: result = 0.6D;break;
            }
            return result;            
        }

        private double CalculatePeriodicWindowPerFrame()
        {
            // Example: window 4 gives floor(7.5 / 4 / 0.06) = floor(31.25) = 31. At 60% that is
            // 18.6, which rounds up to 19.
            return Math.Ceiling(Math.Floor(7.5 / (WindowsSize) / (0.06)) * getAllocation(GpsUpdateAllocation));
        }

        private double CalculateRadiosPerSlot()
        {
            return CalculatePeriodicWindowPerFrame() * GpsInteval / .125;
        }

        private double CalculateRadiosPerRepeater()
        {
            return CalculateRadiosPerSlot() * 2;
        }
        #endregion

        public void SetResults()
        {
            UpdatePerMinutesSlot = ResultUpdatesMinSlot;
            NumberOfEnhancedGPSRevertSlots = ResultNumEnhancedGPSRevertSlots;
            NumberOfEnhancedGPSRevertRepeaters = ResultNumEnhancedGPSRevertRepeaters;
        }
    }
}
