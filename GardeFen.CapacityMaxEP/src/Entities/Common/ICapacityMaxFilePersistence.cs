/*
 * Contract for converting, saving, deleting, listing and loading stored calculations as files.
 */
namespace GardeFen.CapacityMaxEP.Entities.Common
{
    using System.Collections.Generic;

    public interface ICapacityMaxFilePersistence
    {
        string ConvertCapacityMaxCalculation(IPersitenceFile persitenceFile);

        void SaveCapacityMaxCalculation(IPersitenceFile persitenceFile);

        void DeleteCapacityMaxCalculation(List<IPersitenceFile> files);

        /// <summary>
        /// Lists stored files under the given path that match the filter. GetEstimation loads one
        /// stored calculation from a path.
        /// </summary>
        List<IPersitenceFile> GetFiles(FilterWrapper<IPersitenceFile> filter, string path);

        IPersitenceFile GetEstimation(string path);
    }
}
