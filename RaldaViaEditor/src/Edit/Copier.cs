/*
 * Repeats the editor's paths in a grid of aNumber.X by aNumber.Y copies. The step between copies
 * is the gap plus either the path's bounding box size or a sum taken relative to the zero point.
 * The public methods save an undo step and work out the step once. Each then points myPolygonList
 * at a list and calls the grid Copy, which builds new content in myList and replaces the list with
 * it. The per-cell Copy shifts the source points, optionally only selected segments, and applies
 * CopierProperties; drills get no properties.
 */
using System.Collections.Generic;
using System.Drawing;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.Edit
{
    public class Copier
    {
        /// <summary>
        /// Output for the current target list, reset at the start of each grid copy and assigned to
        /// the list at its end.
        /// </summary>
        private List<byte[]> myList;
        /// <summary>
        /// List being copied; the public methods switch it between vectors, radius and drills.
        /// </summary>
        private PolygonList myPolygonList;
        private CncEditor myCncEditor;
        private Calculation myCalculation;
        /// <summary>
        /// When true, cells after the first take only segments accepted by IsSelected.
        /// </summary>
        private bool mySelected;
        /// <summary>
        /// Null while copying drills, which turns off the Z, wait time and command edits.
        /// </summary>
        private CopierProperties myCopierProperties;

        public Copier(CncEditor aCncEditor)
        {
            myCalculation = aCncEditor.Calculation;
            myCncEditor = aCncEditor;
        }

        /// <summary>
        /// Copies the vector list and, when it has entries, the radius list, both with the step
        /// measured on the vectors.
        /// </summary>
        public void CopyVectors(PointF aDistance, Point aNumber, bool aSelected, CopierProperties aProperties, uint aCopyM995Command, bool aFromZeroPoint)
        {
            if (myCncEditor.GetVectors().List.Count > 0)
            {
                myCncEditor.Edit.Undo.Save();
                mySelected = aSelected;
                myCopierProperties = aProperties;
                myPolygonList = myCncEditor.GetVectors();
                // The mm gap becomes file units and the bounding box is added: Min.X 100, Max.X
                // 600 and a gap of 50 give a step of 550, so copies sit 50 apart. With
                // aFromZeroPoint the added part is Max + Min - zero, 700 for a zero at 0.
                PointD loc = myCalculation.GetPointFromMMToFile(myCncEditor.Settings.Unit, aDistance.X, aDistance.Y);
                if (aFromZeroPoint)
                {
                    loc.X += myPolygonList.Max.X + myPolygonList.Min.X - myCncEditor.Edit.Positions.GetZero().X;
                    loc.Y += myPolygonList.Max.Y + myPolygonList.Min.Y - myCncEditor.Edit.Positions.GetZero().Y;
                }
                else
                {
                    loc.X += myPolygonList.Max.X - myPolygonList.Min.X;
                    loc.Y += myPolygonList.Max.Y - myPolygonList.Min.Y;
                }
                Copy(loc, aNumber, aCopyM995Command);

                if (myCncEditor.GetRadius().List.Count > 0)
                {
                    myPolygonList = myCncEditor.GetRadius();
                    Copy(loc, aNumber, aCopyM995Command);
                }
            }
        }

        /// <summary>
        /// Works like CopyVectors on the drill list alone; myCopierProperties is cleared, so drill
        /// points keep their wait time and commands.
        /// </summary>
        public void CopyDrills(PointF aDistance, Point aNumber, bool aSelected, uint aCopyM995Command, bool aFromZeroPoint)
        {
            if (myCncEditor.GetDrills().List.Count > 0)
            {
                myCncEditor.Edit.Undo.Save();
                mySelected = aSelected;
                myCopierProperties = null;
                myPolygonList = myCncEditor.GetDrills();
                PointD loc = myCalculation.GetPointFromMMToFile(myCncEditor.Settings.Unit, aDistance.X, aDistance.Y);
                if (aFromZeroPoint)
                {
                    loc.X += myPolygonList.Max.X + myPolygonList.Min.X - myCncEditor.Edit.Positions.GetZero().X;
                    loc.Y += myPolygonList.Max.Y + myPolygonList.Min.Y - myCncEditor.Edit.Positions.GetZero().Y;
                }
                else
                {
                    loc.X += myPolygonList.Max.X - myPolygonList.Min.X;
                    loc.Y += myPolygonList.Max.Y - myPolygonList.Min.Y;
                }
                Copy(loc, aNumber, aCopyM995Command);
            }
        }

        /// <summary>
        /// Copies vectors, radius and drills with one step, measured on the vectors when there are
        /// any and otherwise on the drills.
        /// </summary>
        public void CopyAll(PointF aDistance, Point aNumber, bool aSelected, CopierProperties aProperties, uint aCopyM995Command, bool aFromZeroPoint)
        {
            if (myCncEditor.GetVectors().List.Count > 0 || myCncEditor.GetDrills().List.Count > 0)
            {
                myCncEditor.Edit.Undo.Save();
                mySelected = aSelected;
                myCopierProperties = aProperties;
                myPolygonList = myCncEditor.GetVectors().List.Count > 0 ? myCncEditor.GetVectors() : myCncEditor.GetDrills();
                PointD loc = myCalculation.GetPointFromMMToFile(myCncEditor.Settings.Unit, aDistance.X, aDistance.Y);
                if (aFromZeroPoint)
                {
                    loc.X += myPolygonList.Max.X + myPolygonList.Min.X - myCncEditor.Edit.Positions.GetZero().X;
                    loc.Y += myPolygonList.Max.Y + myPolygonList.Min.Y - myCncEditor.Edit.Positions.GetZero().Y;
                }
                else
                {
                    loc.X += myPolygonList.Max.X - myPolygonList.Min.X;
                    loc.Y += myPolygonList.Max.Y - myPolygonList.Min.Y;
                }

                // An empty vector list is still passed through; the grid Copy leaves it empty.
                myPolygonList = myCncEditor.GetVectors();
                Copy(loc, aNumber, aCopyM995Command);

                if (myCncEditor.GetRadius().List.Count > 0)
                {
                    myPolygonList = myCncEditor.GetRadius();
                    Copy(loc, aNumber, aCopyM995Command);
                }

                // Drills reuse the step measured on the vectors when there are any, not on their own
                // bounds, so every kind of path moves by the same grid.
                myPolygonList = myCncEditor.GetDrills();
                myCopierProperties = null;
                Copy(loc, aNumber, aCopyM995Command);
            }
        }

        /// <summary>
        /// Walks the grid row by row and appends one shifted copy of the source per cell. The first
        /// cell has offset zero and is copied whole (aAll), so the original stays even when only
        /// selected segments are repeated. aCopyM995Command is only tested against zero; the bit
        /// set is 512.
        /// </summary>
        private void Copy(PointD aDistance, Point aNumber, uint aCopyM995Command)
        {
            PointD loc = new PointD(0, 0);
            bool first = true;
            myList = new List<byte[]>();

            for (int y = 1; y <= aNumber.Y; y++)
            {
                for (int x = 1; x <= aNumber.X; x++)
                {
                    Copy(loc, first);
                    loc.X += aDistance.X;
                    first = false;

                    // With 3 columns, cells 1 and 2 of each row end with bit 512 and cell 3 does
                    // not.
                    if (aCopyM995Command != 0 && myList.Count > 0 && x < aNumber.X)
                    {//Dichtebefehl der am ende nicht soll
                        Polygon Point = new Polygon(myList[myList.Count - 1]);
                        Point.Commands = BitNr.Or(512, Point.Commands);
                        myList[myList.Count - 1] = Point.ToByteArray();
                    }
                }
                loc.X = 0;
                loc.Y += aDistance.Y;
            }
            // The list is replaced only here, so each cell reads the source points rather than
            // copies made earlier.
            myPolygonList.List = myList;
            myPolygonList.UpdateMinMax();
            myPolygonList.CreateID();
        }

        /// <summary>
        /// Appends one copy of the source shifted by aDistance, leaving coordinates equal to
        /// Polygon.C_NotUsedValue alone. Points are taken as segments from Last to Point. A segment
        /// is copied when selection mode is off, when IsSelected accepts it, or in the first cell.
        /// Only the first copied segment also adds its start point, shifted but otherwise
        /// unchanged.
        /// </summary>
        private void Copy(PointD aDistance, bool aAll)
        {
            Polygon Last = null;
            bool first = true;

            // With add-Z on and a nonzero height, each cell starts with an up, unshifted copy of
            // the source's last point at that Z.
            if (myCopierProperties != null && myCopierProperties.WhenCopingAddZ && myCopierProperties.WhenCopingAddZHeight != 0 && myPolygonList.List.Count > 0)
            {
                Polygon Point = new Polygon(myPolygonList.List[myPolygonList.List.Count - 1]);
                Point.SetUp();
                Point.Z = (float)myCopierProperties.WhenCopingAddZHeight;
                myList.Add(Point.ToByteArray());
            }

            // For 2D lists an up point goes before a down first point and after a down last point;
            // these go into the source list itself, so later cells find both ends already up.
            if (myPolygonList.List.Count > 0 && myPolygonList.GetDimension() == Dimension.Level2D)
            {
                Polygon NotDelete1 = new Polygon(myPolygonList.List[0]);
                if (NotDelete1.IsDown())
                {
                    NotDelete1.SetUp();
                    myPolygonList.List.Insert(0, NotDelete1.ToByteArray());
                }
                Polygon NotDelete2 = new Polygon(myPolygonList.List[myPolygonList.List.Count - 1]);
                if (NotDelete2.IsDown())
                {
                    NotDelete2.SetUp();
                    myPolygonList.List.Add(NotDelete2.ToByteArray());
                }
            }

            for (int i = 0; i < myPolygonList.List.Count; i++)
            {
                Polygon Point = new Polygon(myPolygonList.List[i]);

                if (Last != null)
                {
                    if ((mySelected == false || IsSelected(Last, Point)) || aAll)
                    {
                        if (first)
                        {
                            first = false;
                            if (Last.X != Polygon.C_NotUsedValue)
                            {
                                Last.X += (float)aDistance.X;
                            }
                            if (Last.Y != Polygon.C_NotUsedValue)
                            {
                                Last.Y += (float)aDistance.Y;
                            }
                            myList.Add(Last.ToByteArray());
                        }
                        Polygon Copy = Point.Clone();
                        if (Copy.X != Polygon.C_NotUsedValue)
                        {
                            Copy.X += (float)aDistance.X;
                        }
                        if (Copy.Y != Polygon.C_NotUsedValue)
                        {
                            Copy.Y += (float)aDistance.Y;
                        }
                        if (myCopierProperties != null)
                        {
                            if (myCopierProperties.WhenCopyingDelWaitTime)
                            {
                                Copy.Wait = 0;
                            }
                            if (myCopierProperties.WhenCopingDelSpindleOff)
                            {
                                Copy.Commands = BitNr.Or(1, Copy.Commands);
                            }
                        }
                        myList.Add(Copy.ToByteArray());
                    }
                }
                Last = Point;
            }
        }

        /// <summary>
        /// True when the segment's bounding box lies inside the selection rectangle, edges
        /// included, or when its end point is inside and not down. Example: rectangle 0..10, an up
        /// segment from (-5,3) to (4,4) fails the box test but passes the second.
        /// </summary>
        private bool IsSelected(Polygon aFirst, Polygon aLast)
        {
            PointF max = MathEx.GetMaxXY(new PointF(aFirst.X, aFirst.Y), new PointF(aLast.X, aLast.Y));
            PointF min = MathEx.GetMinXY(new PointF(aFirst.X, aFirst.Y), new PointF(aLast.X, aLast.Y));

            if (min.X >= myCncEditor.Edit.SelectorRectPreparer.Min.X)
            {
                if (min.Y >= myCncEditor.Edit.SelectorRectPreparer.Min.Y)
                {
                    if (max.X <= myCncEditor.Edit.SelectorRectPreparer.Max.X)
                    {
                        if (max.Y <= myCncEditor.Edit.SelectorRectPreparer.Max.Y)
                        {
                            return true;
                        }
                    }
                }
            }

            if (aLast.X >= myCncEditor.Edit.SelectorRectPreparer.Min.X)
            {
                if (aLast.Y >= myCncEditor.Edit.SelectorRectPreparer.Min.Y)
                {
                    if (aLast.X <= myCncEditor.Edit.SelectorRectPreparer.Max.X)
                    {
                        if (aLast.Y <= myCncEditor.Edit.SelectorRectPreparer.Max.Y && !aLast.IsDown())
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }
}
