/*
 * Draws the automatic tool-change layout when it is switched on. This is a dashed path from the
 * start position through each cumulative tool offset, an optional shifted return path, and a
 * numbered marker at each visible station. Millimetre positions are converted to screen points by
 * the editor's calculation. Two passes walk the same offset list: the first draws the lines and
 * leaves the last visible station's screen point for the return path, and the second draws markers
 * and labels. A square marks the station matching the first active tool and circles mark the rest.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using RaldaVia.SMC5D.Settings;
using RaldaVia.Utility.Formulary;
using RaldaVia.Utility.CNC;

namespace RaldaVia.Editor.View.Basics {
    public class AutoTool : I_BitmapCreator {
        private CncEditor myCncEditor;

        private const int C_ToolSize = 20;

        public AutoTool(CncEditor aCncEditor) {
            myCncEditor = aCncEditor;
        }

        public void Draw(Bitmap aBitmap) {
            if (myCncEditor.Settings.AutoTool.On) {
                DrawAutoTool(aBitmap);
            }
        }

        private void DrawAutoTool(Bitmap aBitmap) {
            Graphics tGraph = Graphics.FromImage(aBitmap);

            // tPoint accumulates offsets in millimetres, and tPanelPoint is the screen point where
            // the next dashed segment starts.
            PointD tPoint = new PointD((double)myCncEditor.Settings.AutoTool.StartPosition.X, (double)myCncEditor.Settings.AutoTool.StartPosition.Y);
            Point tPanelPoint = myCncEditor.Calculation.GetPointFromMMToScreen((double)myCncEditor.Settings.AutoTool.StartPosition.X, (double)myCncEditor.Settings.AutoTool.StartPosition.Y);
            Point tPanelPoint2 = new Point();
            Pen tPen = new Pen(Color.Black);
            tPen.DashStyle = DashStyle.Dash;

            for (int i = 0; i < myCncEditor.Settings.AutoTool.AutoToolOffset.Count; i++) {
                AutoToolOffset tAutoToolOffset = myCncEditor.Settings.AutoTool.AutoToolOffset[i];

                // Offsets add up even for hidden stations, so a hidden station moves the path
                // without drawing a segment. The next visible segment starts from the last visible
                // point.
                tPoint.X += (float)tAutoToolOffset.X;
                tPoint.Y += (float)tAutoToolOffset.Y;

                if (tAutoToolOffset.View) {
                    tPanelPoint2 = myCncEditor.Calculation.GetPointFromMMToScreen(tPoint.X, tPoint.Y);
                    tGraph.DrawLine(tPen, tPanelPoint, tPanelPoint2);
                    tPanelPoint.X = tPanelPoint2.X;
                    tPanelPoint.Y = tPanelPoint2.Y;
                }
            }

            // Resets to the start point, while tPanelPoint2 still holds the last visible station,
            // or (0,0) if none was visible.
            tPanelPoint = myCncEditor.Calculation.GetPointFromMMToScreen((double)myCncEditor.Settings.AutoTool.StartPosition.X, (double)myCncEditor.Settings.AutoTool.StartPosition.Y);
            // A return path is drawn only when exactly one of X or Y is nonzero. Here the
            // start-to-last line is repeated, shifted right by X in screen pixels, and its ends
            // are joined back to the original points.
            if (myCncEditor.Settings.AutoTool.MoveAfterAutoToolUp.X != 0 && myCncEditor.Settings.AutoTool.MoveAfterAutoToolUp.Y == 0) {
                int tValue = myCncEditor.Calculation.GetNumberFromMMToScreen(myCncEditor.Settings.AutoTool.MoveAfterAutoToolUp.X);
                tGraph.DrawLine(tPen, tPanelPoint.X + tValue, tPanelPoint.Y, tPanelPoint2.X + tValue, tPanelPoint2.Y);
                tGraph.DrawLine(tPen, tPanelPoint.X + tValue, tPanelPoint.Y, tPanelPoint.X, tPanelPoint.Y);
                tGraph.DrawLine(tPen, tPanelPoint2.X + tValue, tPanelPoint2.Y, tPanelPoint2.X, tPanelPoint2.Y);
            }

            // Y-only case: the converted value is subtracted because screen Y grows downward.
            if (myCncEditor.Settings.AutoTool.MoveAfterAutoToolUp.Y != 0 && myCncEditor.Settings.AutoTool.MoveAfterAutoToolUp.X == 0) {
                int tValue = myCncEditor.Calculation.GetNumberFromMMToScreen(myCncEditor.Settings.AutoTool.MoveAfterAutoToolUp.Y);
                tGraph.DrawLine(tPen, tPanelPoint.X, tPanelPoint.Y - tValue, tPanelPoint2.X, tPanelPoint.Y - tValue);
                tGraph.DrawLine(tPen, tPanelPoint.X, tPanelPoint.Y - tValue, tPanelPoint.X, tPanelPoint.Y);
                tGraph.DrawLine(tPen, tPanelPoint2.X, tPanelPoint2.Y - tValue, tPanelPoint2.X, tPanelPoint2.Y);
            }

            Font myFont = new Font("Arial", 10);
            SolidBrush myBrush = new SolidBrush(Color.White);

            tPoint = new PointD((double)myCncEditor.Settings.AutoTool.StartPosition.X, (double)myCncEditor.Settings.AutoTool.StartPosition.Y);
            tPanelPoint = myCncEditor.Calculation.GetPointFromMMToScreen((double)myCncEditor.Settings.AutoTool.StartPosition.X, (double)myCncEditor.Settings.AutoTool.StartPosition.Y);
            // Holds the T number of the first active tool, or -1; it is compared with the
            // one-based station number below.
            int tIndex = GetFirstActivTool();

            for (int i = 0; i < myCncEditor.Settings.AutoTool.AutoToolOffset.Count; i++) {
                AutoToolOffset tAutoToolOffset = myCncEditor.Settings.AutoTool.AutoToolOffset[i];

                tPoint.X += (float)tAutoToolOffset.X;
                tPoint.Y += (float)tAutoToolOffset.Y;

                if (tAutoToolOffset.View) {
                    Point tPanelPointNext = myCncEditor.Calculation.GetPointFromMMToScreen(tPoint.X, tPoint.Y);
                    // The marker box is a 20 pixel square centred on the station.
                    Rectangle tRectangle = new Rectangle(tPanelPointNext.X - C_ToolSize / 2, tPanelPointNext.Y - C_ToolSize / 2, C_ToolSize, C_ToolSize);

                    if (tIndex != -1 && tIndex == i + 1)
                        SetRectangle(tGraph, tRectangle, i);
                    else
                        SetRound(tGraph, tRectangle, i);

                    // With UseT0 the labels count from 0, otherwise from 1. Two-digit labels start
                    // 1 pixel in instead of 5 so they stay centred. For example, index 12 without
                    // UseT0 prints 13 at offset 1.
                    if (myCncEditor.Settings.AutoTool.UseT0) {
                        if (i > 9)
                            tRectangle = new Rectangle(tPanelPointNext.X - C_ToolSize / 2 + 1, tPanelPointNext.Y - C_ToolSize / 2 + 3, C_ToolSize, C_ToolSize);
                        else
                            tRectangle = new Rectangle(tPanelPointNext.X - C_ToolSize / 2 + 5, tPanelPointNext.Y - C_ToolSize / 2 + 3, C_ToolSize, C_ToolSize);
                        tGraph.DrawString(i.ToString(), myFont, myBrush, tRectangle);
                    } else {
                        if (i + 1 > 9)
                            tRectangle = new Rectangle(tPanelPointNext.X - C_ToolSize / 2 + 1, tPanelPointNext.Y - C_ToolSize / 2 + 3, C_ToolSize, C_ToolSize);
                        else
                            tRectangle = new Rectangle(tPanelPointNext.X - C_ToolSize / 2 + 5, tPanelPointNext.Y - C_ToolSize / 2 + 3, C_ToolSize, C_ToolSize);
                        tGraph.DrawString((i + 1).ToString(), myFont, myBrush, tRectangle);
                    }
                    tPanelPoint.X = tPanelPointNext.X;
                    tPanelPoint.Y = tPanelPointNext.Y;
                }
            }
            tGraph.Dispose();
        }

        /// <summary>
        /// Walks the active tools in list order and looks each one up by its T number. It returns
        /// the T of the first tool whose property exists and is marked active, and -1 for an empty
        /// list or when none qualify.
        /// </summary>
        private int GetFirstActivTool() {
            for (int i = 0; i < myCncEditor.GetVectors().ActiveTools.Count; i++) {
                ToolProperty tToolProperty = myCncEditor.GetVectors().Tools.GetTool(myCncEditor.GetVectors().ActiveTools[i].T);
                if (tToolProperty != null && tToolProperty.Activ) return tToolProperty.T;
            }
            return -1;
        }

        /// <summary>
        /// Fills a circle in the normal colour, or in the selected colour when the zero-based index
        /// equals ActiveToolNumber minus one, then outlines it in black. SetRectangle does the same
        /// with a square.
        /// </summary>
        private void SetRound(Graphics aGraphics, Rectangle aRectangle, int aIndex) {
            if (aIndex != myCncEditor.Settings.ActiveToolNumber - 1)
                aGraphics.FillEllipse(new SolidBrush(Color.FromArgb(myCncEditor.Settings.AutoTool.TxxArgb)), aRectangle);
            else
                aGraphics.FillEllipse(new SolidBrush(Color.FromArgb(myCncEditor.Settings.AutoTool.SelectedTxxArgb)), aRectangle);
            aGraphics.DrawEllipse(new Pen(Color.Black), aRectangle);
        }

        private void SetRectangle(Graphics aGraphics, Rectangle aRectangle, int aIndex) {
            if (aIndex != myCncEditor.Settings.ActiveToolNumber - 1)
                aGraphics.FillRectangle(new SolidBrush(Color.FromArgb(myCncEditor.Settings.AutoTool.TxxArgb)), aRectangle);
            else
                aGraphics.FillRectangle(new SolidBrush(Color.FromArgb(myCncEditor.Settings.AutoTool.SelectedTxxArgb)), aRectangle);
            aGraphics.DrawRectangle(new Pen(Color.Black), aRectangle);
        }
    }
}
