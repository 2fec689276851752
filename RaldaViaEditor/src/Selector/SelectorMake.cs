/*
 * Moves or copies the current selection by the distance the mouse has travelled since the press
 * recorded in SelectorRectPreparer. That distance is the mouse position converted to file
 * coordinates, minus the stored start position. Move inserts shifted copies where the first
 * selected entry sits and then deletes the selected originals. Copy appends shifted copies at the
 * end of each list. The shared myUndo flag makes each operation save one undo snapshot, just
 * before its first change. Both public methods finish by raising DataChanged and calling
 * RadiusListDeletedEvent.
 */
using System.Collections.Generic;

namespace RaldaVia.Editor.Selector
{
	public class SelectorMake
	{
		CncEditor myCncEditor;
		Settings.EditorSettings mySettings;
		public event EditorEventHandler OnEditorEventHandler;
		/// <summary>
		/// True means no undo snapshot has been saved yet for the running Move or Copy. The first
		/// code path that changes a list saves one and clears this flag.
		/// </summary>
		bool myUndo = true;
		public SelectorMake(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
            mySettings = myCncEditor.Settings;
		}
		
		/// <summary>
		/// Drills are handled first and vectors second, with the same offset. The later redraw
		/// happens only if one of the two lists actually changed.
		/// </summary>
		public void Move()
		{			
			bool iEdit = false;
			Utility.Formulary.PointD iMove = GetMove(myCncEditor.Mouse.X,myCncEditor.Mouse.Y);
			
			// Reset per operation, so one user action gives one undo step even when drills and
			// vectors both change.
			myUndo = true;
			if (myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.All || myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.Drills) {
				iEdit = MovePoints(myCncEditor.GetDrills(),myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList,iMove,true);
			}
			if (myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.All 
			    		|| myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.Vectors
			    		|| myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.Polygons) {
				// This result is combined with the drill result, so in All mode a drill-only move
				// still triggers the redraw.
				iEdit |= MovePoints(myCncEditor.GetVectors(),myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList,iMove,true);
			} else {
				Edit.Deletor iDeletor = new  Edit.Deletor(myCncEditor);
				iDeletor.DelSelected(false,myCncEditor.GetDrills(),false);
			}
			// DisableModus leaves move or rotate mode, so the next press starts a fresh drag
			// instead of moving again.
			if (iEdit) {
				myCncEditor.Edit.SelectorRectPreparer.DisableModus();
				myCncEditor.View.Redraw();
			}
			SendMessage();
		}
		/// <summary>
		/// Unlike Move, nothing is deleted and no redraw is asked for here. The originals stay in
		/// place and shifted copies are appended to the end of each list.
		/// </summary>
		public void Copy()
		{
			Utility.Formulary.PointD iCopy = GetMove(myCncEditor.Mouse.X,myCncEditor.Mouse.Y);
			
			myUndo = true;
			if (myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.All || myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.Drills) {
				AddPoints(myCncEditor.GetDrills(),myCncEditor.Edit.SelectorRectPreparer.SelectedDrillList,iCopy);						
			}
			if (myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.All 
			    		|| myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.Vectors
			    		|| myCncEditor.Edit.SelectorRectPreparer.SelectedMode == SelectorMode.Polygons) {
				AddPoints(myCncEditor.GetVectors(),myCncEditor.Edit.SelectorRectPreparer.SelectedVectorList,iCopy);						
			}
			SendMessage();
		}				
		private void SendMessage()
		{
			if (OnEditorEventHandler != null) {
				EditorEventArgs iEe = new EditorEventArgs(EditorStatus.DataChanged);
				OnEditorEventHandler(this,iEe);
			}
			myCncEditor.RadiusListDeletedEvent();
		}
		#region private Functions
		/// <summary>
		/// For example, if the mouse maps to (12.5, 4) in file coordinates and the press was at
		/// (10, 3), the offset is (2.5, 1).
		/// </summary>
		private  Utility.Formulary.PointD GetMove(int aX,int aY)
		{
			Utility.Formulary.PointD iFaktor = new Utility.Formulary.PointD(mySettings.Factor.GetSelectedFactor().X,mySettings.Factor.GetSelectedFactor().Y);
			Utility.Formulary.PointD iMove =  myCncEditor.Calculation.GetPointFFromScreenToFile(mySettings.Unit,iFaktor,aX,aY);
			iMove.X = iMove.X - myCncEditor.Edit.SelectorRectPreparer.StartMousePosition.X ;
			iMove.Y = iMove.Y - myCncEditor.Edit.SelectorRectPreparer.StartMousePosition.Y ;
			return iMove;
		}	
		/// <summary>
		/// Only the index of the first selected entry is used, because of the break. For example,
		/// if entries 3 and 4 are selected, the two shifted copies go in at 3 and 4, and the
		/// originals move to 5 and 6 before DelSelected runs on the list. Returns whether anything
		/// was changed.
		/// </summary>
		private bool MovePoints(Utility.CNC.PolygonList aList,Utility.CNC.PolygonList aCopy,Utility.Formulary.PointD aMove,bool aDelSelected)
        {
        	bool iEdit =  false;
        	for (int iY = 0; iY < aList.List.Count; iY++) {
				if (Utility.CNC.Polygon.IsSelected(aList.List[iY])) {
					if (myUndo) {
						myUndo = false;
						myCncEditor.Edit.Undo.Save();
					}
					// The copies are inserted unselected, so only the originals still carry the
					// selection when DelSelected runs.
					AddPoints(aList,aCopy,aMove,iY);
					// Nach dem Kopieren das aktuelle Selektiere löschen
					if (aDelSelected) {
						Edit.Deletor iDeletor = new  Edit.Deletor(myCncEditor);
						iDeletor.DelSelected(false,aList,false);
					}					
					iEdit = true;
					break;
				}
			}
			if (iEdit) {
				// Bounds and the radius list are refreshed only after a change, since the insert
				// and delete alter both.
				aList.UpdateMinMax();
				myCncEditor.RadiusListClear();
			}
			return iEdit;
		}	
		/// <summary>
		/// If the first copied entry is down, an up-state clone at the same point is added ahead of
		/// it. This keeps the appended block from joining the list's last entry.
		/// </summary>
		private void  AddPoints(Utility.CNC.PolygonList aList,Utility.CNC.PolygonList aCopy,Utility.Formulary.PointD aMove)
		{
			bool iFirst = true;
			for (int iY = 0; iY < aCopy.List.Count; iY++) {
				Utility.CNC.Polygon iPolygon = new Utility.CNC.Polygon(aCopy.List[iY]);
				iPolygon.X = iPolygon.X + (float) aMove.X;
				iPolygon.Y = iPolygon.Y + (float) aMove.Y;
				if (iFirst) {
					if (iPolygon.IsDown()) {
						Utility.CNC.Polygon iUp = iPolygon.Clone();
						iUp.SetUp();
						aList.List.Add(iUp.ToByteArray());
					}
					iFirst = false;
				}
				if (myUndo) {
					myUndo = false;
					myCncEditor.Edit.Undo.Save();
				}								
				aList.List.Add(iPolygon.ToByteArray());
			}
			// myUndo is false here only if a snapshot was taken in this operation, meaning
			// something was appended. An empty aCopy on a first call therefore skips the bounds
			// refresh.
			if (!myUndo) { // soll nicht beim Undo ausgeführt werden
				aList.UpdateMinMax();
			}
			myCncEditor.RadiusListClear();
		}
		/// <summary>
		/// The post-increment keeps order. For example, with aInsertIndex 3 and a down first entry,
		/// the up clone goes to 3, that entry to 4 and the next entry to 5. Bounds are not
		/// refreshed here, because MovePoints does that after deleting.
		/// </summary>
		private void  AddPoints(Utility.CNC.PolygonList aList,Utility.CNC.PolygonList aCopy,Utility.Formulary.PointD aMove,int aInsertIndex)
		{
			bool iFirst = true;
			for (int iY = 0; iY < aCopy.List.Count; iY++) {
				Utility.CNC.Polygon iPolygon = new Utility.CNC.Polygon(aCopy.List[iY]);
				iPolygon.X = iPolygon.X + (float) aMove.X;
				iPolygon.Y = iPolygon.Y + (float) aMove.Y;
				iPolygon.Select(false);
				if (iFirst) {
					if (iPolygon.IsDown()) {
						Utility.CNC.Polygon iUp = iPolygon.Clone();
						iUp.SetUp();
						aList.List.Insert(aInsertIndex++,iUp.ToByteArray());
					}
					iFirst = false;
				}
				if (myUndo) {
					myUndo = false;
					myCncEditor.Edit.Undo.Save();
				}								
				aList.List.Insert(aInsertIndex++,iPolygon.ToByteArray());
			}
		}		
		#endregion
		public delegate void EditorEventHandler(object source, EditorEventArgs e);
	}
}
