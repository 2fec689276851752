/*
 * Deletes points from the editor's path lists, either the selected ones, the unselected ones, or
 * every point of one tool. Each removal routine walks its list by index and steps back after each
 * RemoveAt. Before its first removal it calls Saved, and afterwards it trims leading and trailing
 * raised points and empty entries and recomputes the bounds. DelAllSelected picks RemovePU for
 * vectors in vector selection mode and Remove otherwise, then also clears the drill and radius
 * lists. The myUndo flag set by DelSelected and DelUnSelected decides whether Saved writes an undo
 * state.
 */
using RaldaVia.Editor.Selector;
using RaldaVia.Editor.View;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.Edit
{
    /// <summary>
    /// Removes points from the path lists. The undo state is saved once, before the first removal,
    /// and only if anything is actually removed.
    /// </summary>
    public class Deletor
    {
        private CncEditor myCncEditor;
        private Calculation myCalculation;
        /// <summary>
        /// True until the first DelSelected or DelUnSelected call. Only Saved reads it.
        /// </summary>
        private bool myUndo = true;

        public Deletor(CncEditor aCncEditor)
        {
            myCalculation = aCncEditor.Calculation;
            myCncEditor = aCncEditor;
        }

        /// <summary>
        /// Removes every point of tool aTx from the vector list, without saving an undo state.
        /// </summary>
        public void DelToolOfVectors(int aTx)
        {
            bool deleted = false;
            for (int i = 0; i < myCncEditor.GetVectors().List.Count; i++)
            {
                if (Polygon.GetTx(myCncEditor.GetVectors().List[i]) == aTx)
                {
                    myCncEditor.GetVectors().List.RemoveAt(i);
                    deleted = true;
                    // Example: tools 1, 2, 2, 1 with aTx 2. At i 1 the point is removed and i
                    // returns to 0, so the loop checks index 1 again, finds the second 2 and
                    // removes it, leaving 1, 1.
                    i--;
                }
            }
            if (deleted)
            {
                myCncEditor.GetVectors().UpdateMinMax();
                myCncEditor.GetVectors().UpdateActiveToolNumbers();
            }
        }

        /*Alle */
        public bool DelAllSelected(bool aRedraw)
        {
            bool deleted = false;

            // These are read before any removal so that the selector can be put back exactly as it
            // was after the redraw.
            SelectorMode oldMode = myCncEditor.Edit.SelectorRectPreparer.SelectedMode;
            bool oldEnabled = myCncEditor.Edit.SelectorRectPreparer.Enabled;

            if (myCncEditor.GetVectors().List.Count > 0)
            {
                // In vector mode only selected lowered points are cut, and raised moves are put in
                // their place. In other modes every selected point goes.
                if (myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.Vectors)
                {
                    if (RemovePU(myCncEditor.GetVectors()))
                    {
                        myCncEditor.GetVectors().RemoveFirstPUs();
                        myCncEditor.GetVectors().RemoveLastPUs();
                        myCncEditor.GetVectors().UpdateMinMax();
                        myCncEditor.GetVectors().UpdateActiveToolNumbers();
                        // This event is raised only after vector points are removed. A removal
                        // from the radius list alone does not raise it.
                        myCncEditor.RadiusListDeletedEvent();
                        deleted = true;
                    }
                }
                else
                {
                    if (Remove(myCncEditor.GetVectors()))
                    {
                        myCncEditor.GetVectors().RemoveFirstPUs();
                        myCncEditor.GetVectors().RemoveLastPUs();
                        myCncEditor.GetVectors().UpdateMinMax();
                        myCncEditor.GetVectors().UpdateActiveToolNumbers();
                        myCncEditor.RadiusListDeletedEvent();
                        deleted = true;
                    }
                }
            }

            // Each Remove call starts its own deleted flag, so with myUndo true one DelAllSelected
            // call can save up to three undo states, one for each list that loses points.
            if (myCncEditor.GetDrills().List.Count > 0 && Remove(myCncEditor.GetDrills()))
            {
                myCncEditor.GetDrills().RemoveFirstPUs();
                myCncEditor.GetDrills().RemoveLastPUs();
                myCncEditor.GetDrills().UpdateMinMax();
                myCncEditor.GetDrills().UpdateActiveToolNumbers();
                deleted = true;
            }

            if (myCncEditor.GetRadius().List.Count > 0 && Remove(myCncEditor.GetRadius()))
            {
                myCncEditor.GetRadius().RemoveFirstPUs();
                myCncEditor.GetRadius().RemoveLastPUs();
                myCncEditor.GetRadius().UpdateMinMax();
                myCncEditor.GetRadius().UpdateActiveToolNumbers();
                deleted = true;
            }

            if (deleted)
            {
                // The selector is turned off while redrawing and then switched back on in its old
                // mode.
                if (oldEnabled)
                {
                    myCncEditor.Edit.SelectorRectPreparer.DisableSelector();
                }

                if (aRedraw)
                {
                    myCncEditor.View.Draw(Drawing.Redraw);
                }

                if (oldEnabled)
                {
                    myCncEditor.Edit.SelectorRectPreparer.SetOn(oldMode);
                }
            }
            return deleted;
        }

        public bool DelSelected(bool aRedraw, PolygonList aList, bool aUndo)
        {
            // myUndo keeps this setting for later calls, including DelAllSelected, until a call
            // sets it again.
            myUndo = aUndo;
            bool deleted = Remove(aList);
            // The view is always redrawn, and drawn a second time after the selector is turned off
            // when aRedraw is true.
            myCncEditor.View.Draw(Drawing.Redraw);
            if (aRedraw)
            {
                myCncEditor.Edit.SelectorRectPreparer.DisableSelector();
                myCncEditor.View.Draw(Drawing.Redraw);
            }
            return deleted;
        }

        private bool Remove(PolygonList aList)
        {
            bool deleted = false;
            for (int i = 0; i < aList.List.Count; i++)
            {
                if (Polygon.IsSelected(aList.List[i]))
                {
                    // The check runs before RemoveAt, so the undo state is saved while the point
                    // is still in the list.
                    deleted = Saved(deleted);
                    aList.List.RemoveAt(i);
                    i--;
                }
            }
            if (deleted)
            {
                // A removal can leave raised points at the ends or empty entries behind, so these
                // are cleared before the bounds are recomputed.
                aList.RemoveFirstPUs();
                aList.RemoveLastPUs();
                aList.RemoveEmpty();
                aList.UpdateMinMax();
            }
            return deleted;
        }

        /*Pu Selektiert*/
        private bool RemovePU(PolygonList aList)
        {
            Polygon Last = null;
            bool first = true;
            bool deleted = false;

            for (int i = 0; i < aList.List.Count; i++)
            {
                // Raised points are left alone even when selected; only points that are both
                // selected and lowered start or extend a run.
                if (Polygon.IsSelected(aList.List[i]) && Polygon.IsDown(aList.List[i]))
                {
                    deleted = Saved(deleted);
                    if (first)
                    {
                        // If the run starts at index 0, nothing is inserted or removed and first
                        // stays true, so the point at index 0 is kept.
                        if (i > 0)
                        {
                            Last = new Polygon(aList.List[i]);
                            Last.Select(false);
                            Last.SetUp();
                            // The raised, deselected copy goes in at i and the original moves to
                            // i+1. The next pass sees the original with first false and removes
                            // it, so the run's first point becomes a raised move.
                            aList.List.Insert(i, Last.ToByteArray());
                            first = false;
                        }
                    }
                    else
                    {
                        aList.List.RemoveAt(i);
                        i--;
                    }
                }
                else
                {
                    // After a removed run a raised copy of the next point is inserted, so the tool
                    // is lowered again when the path continues.
                    if (i > 0 && first == false)
                    {
                        Last = new Polygon(aList.List[i]);
                        Last.SetUp();
                        aList.List.Insert(i, Last.ToByteArray());
                        // This step moves past the inserted copy onto the original point, and the
                        // loop increment then passes over it.
                        i++;
                    }
                    first = true;
                }
            }

            // The second pass clears out repeated raised points.
            bool unten = false;
            // Example: A down, then B and C both selected and lowered, then D down. The first pass
            // gives A, B up, D up, D. Here B up is followed by another raised point, so it is
            // dropped, leaving A, D up, D.
            for (int i = 0; i < aList.List.Count; i++)
            {
                if (Polygon.IsDown(aList.List[i]) == false)
                {
                    if (unten)
                    {
                        // The earlier of two raised points is the one removed, so only the last
                        // raised point before lowered points remain.
                        aList.List.RemoveAt(i - 1);
                        i--;
                    }
                    unten = true;
                }
                else
                {
                    unten = false;
                }
            }

            if (deleted)
            {
                aList.RemoveFirstPUs();
                aList.RemoveLastPUs();
                aList.RemoveEmpty();
                aList.UpdateMinMax();
            }

            return deleted;
        }

        public bool DelUnSelected(bool aRedraw, PolygonList aList, bool aUndo)
        {
            myUndo = aUndo;
            // RemoveUn mirrors Remove but keeps only the selected points, with the same undo and
            // cleanup handling.
            bool deleted = RemoveUn(aList);
            myCncEditor.View.Draw(Drawing.Redraw);
            if (aRedraw)
            {
                myCncEditor.Edit.SelectorRectPreparer.DisableSelector();
                myCncEditor.View.Draw(Drawing.Redraw);
            }
            return deleted;
        }

        private bool RemoveUn(PolygonList aList)
        {
            bool deleted = false;
            for (int i = 0; i < aList.List.Count; i++)
            {
                if (Polygon.IsSelected(aList.List[i]) == false)
                {
                    deleted = Saved(deleted);
                    aList.List.RemoveAt(i);
                    i--;
                }
            }
            if (deleted)
            {
                aList.RemoveFirstPUs();
                aList.RemoveLastPUs();
                aList.RemoveEmpty();
                aList.UpdateMinMax();
            }
            return deleted;
        }

        /// <summary>
        /// Saves an undo state only on the first removal of a call; after that the returned true
        /// stops any further saves.
        /// </summary>
        private bool Saved(bool aDeleted)
        {
            if (myUndo && aDeleted == false)
            {
                // Undo.Save runs before the caller's RemoveAt, so the stored state still contains
                // the point being removed.
                myCncEditor.Edit.Undo.Save();
                aDeleted = true;
            }
            return aDeleted;
        }
    }
}
