/*
 * Computes how often calls are blocked at one site from an hourly call rate, an average call
 * duration and a repeater count, using Poisson terms. Call rate and duration give a traffic
 * intensity. The repeater count n gives both an event count and an occupancy divisor of 2n − 1.
 * Blocking is the Poisson mass at the event count divided by that mass plus (1 − occupancy) times
 * the cumulative probability up to one event fewer.
 * CalculateBlockingRateWithoutTargetGOSValidation chains these steps and returns a percentage.
 */
namespace GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site
{
    using global::System;

    public class RepeatersCalculator
    {
        public double CalculateTrafficIntensityPerCallIntervalPerCallRate(double callRate, double totalAverageWeightedCallDurationPerSite)
        {
            // Dividing by 3600 turns the hourly rate into a per-second rate, so with duration in
            // seconds: 360 calls/hour at 10 s gives 0.1 × 10 = 1.0.
            return (callRate / 3600.0D) * totalAverageWeightedCallDurationPerSite;
        }

        public double CalculateBlockingRateWithoutTargetGOSValidation(double callRate, double totalAverageWeightedCallDurationPerSite, int numberOfRepeater)
        {
            double ti = this.CalculateTrafficIntensityPerCallIntervalPerCallRate(callRate, totalAverageWeightedCallDurationPerSite);
            double events = this.CalculateNumberOfEvents(numberOfRepeater);
            double agentOccupancy = this.CalculateAgentOccupacy(ti, numberOfRepeater);

            double blocking = 0;
            // This value serves only as a guard: when it is not positive, the method returns 0
            // without computing the ratio.
            double actualBlocking = this.CalculateBlocking(ti, events, agentOccupancy);
            if (actualBlocking > 0)
            {
                blocking = this.CalculateActualBlocking(ti, events, agentOccupancy);
                // Converts the fraction to a percentage rounded to four decimals, e.g. 0.012345678
                // becomes 1.2346.
                blocking = Math.Round(blocking * 100, 4);
            }

            return blocking;
        }

        public double CalculateNumberOfEvents(int numberOfRepeater)
        {
            // With 3 repeaters there are 5 events; with 0 repeaters the result is −1.
            return (numberOfRepeater * 2) - 1;
        }

        public double CalculateAgentOccupacy(double trafficIntensityPerCallInterval, int numberOfRepeater)
        {
            // Uses the same 2n − 1 as CalculateNumberOfEvents, e.g. intensity 1.0 with 3 repeaters
            // gives 1.0 / 5 = 0.2.
            return trafficIntensityPerCallInterval / ((numberOfRepeater * 2) - 1);
        }

        public double CalculateBlocking(double trafficIntensityPerCallInterval, double events, double agentOccupacy)
        {
            PoissonDistribution poisson = new PoissonDistribution();

            // This sum is the denominator that CalculateActualBlocking builds again.
            return poisson.Calculate(events, trafficIntensityPerCallInterval, PoissonDistribution.Function.ProbabilityMass) +
                   ((1 - agentOccupacy) * poisson.Calculate(events - 1, trafficIntensityPerCallInterval, PoissonDistribution.Function.CummulitiveDistribution));
        }

        public double CalculateActualBlocking(double trafficIntensityPerCallInterval, double events, double agentOccupacy)
        {
            PoissonDistribution poisson = new PoissonDistribution();
            double actualBlocking = poisson.Calculate(events, trafficIntensityPerCallInterval, PoissonDistribution.Function.ProbabilityMass);

            // Holds the same Poisson mass as actualBlocking, so the ratio below is mass / (mass +
            // (1 − occupancy) × cumulative).
            double probabilityMass = poisson.Calculate(events, trafficIntensityPerCallInterval, PoissonDistribution.Function.ProbabilityMass);
            double cumulative = poisson.Calculate(events - 1, trafficIntensityPerCallInterval, PoissonDistribution.Function.CummulitiveDistribution);

            double result = 0;
            // When the cumulative term is not positive, the method returns 0 and does not divide.
            if (cumulative > 0)
            {
                result = actualBlocking / (probabilityMass + (1 - agentOccupacy) * cumulative);
            }

            return result;
        }
    }
}
