namespace GardeFen.Controls
{
    /// <summary>
    /// Defines the type of replacement for the elements when its values are empty.
    /// </summary>
    public enum ReplaceEmpty
    {        
        /// <summary>
        /// Entries are replaced by the minimum value of the filed
        /// </summary>
        ByMinimumValue,
        /// <summary>
        /// Entries are replaced by the maximum value of the filed.
        /// </summary>
        ByMaximumValue,
        /// <summary>
        /// Entries are replaced by the last linear value.
        /// </summary>
        ByLastValue,
        /// <summary>
        /// Empty values are not replaced  
        /// </summary>
        NoReplacement,
        /// <summary>
        /// Empty values are replaced by zero.
        /// </summary>
        Zero
    };
}
