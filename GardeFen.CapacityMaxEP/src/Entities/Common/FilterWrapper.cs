namespace GardeFen.CapacityMaxEP.Entities.Common
{
    /// <summary>
    /// Filter handed to ICapacityMaxFilePersistence.GetFiles; nothing reads a member of it.
    /// </summary>
    public class FilterWrapper<T>
    {
    }
}
