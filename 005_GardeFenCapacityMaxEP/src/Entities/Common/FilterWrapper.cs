using System;

namespace GardeFen.CapacityMaxEP.Entities.Common
{
    /// <summary>
    /// Filter handed to ICapacityMaxFilePersistence.GetFiles: the files listed are those it accepts.
    /// </summary>
    public class FilterWrapper<T>
    {
        public Predicate<T> Accepts { get; set; }
    }
}
