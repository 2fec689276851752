namespace SvgForCncLib
{
    /// <summary>
    /// A path data command (upper case letter absolute, lower case Relative…) or a number
    /// parameter.
    /// </summary>
    public enum PathCommandType
    {
        Number,
        MoveTo,
        RelativeMoveTo,
        LineTo,
        RelativeLineTo,
        HorizontalLineTo,
        RelativeHorizontalTo,
        VerticalLineTo,
        RelativeVerticalLineTo,
        CurveTo,
        RelativeCurveTo,
        SmoothCurveTo,
        RelativeSmoothCurveTo,
        QuadraticCurveTo,
        RelativeQuadraticCurveTo,
        SmoothQuadraticCurveTo,
        RelativeSmoothQuadraticCurveTo,
        EllipticalArch,
        RelativeEllipticalArch,
        ClosePath,
        RelativeClosePath
    }
}
