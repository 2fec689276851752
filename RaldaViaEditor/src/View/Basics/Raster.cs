/*
 * Draws a light-gray grid over the machine area. Draw goes ahead only when the grid is switched on
 * and one grid step is more than C_Distance pixels on at least one screen axis. The step comes
 * from the settings in mm, or in inches converted to mm. Vertical lines are drawn at each whole
 * step along X and horizontal lines at each step along Y, from one step up to, but not including,
 * the axis length.
 */
using System.Drawing;

namespace RaldaVia.Editor.View.Basics
{
    public class Raster : I_BitmapCreator
    {
        /// <summary>
        /// The grid lines reach this many pixels past the area edge.
        /// </summary>
        private const int C_Border = 2;
        /// <summary>
        /// Minimum pixel gap a grid step must exceed before the grid is drawn.
        /// </summary>
        private const int C_Distance = 1;        
        private CncEditor myCncEditor;
        
        public Raster(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }
        
        public void Draw(Bitmap aBitmap)
        {
            if (myCncEditor.Settings.Raster.View && CheckDraw(C_Distance))
            {                
                DrawRaster(aBitmap);
            }
        }
    
        // prüft ob der Zwischenraum für das Gitter zu klein ist
        private bool CheckDraw(int aDistance)
        {
            System.Drawing.Point aZero = new Point(0, 0);
            System.Drawing.Point aRaster = new Point(0, 0);
            
            if (myCncEditor.Settings.Raster.Millimeter)
            {
                aZero = myCncEditor.Calculation.GetPointFromMMToScreen(0, 0);
                aRaster = myCncEditor.Calculation.GetPointFromMMToScreen(myCncEditor.Settings.Raster.X, myCncEditor.Settings.Raster.Y);
            }

            else
            {
                aZero = myCncEditor.Calculation.GetPointFromINCToScreen(0, 0);
                aRaster = myCncEditor.Calculation.GetPointFromINCToScreen(myCncEditor.Settings.Raster.X, myCncEditor.Settings.Raster.Y);
            }
            
            // Either axis passing is enough, e.g. zero at screen X 50 and one step at X 52 passes
            // because 51 < 52.
            if ((aZero.X + aDistance) < (aRaster.X) || (aZero.Y + aDistance) < (aRaster.Y))
            {
                return true;
            }

            return false;
        }
        
        private void DrawRaster(Bitmap aBitmap)
        {
            Graphics aGraphics = Graphics.FromImage(aBitmap);

            Pen aPenLightGray = new Pen(System.Drawing.Color.LightGray);

            DrawRasterX(aGraphics, aPenLightGray);
            DrawRasterY(aGraphics, aPenLightGray);
        }

        private void DrawRasterX( Graphics aGraphics,  Pen aPen)
        {
            float aMaxPX;

            if (myCncEditor.Settings.Raster.Millimeter)
            {
                aMaxPX = myCncEditor.Settings.Raster.X;
            }
            else
            {
                aMaxPX = (float)myCncEditor.Calculation.GetNumberFromINCToMM(myCncEditor.Settings.Raster.X);
            }

            System.Drawing.Point aStartMM = new Point(0, 0);
            System.Drawing.Point aEndMM = new Point(0, 0);

            // Starts one step in, so no line is drawn at the origin.
            float myRasterPx = aMaxPX;

            // The positive-step check stops an endless loop for a zero or negative step; a 10 mm
            // step on a 35 mm axis gives lines at 10, 20 and 30.
            while (aMaxPX > 0 && myRasterPx < myCncEditor.Settings.AxisLength.X)
            {
                aStartMM = myCncEditor.Calculation.GetPointFromMMToScreen(myRasterPx, 0);
                aEndMM = myCncEditor.Calculation.GetPointFromMMToScreen(myRasterPx, myCncEditor.Settings.AxisLength.Y);
                // The two ends are pushed C_Border pixels in opposite directions so the line
                // reaches past the area edge.
                aGraphics.DrawLine(aPen, aStartMM.X, aStartMM.Y - C_Border, aEndMM.X, aEndMM.Y + C_Border);

                myRasterPx += aMaxPX;
            }
        }

        private void DrawRasterY(Graphics aGraphics, Pen aPen)
        {
            float aMaxPY;

            if (myCncEditor.Settings.Raster.Millimeter)
            {
                aMaxPY = myCncEditor.Settings.Raster.Y;
            }
            else
            {
                aMaxPY = (float)myCncEditor.Calculation.GetNumberFromINCToMM(myCncEditor.Settings.Raster.Y);
            }

            System.Drawing.Point aStartMM = new Point(0, 0);
            System.Drawing.Point aEndMM = new Point(0, 0);
            float myRasterPy = aMaxPY;

            // Same stepping as along X: it starts one step in and stops before the Y axis length.
            while (aMaxPY > 0 && myRasterPy < myCncEditor.Settings.AxisLength.Y)
            {
                aStartMM = myCncEditor.Calculation.GetPointFromMMToScreen(0, myRasterPy);
                aEndMM = myCncEditor.Calculation.GetPointFromMMToScreen(myCncEditor.Settings.AxisLength.X, myRasterPy);
                // The X ends are pushed C_Border pixels past the area so horizontal lines reach
                // past the edge as well.
                aGraphics.DrawLine(aPen, aStartMM.X + C_Border, aStartMM.Y, aEndMM.X - C_Border, aEndMM.Y);

                myRasterPy += aMaxPY;
            }
        }
    }
}
