using System;

namespace GardeFen.EnhancedGps
    {
    /// <summary>
    /// Holds the inputs for the fast-slot sizing. The window size itself depends only on the report
    /// fields set on the shared RequestItem instance.
    /// </summary>
    public class EnhanceGPSCalculation
        {
        public int NumberOfActiveRadios { get; private set; }
        public double GpsInterval { get; private set; }
        public bool FastGPS { get; private set; }

        public EnhanceGPSCalculation(int numberOfActiveRadios, double gpsInterval, bool fastGPS)
            {
            NumberOfActiveRadios = numberOfActiveRadios;
            GpsInterval = gpsInterval;
            FastGPS = fastGPS;
            }

        /// <summary>
        /// Always returns the one process-wide instance, so field choices set anywhere apply to
        /// every calculation object's next result.
        /// </summary>
        public RequestItem RequestedItem { get { return RequestItem.Instance; } }

        /// <summary>
        /// Field costs are summed and 1 is added. The sum is cast to float before dividing by 12,
        /// so the fraction survives until the ceiling. Example: latitude/longitude plus time gives
        /// (11 + 6 + 1) / 12 + 3 = 4.5, so the window size is 5. With no fields and no burst, 1/12
        /// + 3 rounds up to 4.
        /// </summary>
        public EnhanceGPSCalculationResult GetEnhanceGPSCalculationResult()
            {
            // Let's start evaluating the formula that defines "W", which is the "window size"
            double inner =
                (float)
                (
                (RequestedItem.LatitudeAndLogitude ? 11 : 0)
                + (RequestedItem.Time ? 6 : 0)
                + (RequestedItem.RequestID ? 3 : 0)
                + (RequestedItem.HorizontalSpeed ? 3 : 0)
                + (RequestedItem.HorizontalDirection ? 2 : 0)
                + (RequestedItem.Altitude ? 3 : 0)
                + (RequestedItem.Radius ? 2 : 0)
                + (RequestedItem.IndoorLocationBurst)
                + 1
                ) / 12f + 3f;

            // We now have the base value...
            var windowSize = (int)Math.Ceiling(inner);

            return new EnhanceGPSCalculationResult(windowSize, NumberOfActiveRadios, GpsInterval);
            }

        public class EnhanceGPSCalculationResult
            {
            public int WindowSize { get { return _windowSize; } }
            int _windowSize = 0;
            /// <summary>
            /// Int divided by the double interval, so the radios-per-second rate is not truncated.
            /// </summary>
            int _numConcActiveRadios = 0;
            /// <summary>
            /// A zero interval makes the slot count infinite whenever there are active radios.
            /// </summary>
            double _gpsInterval = 0d;

            /// <summary>
            /// Derived values are recomputed on each read. Example: window 5 gives 1000 / 5 = 200
            /// updates per slot. For 1000 radios at a 4 second interval, 250 / 200 = 1.25, which
            /// rounds up to 2 slots and 1 repeater. A window of 0 makes updates per slot infinite
            /// and the slot count 0.
            /// </summary>
            public EnhanceGPSCalculationResult(int windowSize, int activeRadios, double gpsInterval)
                {
                _windowSize = windowSize;
                _numConcActiveRadios = activeRadios;
                _gpsInterval = gpsInterval;
                }

            /// <summary>
            /// Method 1 output: How many gps updates can we perform in a time slot
            /// </summary>
            public double UpdatesPerSlot { get { return Math.Round(1000d / _windowSize); } }

            /// <summary>
            /// Method 1 output: The number of GPS time slots we'll need to process the radios.
            /// ((active_radios / X_secs(min gps report per seconds (like 4))) / Y(updates_per_slot)) 
            /// where X is the minimum number of seconds of GPS data we want and Y is the calculated value above
            /// </summary>
            public double NumberOfFastGPSSlots { get { return Math.Ceiling(_numConcActiveRadios / _gpsInterval / UpdatesPerSlot); } }

            /// <summary>
            /// Method 1 output: How many repeaters are needed for the GPS slots, two slots per repeater
            /// </summary>
            public double NumberOfEnhancedGPSRevertRepeaters { get { return Math.Ceiling(NumberOfFastGPSSlots / 2d); } }
            }

        /// <summary>
        /// This class is our request item container
        /// </summary>
        public class RequestItem
            {
            #region Singleton stuff
            /// <summary>
            /// Singleton
            /// </summary>
            private static RequestItem _requestItem = new RequestItem();

            /// <summary>
            /// The private constructor leaves Instance as the only object, and its settings last
            /// for the life of the process.
            /// </summary>
            private RequestItem()
                {

                }

            /// <summary>
            /// Singleton instance
            /// </summary>
            public static RequestItem Instance { get { return _requestItem; } }
            #endregion

            /// <summary>
            /// Privacy - Y/N
            /// </summary>
            public bool EnhancePrivacy
                {
                get;
                set;
                }

            /// <summary>
            /// what we requested 
            /// </summary>
            public bool LatitudeAndLogitude
                {
                get;
                set;
                }

            /// <summary>
            /// what we requested
            /// </summary>
            public bool Time
                {
                get;
                set;
                }

            /// <summary>
            /// what we requested 
            /// </summary>
            public bool RequestID
                {
                get;
                set;
                }

            /// <summary>
            /// what we requested 
            /// </summary>
            public bool HorizontalSpeed
                {
                get;
                set;
                }

            /// <summary>
            /// what we requested 
            /// </summary>
            public bool HorizontalDirection
                {
                get;
                set;
                }

            /// <summary>
            /// what we requested 
            /// </summary>
            public bool Altitude
                {
                get;
                set;
                }

            /// <summary>
            /// what we requested 
            /// </summary>
            public bool Radius
                {
                get;
                set;
                }

            /// <summary>
            /// what we requested as a burst indoor location 
            /// </summary>
            public int IndoorLocationBurst
                {
                // Added to the sum as a raw count rather than a fixed weight. Every unit adds 1/12
                // to the window before rounding.
                get;
                set;
                }
            }
        }
    }
