/*
 * Draws a diameter marker onto a bitmap when the rotate setting selects axis 1 or 2. It takes the
 * selected start-drill position and converts it to screen coordinates. It also converts a point
 * shifted from it by the extent computed from the configured rotate diameter. A thick line shows
 * that extent, a label gives its rounded value, and two dashed guide lines run to the configured
 * axis length. Axis 1 lays the marker along X and axis 2 along Y; any other nonzero value draws
 * nothing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.View.Basics
{
    public class RotateAxis : I_BitmapCreator
    {

        // Private Member
        private CncEditor myCncEditor;
        #region Creator/Destructor

        /// <summary>
        /// Creator
        /// </summary>
        /// <param name="aCncEditor"></param>
        public RotateAxis(CncEditor aCncEditor)
        {
            // The editor is kept so that each Draw reads the current settings and positions, and
            // later changes show on the next draw.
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
            // Welche Achse ist aktiv
            if (myCncEditor.Settings.Rotate.Axis != 0)
            {
                Position position = (Position)myCncEditor.Edit.Positions.GetSelected(PositionType.StartDrill).Clone();
                var start = myCncEditor.Calculation.GetPointFromMMToScreen(position.X, position.Y);
                float extent = (float)MathEx.GetExtent(myCncEditor.Settings.Rotate.Diameter);
                // The extent is added to both X and Y, so end lies diagonally from start; each
                // axis case uses only one of its coordinates.
                var end = myCncEditor.Calculation.GetPointFromMMToScreen(position.X + extent, position.Y + extent);
                // The axis length is converted like a point; only its Y is used for axis 1 and
                // only its X for axis 2, as the far end of the dashed lines.
                var endLen = myCncEditor.Calculation.GetPointFromMMToScreen(myCncEditor.Settings.AxisLength.X, myCncEditor.Settings.AxisLength.Y);

                // Position der Y- Achse
                Graphics g = Graphics.FromImage(aBitmap);
                System.Drawing.Pen pen = new System.Drawing.Pen(new SolidBrush(Color.Black), 3);
                Font font = new Font("Times New Roman", 8f);

                System.Drawing.Pen dashPen = new System.Drawing.Pen(new SolidBrush(Color.Black), 1);
                dashPen.DashStyle = DashStyle.Dash;

                switch (myCncEditor.Settings.Rotate.Axis)
                {
                    case 1:
                        // Rounding happens after end was computed, so the drawn line uses the
                        // unrounded extent and only the label shows two decimals, e.g. 31.4159
                        // becomes "U= 31.42 mm".
                        extent = (float)System.Math.Round(extent, 2);
                        // The label sits 2 pixels right of the marker's end and 12 pixels above
                        // its line.
                        g.DrawString("U= " + extent + " mm", font, new SolidBrush(Color.Black), end.X + 2, start.Y - 12);
                        // Durchmesser Strich
                        g.DrawLine(pen, start.X, start.Y, end.X, start.Y);
                        // Platzhalter
                        g.DrawLine(dashPen, start.X, start.Y, start.X, endLen.Y);
                        // The dashed lines start at both ends of the marker and run in Y down to
                        // the axis length.
                        g.DrawLine(dashPen, end.X, start.Y, end.X, endLen.Y);
                        break;
                    case 2:
                        // Durchmesser
                        extent = (float)System.Math.Round(extent, 2);
                        // For axis 2 the label is placed at the start X, 12 pixels above the
                        // marker's end.
                        g.DrawString("U= " + extent + " mm", font, new SolidBrush(Color.Black), start.X, end.Y - 12);
                        // Durchmesser Strich
                        g.DrawLine(pen, start.X, start.Y, start.X, end.Y);
                        // Platzhalter
                        g.DrawLine(dashPen, start.X, start.Y, endLen.X, start.Y);
                        // The dashed lines start at both ends of the vertical marker and run in X
                        // out to the axis length.
                        g.DrawLine(dashPen, start.X, end.Y, endLen.X, end.Y);
                        break;
                }
            }
        }
        #endregion
    }
}
