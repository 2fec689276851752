/*
 * Renders a circular up/down marker with a small centre cross into a cached square bitmap of 14 to
 * 28 pixels, sized from the zoom. Create redraws only when the location or size changes. Draw then
 * rebuilds the bitmap only when the size or down flag differs or no Graphics exists yet, and
 * otherwise leaves the earlier image in place.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using RaldaVia.Utility.Formulary;
using RaldaVia.Utility.Animation;
using RaldaVia.Utility.CNC;
using RaldaVia.SMC5D.Settings;


namespace RaldaVia.Editor.View.Symbols {
    public class Embossing {
        private const int C_Size = 2;
        private const int C_MinSize = 14;
        private const int C_MaxSize = 28;

        private PointD3D myLocation = new PointD3D(0, 0, 0);

        private Rectangle myRectangle = new Rectangle(0, 0, 0, 0);
        private Pen myPenUp = new Pen(Color.Yellow);
        private Pen myPenDown = new Pen(Color.Red);
        private Pen myPenCross = new Pen(Color.Black);

        private Calculation myCalculation;

        private Bitmap myBitmap;
        private Graphics myGraphics;
        private int mySize;
        private bool myDown;

        public Embossing(Calculation aCalculation) {
            myCalculation = aCalculation;
        }

        public Bitmap Create(PointD3D aLocation, bool aDown) {
            int tSize = GetSize();

            if (myLocation.X != aLocation.X || myLocation.Y != aLocation.Y || myLocation.Z != aLocation.Z || mySize != tSize) {
                SetLocation(aLocation);
                Draw(tSize, aDown);
            }

            return myBitmap;
        }

        private void SetLocation(PointD3D aLocation) {
            myLocation.X = aLocation.X;
            myLocation.Y = aLocation.Y;
            myLocation.Z = aLocation.Z;
        }

        private int GetSize() {
            // Example: zoom 0.1 gives 20 pixels; zoom 1 gives 2, raised to 14; zoom 0.05 gives 40,
            // capped at 28.
            int tSize = (int)(C_Size / myCalculation.Zoom);
            if (tSize < C_MinSize)
                tSize = C_MinSize;
            else if (tSize > C_MaxSize)
                tSize = C_MaxSize;
            return tSize;
        }

        private void Draw(int aSize, bool aDown) {
            if (mySize != aSize || myGraphics == null || myDown != aDown) {
                if (myGraphics != null) myGraphics.Dispose();
                myBitmap = new Bitmap(aSize, aSize);
                myGraphics = Graphics.FromImage(myBitmap);

                mySize = aSize;

                myRectangle.Width = myBitmap.Size.Width - 1;
                myRectangle.Height = myBitmap.Size.Height - 1;

                // The fill is red when down and yellow when up, taken from the brushes of the two
                // pens.
                if (aDown)
                    myGraphics.FillEllipse(myPenDown.Brush, myRectangle);
                else
                    myGraphics.FillEllipse(myPenUp.Brush, myRectangle);

                // Recorded so that a later call with the same flag and size skips the rebuild.
                myDown = aDown;

                myGraphics.DrawEllipse(myPenCross, myRectangle);
                // The cross arms reach 2 pixels each way from the centre of the circle's
                // rectangle.
                PointF tCentre = MathEx.GetCentre(myRectangle);
                myGraphics.DrawLine(myPenCross, tCentre.X - 2, tCentre.Y, tCentre.X + 2, tCentre.Y);
                myGraphics.DrawLine(myPenCross, tCentre.X, tCentre.Y - 2, tCentre.X, tCentre.Y + 2);
            }
        }
    }
}
