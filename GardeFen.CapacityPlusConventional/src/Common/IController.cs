/*
 * Contract with one entry point that starts a calculation; it takes no arguments and returns
 * nothing.
 */
namespace GardeFen.CapacityPlusConventionalLoading.Common
{
    public interface IController
    {
        void InitializeCalculation();
    }
}
