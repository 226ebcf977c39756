/*
 * Declares named value sets for bandwidth-calculation targets, system mode, estimation kind, and
 * GPS data, gateway and channel types. BandwithCalculationType and EstimationType start at 1, so
 * their default value 0 matches no named member.
 */
namespace GardeFen.CapacityMax.Entities
{
    public enum BandwithAdditionalCalculation
    {
        ForRFSite,
        ForTC,
        ForVRC,
        ForSystemAdvisor,
        ForGenesis
    }

    public enum CapacityMaxSystemMode
    {
        Advantage,
        Full 
    }

    public enum BandwithCalculationType
    {
        ForMasterSite = 1,
        ForSite,
        ForUEM
    };

    public enum EstimationType
    {
        CapacityEstimation = 1,
        BandwidthEstimation,
        VRCEstimation
    };

    public enum GpsDataType
    {
        IP_DATA,
        HIGH_EFFICIENCY_DATA
    };

    public enum GpsGatewayType
    {
        MNIS_DATA_GATEWAY,
        CONTROL_STATION,
    }

    public enum GpsChannelType
    {
        TRUNKED,
        DATA_REVERT,
        ENHANCED_DATA_REVERT,
    }
}
