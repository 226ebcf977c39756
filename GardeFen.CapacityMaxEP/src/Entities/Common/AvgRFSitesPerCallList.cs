/*
 * Provides a lazily created single shared lookup table that maps a count of RF sites to an average
 * value. The table is deserialized from an embedded JSON resource when the instance is first
 * built, and GetAvg then searches it by site count.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using GardeFen.CapacityMaxEP.Properties;
using System.Linq;
using System.Text;

namespace GardeFen.CapacityMaxEP.Entities.Common
{
    public class AvgRFSitesPerCallList
    {    
        static AvgRFSitesPerCallList instance;
        List<AvgRFSitesPerCall> _list;

        private AvgRFSitesPerCallList()
        {
            LoadTable();
        }

        internal double GetAvg(int numberOfRFSitesInTheCapacityMax)
        {
            // Counts outside 1..250 fall back to 1, so 0 or 300 both look up SiteCount 1.
            int RFSitesInTheCapacityMax = 
                (numberOfRFSitesInTheCapacityMax <= 0 || numberOfRFSitesInTheCapacityMax > 250) ? 1 : numberOfRFSitesInTheCapacityMax;

            // First throws InvalidOperationException if the resource holds no entry for this
            // count.
            return (from x in _list where x.SiteCount == RFSitesInTheCapacityMax select x.Avg).First();
        }

        private void LoadTable()
        {
            // The resource bytes are decoded with the system default encoding before JSON parsing.
            string json = Encoding.Default.GetString(Resources.avg_rf_sites_per_call);
            _list = JsonConvert.DeserializeObject<List<AvgRFSitesPerCall>>(json);
        }

        public static AvgRFSitesPerCallList Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new AvgRFSitesPerCallList();
                }
                return instance;
            }
        }        
    }
}
