/*
 * Lets the user reorder all polygons of one tool by clicking them in the wanted order. Start asks
 * for a tool number in a modal dialog and selects that tool's polygons in the radius list, or in
 * the vector list when the radius list is empty. Each click copies the hit polygon into a buffer
 * and deselects it. Once no polygon of that list is selected any more, Set removes the tool's
 * polygons and appends the buffer in click order, then Abort clears the selection and ends the
 * run.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RaldaVia.Editor.Dialogs;
using RaldaVia.Editor.Selector;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.Edit
{
    public class WorkSequencing
    {
        #region Felder (6)

        private readonly CncEditor myCncEditor;
        private readonly SelectorPointPreparer mySelectorPointPreparer;
        /// <summary>
        /// Buffer of records in click order; Start creates it once the dialog is confirmed.
        /// </summary>
        private List<byte[]> myList;
        private bool myRadius;
        /// <summary>
        /// Tool number chosen in Start; -1 makes Set clear the whole list instead of one tool's
        /// polygons.
        /// </summary>
        private int myT = -1;
        private bool myIsOn;

        #endregion Felder

        #region Konstruktoren (1)

        public WorkSequencing(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
            mySelectorPointPreparer = new SelectorPointPreparer(myCncEditor);
        }

        #endregion Konstruktoren

        #region Methoden (6)

        public bool IsOn()
        {
            return myIsOn;
        }

        public void NextSelect(Point aLocation)
        {
            PointD point = myCncEditor.Calculation.GetPointFFromScreenToFile(myCncEditor.Settings.Unit,
                                                                             myCncEditor.Settings.Factor.
                                                                                 GetSelectedFactorXY(), aLocation.X,
                                                                             aLocation.Y);

            // A click that hits nothing leaves the state unchanged.
            if (mySelectorPointPreparer.Select(point, true))
            {
                Add();

                EnableSelect();

                // The run ends once the last selected polygon has been picked.
                if (!IsMoreForAddition())
                {
                    Set();
                    Abort();
                }

                myCncEditor.View.Redraw();
            }
        }

        public void Abort()
        {
            myList.Clear();

            if (myCncEditor.GetRadius().List.Count > 0)
            {
                myCncEditor.GetRadius().RemoveSelect();

                myIsOn = false;

                myCncEditor.View.Redraw();
            }
            else if (myCncEditor.GetVectors().List.Count > 0)
            {
                myCncEditor.GetVectors().RemoveSelect();

                myIsOn = false;

                myCncEditor.View.Redraw();
            }
        }

        public void Start()
        {
            DlgWorkSequencing dlgWorkSequencing = new DlgWorkSequencing();
            dlgWorkSequencing.SetToolNumbers(myCncEditor.GetVectors().ActiveTools);
            dlgWorkSequencing.Location = myCncEditor.Mouse;
            // Only a confirmed dialog starts a run; the tool number must parse as a byte, 0 to
            // 255.
            if (dlgWorkSequencing.ShowDialog() == DialogResult.OK)
            {
                myList = new List<byte[]>();
                // The radius list takes priority; if both lists are empty no run starts.
                if (myCncEditor.GetRadius().List.Count > 0)
                {
                    myT = byte.Parse(dlgWorkSequencing.ToolNumber);
                    myCncEditor.GetRadius().Select((byte) myT);

                    myRadius = true;

                    myIsOn = true;

                    myCncEditor.View.Redraw();
                }
                else if (myCncEditor.GetVectors().List.Count > 0)
                {
                    myT = byte.Parse(dlgWorkSequencing.ToolNumber);
                    myCncEditor.GetVectors().Select((byte) myT);

                    myRadius = false;

                    myIsOn = true;

                    myCncEditor.View.Redraw();
                }
            }
        }

        private void Add()
        {
            if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0)
            {
                // Each picked polygon is framed by up copies of its first and last record.
                // Example: a polygon of 3 records adds 5 to the buffer: up copy of the first, the
                // 3 originals, up copy of the last.
                Polygon polygon = new Polygon(mySelectorPointPreparer.SelectedVectorList.List[0]);
                polygon.SetUp();
                myList.Add(polygon.ToByteArray());

                myList.AddRange(mySelectorPointPreparer.SelectedVectorList.List);

                polygon = new Polygon(mySelectorPointPreparer.SelectedVectorList.List[mySelectorPointPreparer.
                                                                                            SelectedVectorList.List.
                                                                                            Count - 1]);
                polygon.SetUp();
                myList.Add(polygon.ToByteArray());
            }
        }

        private void EnableSelect()
        {
            if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0)
            {
                if (myRadius)
                {
                    myCncEditor.GetRadius().RemoveSelectOfPolygon(mySelectorPointPreparer.SelectorPoint.
                                                                      SelectedPolygonStartIndex);
                }
                else
                {
                    myCncEditor.GetVectors().RemoveSelectOfPolygon(mySelectorPointPreparer.SelectorPoint.
                                                                       SelectedPolygonStartIndex);
                }
            }
        }

        /// <summary>
        /// True while the worked list still has a selected polygon, that is, one that has not been
        /// clicked yet.
        /// </summary>
        private bool IsMoreForAddition()
        {
            if (myRadius)
            {
                return myCncEditor.GetRadius().IsSelected();
            }
            return myCncEditor.GetVectors().IsSelected();
        }

        private void Set()
        {
            // Undo is saved before the tool's polygons are removed and rebuilt.
            myCncEditor.Edit.Undo.Save();

            if (myRadius)
            {
                if (myT == -1)
                {
                    myCncEditor.GetRadius().List.Clear();
                }
                else
                {
                    myCncEditor.GetRadius().RemoveTool((byte) myT);
                }
            }
            else
            {
                if (myT == -1)
                {
                    myCncEditor.GetVectors().List.Clear();
                }
                else
                {
                    myCncEditor.GetVectors().RemoveTool((byte) myT);
                }
            }

            Polygon polygon;

            // Records are stored unselected, with ID set to their position in the buffer starting
            // at 0. They are appended after any records of other tools that remain in the list.
            for (int i = 0; i < myList.Count; i++)
            {
                polygon = new Polygon(myList[i]);
                polygon.Select(false);
                polygon.ID = i;

                if (myRadius)
                {
                    myCncEditor.GetRadius().List.Add(polygon.ToByteArray());
                }
                else
                {
                    myCncEditor.GetVectors().List.Add(polygon.ToByteArray());
                }
            }

            if (myRadius)
            {
                // Bounds and active tool numbers are recomputed because the list has changed.
                myCncEditor.GetRadius().UpdateMinMax();
                myCncEditor.GetRadius().UpdateActiveToolNumbers();
            }
            else
            {
                myCncEditor.GetVectors().UpdateMinMax();
                myCncEditor.GetVectors().UpdateActiveToolNumbers();
            }
        }

        #endregion Methoden
    }
}
