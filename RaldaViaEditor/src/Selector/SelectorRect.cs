/*
 * Holds the screen-pixel frame of the current selection and tells whether the mouse is inside it
 * or inside its centre square. SetMinMaxRect builds the frame either from the editor's selection
 * bounds, converted from file units, or from a given rectangle. Any side below 30 pixels is
 * widened to 30 around its centre, and a 10-pixel square is derived around the frame's centre.
 * IsInSelector and IsInCentreSelector compare the editor's current mouse position against these
 * points, so SetMinMaxRect must run first; until then all four points are (0,0).
 */
using System.Drawing;
using RaldaVia.Editor.Settings;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.Selector
{
    /// <summary>
    /// Klasse für die Selektiergrösse auf dem Zeichenfeld.
    /// </summary>
    public class SelectorRect
    {
        /// <summary>
        /// Mindestgrösse Breite/Höhe für den Selektir-Rahmen.
        /// </summary>
        private const int C_MinSize     = 30;
        /// <summary>
        /// Grösse des Mittel-Vierck's
        /// </summary>
        private const int C_CentreSize  = 10;
        /// <summary>
        /// Corners of the 10-pixel centre square in screen pixels; both corners count as inside.
        /// </summary>
        private System.Drawing.Point myCentreMaxRect = new Point(0, 0);
        private System.Drawing.Point myCentreMinRect = new Point(0, 0);
        /// <summary>
        /// Corners of the widened outer frame. After any SetMinMaxRect, min lies below max on each
        /// axis, because a side under 30 pixels, even a negative one, is replaced by a 30-pixel
        /// span.
        /// </summary>
        private System.Drawing.Point myMinRect       = new Point(0, 0);
        private System.Drawing.Point myMaxRect       = new Point(0, 0);
        private CncEditor myCncEditor;
        private EditorSettings mySettings;
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="aCncEditor">CncEditor.</param>
        public SelectorRect(CncEditor aCncEditor)
        {
            this.myCncEditor = aCncEditor;
            this.mySettings = this.myCncEditor.Settings;
        }
        /// <summary>
        /// Setzt den Min/Max-Rechteck aus dem Selektier-Bereich.
        /// </summary>
        public void SetMinMaxRect()
        {            
            // Converts both selection corners from file units to screen pixels with the current
            // unit and XY factor, the same conversion SelectorDrawing.SetRectangle uses.
            Point aStart = this.myCncEditor.Calculation.GetPointFromFileToScreen(this.mySettings.Unit,
                                                                                  this.mySettings.Factor.GetSelectedFactorXY(),
                                                                                  this.myCncEditor.Edit.SelectorRectPreparer.Min.X,
                                                                                  this.myCncEditor.Edit.SelectorRectPreparer.Min.Y);
            Point aEnd   = this.myCncEditor.Calculation.GetPointFromFileToScreen(this.mySettings.Unit,
                                                                                  this.mySettings.Factor.GetSelectedFactorXY(),
                                                                                  this.myCncEditor.Edit.SelectorRectPreparer.Max.X,
                                                                                  this.myCncEditor.Edit.SelectorRectPreparer.Max.Y);
            // GetMinXY and GetMaxXY order the two points before the width and height are taken as
            // their difference.
            Point aMin = MathEx.GetMinXY(aStart, aEnd);
            Point aMax = MathEx.GetMaxXY(aStart, aEnd);
            SetMinMaxRect(new Rectangle(aMin.X, aMin.Y, aMax.X - aMin.X, aMax.Y - aMin.Y));
        }
        /// <summary>
        /// Ermittelt ob sich der Mouse-Cursor im Selektor-Rahmen befindet.
        /// </summary>
        /// <returns>Mouse befindet sich im Rahmen.</returns>
        public bool IsInSelector()
        {
            // The bounds are inclusive on all sides, so a mouse position exactly on the frame
            // counts as inside.
            PointF aMouse = new Point(this.myCncEditor.Mouse.X, this.myCncEditor.Mouse.Y);
            if (aMouse.X >= this.myMinRect.X && aMouse.Y >= this.myMinRect.Y &&
                aMouse.X <= this.myMaxRect.X && aMouse.Y <= this.myMaxRect.Y)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Ermittelt ob sich der Mouse-Cursor im Mittel-Rahmen befindet.
        /// </summary>
        /// <returns>Mouse befindet sich im Rahmen.</returns>
        public bool IsInCentreSelector()
        {
            // Same inclusive test against the centre square, which matches the centre handle image
            // drawn by SelectorDrawing.DrawPoints.
            PointF aMouse = new Point(this.myCncEditor.Mouse.X, this.myCncEditor.Mouse.Y);
            if (aMouse.X >= this.myCentreMinRect.X && aMouse.Y >= this.myCentreMinRect.Y &&
                aMouse.X <= this.myCentreMaxRect.X && aMouse.Y <= this.myCentreMaxRect.Y)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Setzt den Min/Max-Rechteck.
        /// </summary>
        /// <param name="aRec">Rechteck.</param>
        public void SetMinMaxRect(Rectangle aRec)
        {
            
            this.myMinRect = new Point(aRec.X,
                                       aRec.Y);
            this.myMaxRect = new Point(aRec.X + aRec.Width,
                                       aRec.Y + aRec.Height);            
            // Example: X 100 and width 10 give min 100, max 110 and centre 105, so the frame
            // becomes 90 to 120. The ±15 is half of C_MinSize.
            if (aRec.Width < C_MinSize)
            {
                // Integer division rounds the centre down; a span from 100 to 111 gives centre
                // 105.
                int aCentre = this.myMinRect.X + (this.myMaxRect.X - this.myMinRect.X) / 2;
                this.myMinRect.X = aCentre - 15;
                this.myMaxRect.X = aCentre + 15;
            }
            if (aRec.Height < C_MinSize)
            {
                int aCentre = this.myMinRect.Y + (this.myMaxRect.Y - this.myMinRect.Y) / 2;
                this.myMinRect.Y = aCentre - 15;
                this.myMaxRect.Y = aCentre + 15;
            }            

            // The centre square spans ±5 pixels, half of C_CentreSize, around the centre of the
            // widened frame. Example: frame (90,40) to (120,100) gives centre (105,70) and square
            // (100,65) to (110,75).
            this.myCentreMinRect.X = this.myMinRect.X + (this.myMaxRect.X - this.myMinRect.X) / 2 - 5;
            this.myCentreMinRect.Y = this.myMinRect.Y + (this.myMaxRect.Y - this.myMinRect.Y) / 2 - 5;
            this.myCentreMaxRect.X = this.myMinRect.X + (this.myMaxRect.X - this.myMinRect.X) / 2 + 5;
            this.myCentreMaxRect.Y = this.myMinRect.Y + (this.myMaxRect.Y - this.myMinRect.Y) / 2 + 5;
        }

        /// <summary>
        /// Max-Punkt des Mittelpunktes.
        /// </summary>
        public System.Drawing.Point CentreMaxRect
        {
            // Point is a struct, so these getters return copies; changing a returned point does
            // not alter the frame.
            get { return this.myCentreMaxRect; }            
        }

        /// <summary>
        /// Min-Punkt des Mittelpunktes.
        /// </summary>
        public System.Drawing.Point CentreMinRect
        {
            get { return this.myCentreMinRect; }            
        }

        /// <summary>
        /// Min-Punkt der äusseren Rechtecks.
        /// </summary>
        public System.Drawing.Point MinRect
        {
            get { return this.myMinRect; }            
        }

        /// <summary>
        /// Max-Punkt der äusseren Rechtecks.
        /// </summary>
        public System.Drawing.Point MaxRect
        {
            get { return this.myMaxRect; }
        }
    }
}
