/*
 * Identifies which kind of estimation a stored calculation holds; values start at 1.
 */
namespace GardeFen.CapacityMaxEP.Entities.Common
{
    public enum EstimationType
    {
        CapacityEstimation = 1,
        BandwidthEstimation = 2,
        VRCEstimation = 3
    }
}
