/*
 * Computes a backhaul call length for each profile from a hop count and a chain flag, both fixed
 * at construction. Calculate rebuilds the coefficient tables for every profile. From the hop count
 * it derives two arbitration windows and a propagation delay. It combines these with the profile's
 * coefficients into a value rounded to two decimals. Each call overwrites the public window,
 * delay, Backhaul and CallLenght properties, so after several calls they hold the last profile's
 * figures.
 */
using System;
using System.Collections.Generic;

namespace GardeFen.CapacityPlusConventionalLoading.Entities
{
    public class BackhaulProfile
    {
        public enum Profile {GV, GPS, TMS, PN_LRRP} 
        
        private const bool EMERGENCY_CALL = true;

        public double CallLenght{get; set;}

        public double ArbitratrionWindowForNormalCall{ get; set; }

        public double ArbitratrionWindowForEmergencyCall{get; set;}

        public double PropagationDelay{get; set;}

        public double Backhaul{get; set;}

        private Dictionary<Profile, double> _propagation = null;
        private Dictionary<Profile, double> _aRB = null;
        private Dictionary<Profile, double> _convBase = null;
        private Dictionary<Profile, double> _backhaulBase = null;
        private bool _moreThanOneChain;
        private int _numberOfHops;
        
        public BackhaulProfile(int numberOfhops, bool moreThanOneChain)
        {
            _numberOfHops = numberOfhops;
            _moreThanOneChain = moreThanOneChain;
        }

        public double Calculate(Profile profile)
        {
            // The steps run in this order because CalculateBackhaul reads the tables filled first
            // and the windows and delay set just before it.
            InitializeDefaultUnitsValues();
            this.ArbitratrionWindowForNormalCall = CalculateArbitrationWindowForNormalCall();
            this.ArbitratrionWindowForEmergencyCall = CalculateArbitrationWindowForEmergencyCall();
            this.PropagationDelay = CalculatePropagationDelay();
            this.Backhaul = CalculateBackhaul(profile);

            return CallLenght = this.Backhaul;
        }

        /// <summary>
        /// T = 60*(2*HOPS + 3 + 4)
        /// </summary>
        private double CalculateArbitrationWindowForNormalCall()
        {
            // With 1 hop: 60 * (2 + 7) = 540.
            return 60 * (2 * _numberOfHops + 3 + 4);
        }

        /// <summary>
        /// T = 60*(2*(HOPS+6)+3+4)
        /// </summary>
        private double CalculateArbitrationWindowForEmergencyCall()
        {
            // With 1 hop: 60 * (2 * 7 + 7) = 1260. This window is always 720 more than the normal
            // window for the same hop count.
            return 60 * (2 * (_numberOfHops + 6) + 3 + 4);
        }

        /// <summary>
        /// T = 60 * (D(HOPS + 2) + 3)
        /// </summary>
        private double CalculatePropagationDelay()
        {
            // More than one chain doubles the hop term. With 1 hop, one chain gives 60 * (3 + 3) =
            // 360, and more than one chain gives 60 * (6 + 3) = 540.
            double delayFactor = (_moreThanOneChain) == true ? 2 : 1;
            return 60 * (delayFactor * (_numberOfHops + 2) + 3);
        }

        /// <summary>
        /// Backhaul = BackhaulBase + ARB * ArbitrationWindow / 1000 + Propagation * PropagationDelay / 1000
        /// </summary>
        /// <param name="profile"></param>
        private double CalculateBackhaul(Profile profile)
        {
            double result = 0;
            double pValue = _propagation[profile];
            double cValue = _backhaulBase[profile];
            double rValue = _aRB[profile];
            
            // Only GV uses the emergency arbitration window; every other profile uses the normal
            // one.
            if (profile.Equals(Profile.GV))
            {
                // Example with 1 hop and one chain: 9.5 + 2 * 1260 / 1000 + 2 * 360 / 1000 =
                // 12.74.
                result = cValue + (rValue * this.ArbitratrionWindowForEmergencyCall) / 1000 + (pValue * this.PropagationDelay) / 1000;
            }
            else
            {
                // Example for GPS with 1 hop and one chain: 0.36 + 1 * 540 / 1000 + 2 * 360 / 1000
                // = 1.62.
                result = cValue + (rValue * this.ArbitratrionWindowForNormalCall) / 1000 + (pValue * this.PropagationDelay) / 1000;
            }
            return Math.Round(result, 2);
        }
 
        /// <summary>
        /// Initializes the default units values for the backhaul profile calculation.
        /// </summary>
        private void InitializeDefaultUnitsValues()
        {
            // Each Calculate call builds new dictionaries, so Add never meets a key already
            // present. Every table holds all four profiles, so the lookups in CalculateBackhaul
            // find a value for any Profile.
            _propagation = new Dictionary<Profile, double>();
            _propagation.Add(Profile.GV, 2); 
            _propagation.Add(Profile.GPS, 2);
            _propagation.Add(Profile.TMS, 4);
            _propagation.Add(Profile.PN_LRRP, 2);

            _aRB = new Dictionary<Profile, double>();
            _aRB.Add(Profile.GV, 2);
            _aRB.Add(Profile.GPS, 1);
            _aRB.Add(Profile.TMS, 2);
            _aRB.Add(Profile.PN_LRRP, 1);

            _convBase = new Dictionary<Profile, double>();
            _convBase.Add(Profile.GV, 10);
            _convBase.Add(Profile.GPS, 0.66);
            _convBase.Add(Profile.TMS, 1.68);
            _convBase.Add(Profile.PN_LRRP, 0.6);

            _backhaulBase = new Dictionary<Profile, double>();
            _backhaulBase.Add(Profile.GV, 9.5);
            _backhaulBase.Add(Profile.GPS, 0.36);
            _backhaulBase.Add(Profile.TMS, 1.2);
            _backhaulBase.Add(Profile.PN_LRRP, 0.3);
        }
    }
}
