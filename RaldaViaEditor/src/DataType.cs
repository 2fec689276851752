namespace RaldaVia.Editor
{
    /// <summary>
    /// The types of the CNC data.
    /// </summary>
    public enum DataType
    {
        /// <summary>
        /// Values follow declaration order starting at zero; reordering changes stored or compared
        /// numbers.
        /// </summary>
        Vectors,
        Drills
    }
}
