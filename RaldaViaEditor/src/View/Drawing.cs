namespace RaldaVia.Editor.View
{
    /// <summary>
    /// Drawingenumeration, defines the different draw methods.
    /// </summary>
    public enum Drawing
    {
        Redraw,
        ZoomAll,
        ZoomMaterial,
        ZoomMachine,
        /// <summary>
        /// ZoomPlus is fixed at 5, leaving 4 unused; the members after it continue from 6.
        /// </summary>
        ZoomPlus = 5,
        ZoomMinus,
        ZoomWindow,
        ZoomPan,
        Draw,
        ZoomPanX,
        ZoomPanY
    }
}
