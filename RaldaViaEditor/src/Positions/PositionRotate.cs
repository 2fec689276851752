namespace RaldaVia.Editor.Positions
{
    /// <summary>
    /// Position-Drehung.
    /// </summary>
    public class PositionRotate
    {
        /// <summary>
        /// Keine Spiegelung.
        /// </summary>
        public const int C_No = 0;
        /// <summary>
        /// X-Spiegelung.
        /// </summary>
        public const int C_X  = 1;
        /// <summary>
        /// Y-Spiegelung.
        /// </summary>
        public const int C_Y  = 2;        
    }
}
