/*
 * Draws a circle of the tool radius along the path in the editor's radius list. Create walks the
 * records in order and looks up each record's tool, falling back to tool 0. For an active tool it
 * draws a circle, centred on the previous record's screen point, when the current record is down
 * and not selected. The pen takes the tool's colour each time the tool changes.
 */
using System.Collections.Generic;
using System.Drawing;

namespace RaldaVia.Editor.View.Basics
{
    public class RadiusCorrection : I_BitmapCreator
    {
        private CncEditor myCncEditor;

        public RadiusCorrection(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }

        public void Draw(Bitmap aBitmap)
        {
            // An empty radius list draws nothing.
            if (myCncEditor.GetRadius().List.Count > 0)
            {
                Create(Graphics.FromImage(aBitmap), myCncEditor.GetRadius().List);
            }
        }

        private void Create(Graphics aGraphics, List<byte[]> aPolygonList)
        {
            // Kreis zeichnen wenn Down und Aktiv
            bool myFirst = false;
            // 255 stands for "no tool colour yet", so the first active tool sets the pen colour; a
            // tool numbered 255 would keep the dark-gray default.
            byte myColorT = 255;
            Pen aPen = new System.Drawing.Pen(Color.DarkGray);

            RaldaVia.Utility.CNC.ToolProperty aToolProperty = null;
            System.Drawing.Point aPoint = new Point(0, 0);

            for (int a = 0; a < aPolygonList.Count; a++)
            {
                byte[] aBytes = aPolygonList[a];

                System.Drawing.Point aScreenPoint = Get(aBytes);

                // The tool is looked up again only when the record's tool number changes; runs of
                // the same tool reuse the last lookup.
                if (aToolProperty == null || aToolProperty.T != RaldaVia.Utility.CNC.Polygon.GetTx(aBytes))
                {
                    aToolProperty = GetToolProperty(RaldaVia.Utility.CNC.Polygon.GetTx(aBytes));
                }

                // The first record is skipped because there is no previous point yet to centre a
                // circle on.
                if (myFirst && aToolProperty.Activ)
                {
                    if (aToolProperty.T != myColorT)
                    {
                        myColorT = aToolProperty.T ;

                        aPen.Color = Color.FromArgb(aToolProperty.Argb);
                    }

                    if (!RaldaVia.Utility.CNC.Polygon.IsSelected(aBytes))
                    {
                        DrawLine(aGraphics, aToolProperty, RaldaVia.Utility.CNC.Polygon.IsDown(aBytes), aPen, aPoint);
                    }
                }

                // This record's point becomes the centre used when the next record is handled.
                aPoint = aScreenPoint;
                myFirst = true;
            }
        }

        private void DrawLine(Graphics aGraphics, RaldaVia.Utility.CNC.ToolProperty aToolProperty, bool aDown, Pen aPen, System.Drawing.Point aPoint)
        {
            if (aDown)
            {
                try
                {
                    // Half the diameter is turned into pixels and kept at 1 or more, e.g. a 3 mm
                    // tool at 4 pixels per mm gives 6, drawn as a 12x12 ellipse centred on the
                    // point.
                    int aWith = myCncEditor.Calculation.GetNumberFromMMToScreen((float)(aToolProperty.Diameter / 2.0));

                    if (aWith < 1)
                    {
                        aWith = 1;
                    }

                    // Any exception in the conversion or the drawing is swallowed, so only this
                    // circle is lost and the loop goes on.
                    aGraphics.DrawEllipse(aPen, aPoint.X - aWith, aPoint.Y - aWith, aWith * 2, aWith * 2);
                }
                catch
                {

                }
            }
        }

        private RaldaVia.Utility.CNC.ToolProperty GetToolProperty(int aT)
        {
            RaldaVia.Utility.CNC.ToolProperty aToolProperty = myCncEditor.GetVectors().Tools.GetTool(aT);

            if (aToolProperty == null)
            {
                // Tool 0 serves as the fallback for tool numbers that have no entry.
                aToolProperty = myCncEditor.GetVectors().Tools.GetTool(0);
            }

            return aToolProperty;
        }

        private Point Get(byte[] aBytes)
        {
            // Uses the first coordinate pair of the record, scaled by the selected XY factor and
            // unit.
            return myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), RaldaVia.Utility.CNC.Polygon.GetX(aBytes, 0), RaldaVia.Utility.CNC.Polygon.GetY(aBytes, 0));
        }
    }
}
