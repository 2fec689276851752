/*
 * Lets the user pick one polyline with the mouse and move it to the front or the end of the radius
 * list or, if that list is empty, of the vector list. Start opens the dialog; its Started event
 * selects the whole chosen list and turns the mode on, while its Aborted event and its disposal
 * turn the mode off and clear selection. A successful NextSelect saves undo, gathers the picked
 * polyline into myList with pen-up entries added where needed, deselects it, runs
 * Del.DelUnSelected and inserts myList at the chosen end. InitStart then resets all state, so each
 * pick ends the sequence.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using RaldaVia.Editor.Selector;
using RaldaVia.Utility.CNC;

namespace RaldaVia.Editor.Edit
{
    public class WorkPolyStartEndSequencing
    {
        private CncEditor myCncEditor;
        /// <summary>
        /// True when OnStartedEventHandler chose the radius list, false for the vector list;
        /// InitStart resets it to false.
        /// </summary>
        private bool myRadius;
        private SelectorPointPreparer mySelectorPointPreparer;
        private RaldaVia.Editor.Dialogs.DlgWorkPolylineSequencing myDlgWorkGroupSequencing;
        /// <summary>
        /// True inserts the picked polyline at index 0, false appends it after the existing
        /// entries.
        /// </summary>
        private bool myInsertFirst;
        private bool myIsOn;
        private string myStartInfo = "";
        private string myFirstPolylineText = "";
        /// <summary>
        /// Entries of the current pick, filled by Add and Insert and emptied by InitStart after
        /// every insert.
        /// </summary>
        private List<Byte[]> myList = new List<byte[]>();

        public WorkPolyStartEndSequencing(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
            mySelectorPointPreparer = new SelectorPointPreparer(myCncEditor);
        }

        /// <summary>
        /// Show is given the editor's parent form; nothing is selected until the dialog raises its
        /// Started event.
        /// </summary>
        public void Start(string aTitle, string aStartInfo, string aFirstPolylineText, bool aInsertFirst)
        {
            myStartInfo = aStartInfo;
            myFirstPolylineText = aFirstPolylineText;
            myInsertFirst = aInsertFirst;
            myDlgWorkGroupSequencing = new RaldaVia.Editor.Dialogs.DlgWorkPolylineSequencing(aTitle);
            InitStart();
            myDlgWorkGroupSequencing.OnStartedEventHandler += OnStartedEventHandler;
            myDlgWorkGroupSequencing.OnAbortedEventHandler += OnAbortedEventHandler;
            myDlgWorkGroupSequencing.Disposed += Disposed;
            myDlgWorkGroupSequencing.Show(myCncEditor.ParentForm);
        }

        private void InitStart()
        {
            myDlgWorkGroupSequencing.InformationBox = myStartInfo;
            myDlgWorkGroupSequencing.SetDefaultButtons();
            myRadius = false;
            myIsOn = false;
            myList.Clear();
        }

        public void NextSelect(Point aLocation)
        {
            // The screen click is converted to file coordinates with the current unit and XY
            // factor before hit-testing.
            var aPoint = myCncEditor.Calculation.GetPointFFromScreenToFile(myCncEditor.Settings.Unit,
                                                                   myCncEditor.Settings.Factor.GetSelectedFactorXY(),
                                                                   aLocation.X,
                                                                   aLocation.Y);

            // Order matters: undo is saved before any list changes, and myList is filled before
            // the picked polyline is deselected and Del.DelUnSelected runs. InitStart empties
            // myList only after Insert has placed it.
            if (mySelectorPointPreparer.Select(aPoint, true))
            {
                myCncEditor.Edit.Undo.Save();
                Add();
                EnableSelect(false);
                DelUnSelected();
                Insert();
                InitStart();
            }
        }

        private void Add()
        {
            if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0)
            {
                myList.AddRange(mySelectorPointPreparer.SelectedVectorList.List);
                // If the gathered polyline ends on a pen-down entry, the pen-up form of that entry
                // is appended, so the block ends raised.
                Polygon xPolygon = new Polygon(myList[myList.Count - 1]);
                if (xPolygon.IsDown())
                {
                    xPolygon.SetUp();
                    myList.Add(xPolygon.ToByteArray());
                }
            }
        }

        private void EnableSelect(Boolean aRedraw)
        {
            if (mySelectorPointPreparer.SelectedVectorList.List.Count > 0)
            {
                if (myRadius)
                {
                    // Only the picked polyline, found by its start index, loses its selection; the
                    // rest of the list stays selected from OnStartedEventHandler.
                    myCncEditor.GetRadius().RemoveSelectOfPolygon(mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex);
                }
                else
                {
                    myCncEditor.GetVectors().RemoveSelectOfPolygon(mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex);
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
                // Likewise, the pen-up form of the first entry is put in front when that entry is
                // pen-down, so the block starts raised.
                Polygon xPolygon = new Polygon(myList[0]);
                if (xPolygon.IsDown())
                {
                    xPolygon.SetUp();
                    myList.Insert(0, xPolygon.ToByteArray());
                }
                if (myRadius)
                {
                    // Example: with myInsertFirst true and three entries in myList, they take
                    // indices 0 to 2 and the former entries shift up by three.
                    if (myInsertFirst)
                    {
                        myCncEditor.GetRadius().List.InsertRange(0, myList);
                    }
                    else
                    {
                        myCncEditor.GetRadius().List.AddRange(myList);
                    }
                    myCncEditor.GetRadius().RemoveSelect();
                    myCncEditor.GetRadius().SetID();
                }
                else
                {
                    if (myInsertFirst)
                    {
                        myCncEditor.GetVectors().List.InsertRange(0, myList);
                    }
                    else
                    {
                        myCncEditor.GetVectors().List.AddRange(myList);
                    }
                    myCncEditor.GetVectors().RemoveSelect();
                    myCncEditor.GetVectors().SetID();
                }
            }
        }

        private void Reset()
        {
            // Uses the same choice as OnStartedEventHandler: the radius list wins whenever it has
            // entries.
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

        private void Disposed(Object sender, System.EventArgs e)
        {
            myDlgWorkGroupSequencing = null;
            myIsOn = false;
            Reset();
            // After the dialog is gone, the mode is switched off and any selection cleared, then a
            // garbage collection is forced.
            GC.Collect();
        }

        private void OnAbortedEventHandler()
        {
            myDlgWorkGroupSequencing.InformationBox = myStartInfo;
            myIsOn = false;
            Reset();
        }

        private void OnStartedEventHandler()
        {
            myDlgWorkGroupSequencing.InformationBox = myFirstPolylineText;
            myIsOn = true;
            // If both lists are empty, the mode still turns on, but nothing is selected and
            // myRadius keeps its value.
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
        /// True from the dialog's Started event until a successful pick, an abort or the dialog's
        /// disposal.
        /// </summary>
        public Boolean IsOn()
        {
            return myIsOn;
        }
    }
}
