/*
 * Draws the vacuum zones from the settings onto a bitmap, and only while the settings' vacuum view
 * flag is set. Draw checks that flag, the bitmap overload makes a Graphics and a light blue pen,
 * and the Graphics overload turns each zone's corners from mm into screen points. It then strokes
 * the box, diagonal and output label, zone by zone in list order; an empty zone list draws
 * nothing.
 */
using System.Drawing;

namespace RaldaVia.Editor.View.Basics
{
    /// <summary>
    /// Draws each vacuum zone as a light blue box with its output number.
    /// </summary>
    public class Vacuum : I_BitmapCreator
    {   
        private CncEditor myCncEditor;
        /// <summary>
        /// The font and brush are made once per instance and reused for every label on every draw.
        /// </summary>
        private Font myFont = new Font("Arial", 16);
        private SolidBrush mySolidBrush = new SolidBrush(System.Drawing.Color.LightBlue);

        public Vacuum(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;            
        }
        
        public void Draw(Bitmap aBitmap)
        {
            if (myCncEditor.Settings.VacuumView)
            {
                DrawVacuum(aBitmap);
            }
        }

        private void DrawVacuum(Bitmap aBitmap)
        {
            Graphics aGraphics = Graphics.FromImage(aBitmap);
            Pen aPenLightBlue = new Pen(System.Drawing.Color.LightBlue);

            DrawVacuum(aGraphics, aPenLightBlue);
        }

        private void DrawVacuum( Graphics aGraphics,  Pen aPen)
        {
            System.Drawing.Point aStartPoint = new Point(0, 0);
            System.Drawing.Point aEndPoint = new Point(0, 0);

            for (int a = 0; a < myCncEditor.Settings.Vacuum.VacuumArea.Count; a++)
            {
                RaldaVia.SMC5D.Settings.VacuumArea aVacuumArea = myCncEditor.Settings.Vacuum.VacuumArea[a];

                aStartPoint = myCncEditor.Calculation.GetPointFromMMToScreen((double)aVacuumArea.XStart, (double)aVacuumArea.YStart);
                // For example, screen corners (10,200) and (110,100) put the label at (60,150).
                aEndPoint = myCncEditor.Calculation.GetPointFromMMToScreen((double)aVacuumArea.XEnd, (double)aVacuumArea.YEnd);

                // Draws the diagonal together with the four sides, so every zone is crossed.
                aGraphics.DrawLine(aPen, aStartPoint.X, aStartPoint.Y, aEndPoint.X, aEndPoint.Y);
                // The four sides join both corners, so the box closes whichever corner is stored
                // first.
                aGraphics.DrawLine(aPen, aStartPoint.X, aStartPoint.Y, aEndPoint.X, aStartPoint.Y);
                aGraphics.DrawLine(aPen, aStartPoint.X, aStartPoint.Y, aStartPoint.X, aEndPoint.Y);
                aGraphics.DrawLine(aPen, aStartPoint.X, aEndPoint.Y, aEndPoint.X, aEndPoint.Y);
                aGraphics.DrawLine(aPen, aEndPoint.X, aStartPoint.Y, aEndPoint.X, aEndPoint.Y);
                // Label x is the middle of the width; y is half the height above the start point.
                aGraphics.DrawString(aVacuumArea.Output.ToString(), myFont, mySolidBrush, new PointF(aStartPoint.X + (System.Math.Abs(aStartPoint.X - aEndPoint.X) / 2), aStartPoint.Y - (System.Math.Abs(aStartPoint.Y - aEndPoint.Y) / 2)));
            }            
        }
    }
}
