/*
 * Turns a backhaul profile into air-time figures for each use. The constructor asks the given
 * BackhaulProfile for one call length per profile (GV, GPS, TMS, PN_LRRP) and fills a table of
 * arrival multipliers per use. It then runs Calculate, which multiplies each length by its use's
 * arrival value and a use-specific factor. Each result is rounded to three decimals and stored in
 * a public property. Low and high variants of a use share one length and differ only in arrival
 * value and factor.
 */
using System;
using System.Collections.Generic;

namespace GardeFen.CapacityPlusConventionalLoading.Entities
{
    public class AirTimeCalculator
    {
        private enum Use
        {
            LOW_VOICE ,
	        HIGH_VOICE ,
	        LOW_GPS ,
	        HIGH_GPS ,
	        LOW_TMS ,
	        HIGH_TMS ,
	        PN_LRRP 
        };
        /// <summary>
        /// Multiplier per use. Calculate indexes this table for every use, so it must be filled
        /// before Calculate runs.
        /// </summary>
        private Dictionary<Use, double> _arrivals = null;
        /// <summary>
        /// Lengths are read from the backhaul once, at construction. Later calls to Calculate reuse
        /// them and do not ask the backhaul again.
        /// </summary>
        private double _GVLenght = 0;
        private double _GPSLenght = 0;
        private double _TMSLenght = 0;
        private double _PN_LRRP_Lenght = 0;
        private BackhaulProfile _backhaul = null;

        public double LowVoiceSecAirTime { get; set; }
        public double HighVoiceSecAirTime { get; set; }
        public double LowGPSSecAirTime { get; set; }
        public double HighGPSSecAirTime { get; set; }
        public double LowTMSSecAirTime { get; set; }
        public double HighTMSSecAirTime { get; set; }
        public double PN_LRRP_SecAirTime { get; set; }

        public AirTimeCalculator(BackhaulProfile backhaul)
        {
            // Order matters: Calculate reads both the cached lengths and the arrival table, so
            // both are filled before it runs.
            _backhaul = backhaul;
            CalculateLenght();
            InitializeArrivals();
            Calculate();
        }

        private void InitializeArrivals()
        {
            _arrivals = new Dictionary<Use, double>();
            _arrivals.Add(Use.LOW_VOICE, 1);
            _arrivals.Add(Use.HIGH_VOICE, 3);
            _arrivals.Add(Use.LOW_GPS, 6);
            _arrivals.Add(Use.HIGH_GPS, 60);
            _arrivals.Add(Use.LOW_TMS, 0.5);
            _arrivals.Add(Use.HIGH_TMS, 2.5);
            _arrivals.Add(Use.PN_LRRP, 8);
        }

        private void CalculateLenght()
        {
            _GVLenght = _backhaul.Calculate(BackhaulProfile.Profile.GV);
            _GPSLenght = _backhaul.Calculate(BackhaulProfile.Profile.GPS);
            _TMSLenght = _backhaul.Calculate(BackhaulProfile.Profile.TMS);
            _PN_LRRP_Lenght = _backhaul.Calculate(BackhaulProfile.Profile.PN_LRRP);
        }

        public void Calculate()
        {
            // The 0.9 term and the 2 * 0.1 term add up to 1.1 times arrivals * length. For
            // example, a GV length of 12.74 gives 1 * 12.74 * 1.1 = 14.014.
            LowVoiceSecAirTime = Math.Round((_arrivals[Use.LOW_VOICE] * _GVLenght * 0.9) + (_arrivals[Use.LOW_VOICE] * _GVLenght * 2 * 0.1), 3);
            HighVoiceSecAirTime = Math.Round((_arrivals[Use.HIGH_VOICE] * _GVLenght * 0.9) + (_arrivals[Use.HIGH_VOICE] * _GVLenght * 2 * 0.1), 3);
            // GPS and PN_LRRP use arrivals * length with no extra factor. For example, a GPS
            // length of 1.62 gives 6 * 1.62 = 9.72.
            LowGPSSecAirTime = Math.Round(_arrivals[Use.LOW_GPS] * _GPSLenght, 3);
            HighGPSSecAirTime = Math.Round(_arrivals[Use.HIGH_GPS] * _GPSLenght, 3);
            // TMS scales by 0.5 for the low use and by 0.75 for the high use, on top of the
            // arrival value.
            LowTMSSecAirTime = Math.Round(_arrivals[Use.LOW_TMS] * _TMSLenght * 0.5, 3);
            HighTMSSecAirTime = Math.Round(_arrivals[Use.HIGH_TMS] * _TMSLenght * 0.75, 3);
            PN_LRRP_SecAirTime = Math.Round(_arrivals[Use.PN_LRRP] * _PN_LRRP_Lenght, 3);
        }
    }
}
