/*
 * Contract for a component that computes its results when Calculate is called; it returns nothing.
 */
namespace GardeFen.CapacityPlusConventionalLoading.Common
{
    public interface ICalculator
    {
        void Calculate();
    }
}
