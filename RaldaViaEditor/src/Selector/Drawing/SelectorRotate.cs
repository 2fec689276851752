/*
 * Rotates the selected vectors and drills about the centre of the selection bounds and draws the
 * result. The caller passes an absolute angle in degrees. Rotate turns it into a step relative to
 * the angle stored by the previous call and hands that step, with a direction flag, to a Rotate
 * helper for each non-empty list. After rotating, it records the combined bounds of both lists in
 * Min and Max. SetDefaultAngle undoes the stored angle, Reset forgets it without moving anything,
 * and Draw paints the lists as they stand.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using RaldaVia.Editor.Edit;
using RaldaVia.Editor.Settings;
using RaldaVia.Editor.View.Basics;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.Selector.Drawing
{
    /// <summary>
    /// Klasse für das Drehen der Selektier-Objekte.
    /// </summary>
    public class SelectorRotate
    {
        private CncEditor myCncEditor;
        private EditorSettings mySettings;
        private Rotate myRotate;
        /// <summary>
        /// Absolute angle in whole degrees applied by the last Rotate; it is 0 after construction,
        /// Reset, or SetDefaultAngle.
        /// </summary>
        private int myAngle;
        /// <summary>
        /// Combined bounds of the rotated lists, in the coordinates the lists use; they stay zero
        /// until the first Rotate with a selection.
        /// </summary>
        private PointF myMin = new PointF(0, 0);
        private PointF myMax = new PointF(0, 0);
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="aCncEditor">CncEditor.</param>
        public SelectorRotate(CncEditor aCncEditor)
        {
            this.myCncEditor = aCncEditor;
            this.mySettings  = this.myCncEditor.Settings;
            this.myRotate    = new Rotate(this.myCncEditor);
        }
        /// <summary>
        /// Obere linke Ecke.
        /// </summary>
        public PointF Min
        {
            get
            {
                return this.myMin;
            }
        }
        /// <summary>
        /// Untere rechte Ecke.
        /// </summary>
        public PointF Max
        {
            get
            {
                return this.myMax;
            }
        }
        /// <summary>
        /// Drehen der Selektier-Objekte um aAngle.
        /// </summary>
        /// <param name="aAngle">Winkel im Grad.</param>
        public void Rotate(double aAngle)
        {
            // With no selected drills or vectors, neither the stored angle nor the bounds change.
            if (this.myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList.List.Count > 0 ||
                this.myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count > 0)
            {
                Boolean aLeft = false;
                // The fractional part of aAngle is truncated before the step is taken. Example:
                // stored 30 and aAngle 45.7 give a step of 15 with aLeft false. A following aAngle
                // of 20 gives -25, which is sent as 25 with aLeft true.
                int aRotateAngle = (int)aAngle - this.myAngle;
                if (aRotateAngle < 0)
                {
                    aLeft = true;
                    aRotateAngle = Math.Abs(aRotateAngle);
                }
                // Storing the new absolute angle makes a repeated call with the same angle pass a
                // step of 0.
                this.myAngle = (int)aAngle;

                // The pivot is taken once from the selection bounds before either list is rotated,
                // so vectors and drills turn about the same point.
                PointF aCentre = MathEx.GetCentre(this.myCncEditor.Edit.SelectorRectPreparer.Max,
                                                  this.myCncEditor.Edit.SelectorRectPreparer.Min);

                if (this.myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count > 0)
                {
                    // Each list's bounds are updated before it is rotated, and SetMinMax reads
                    // them again afterwards.
                    this.myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList.UpdateMinMax();
                    this.myRotate.RotateList(this.myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList, aCentre, aRotateAngle, aLeft, false);
                    // Vectors are processed first and pass true, so their bounds start the
                    // combined Min/Max; drills then widen it. If only drills are selected, the
                    // drill bounds start it instead.
                    this.SetMinMax(this.myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList, true);
                }
                if (this.myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList.List.Count > 0)
                {
                    this.myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList.UpdateMinMax();
                    this.myRotate.RotateList(this.myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList, aCentre, aRotateAngle, aLeft, true);
                    this.SetMinMax(this.myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList,
                                   this.myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count == 0);
                }
            }
        }
        /// <summary>
        /// Setzt die Roation auf 0.
        /// </summary>
        public void SetDefaultAngle()
        {
            // Rotate(0) sends the negated stored angle, which turns the selection back. The
            // explicit reset covers the case with nothing selected, where Rotate returns without
            // touching myAngle.
            this.Rotate(0);
            this.myAngle = 0;
        }
        /// <summary>
        /// Setzt den Winkel auf 0.
        /// </summary>
        public void Reset()
        {
            // No geometry changes; the next Rotate measures its step from 0.
            this.myAngle = 0;
        }
        /// <summary>
        /// Setzt die Werte für Min/Max eines PolygonList.
        /// </summary>
        /// <param name="aList">PolygonList.</param>
        /// <param name="aFirst">Erster Durchlauf.</param>
        private void SetMinMax(RaldaVia.Utility.CNC.PolygonList aList, Boolean aFirst)
        {
            // For the first list the bounds are copied; otherwise GetMinXY and GetMaxXY combine
            // them with the stored ones.
            if (aFirst)
            {
                this.myMin = new PointF(aList.Min.X, aList.Min.Y);
                this.myMax = new PointF(aList.Max.X, aList.Max.Y);
                return;
            }            
            this.myMin = MathEx.GetMinXY(this.myMin, new PointF(aList.Min.X, aList.Min.Y));
            this.myMax = MathEx.GetMaxXY(this.myMax, new PointF(aList.Max.X, aList.Max.Y));
        }
        /// <summary>
        /// Zeichnen der Selektier-Objekte.
        /// </summary>
        /// <param name="aGraphics">Grafik-Parameter.</param>
        public void Draw(Graphics aGraphics)
        {            
            // Drills are drawn before vectors, so vectors paint over drills where they overlap.
            if (this.myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList.List.Count > 0 ||
                this.myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count > 0)
            {
                if (this.myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList.List.Count > 0)
                {
                    Drill aDrill = new Drill(this.myCncEditor);
                    aDrill.SameColor = true;
                    aDrill.Draw(aGraphics, this.myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList);
                }

                if (this.myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count > 0)
                {
                    Vector aVector = new Vector(this.myCncEditor);
                    aVector.SameColor = true;
                    // A zero offset is passed here, unlike the drag preview in SelectorMove, which
                    // passes the mouse offset.
                    aVector.Draw(aGraphics, this.myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List, new Point(0, 0));
                }
            }
        }
    }
}
