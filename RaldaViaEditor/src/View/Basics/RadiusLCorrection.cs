/*
 * Draws the radius-corrected tool path as lines between neighbouring records of the radius list,
 * with optional mill-direction caps and yellow pause markers. Draw clears the previous pair, makes
 * a new GdiVectorCap and walks the list. Each record becomes myLastPoint and is joined to the
 * previous record, myFirstPoint, when it is down and its tool is active; otherwise any pending cap
 * is drawn. The record then becomes myFirstPoint. Selected records draw in light gray, and once a
 * pause marker is drawn while Pause is set, all later lines use that gray too. FirstPoint and
 * LastPoint expose the final pair afterwards.
 */
using System.Collections.Generic;
using System.Drawing;

namespace RaldaVia.Editor.View.Basics
{
    public class RadiusLCorrection : I_BitmapCreator
    {
        private CncEditor myCncEditor;
        private GdiVectorCap myGdiVectorCap;
        /// <summary>
        /// Set when a pause marker is drawn and reset at the start of each Create; together with
        /// Pause it switches later lines to the select pen.
        /// </summary>
        private bool myPauseSeated = false;
        private bool myPause = false;
        private RaldaVia.Utility.CNC.Polygon myFirstPoint;
        private RaldaVia.Utility.CNC.Polygon myLastPoint;

        /// <summary>
        /// Used both for selected segments and for segments drawn after a pause marker.
        /// </summary>
        private int mySelectArgbColor = Color.LightGray.ToArgb();

        public RadiusLCorrection(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }

        public void Draw(Bitmap aBitmap)
        {
            if (myCncEditor.GetRadius().List.Count > 0)
            {
                // Clearing first keeps the first record of this pass from being joined to the last
                // record of the previous pass.
                Clear();
                myGdiVectorCap = new GdiVectorCap(myCncEditor.Settings.View.MillDirectionColor, Color.DarkGray.ToArgb());
                Create(Graphics.FromImage(aBitmap), myCncEditor.GetRadius().List);
            }
        }

        private void Create(Graphics aGraphics, List<byte[]> aPolygonList)
        {    
            // 255 marks "no tool colour yet", so the first active tool sets the pen colour.
            byte myColorT = 255;
            Pen aPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(myCncEditor.Settings.View.RadiusCorrectionColor));
            Pen aPenSelect = new System.Drawing.Pen(System.Drawing.Color.FromArgb(mySelectArgbColor));
            myGdiVectorCap.Down = false;
            // The cap is one unit wider than the path line.
            myGdiVectorCap.With = (byte)(myCncEditor.Settings.View.RadiusThickness + 1);

            aPen.Width = myCncEditor.Settings.View.RadiusThickness;

            myPauseSeated = false;

            for (int a = 0; a < aPolygonList.Count; a++)
            {
                myLastPoint = new RaldaVia.Utility.CNC.Polygon(aPolygonList[a]);

                RaldaVia.Utility.CNC.ToolProperty aToolProperty = GetToolProperty(myLastPoint.T);

                // The tool checked is that of the current record, which also decides whether the
                // segment ending at it is drawn.
                if (myFirstPoint != null && myLastPoint.IsDown() && aToolProperty.Activ)
                {
                    if (aToolProperty.T != myColorT)
                    {
                        myColorT = aToolProperty.T ;

                        // With RadiusColorOn the configured radius colour is kept for all tools;
                        // otherwise the pen switches to each new tool's colour.
                        if (!myCncEditor.Settings.View.RadiusColorOn)
                        {
                            aPen.Color = Color.FromArgb(aToolProperty.Argb);
                        }
                    }

                    if (!RaldaVia.Utility.CNC.Polygon.IsSelected(aPolygonList[a]))
                    {
                        DrawLine( aGraphics, aPen, aPenSelect);                                                
                    }
                    else
                    {
                        DrawLine(aGraphics, aPenSelect, aPenSelect);                                                                        
                    }
                }
                else
                {                    
                    // A record that is not drawn ends the segment, so the pending direction cap is
                    // drawn here.
                    DrawCap(aGraphics);
                }

                myFirstPoint = myLastPoint;

                // The pause marker is placed at the current record, after it has become
                // myFirstPoint.
                if (myFirstPoint.IsPause())
                {
                    DrawPause( aGraphics);
                }                                       
            }

            // Draws the cap still pending after the last record.
            DrawCap(aGraphics);           
        }

        private void DrawPause(Graphics aGraphics)
        {
            // Records whose X or Y equals 999.999 or is not positive get no marker; the others get
            // a 10x10 square centred on the screen point.
            if (myFirstPoint.X != 999.999 && myFirstPoint.Y != 999.999 && myFirstPoint.X > 0 && myFirstPoint.Y > 0)
            {
                System.Drawing.Point aPoint = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), myFirstPoint.X, myFirstPoint.Y);
                aGraphics.FillRectangle(new SolidBrush(System.Drawing.Color.Yellow), aPoint.X - 5, aPoint.Y - 5, 10, 10);
                aGraphics.DrawRectangle(new Pen(System.Drawing.Color.Black), aPoint.X - 5, aPoint.Y - 5, 10, 10);
                myPauseSeated = true;
            }
        }
        
        public bool Pause
        {
            get { return myPause; }
            set { myPause = value; }
        }

        public void Clear()
        {
            myFirstPoint = null;
            myLastPoint = null;
        }

        public RaldaVia.Utility.CNC.Polygon FirstPoint
        {
            get
            {
                return myFirstPoint;
            }            
        }

        public RaldaVia.Utility.CNC.Polygon LastPoint
        {
            get
            {
                return myLastPoint;
            }            
        }

        private void DrawLine(Graphics aGraphics, Pen aInLine, Pen aSamePen)
        {
            try
            {
                System.Drawing.Point aFirst = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), myFirstPoint.X, myFirstPoint.Y);
                System.Drawing.Point aLast = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), myLastPoint.X, myLastPoint.Y);

                if (myCncEditor.Settings.View.ShowMillDirection)
                {
                    // The segment is stored for the cap before the line itself is drawn.
                    myGdiVectorCap.Save(true, aFirst, aLast, true);
                }

                // After a pause marker with Pause set, both calls pass the select pen, so every
                // later line is light gray.
                if (myPause && myPauseSeated)
                    aGraphics.DrawLine(aSamePen, aFirst, aLast);
                else
                    aGraphics.DrawLine(aInLine, aFirst, aLast);
            }
            catch
            {

            }
        }

        private void DrawCap(Graphics aGraphics)
        {
            // Draws the stored cap only when Down is true; clearing Down first keeps the same cap
            // from being drawn twice.
            if (myCncEditor.Settings.View.ShowMillDirection && myGdiVectorCap.Down)
            {
                myGdiVectorCap.Down = false;
                aGraphics.DrawLine(myGdiVectorCap.Pen, myGdiVectorCap.X1, myGdiVectorCap.Y1, myGdiVectorCap.X2, myGdiVectorCap.Y2);
            }
        }

        private RaldaVia.Utility.CNC.ToolProperty GetToolProperty(int aT)
        {
            RaldaVia.Utility.CNC.ToolProperty aToolProperty = myCncEditor.GetVectors().Tools.GetTool(aT);

            if (aToolProperty == null)
            {
                // Tool 0 is the fallback for tool numbers that have no entry.
                aToolProperty = myCncEditor.GetVectors().Tools.GetTool(0);
            }

            return aToolProperty;
        }
    }
}
