namespace GardeFen.Controls
{
    /// <summary>
    /// Defines the type of data that a Element will handle.
    /// Used together with the DataType property of the DataInput.
    /// </summary>
    public enum InputType
    {
        /// <summary>
        /// The element will handle all kind of data.
        /// </summary>
        All,
        /// <summary>
        /// The element will handle only numbers.
        /// </summary>
        Integer,
        /// <summary>
        /// The element will handle decimal numbers.
        /// </summary>
        decimalNumber
    }
}
