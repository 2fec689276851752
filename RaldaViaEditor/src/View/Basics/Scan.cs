/*
 * Draws a scan grid onto a bitmap: a frame around the scan area and a small cross at each scan
 * point. Both are placed relative to the material zero position plus the configured material
 * offset. Draw fetches and shifts the zero, then, only if scan display is on and a zero exists,
 * computes the step size, draws the frame and then the points. CalculateStepSize must run before
 * DrawScanPoints, because the points are spaced by the shared myStep field. The fields carry this
 * state between the private methods within one Draw.
 */
using System.Drawing;
using RaldaVia.Utility.CNC;


namespace RaldaVia.Editor.View.Basics
{
    public class Scan:I_BitmapCreator
    {
        #region Private Member

        private CncEditor myCncEditor = null;
        /// <summary>
        /// Holds the zero position of the current Draw, already shifted by the material offset; the
        /// other methods read it.
        /// </summary>
        private Position mySelectedZero = null;
        /// <summary>
        /// Distance in mm between neighbouring scan points in X and Y, set by CalculateStepSize.
        /// </summary>
        private PointF myStep = new PointF(0,0);

        #endregion
        #region Creator/Destructor

        /// <summary>
        /// Creator
        /// </summary>
        /// <param name="aCncEditor"></param>
        public Scan(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }

        #endregion
        #region public methods

        /// <summary>
        /// Draw
        /// </summary>
        /// <param name="aBitmap"></param>
        public void Draw(Bitmap aBitmap)
        {
            mySelectedZero = myCncEditor.Edit.Positions.GetZeroMaterial();
            if (mySelectedZero != null)
            {
                // The offset is written into the X and Y of the object returned by
                // GetZeroMaterial.
                mySelectedZero.X = mySelectedZero.X + myCncEditor.Settings.MaterialOffset.X;
                mySelectedZero.Y = mySelectedZero.Y + myCncEditor.Settings.MaterialOffset.Y;
            }



            // Without display enabled or without a zero position nothing is drawn.
            if (myCncEditor.Settings.ScanSettings.ScanShow && mySelectedZero != null)
            {
                Graphics g = Graphics.FromImage(aBitmap);

                //Schrittweite erechnen
                CalculateStepSize();

                //Scanbereich zeichnen
                DrawScanArea(g);

                //Scanpunkte zeichnen
                DrawScanPoints(g);
            }
        }

        /// <summary>
        /// Zeichnet den Rahmen um den Scanbereich
        /// </summary>
        /// <param name="aGraphics"></param>
        private void DrawScanArea(Graphics aGraphics)
        {
            Pen dashPen = new Pen(Color.FromArgb(myCncEditor.Settings.ScanSettings.Argb));

            PointF start = myCncEditor.Calculation.GetPointFromMMToScreen(mySelectedZero.X, mySelectedZero.Y);
            // The frame spans the full area from the zero; borders are not subtracted, so it
            // encloses the border margin around the points.
            PointF end = myCncEditor.Calculation.GetPointFromMMToScreen(mySelectedZero.X + myCncEditor.Settings.ScanSettings.AreaX, mySelectedZero.Y + myCncEditor.Settings.ScanSettings.AreaY);

            // Four lines form the rectangle's edges.
            aGraphics.DrawLine(dashPen, start.X, start.Y, end.X, start.Y);
            aGraphics.DrawLine(dashPen, start.X, start.Y, start.X, end.Y);

            aGraphics.DrawLine(dashPen, end.X, start.Y, end.X, end.Y);
            aGraphics.DrawLine(dashPen, start.X, end.Y, end.X, end.Y);
        }

        /// <summary>
        /// Zeichnet die Scanpunkte
        /// </summary>
        /// <param name="aGraphics"></param>
        private void DrawScanPoints(Graphics aGraphics)
        {
            Pen dashPen = new Pen(Color.FromArgb(myCncEditor.Settings.ScanSettings.Argb));

            // DivX divisions give DivX+1 points per row, e.g. DivX 4 gives 5 columns.
            int xSchritte = myCncEditor.Settings.ScanSettings.DivX+1;
            int ySchritte = myCncEditor.Settings.ScanSettings.DivY+1;
            
            PointF positon = GetStartPosition();
            int zaehler=0;

            // Points are visited row by row; zaehler counts the points already drawn in the
            // current row.
            for (int i = 0; i < (xSchritte * ySchritte);i++ )
            {
                //Zeilensprung
                if (zaehler == xSchritte)
                {
                    // After a full row, X returns to the first column and Y moves one step, e.g.
                    // with 5 columns the sixth point starts row two.
                    zaehler = 0; positon.X = GetStartPosition().X;
                    positon.Y = positon.Y + myStep.Y;
                }
                
                    //Screen Position
                    PointF nextPosition =myCncEditor.Calculation.GetPointFromMMToScreen(positon.X, positon.Y);

                    //Scanpunkt
                    aGraphics.DrawLine(dashPen, nextPosition.X-1.0f, nextPosition.Y, nextPosition.X + 1.0f, nextPosition.Y);
                    // Each point is a cross reaching 1 pixel each way on screen, independent of
                    // zoom.
                    aGraphics.DrawLine(dashPen, nextPosition.X, nextPosition.Y - 1.0f, nextPosition.X, nextPosition.Y + 1.0f);
                    
                    //Neuer Abstand in x
                    positon.X = positon.X + myStep.X;

                    //Zähler erhöhen
                    zaehler++;
            }


        }

        /// <summary>
        /// Schrittweite Berechnen
        /// </summary>
        private void CalculateStepSize()
        {
            Editor.Settings.ScanSettings scanSettings=myCncEditor.Settings.ScanSettings;

            //Schrittweite
            myStep.X = (scanSettings.AreaX - (2.0f * scanSettings.BorderX)) / scanSettings.DivX;
            // Step is the area minus both borders, divided by the division count: AreaX 100,
            // BorderX 10 and DivX 4 give 80/4 = 20, so points sit at 10, 30, 50, 70 and 90 mm from
            // the zero.
            myStep.Y = (scanSettings.AreaY - (2.0f * scanSettings.BorderY)) / scanSettings.DivY;
        }

        /// <summary>
        /// StartPosition
        /// </summary>
        /// <returns></returns>
        private PointF GetStartPosition()
        {
            // The first point is inset by the border from the shifted zero.
            return new PointF((float)(mySelectedZero.X + myCncEditor.Settings.ScanSettings.BorderX), (float)(mySelectedZero.Y + myCncEditor.Settings.ScanSettings.BorderY));
        }

        #endregion
    }
}
