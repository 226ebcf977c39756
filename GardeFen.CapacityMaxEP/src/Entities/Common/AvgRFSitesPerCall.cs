using Newtonsoft.Json;

namespace GardeFen.CapacityMaxEP.Entities.Common
{
    /// <summary>
    /// Both JSON fields are required, so deserializing an object missing "sites" or "calls" throws
    /// instead of leaving a default zero.
    /// </summary>
    public class AvgRFSitesPerCall
    {
        /// <summary>
        /// Gets or sets the RF Sites Used.
        /// </summary>
        [JsonProperty(PropertyName = "sites", Required = Required.Always)]
        public int SiteCount { get; set; }

        /// <summary>
        /// Gets or sets the weighted average for RF Sites Used.
        /// </summary>
        [JsonProperty(PropertyName = "calls", Required = Required.Always)]
        public double Avg { get; set; }
    }
}
