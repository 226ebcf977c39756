namespace GardeFen.CapacityMax.Entities
{
    /// <summary>
    /// Common base of the site calculators (SiteCapacityCalculator, SiteVrcCalculator). Each one
    /// takes its own configuration and returns its own estimation, so nothing is shared here.
    /// </summary>
    public abstract class SiteCalculator
    {
    }
}
