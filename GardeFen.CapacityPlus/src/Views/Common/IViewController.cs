/*
 * Contract with the one call a view uses to start the controller's calculation.
 */
namespace GardeFen.CapacityPlus.Views.Common
{
    public interface IViewController
    {
        void StartCalculationProcess();
    }
}
