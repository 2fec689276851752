/*
 * Renders a rotating two-segment disc marker into a cached square bitmap whose side follows the
 * zoom. Create redraws only when the size changed, a rotation is requested, or the previous call
 * rotated, so one extra frame is drawn after rotation stops. Otherwise it returns the same bitmap.
 * Each rotation step advances the start angle by 60 degrees.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using RaldaVia.Utility.Formulary;
using RaldaVia.Utility.Animation;
using RaldaVia.Utility.CNC;
using RaldaVia.SMC5D.Settings;

namespace RaldaVia.Editor.View.Symbols {
    public class Cross {
        private const int C_Size = 2;
        private const int C_MinSize = 20;
        private const int C_MaxSize = 75;
        private const int C_Turn = 50;

        private Color myColorOne;
        private Color myColorTwo;

        private PointD3D myLocation = new PointD3D(0, 0, 0);

        private GraphicsPath myPath = new GraphicsPath();
        private Pen myPen = new Pen(Color.Black);
        private SolidBrush mySolidBrush = new SolidBrush(Color.Black);
        private Rectangle myRectangle = new Rectangle(0, 0, 0, 0);
        private float myStartAngle;

        private Calculation myCalculation;

        private Bitmap myBitmap;
        private Graphics myGraphics;
        private int mySize;
        private bool myLastStatus;

        public Cross(Calculation aCalculation) {
            myCalculation = aCalculation;
            myColorOne = Color.FromArgb(0, 0, 250);
            myColorTwo = Color.FromArgb(C_Turn, C_Turn, 100);
        }

        public Bitmap Create(PointD3D aLocation, bool aRotate) {
            int tSize = GetSize();

            if (mySize != tSize || aRotate || myLastStatus) {
                SetLocation(aLocation);

                if (aRotate) myStartAngle = NextAngle(myStartAngle);
                DrawTurn(myStartAngle, tSize);
                myLastStatus = aRotate;
            }

            return myBitmap;
        }

        private void SetLocation(PointD3D aLocation) {
            myLocation.X = aLocation.X;
            myLocation.Y = aLocation.Y;
            myLocation.Z = aLocation.Z;
        }

        private int GetSize() {
            // Example: zoom 0.05 gives 40 pixels; zoom 1 gives 2, raised to 20; zoom 0.01 gives
            // 200, capped at 75.
            int tSize = (int)(C_Size / myCalculation.Zoom);
            if (tSize < C_MinSize)
                tSize = C_MinSize;
            else if (tSize > C_MaxSize)
                tSize = C_MaxSize;
            return tSize;
        }

        private void DrawTurn(float aStartAngle, int aSize) {
            // A new bitmap and Graphics are made only on the first draw or on a size change.
            // Otherwise the bitmap is cleared to transparent so the previous segment positions
            // vanish.
            if (mySize != aSize || myGraphics == null) {
                if (myGraphics != null) myGraphics.Dispose();
                myBitmap = new Bitmap(aSize, aSize);
                myGraphics = Graphics.FromImage(myBitmap);

                mySize = aSize;
                myPen.Color = myColorOne;

                // One pixel less than the bitmap, so the right and bottom edges of the outline
                // stay inside it.
                myRectangle.Width = myBitmap.Size.Width - 1;
                myRectangle.Height = myBitmap.Size.Height - 1;
            } else
                myGraphics.Clear(Color.Transparent);

            myGraphics.DrawEllipse(myPen, myRectangle);

            DrawPie(aStartAngle, myColorOne);
            // Draws two 50 degree segments half a turn apart, one in each colour.
            DrawPie(aStartAngle + 180, myColorTwo);
        }

        private void DrawPie(float aStartAngle, Color aColor) {
            myPath.Reset();
            myPath.AddPie(myRectangle, aStartAngle, C_Turn);
            myPath.CloseFigure();
            mySolidBrush.Color = aColor;
            myGraphics.FillPath(mySolidBrush, myPath);
        }

        /// <summary>
        /// Example: 300 becomes 360, which is kept; 360 becomes 420 and wraps to 60, so the angle
        /// cycles from 60 to 360.
        /// </summary>
        private float NextAngle(float aStartAngle) {
            aStartAngle += 60;

            if (aStartAngle > 360)
                aStartAngle = 60;

            return aStartAngle;
        }
    }
}
