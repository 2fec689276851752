using System.Drawing;

namespace RaldaVia.Editor.View
{
    /// <summary>
    /// Shared contract for overlay layers that paint onto a workspace bitmap.
    /// </summary>
    internal interface I_BitmapCreator
    {
        /// <summary>
        /// Draws to the bitmap.
        /// </summary>
        /// <param name="aBitmap">Destination bitmap.</param>
        void Draw(Bitmap aBitmap);
    }
}
