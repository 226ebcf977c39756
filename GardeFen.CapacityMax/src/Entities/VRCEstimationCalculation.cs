using System;

namespace GardeFen.CapacityMax.Entities
{
    /// <summary>
    /// A saved VRC estimate: the file data of IPersitenceFile, a new ID per save and the estimate
    /// with the configuration it was calculated from.
    /// </summary>
    public class VRCEstimationCalculation : IPersitenceFile
    {
        public Guid ID { get; set; }

        public string Name { get; set; }

        public string Path { get; set; }

        public string Version { get; set; }

        public EstimationType EstimationType { get; set; }

        public DateTime Date { get; set; }

        public SiteVrcEstimation VRCEstimations { get; set; }
    }
}
