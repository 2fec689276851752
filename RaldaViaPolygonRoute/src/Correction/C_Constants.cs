/*
 * Holds a resource base name for localized strings and a negative sentinel value.
 */
namespace RaldaVia.PolygonRoute.Correction
{
    /// <summary>
    /// Constants
    /// </summary>
    public class C_Constants
    {
        public const string ResourceLink = "RaldaVia.PolygonRoute.Res.WinFormStrings"; 
        public const int NEG_VALUE = -1;
    }
}
