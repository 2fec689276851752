/*
 * Reflects CNC point data of the editor's vector and drill lists about a centre point. With aXAxis
 * true the Y value changes, so points flip across a horizontal line; otherwise X changes. The
 * public methods arm the undo flag, then call Create over whole lists (centre of each list's
 * bounds) or CreateSelected over points inside the selector rectangle (centre of that rectangle),
 * and finally raise RadiusListDeletedEvent. The shared myUndo flag lets one operation across two
 * lists store a single undo state, taken just before the first point changes.
 */
using System;
using System.Drawing;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;
using NetPointF = System.Drawing.PointF;

namespace RaldaVia.Editor.Edit
{
    public class Mirror
    {

        private CncEditor myCncEditor;
        /// <summary>
        /// Set by OnUndo at the start of each operation and cleared when the first point is
        /// mirrored, so Undo.Save runs once per operation even across two lists.
        /// </summary>
        private Boolean myUndo = true;

        public Mirror(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }

        public void MirrorAll(Boolean aXAxis)
        {
            // Nothing is saved or mirrored when both lists are empty. If only drills hold points,
            // the empty vector pass leaves myUndo set and the drill pass takes the undo snapshot.
            if (myCncEditor.GetVectors().List.Count > 0 ||
                myCncEditor.GetDrills().List.Count > 0)
            {
                OnUndo();
                Create(myCncEditor.GetVectors(), aXAxis);
                Create(myCncEditor.GetDrills(), aXAxis);
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void MirrorVectors(Boolean aXAxis)
        {
            if (myCncEditor.GetVectors().List.Count > 0)
            {
                OnUndo();
                Create(myCncEditor.GetVectors(), aXAxis);
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void MirrorDrills(Boolean aXAxis)
        {
            if (myCncEditor.GetDrills().List.Count > 0)
            {
                OnUndo();
                Create(myCncEditor.GetDrills(), aXAxis);
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        /// <summary>
        /// Unlike the whole-list methods, this arms undo without checking list sizes, but a
        /// snapshot is still taken only if some point lies in the selector rectangle. Drills are
        /// mirrored only in All mode, vectors in All or Polygons mode.
        /// </summary>
        public void MirrorSelected(Boolean aXAxis)
        {
            OnUndo();
            if (myCncEditor.Edit.SelectorRectPreparer.SelectedMode == Selector.SelectorMode.All)
            {
                CreateSelected(myCncEditor.GetDrills(), aXAxis);
            }
            if (myCncEditor.Edit.SelectorRectPreparer.SelectedMode == Selector.SelectorMode.All ||
                myCncEditor.Edit.SelectorRectPreparer.SelectedMode == Selector.SelectorMode.Polygons)
            {
                CreateSelected(myCncEditor.GetVectors(), aXAxis);
            }
            myCncEditor.RadiusListDeletedEvent();
        }

        private void OnUndo()
        {
            myUndo = true;
        }

        private void Create(PolygonList aList, Boolean aXAxis)
        {
            NetPointF difference;

            // Each list is mirrored about the centre of its own bounds, so in MirrorAll the
            // vectors and the drills may use different centres.
            difference = MathEx.GetCentre(aList.Max.X,
                                     aList.Max.Y,
                                     aList.Min.X,
                                     aList.Min.Y);
            //Einen alten Zustand darstellen
            for (int i = 0; i < aList.List.Count; i++)
            {
                // Before the first point changes, the undo snapshot is taken and the radius list
                // cleared; an empty list leaves both untouched.
                if (myUndo)
                {
                    myUndo = false;
                    myCncEditor.Edit.Undo.Save();
                    //Der Stift kann durch das Spiegeln nicht mehr stimmen
                    myCncEditor.RadiusListClear();
                }
                MirrorPolygon(aList.List[i],
                              difference,
                              aXAxis);
            }
            // Bounds are recomputed because the points moved; this also runs for an empty list.
            aList.UpdateMinMax();
        }

        private void MirrorPolygon(Byte[] aBytes, NetPointF aDrawCentre, Boolean aXAxis)
        {
            Single nachMitte;

            if (aXAxis)
            {
                Single alt = Polygon.GetY(aBytes);
                // Coordinates holding C_NotUsedValue are left unchanged.
                if (Polygon.C_NotUsedValue != alt)
                {
                    // Reflection: new = old + 2*(centre - old) = 2*centre - old. Example: centre Y
                    // 10 and old Y 3 give nachMitte 14 and new Y 17.
                    nachMitte = (aDrawCentre.Y - alt) * 2F;
                    alt = alt + nachMitte;
                    Polygon.SetY(aBytes, alt);
                }
            }
            else
            {
                Single alt = Polygon.GetX(aBytes);
                if (Polygon.C_NotUsedValue != alt)
                {
                    nachMitte = (aDrawCentre.X - alt) * 2F;
                    alt = alt + nachMitte;
                    Polygon.SetX(aBytes, alt);
                }
            }
        }

        private void CreateSelected(PolygonList aList, Boolean aXAxis)
        {
            NetPointF difference;

            difference = MathEx.GetCentre(myCncEditor.Edit.SelectorRectPreparer.Max,
                                     myCncEditor.Edit.SelectorRectPreparer.Min);
            //Einen alten Zustand darstellen
            for (int i = 0; i < aList.List.Count; i++)
            {
                if (SearchPoint(aList.List[i]))
                {
                    if (myUndo)
                    {
                        myUndo = false;
                        myCncEditor.Edit.Undo.Save();
                    }
                    MirrorPolygon(aList.List[i],
                                  difference,
                                  aXAxis);
                }
            }
            // Bounds are refreshed only if some point was mirrored in this operation, which in All
            // mode can also be a drill mirrored before the vectors.
            if (!myUndo)
            {
                aList.UpdateMinMax();
            }
        }

        private Boolean SearchPoint(Byte[] aBytes)
        {
            Single x = Polygon.GetX(aBytes);
            Single y = Polygon.GetY(aBytes);

            // Inclusive on all four edges; only the entry's own X and Y are tested.
            if (x >= myCncEditor.Edit.SelectorRectPreparer.Min.X &&
                x <= myCncEditor.Edit.SelectorRectPreparer.Max.X &&
                y >= myCncEditor.Edit.SelectorRectPreparer.Min.Y &&
                y <= myCncEditor.Edit.SelectorRectPreparer.Max.Y)
            {
                return true;
            }
            return false;
        }
    }
}
