using System.Runtime.CompilerServices;

// Capacity Max reads the RF sites per call table through the internal GetAvg.
[assembly: InternalsVisibleTo("GardeFen.CapacityMax")]
