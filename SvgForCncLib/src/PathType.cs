namespace SvgForCncLib
{
    /// <summary>
    /// The SVG element a point path comes from.
    /// </summary>
    public enum PathType
    {
        Line,
        Polygon,
        Circle,
        Ellipse,
        Path,
        Rect,
        PolyLine
    }
}
