using System.IO;
using Newtonsoft.Json;

namespace GardeFen.CapacityMax.Entities
{
    /// <summary>
    /// Runs the VRC calculation and keeps estimates as JSON files: one file per estimate, named
    /// after the estimate with the .vrc extension, in the folder held by its Path.
    /// </summary>
    public class CapacityMaxController
    {
        public const string VRC_FILE_EXTENSION = ".vrc";

        public SiteVrcEstimation CalculateSiteVrcEstimate(SiteVrcConfiguration configuration)
        {
            return new SiteVrcCalculator().CalculateSiteVrcEstimate(configuration);
        }

        public void SaveVRCCalculator(VRCEstimationCalculation estimation)
        {
            File.WriteAllText(Path.Combine(estimation.Path, estimation.Name + VRC_FILE_EXTENSION), ConvertCapacityMaxCalculation(estimation));
        }

        /// <summary>
        /// The JSON of a saved estimate; the report embeds the same text.
        /// </summary>
        public string ConvertCapacityMaxCalculation(IPersitenceFile persitenceFile)
        {
            return JsonConvert.SerializeObject(persitenceFile, Formatting.Indented);
        }

        /// <summary>
        /// Reads back a file written by SaveVRCCalculator.
        /// </summary>
        public IPersitenceFile GetEstimation(string path)
        {
            return JsonConvert.DeserializeObject<VRCEstimationCalculation>(File.ReadAllText(path));
        }
    }
}
