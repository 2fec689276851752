/*
 * Draws a 10-pixel square, filled with the colour from Init, centred on the given point only when
 * the down state changes from false to true. Repeated calls while it stays down draw nothing. Init
 * clears the remembered state and sets the fill colour.
 */
using System.Drawing;

namespace RaldaVia.Editor.View.Basics
{
    public class StartPoint
    {
        private SolidBrush myBrush = new SolidBrush(Color.Blue);
        private Pen myStartPointPen = new Pen(Color.DarkGray);
        private bool myStartPointDown;

        /// <summary>
        /// Init
        /// </summary>
        /// <param name="aColor"></param>
        public void Init(Color aColor)
        {
            myStartPointDown = false;
            myBrush = new SolidBrush(aColor);
        }
        /// <summary>
        /// DrawStartPoint
        /// </summary>
        /// <param name="aGraphics">Graphics</param>
        /// <param name="aDown"></param>
        /// <param name="aPoint"></param>
        public void DrawStartPoint(Graphics aGraphics, bool aDown, System.Drawing.Point aPoint)
        {
            // Only the transition from not down to down draws the square.
            if (!myStartPointDown & aDown)
            {
                // The outline and the fill use the same rectangle, reaching 5 pixels each way from
                // the point.
                aGraphics.DrawRectangle(myStartPointPen,
                    new Rectangle(aPoint.X - 5, aPoint.Y - 5, 10, 10));
                aGraphics.FillRectangle(myBrush,
                    new Rectangle(aPoint.X - 5, aPoint.Y - 5, 10, 10));
            }
            // The state is remembered so the next call can detect a new press.
            myStartPointDown = aDown;
        }
    }
}
