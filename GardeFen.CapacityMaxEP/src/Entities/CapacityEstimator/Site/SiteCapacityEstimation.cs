/*
 * Carries the results of estimating one site's capacity, alongside the SiteCapacityConfiguration
 * they belong to. Blocking rates for the current repeater count, one more repeater and one fewer
 * repeater are kept at full precision in backing fields. The per-site call-rate totals are kept
 * the same way. Each of these is read back rounded to two decimals, and reading never changes the
 * stored value, so repeated reads cannot compound rounding. Revert repeater counts are not stored
 * but derived on each read from the channel counts, and limit breaches are collected in the
 * Warnings list.
 */
using System;
using System.Collections.Generic;
using GardeFen.CapacityMaxEP.Entities.Common;

namespace GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site
{
    public class SiteCapacityEstimation
    {
        private double _blockingPercent;
        private double _blockingPercentUsingOneMoreRepeaterInSystem;
        private double _blockingPercentRemovingOneRepeaterFromSystem;

        private double _totalCallRatePerSite;
        private double _totalAverageWeightedCallDurationPerSite;
        private double _totalLocalCallRatePerSite;
        private double _totalOffsiteCallRatePerSite;

        /// <summary>
        /// Initialised at declaration, so a new instance never starts with a null list, though as a
        /// public field it can still be reassigned.
        /// </summary>
        public List<Warnings> Warnings = new List<Warnings>();

        public SiteCapacityEstimation()
        {
            Warnings.Clear();
        }

        public SiteCapacityConfiguration Configuration { get; set; }

        public double NumberOfDataRevertChannels { get; set; }

        public double NumberOfEnhancedGPSRevertChannel { get; set; }
                     
        /// <summary>
        /// The channel count is halved and rounded up: 3 channels give 1.5, reported as 2; 0
        /// channels give 0.
        /// </summary>
        public double NumberOfDataRevertRepeaters
        {
            get { return Math.Ceiling(NumberOfDataRevertChannels / 2); }
        }

        /// <summary>
        /// Same halving and rounding up, applied to the enhanced GPS revert channel count; for
        /// example 0.4 channels give 1 repeater.
        /// </summary>
        public double NumberOfEnhancedGPSRevertRepeates
        {
            get { return Math.Ceiling(NumberOfEnhancedGPSRevertChannel / 2); }
        }

        public double CallRate { get; set; } 
        
        public int NumberOfTrunkedRepeater { get; set; }

        public int NumberOfGpsUsers { get; set; }

        /// <summary>
        /// The setter keeps the raw value and the getter rounds with Math.Round's default
        /// round-half-to-even rule, so 12.345678 reads as 12.35 and 0.125 as 0.12. The rate
        /// properties below follow the same pattern.
        /// </summary>
        public double BlockingRate
        {
            get { return Math.Round(_blockingPercent, 2); }
            set { _blockingPercent = value; }
        }

        public double BlockingRateWithOneMoreRepeater
        {
            get { return Math.Round(_blockingPercentUsingOneMoreRepeaterInSystem, 2); }
            set { _blockingPercentUsingOneMoreRepeaterInSystem = value; }
        }

        public double BlockingRateWithLessRepeater
        {
            get { return Math.Round(_blockingPercentRemovingOneRepeaterFromSystem, 2); }
            set { _blockingPercentRemovingOneRepeaterFromSystem = value; }
        }

        public double TotalCallRatePerSite
        {
            get { return Math.Round(_totalCallRatePerSite, 2); }
            set { _totalCallRatePerSite = value; }
        }

        public double TotalAverageWeightedCallDurationPerSite
        {
            get { return Math.Round(_totalAverageWeightedCallDurationPerSite, 2); }
            set { _totalAverageWeightedCallDurationPerSite = value; }
        }

        public double TotalLocalCallRatePerSite
        {
            get { return Math.Round(_totalLocalCallRatePerSite, 2); }
            set { _totalLocalCallRatePerSite = value; }
        }

        public double TotalOffsiteCallRatePerSite
        {
            get { return Math.Round(_totalOffsiteCallRatePerSite, 2); }
            set { _totalOffsiteCallRatePerSite = value; }
        }
    }
}
