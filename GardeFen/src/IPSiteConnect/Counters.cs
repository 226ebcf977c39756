/*
 * Holds four integer counters, REPEATER, ROUTER, WAN and RDAC, which the constructor sets to 1
 * each.
 */
namespace GardeFen.IPSiteConnect
{
    public class Counters
    {
        public int REPEATER { get; set; }
        public int ROUTER { get; set; }
        public int WAN { get; set; }
        public int RDAC { get; set; }
        
        public Counters()
        {
            REPEATER = 1;
            ROUTER = 1;
            WAN = 1;
            RDAC = 1;
        }
    }
}
