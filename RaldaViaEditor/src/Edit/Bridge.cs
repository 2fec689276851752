/*
 * Cuts a gap, sized from the tool diameter, into the path under a mouse click while a bridge
 * dialog is open. Start opens or focuses the dialog and turns the mode on. Each later click goes
 * to NextSet, which takes the points near the click, removes a stretch starting at the click
 * (Create), and puts the result into the radius or vector list in place of the original (Set),
 * saving an undo step first. When the dialog is closed or disposed, its reference is cleared, so
 * the next click ends the mode.
 */
using System.Drawing;
using RaldaVia.Editor.Dialogs;
using RaldaVia.Editor.Selector;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System;

namespace RaldaVia.Editor.Edit
{
    public class Bridge
    {
        private CncEditor myCncEditor;
        private SelectorPointPreparer mySelectorPointPreparer;
        private DlgBridge myDlgBridge;
        private bool myIsOn;
        /// <summary>
        /// Search tolerance for the nearest segment, set in Create to 1 mm in file units.
        /// </summary>
        private double myFang;


        public Bridge(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
            mySelectorPointPreparer = new SelectorPointPreparer(myCncEditor);
        }



        public void Start()
        {
            if (myDlgBridge == null)
            {
                myDlgBridge = new DlgBridge();
                // Disposed clears myDlgBridge, and that null is how NextSet learns the dialog is
                // gone.
                myDlgBridge.Disposed += Disposed;
                myCncEditor.Edit.SelectorRectPreparer.OnSelectedModus += OnSelectedModus;
                myCncEditor.Settings.BridgeSettings.UpdateToDialog(myDlgBridge);
                myCncEditor.ParentForm.AddOwnedForm(myDlgBridge);
                myDlgBridge.Location = myCncEditor.Mouse;
                myDlgBridge.Show();
            }
            else
            {
                myDlgBridge.Select();
            }
            myIsOn = true;
        }

        /// <summary>
        /// Entering rectangle selection closes the bridge dialog; a form shown with Show is
        /// disposed on Close, so Disposed then runs.
        /// </summary>
        private void OnSelectedModus(object source, SelectedEventArgs e)
        {
            if (myDlgBridge != null)
            {
                myDlgBridge.Close();
            }
        }

        private void Disposed(object sender, EventArgs e)
        {
            myDlgBridge = null;
            GC.Collect();
        }


        public void NextSet(Point aLocation)
        {
            if (myDlgBridge != null)
            {
                // Screen pixels become file coordinates through the unit and the selected XY
                // factor, so every later distance is in file units.
                PointD loc = myCncEditor.Calculation.GetPointFFromScreenToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), aLocation.X, aLocation.Y);
                List<byte[]> list = Get(loc);

                // Nothing changes unless points were hit and a tool entry is selected; that tool's
                // diameter sets the gap length.
                if (list.Count > 0 && mySelectorPointPreparer.SelectorPoint.GetSelectedTxx() != null)
                {
                    myCncEditor.Settings.BridgeSettings.UpdateToSettings(myDlgBridge);
                    ToolProperty tool = myCncEditor.GetVectors().Tools.GetTool(mySelectorPointPreparer.SelectorPoint.GetSelectedTxx().T);

                    // The undo snapshot is taken before the list is touched; if Create or Set
                    // throws, RemoveLast drops it again.
                    try
                    {
                        myCncEditor.Edit.Undo.Save();
                        Create(list, tool, loc);
                        Set(list);
                        myCncEditor.View.Redraw();
                    }
                    catch
                    {
                        myCncEditor.Edit.Undo.RemoveLast();
                    }
                }
            }
            else
            {
                // A click after the dialog closed ends bridge mode instead of cutting.
                myIsOn = false;
            }
        }

        /// <summary>
        /// Returns copies of the points the point selector picked near aLocation, or an empty list
        /// when nothing was hit. Each copy is marked down and unselected, so it is not among the
        /// selected entries that DelSelected in Set removes.
        /// </summary>
        private List<byte[]> Get(PointD aLocation)
        {
            List<byte[]> list = new List<byte[]>();

            if (mySelectorPointPreparer.Select(aLocation, false))
            {
                Polygon Point = null;
                foreach (byte[] byt in mySelectorPointPreparer.SelectedVectorList.List)
                {
                    Point = new Polygon(byt);
                    Point.SetDown();
                    Point.Select(false);
                    list.Add(Point.ToByteArray());
                }
            }
            return list;
        }

        /// <summary>
        /// Strips empty entries and leading and trailing PU entries, then adds an up copy of the
        /// first point in front and of the last point at the end. The result is inserted at the
        /// selected polygon's start index in the radius list, or the vector list if the radius list
        /// is empty, and the still-selected original is deleted.
        /// </summary>
        private void Set(List<byte[]> aList)
        {
            PolygonSize PolySize = new PolygonSize();
            PolySize.RemoveEmpty(aList);
            PolySize.RemoveFirstPUs(aList);
            PolySize.RemoveLastPUs(aList);

            if (aList.Count > 0)
            {
                Polygon Point = new Polygon(aList[0]);
                Point.SetUp();
                aList.Insert(0, Point.ToByteArray());
                Point = new Polygon(aList[aList.Count - 1]);
                Point.SetUp();
                aList.Add(Point.ToByteArray());
            }

            if (myCncEditor.GetRadius().List.Count > 0)
            {
                myCncEditor.GetRadius().List.InsertRange(mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex, aList);
                myCncEditor.Edit.Del.DelSelected(false, myCncEditor.GetRadius(), false);
                myCncEditor.GetRadius().UpdateActiveToolNumbers();
                myCncEditor.GetRadius().UpdateMinMax();
            }
            else if (myCncEditor.GetVectors().List.Count > 0)
            {
                myCncEditor.GetVectors().List.InsertRange(mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex, aList);
                myCncEditor.Edit.Del.DelSelected(false, myCncEditor.GetVectors(), false);
                myCncEditor.GetVectors().UpdateActiveToolNumbers();
                myCncEditor.GetVectors().UpdateMinMax();
            }
        }


        /// <summary>
        /// Removes a stretch of GetLength along the path, starting at the clicked point that
        /// InsertStart adds. Points nearer than the remaining length are deleted and their distance
        /// subtracted. At the first point farther away, Split.GetSplintered makes a new up point at
        /// the remaining distance. Example: length 5, next points 3 and then 4 further on: the
        /// first is removed (2 left), and the 4-long segment is split at 2. Returns false with the
        /// list unchanged when no segment lies within myFang.
        /// </summary>
        private bool Create(List<byte[]> aList, ToolProperty aToolProperty, PointD aLocation)
        {
            Polygon Point = null;
            Polygon Last = null;
            bool isCase = new StartPoint().IsCase(aList);
            double length = GetLength(aToolProperty);
            myFang = myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.X, 1);

            int startIndex = PolygonList.GetNearLine(aList, myFang, new PointF((float)aLocation.X, (float)aLocation.Y));

            if (startIndex != -1)
            {
                startIndex = InsertStart(startIndex, aLocation, aList);
                Polygon newPoint = null;

                do
                {
                    for (int i = startIndex; i < aList.Count; i++)
                    {
                        Point = new Polygon(aList[i]);
                        // The first point of a pass only becomes Last; Last also takes removed
                        // points, so distances add up along the original path.
                        if (Last != null)
                        {
                            double dd = MathEx.VectorLength(Point.GetPointF(), Last.GetPointF());

                            if (dd > length)
                            {
                                Split Split = new Split();
                                ArrayList arr = Split.GetSplintered(Last, Point, (float)length);

                                newPoint = new Polygon((byte[])arr[0]);
                                newPoint.SetUp();

                                // On a wrapped pass the new point replaces the first entry instead
                                // of being inserted before i.
                                if (startIndex == 0)
                                {
                                    aList.RemoveAt(startIndex);
                                    aList.Insert(startIndex, newPoint.ToByteArray());
                                }
                                else
                                {
                                    aList.Insert(i, newPoint.ToByteArray());
                                }
                                length = 0;
                                break;
                            }
                            else
                            {
                                aList.RemoveAt(i);
                                length -= dd;
                                // Stepping back keeps the scan on the entry that moved into slot i
                                // after RemoveAt.
                                i--;//wichtig
                            }
                        }
                        Last = Point;
                    }
                    // Only a path for which StartPoint.IsCase holds may continue the cut from the
                    // start of the list.
                    if (isCase == false)
                    {
                        break;
                    }

                    // With length left and more than one point, the scan restarts at index 0 with
                    // no previous point.
                    if (length > 0 && aList.Count > 1)
                    {
                        startIndex = 0;
                        Last = null;
                        Point = null;
                    }
                    else
                    {
                        break;
                    }
                }
                while (length > 0);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Inserts the click position after aStartIndex and returns its index, where the cut
        /// begins. The location is written into a clone of the segment's first point, so other
        /// fields come from it, and PointUpLine.Get with both ends and the selector's distance
        /// gives the point inserted.
        /// </summary>
        private int InsertStart(int aStartIndex, PointD aLocation, List<byte[]> aList)
        {
            if (aList.Count > aStartIndex)
            {
                Polygon First = new Polygon(aList[aStartIndex]);
                Polygon Last = new Polygon(aList[aStartIndex + 1]);
                Polygon loc = First.Clone();

                loc.X = (float)aLocation.X;
                loc.Y = (float)aLocation.Y;
                loc = PointUpLine.Get(First, Last, loc, mySelectorPointPreparer.SelectorPoint.DistanceBetweenPiontAndLine);
                aList.Insert(aStartIndex + 1, loc.ToByteArray());
                return aStartIndex + 1;
            }
            return aStartIndex;
        }

        public bool IsOn()
        {
            return myIsOn;
        }

        public void Abbort()
        {
            myIsOn = false;
        }

        /// <summary>
        /// Gap length in file units: tool diameter plus 1 or plus BridgeDiameterPlus, divided by
        /// Unit; diameter 3 with +1 and Unit 0.01 gives 400.
        /// </summary>
        private double GetLength(ToolProperty aToolProperty)
        {
            if (myCncEditor.Settings.BridgeSettings.BridgeDiameterPlus1mm)
            {
                return (aToolProperty.Diameter + 1) / myCncEditor.Settings.Unit;
            }

            return (aToolProperty.Diameter + myCncEditor.Settings.BridgeSettings.BridgeDiameterPlus) / myCncEditor.Settings.Unit;
        }
    }
}
