namespace RaldaVia.Utility.Tools
{
	/// <summary>
	/// APPBARDATA.uEdge
	/// </summary>
	public enum ABE : uint
	{
        /// <summary>
        /// Left
        /// </summary>
		Left=0,
        /// <summary>
        /// Top
        /// </summary>
		Top=1,
        /// <summary>
        /// Right
        /// </summary>
        Right = 2,
        /// <summary>
        /// Bottom
        /// </summary>
		Bottom=3
	}
}
