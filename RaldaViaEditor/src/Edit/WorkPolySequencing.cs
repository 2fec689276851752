/*
 * Moves two polylines picked on screen so that they sit next to each other in the drawing's record
 * list, first pick followed by second. A modeless dialog drives the run: its start event selects
 * every polygon of the radius list, or of the vector list when the radius list is empty, and each
 * click then goes through NextSelect. The first click copies the hit polygon's records into a
 * buffer and deselects it. The second click appends its records, removes both picked polygons and
 * reinserts the buffer at the lower of the two start indices, after which the state is reset for
 * another run with the same dialog.
 */
using System;
using System.Drawing;
using RaldaVia.Editor.Dialogs;
using RaldaVia.Editor.Selector;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.Edit
{
    public class WorkPolySequencing
    {
        #region Felder (6)

        private readonly CncEditor myCncEditor;
        /// <summary>
        /// Buffer of raw polygon records from the picks, in pick order, that Insert puts back into
        /// the list.
        /// </summary>
        private readonly System.Collections.Generic.List<byte[]> myList = new System.Collections.Generic.List<byte[]>();
        private readonly SelectorPointPreparer mySelectorPointPreparer;
        private bool myFirstSelected;
        /// <summary>
        /// Texts for the dialog's information box: myStartInfo while idle, myFirstPolylineText
        /// after the start event, myLastPolylineText after the first pick.
        /// </summary>
        private string myFirstPolylineText = "";
        private string myLastPolylineText = "";
        private bool myIsOn;
        /// <summary>
        /// Start index of the earliest picked polygon; -1 until the first pick.
        /// </summary>
        private int myInsertIndex = -1;
        private DlgWorkPolylineSequencing myDlgWorkGroupSequencing;
        /// <summary>
        /// True when the radius list is being worked on, false for the vector list.
        /// </summary>
        private bool myRadius;
        private string myStartInfo = "";

        #endregion Felder

        #region Konstruktoren (1)

        public WorkPolySequencing(CncEditor aCncEditor)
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

            // When Select returns false the click is ignored.
            if (mySelectorPointPreparer.Select(point, true))
            {
                if (!myFirstSelected)
                {
                    myDlgWorkGroupSequencing.InformationBox = myLastPolylineText;
                    myFirstSelected = true;
                    // The first pick's start index is kept; the second pick can only lower it.
                    myInsertIndex = mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex;

                    Add();
                    EnableSelect(true);
                }
                else
                {
                    // Undo is saved before the deletion and insertion that follow.
                    myCncEditor.Edit.Undo.Save();

                    // Example: first pick starting at 12 and second at 5 give an insert index of
                    // 5, so the pair goes where the earlier polygon began.
                    if (mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex < myInsertIndex)
                    {
                        myInsertIndex = mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex;
                    }
                    myIsOn = false;
                    Add();
                    EnableSelect(false);
                    // Both picked polygons were deselected by EnableSelect while everything else
                    // stays selected, so they are what DelUnSelected acts on; the buffer still
                    // holds their copies.
                    DelUnSelected();
                    Insert();

                    // Clears the buffer and indices for a new run; the existing dialog is reused.
                    InitStart();
                }
            }
        }

        public void Start(string aStartInfo, string aFirstPolylineText, string aLastPolylineText)
        {
            myStartInfo = aStartInfo;
            myFirstPolylineText = aFirstPolylineText;
            myLastPolylineText = aLastPolylineText;
            InitStart();
        }

        private void Add()
        {
            // Only runs when the selector holds records. The buffer's last record is checked so
            // the buffer ends in an up state: if it is down, an up copy of it is appended.
            if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0)
            {
                myList.AddRange(mySelectorPointPreparer.SelectedVectorList.List);
                Polygon polygon = new Polygon(myList[myList.Count - 1]);
                if (polygon.IsDown())
                {
                    polygon.SetUp();
                    myList.Add(polygon.ToByteArray());
                }
            }
        }

        /// <summary>
        /// Runs when the dialog is disposed: forgets it so InitStart builds a new one next time,
        /// ends the run and clears any selection.
        /// </summary>
        private void Disposed(object sender, EventArgs e)
        {
            myDlgWorkGroupSequencing = null;
            myIsOn = false;

            Reset();
            GC.Collect();
        }

        private void EnableSelect(bool aRedraw)
        {
            if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0)
            {
                // Deselecting the picked polygon sets it apart from the still-selected rest, which
                // DelUnSelected later relies on.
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

                if (aRedraw)
                {
                    myCncEditor.View.Redraw();
                }
            }
        }

        private void DelUnSelected()
        {
            if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0)
            {
                if (myRadius)
                {
                    myCncEditor.Edit.Del.DelUnSelected(false, myCncEditor.GetRadius(), false);
                }
                else
                {
                    myCncEditor.Edit.Del.DelUnSelected(false, myCncEditor.GetVectors(), false);
                }
            }
        }

        private void Insert()
        {
            if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0)
            {
                // Mirror of Add: if the buffer's first record is down, an up copy is put in front,
                // so the inserted block starts and ends up.
                Polygon polygon = new Polygon(myList[0]);
                if (polygon.IsDown())
                {
                    polygon.SetUp();
                    myList.Insert(0, polygon.ToByteArray());
                }

                if (myRadius)
                {
                    // The insertion shifts every later record, so selection is cleared and SetID
                    // is called on the whole list.
                    myCncEditor.GetRadius().List.InsertRange(myInsertIndex, myList);
                    myCncEditor.GetRadius().RemoveSelect();
                    myCncEditor.GetRadius().SetID();
                }
                else
                {
                    myCncEditor.GetVectors().List.InsertRange(myInsertIndex, myList);
                    myCncEditor.GetVectors().RemoveSelect();
                    myCncEditor.GetVectors().SetID();
                }
            }
        }

        private void OnAbortedEventHandler()
        {
            myDlgWorkGroupSequencing.InformationBox = myStartInfo;
            myIsOn = false;
            Reset();
        }

        /// <summary>
        /// Dialog start event: clears the buffer and selects every polygon of the radius list, or
        /// else of the vector list. If both lists are empty, myIsOn is still set but nothing is
        /// selected and myRadius keeps its value.
        /// </summary>
        private void OnStartedEventHandler()
        {
            myDlgWorkGroupSequencing.InformationBox = myFirstPolylineText;
            myFirstSelected = false;
            myList.Clear();

            myIsOn = true;
            if (myCncEditor.GetRadius().List.Count > 0)
            {
                myCncEditor.GetRadius().SelectAll();
                myRadius = true;
                myCncEditor.View.Redraw();
            }
            else if (myCncEditor.GetVectors().List.Count > 0)
            {
                myCncEditor.GetVectors().SelectAll();
                myRadius = false;
                myCncEditor.View.Redraw();
            }
        }

        /// <summary>
        /// Clears selection in the same list order as the start event, radius list first.
        /// </summary>
        private void Reset()
        {
            if (myCncEditor.GetRadius().List.Count > 0)
            {
                myCncEditor.GetRadius().RemoveSelect();
                myCncEditor.View.Redraw();
            }
            else if (myCncEditor.GetVectors().List.Count > 0)
            {
                myCncEditor.GetVectors().RemoveSelect();
                myCncEditor.View.Redraw();
            }
        }

        private void InitStart()
        {
            // The dialog is created and its events hooked only once; Disposed nulls the field so a
            // closed dialog is replaced.
            if (myDlgWorkGroupSequencing == null)
            {
                myDlgWorkGroupSequencing = new DlgWorkPolylineSequencing();
                myDlgWorkGroupSequencing.OnStartedEventHandler += OnStartedEventHandler;
                myDlgWorkGroupSequencing.OnAbortedEventHandler += OnAbortedEventHandler;
                myDlgWorkGroupSequencing.Disposed += Disposed;
                myDlgWorkGroupSequencing.Show(myCncEditor.ParentForm);
            }

            myDlgWorkGroupSequencing.InformationBox = myStartInfo;
            myDlgWorkGroupSequencing.SetDefaultButtons();

            // With myFirstSelected cleared, the next successful pick counts as the first one
            // again.
            myInsertIndex = -1;
            myRadius = false;
            myFirstSelected = false;
            myList.Clear();
        }

        #endregion Methoden
    }
}
