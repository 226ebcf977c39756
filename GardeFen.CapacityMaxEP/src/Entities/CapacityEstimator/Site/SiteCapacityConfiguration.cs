/*
 * Holds the inputs that describe one site for capacity estimation: its identity, copy count,
 * warning counter and active-user count, plus profile data as ordered key-value lists, with users
 * per profile held as integers. The class has no logic of its own.
 */
using System.Collections.Generic;
using System.Drawing.Design;
using GardeFen.CapacityMaxEP.Entities.Common;

namespace GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site
{
    public class SiteCapacityConfiguration
    {
        public SiteCapacityConfiguration() { }

        public string SiteID { get; set; }

        public string SiteName { get; set; }

        public int NumberOfSiteCopies { get; set; }
        
        public int WarningCounter { get; set; }

        public int NumberOfSimultaneouslyActiveUsers { get; set; }

        /// <summary>
        /// Only Profiles carries the JsonIgnoreSerialization attribute; ProfilesConfigurations and
        /// NumberOfUsersPerProfiles do not.
        /// </summary>
        [JsonIgnoreSerialization]
        public List<KeyValuePair<string, object>> Profiles { get; set; }

        public List<KeyValuePair<string, object>> ProfilesConfigurations { get; set; }

        public List<KeyValuePair<string, int>> NumberOfUsersPerProfiles { get; set; }
    }
}
