namespace RaldaVia.Editor.Positions
{
    /// <summary>
    /// Positionen-Werte.
    /// </summary>
    public class PositionValue
    {
        /// <summary>
        /// Absolute Position.
        /// </summary>
        public const int C_Absolut = 2;
        /// <summary>
        /// Relative Position.
        /// </summary>
        public const int C_Relativ = 3;
    }
}
