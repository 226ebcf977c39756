/*
 * Internal contract that only lets an estimator be linked to its IViewController.
 */
namespace GardeFen.CapacityPlus.Views.Common
{
    internal interface ISystemEstimator
    {
        void SetController(IViewController controller);
    }
}
