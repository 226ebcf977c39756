/*
 * Computes Poisson probabilities. Calculate picks the mass or the cumulative form; both build on
 * Math.Pow and a loop-based Factorial and share no state.
 */
namespace GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site
{
    // System.Math below would otherwise resolve to the sibling namespace ...CapacityEstimator.System.
    using System = global::System;

    public class PoissonDistribution
    {
        public enum Function
        {
            ProbabilityMass,
            CummulitiveDistribution
        }

        /// <summary>
        /// Any function value other than ProbabilityMass takes the cumulative path.
        /// </summary>
        public double Calculate(double k, double lambda, Function function)
        {
            if (function== Function.ProbabilityMass)
            {
                return ProbabilityMassFunction(k, lambda);
            }
            else
            {
                return CummulitiveDistributionFunction(k, lambda);
            }
        }

        private double ProbabilityMassFunction(double k, double lambda)
        {
            double k_factorial = Factorial(k);
            return (System.Math.Pow(System.Math.E, -lambda) * System.Math.Pow(lambda, k)) / k_factorial;
        }

        private double CummulitiveDistributionFunction(double k, double lambda)
        {
            double e = System.Math.Pow(System.Math.E, -(lambda));
            int i = 0;
            double somatorio = 0.0;
            // The loop sums terms for i = 0 up to floor(k). For example, k=2 and lambda=1 gives
            // e^-1 × (1 + 1 + 0.5) ≈ 0.920.
            for (; i <= k; i++)
            {
                double fracao = (System.Math.Pow(lambda, i)) / (Factorial(i));
                somatorio += fracao;
            }
            return e * somatorio;
        }

        private double Factorial(double k)
        {
            double num = k;

            double result = 1;
            // This multiplies k, k-1, … while the value is at least 1. A non-integer k gives a
            // partial product, such as 2.5 → 2.5 × 1.5 = 3.75, and any k below 1 returns 1.
            while (num >= 1)
            {
                result = result * num;
                num--;
            }
            return result;
        }
    }
}
