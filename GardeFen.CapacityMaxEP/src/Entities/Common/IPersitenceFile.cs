/*
 * Metadata that each stored calculation exposes: its estimation kind, date, name and path, plus
 * the JSONFileVersion and SDTVersion strings.
 */
namespace GardeFen.CapacityMaxEP.Entities.Common
{
    using System;

    public interface IPersitenceFile
    {
        EstimationType EstimationType { get; set; }

        DateTime Date { get; set; }

        string Name { get; set; }

        string Path { get; set; }

        string JSONFileVersion { get; set; }

        string SDTVersion { get; set; }
    }
}
