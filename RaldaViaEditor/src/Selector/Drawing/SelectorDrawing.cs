/*
 * Draws the selection frame onto the editor bitmap and previews dragging and rotating of the
 * selected vectors and drills. Draw rebuilds the screen rectangle myRectangle from the selection
 * bounds held by the editor's SelectorRectPreparer. It then paints a dash-dot border plus handle
 * images placed by a SelectorRect. Move and Rotate run only while the preparer is in move or
 * rotate mode. Each first calls View.DrawBitmap and then paints its preview onto a Graphics
 * created from the editor control. Moving goes through SelectorMove with a pixel offset; rotating
 * goes through SelectorRotate, which keeps the last angle between calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using RaldaVia.Editor.Edit;
using RaldaVia.Editor.Settings;
using RaldaVia.Editor.View;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.Selector.Drawing
{    
    /// <summary>
    /// Klasse für das Zeichnen der Selektier-Objekte.
    /// </summary>
    public class SelectorDrawing : I_BitmapCreator
    {
        private CncEditor myCncEditor;
        private EditorSettings mySettings;
        /// <summary>
        /// Screen-pixel bounds of the selection. Every Draw rebuilds it, Move shifts it, and its
        /// centre is the pivot from which Rotate measures the mouse angle.
        /// </summary>
        private Rectangle myRectangle;
        /// <summary>
        /// Lives as long as this object because it remembers the previously applied angle;
        /// SetDefaultRotate and ResetRotate act on that stored state.
        /// </summary>
        private SelectorRotate myRotate;
        private SelectorMove myMove;        
        /// <summary>
        /// Edge length in pixels of each handle image; handles are drawn at anchor minus 5, so the
        /// 10-pixel image is centred on its anchor point.
        /// </summary>
        private const int C_Size  = 10;
        private Color mySelectorColor     = Color.Black;
        private Color mySelectorFillColor = Color.LightCoral;
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="aCncEditor">CncEditor.</param>
        public SelectorDrawing(CncEditor aCncEditor)
        {
            // Both helpers get the same editor, so they read the same selection lists as this
            // class.
            this.myCncEditor = aCncEditor;
            this.mySettings  = this.myCncEditor.Settings;
            this.myRotate    = new SelectorRotate(this.myCncEditor);
            this.myMove      = new SelectorMove(this.myCncEditor);
        }
        /// <summary>
        /// Objekte auf dem Zeichenfeld verschieben.
        /// </summary>
        /// <param name="aMouse">Mouse-Position.</param>
        public void Move(Point aMouse)
        {
            // Nothing is drawn unless the preparer is in move mode.
            if (this.myCncEditor.Edit.SelectorRectPreparer.MoveModus)
            {
                Graphics aGraphics = this.myCncEditor.CreateGraphics();
                // The view bitmap is drawn before the preview. The preview then goes onto the
                // control's Graphics, not into the bitmap.
                this.myCncEditor.View.DrawBitmap();

                // The offset is measured from the drag's start position, not from the previous
                // mouse event. Example: a start converted to screen (100,50) and the mouse at
                // (130,45) give (30,-5).
                Point aMove = this.GetMove(aMouse, this.myCncEditor.Edit.SelectorRectPreparer.StartMousePosition);
                // Draw calls SetRectangle, which rebuilds myRectangle from the selection bounds,
                // so this shift holds only until the next Draw.
                this.myRectangle.X += aMove.X;
                this.myRectangle.Y += aMove.Y;

                // Vectors and drills are both drawn with the same pixel offset.
                this.myMove.DrawSelected(aGraphics, this.myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList, aMove);
                this.myMove.DrillSelected(aGraphics, this.myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList, aMove);
            }
        }
        /// <summary>
        /// Drehen der Objekt um den Winkel von aMouse.
        /// </summary>
        /// <param name="aMouse">Mouse-Position.</param>
        public void Rotate(Point aMouse)
        {
            if (this.myCncEditor.Edit.SelectorRectPreparer.RotateModus)
            {
                Graphics aGraphics = this.myCncEditor.CreateGraphics();
                this.myCncEditor.View.DrawBitmap();
                // The pivot is the centre of the screen rectangle, truncated to whole pixels, and
                // the angle is that of the mouse as seen from it. SelectorRotate turns it into a
                // step relative to its previous call.
                PointF aCentre = MathEx.GetCentre(this.myRectangle);
                this.myRotate.Rotate(MathEx.AngleBetweenPoints(new Point((int)aCentre.X,
                                                                         (int)aCentre.Y),
                                                               aMouse));
                // Draws the selection lists as they stand after the rotation step.
                this.myRotate.Draw(aGraphics);
            }
        }
        /// <summary>
        /// Setzt den Drehwinkel auf 0.
        /// </summary>
        public void SetDefaultRotate()
        {
            // Rotates the selection back by the stored angle and then stores 0.
            this.myRotate.SetDefaultAngle();
        }
        /// <summary>
        /// Setzt den Drehwinkel rücksetzend auf 0.
        /// </summary>
        public void ResetRotate()
        {
            // Only forgets the stored angle; the geometry stays as it is, so the next Rotate
            // treats the current state as angle 0.
            this.myRotate.Reset();
        }
        /// <summary>
        /// Setzt die Rectangle-Grösse.
        /// </summary>
        private void SetRectangle()
        {
            // Both selection corners go from file units to screen pixels with the current unit and
            // XY factor.
            Point aStart = this.myCncEditor.Calculation.GetPointFromFileToScreen(this.mySettings.Unit,
                                                                                  this.mySettings.Factor.GetSelectedFactorXY(),
                                                                                  this.myCncEditor.Edit.SelectorRectPreparer.Min.X,
                                                                                  this.myCncEditor.Edit.SelectorRectPreparer.Min.Y);
            Point aEnd   = this.myCncEditor.Calculation.GetPointFromFileToScreen(this.mySettings.Unit,
                                                                                  this.mySettings.Factor.GetSelectedFactorXY(),
                                                                                  this.myCncEditor.Edit.SelectorRectPreparer.Max.X,
                                                                                  this.myCncEditor.Edit.SelectorRectPreparer.Max.Y);
            // The converted points pass through GetMinXY and GetMaxXY before the rectangle is
            // built. For aMin (40,80) and aMax (120,200), the result sits at (40,80) and is 80
            // wide and 120 high.
            Point aMin = MathEx.GetMinXY(aStart, aEnd);
            Point aMax = MathEx.GetMaxXY(aStart, aEnd);
            this.myRectangle = new Rectangle(aMin.X, aMin.Y, aMax.X - aMin.X, aMax.Y - aMin.Y);
        }

        /// <summary>
        /// Gibt Bewegung an.
        /// </summary>
        /// <param name="aMouse">Mouse-Position.</param>
        /// <param name="aStartPosition">Start-Position.</param>
        /// <returns>Bewegung.</returns>
        private Point GetMove(Point aMouse, PointD aStartPosition)
        {
            // The stored start position is in file units, so it gets the same conversion as the
            // selection corners before it is subtracted from the mouse pixel position.
            Point aStart = this.myCncEditor.Calculation.GetPointFromFileToScreen(mySettings.Unit,
                                                                     this.mySettings.Factor.GetSelectedFactorXY(),
                                                                     aStartPosition.X,
                                                                     aStartPosition.Y);
            return new Point(aMouse.X - aStart.X, aMouse.Y - aStart.Y);
        }
        /// <summary>
        /// Selektier-Bitmap darstellen.
        /// </summary>
        /// <param name="aBitmap">Bitmap um dort die Objekte Einzeichnen.</param>
        public void Draw(Bitmap aBitmap)
        {
            // Nothing is drawn while the preparer is disabled, and myRectangle then keeps its last
            // value.
            if (this.myCncEditor.Edit.SelectorRectPreparer.Enabled)
            {
                Graphics aGraphics = Graphics.FromImage(aBitmap);
                // Refreshing first makes the frame follow the current selection bounds; this also
                // discards any shift added by Move.
                this.SetRectangle();
                // false selects handle image 0, which is also the only index that allows the
                // centre handle.
                this.DrawSelector(aGraphics, false);
            }
        }
        /// <summary>
        /// Zeichnet den Rechteck und die Kreispunkte.
        /// </summary>
        /// <param name="aGraphics">Grafik-Parameter.</param>
        /// <param name="aDefaultColor">Default-Farbe verwenden.</param>
        private void DrawSelector(Graphics aGraphics, Boolean aDefaultColor)
        {
            // A fresh SelectorRect widens the rectangle to at least 30 pixels per side for the
            // handles, while DrawRectangle outlines the unwidened myRectangle. For a 10-pixel-wide
            // selection the border is 10 wide but the handles span 30.
            SelectorRect aRect    = new SelectorRect(this.myCncEditor);
            aRect.SetMinMaxRect(this.myRectangle);
            this.DrawRectangle(aGraphics, aRect);
            this.DrawPoints(aGraphics, aRect, this.GetBitmapIndex(aDefaultColor));
        }
        /// <summary>
        /// Gibt den Kreispunkt-Index an.
        /// </summary>
        /// <param name="aDefaultColor">Default-Farbe.</param>
        /// <returns>Kreispunkt-Index.</returns>
        private int GetBitmapIndex(Boolean aDefaultColor)
        {
            // Gives image index 0 for false and 2 for true; DrawPoints adds the centre handle,
            // drawn with index 1, only for index 0.
            int aId = 0;
            if (aDefaultColor)
            {
                aId = 2;
            }
            return aId;
        }
        /// <summary>
        /// Zeichnet den Rechteck.
        /// </summary>
        /// <param name="aGraphics">Grafik-Parameter.</param>
        /// <param name="aRect">Rechteck.</param>
        private void DrawRectangle(Graphics aGraphics, SelectorRect aRect)
        {
            // The border is drawn dash-dot in mySelectorColor along myRectangle.
            Pen aBorder = new Pen(this.mySelectorColor);
            aBorder.DashStyle = DashStyle.DashDot;
            aGraphics.DrawRectangle(aBorder, this.myRectangle);
        }
        /// <summary>
        /// Zeichnet die Kreispunkte.
        /// </summary>
        /// <param name="aGraphics">Grafik-Parameter.</param>
        /// <param name="aRect">Rechteck.</param>
        /// <param name="aIndex">Index des Kreispunktbildes.</param>
        private void DrawPoints(Graphics aGraphics, SelectorRect aRect, int aIndex)
        {
            // width and height come from the widened SelectorRect bounds, not from myRectangle.
            int width  = Math.Abs(aRect.MaxRect.X - aRect.MinRect.X);
            int height = Math.Abs(aRect.MaxRect.Y - aRect.MinRect.Y);
            // Four corner handles come first, then the midpoints of the top and bottom edges and
            // of the left and right edges, eight in all. Example: MinRect (40,80) and MaxRect
            // (120,200) put the top-midpoint handle at (75,75).
            this.myCncEditor.ImageSelectorList.Draw(aGraphics, aRect.MinRect.X - 5, aRect.MinRect.Y - 5, C_Size, C_Size, aIndex);
            this.myCncEditor.ImageSelectorList.Draw(aGraphics, aRect.MinRect.X - 5, aRect.MaxRect.Y - 5, C_Size, C_Size, aIndex);
            this.myCncEditor.ImageSelectorList.Draw(aGraphics, aRect.MaxRect.X - 5, aRect.MaxRect.Y - 5, C_Size, C_Size, aIndex);
            this.myCncEditor.ImageSelectorList.Draw(aGraphics, aRect.MaxRect.X - 5, aRect.MinRect.Y - 5, C_Size, C_Size, aIndex);
            this.myCncEditor.ImageSelectorList.Draw(aGraphics, aRect.MinRect.X + width / 2 - 5,
                                                               aRect.MinRect.Y - 5, C_Size, C_Size, aIndex);
            this.myCncEditor.ImageSelectorList.Draw(aGraphics, aRect.MinRect.X + width / 2 - 5,
                                                               aRect.MaxRect.Y - 5, C_Size, C_Size, aIndex);
            this.myCncEditor.ImageSelectorList.Draw(aGraphics, aRect.MinRect.X - 5,
                                                               aRect.MinRect.Y + Math.Abs(aRect.MaxRect.Y - aRect.MinRect.Y) / 2 - 5, C_Size, C_Size, aIndex);
            this.myCncEditor.ImageSelectorList.Draw(aGraphics, aRect.MaxRect.X - 5,
                                                               aRect.MinRect.Y + Math.Abs(aRect.MaxRect.Y - aRect.MinRect.Y) / 2 - 5, C_Size, C_Size, aIndex);
            // The centre handle is drawn only for image index 0 and only when
            // SelectedRadiusVectorList is empty. It lands on the same 10-pixel square that
            // SelectorRect.IsInCentreSelector tests, e.g. (75,135) for the bounds above.
            if (aIndex == 0 &&
                this.myCncEditor.Edit.SelectorRectPreparer.SelectedRadiusVectorList.List.Count == 0)
            {
                this.myCncEditor.ImageSelectorList.Draw(aGraphics, aRect.MinRect.X + width / 2 - 5,
                                                                   aRect.MinRect.Y + height / 2 - 5, C_Size, C_Size, aIndex + 1);
            }
        }
    }
}
