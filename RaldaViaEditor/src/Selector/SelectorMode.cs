using RaldaVia.Utility.CNC;

namespace RaldaVia.Editor.Selector
{
    /// <summary>
    /// Members are numbered implicitly from zero; new modes belong at the end.
    /// </summary>
    public enum SelectorMode
    {
        None,
        Vectors,
        Drills,
        All,
        Polygons,
        RadiusPolygon,
        Point
    }
}
