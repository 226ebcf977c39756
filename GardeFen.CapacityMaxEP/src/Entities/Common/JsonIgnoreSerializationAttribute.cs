using System;

namespace GardeFen.CapacityMaxEP.Entities.Common
{
    /// <summary>
    /// Marks a property that is kept out of the saved JSON.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class JsonIgnoreSerializationAttribute : Attribute
    {
    }
}
