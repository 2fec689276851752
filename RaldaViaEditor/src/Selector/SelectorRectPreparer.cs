/*
 * Drives rectangle selection in the editor. It keeps the selection mode, turns the captured mouse
 * rectangle into file-coordinate bounds, and runs SelectorPoint searches that fill separate
 * selected lists for drills, vectors and radius vectors. A press inside an existing selection
 * stores the start position and enters move or rotate mode. The next press in move mode hands the
 * work to SelectorMake and then restarts the same mode. RemoveSelect replaces the selected lists
 * with new objects, so callers should read the properties again rather than keep references.
 */
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RaldaVia.Editor.Selector
{
	public class SelectorRectPreparer
	{
		#region Private Members
		CncEditor myCncEditor;
        Utility.Formulary.Calculation myCalculation;
        Settings.EditorSettings mySettings;
        /// <summary>
        /// Draws the frame around the selection and does its hit tests.
        /// </summary>
        SelectorRect mySelectorRect;    // Anzeiger des ausgewählten Punktes
        SelectorMake mySelectorMake;
        SelectorPoint mySelectorPoint = new SelectorPoint();
        Utility.CNC.PolygonList mySelectedVectorList = new Utility.CNC.PolygonList();
        Utility.CNC.PolygonList mySelectedRadiusVectorList = new Utility.CNC.PolygonList();
  		Utility.CNC.PolygonList mySelectedDrillList = new Utility.CNC.PolygonList(Utility.CNC.Dimension.Level2D);

		Utility.Formulary.PointD myStartMousePosition = new Utility.Formulary.PointD(0,0);
        Utility.Formulary.PointD myMin;
        Utility.Formulary.PointD myMax;
        
        const int C_PointFangSize = 5;
        bool myMoveModus;
        bool myRotateModus;
        bool myCopy;
        SelectorMode mySelectMode;
        #endregion

        #region Events
        public event SelectedModusEvent OnSelectedModus;       
        #endregion
        
		public SelectorRectPreparer(CncEditor aCncEditor)
		{
			mySettings = aCncEditor.Settings;
            myCalculation = aCncEditor.Calculation;
            myCncEditor = aCncEditor;
            
            mySelectorRect = new SelectorRect(myCncEditor);
            mySelectorMake = new SelectorMake(myCncEditor);  				
		}
  		private void SetModusEvent() 
		{
			if (OnSelectedModus != null) {
				SelectedEventArgs iSe = new SelectedEventArgs(mySelectMode);
				OnSelectedModus(this,iSe);
			}
		}	

		#region Public Members
		public SelectorMake SelectorMake
		{
			get {
				return mySelectorMake;
			}
		}
		
		public Utility.CNC.PolygonList SelectedVectorList
		{
			get {
				return mySelectedVectorList;			
			}
		}
		
		public Utility.CNC.PolygonList SelectedRadiusVectorList
		{
			get {
				return mySelectedRadiusVectorList;			
			}
		}
		public Utility.CNC.PolygonList SelectedDrillList
		{
			get {
				return mySelectedDrillList;			
			}
		}
				
		public bool MoveModus
		{
			get {
				return myMoveModus;			
			}
		}
		public bool RotateModus
		{
			get {
				return myRotateModus;			
			}
		}
		public bool CopyModus
		{
			get {
				return myCopy;			
			}
		}
		
		/// <summary>
		/// Any earlier selection is cleared first. Mouse capture is turned on for every mode except
		/// Point.
		/// </summary>
		public void SetOn(SelectorMode aSelectorModus)
		{
			RemoveSelect(true);
			mySelectMode = aSelectorModus;
			if (aSelectorModus != SelectorMode.Point)			
				myCncEditor.View.MouseCapture.Capture(true);		
			SetModusEvent();
		}
		
		public SelectorMode SelectedMode
		{
			get {
				return mySelectMode;
			}
		}	

		public SelectorPoint SelectorPoint
		{
			get {
				return mySelectorPoint;
			}
		}
		public PointF Min
		{
			get {
				return mySelectorPoint.Min;
			}
		}
		public PointF Max
		{
			get {
				return mySelectorPoint.Max;
			}
		}				
		public bool Enabled 
		{
			get {
				return mySelectorPoint.Enabled;
			}
		}

		/// <summary>
		/// Returns true only if move or rotate mode was actually active and has now been cleared.
		/// </summary>
		public bool DisableModus()
		{
			if (myMoveModus || myRotateModus) {
				myCncEditor.View.SelectorDrawing.SetDefaultRotate();
				myRotateModus = false;
				myMoveModus = false;
				return true;
			}
			return false;
		}		
		/// <summary>
		/// Returns true if there was a selection, an active move or rotate mode, or a mode other
		/// than None before everything was reset.
		/// </summary>
		public bool DisableSelector()
		{
			bool iChanged = false;
			if (mySelectedVectorList.List.Count > 0 || mySelectedDrillList.List.Count > 0 || mySelectedRadiusVectorList.List.Count > 0 || mySelectorPoint.Enabled || myMoveModus || myRotateModus)
				iChanged = true;
			if (myCncEditor.Edit.SelectorRectPreparer.SelectedMode != SelectorMode.None)
				iChanged = true;
			mySelectMode = SelectorMode.None;
			myCncEditor.View.MouseCapture.Capture(false);		
			RemoveSelect(true);
			
			return iChanged;
		}
		
		/// <summary>
		/// Returns true when the press was used up, either by performing a move or copy or by
		/// clearing a selection the press fell outside. Returns false when nothing is selected or a
		/// drag has just started.
		/// </summary>
		public bool DownSelected()
		{
		
			if (mySelectorPoint.Enabled) 
	      	{
	      		if (myMoveModus) {
	      			Move(myCopy);
	      			return true;
	      		}
	            	
           		mySelectorRect.SetMinMaxRect();
           		if (!mySelectorRect.IsInSelector()) {
					RemoveSelect();
					return true;             			
           		} else {
					SetStartMousePosition();						
           		}
            }
			return false;
		}
		/// <summary>
		/// Capture is turned back on so the user can draw a new rectangle right after the selection
		/// is cleared.
		/// </summary>
		private void RemoveSelect()
		{
			RemoveSelect(true);
			myCncEditor.View.MouseCapture.Capture(true);					
		}
		private void SetStartMousePosition()
		{			
			// A press on the centre handle starts rotation unless rotation is already active. Any
			// other press inside the selection, or a second centre press, starts a move.
			if (!myRotateModus && mySelectorRect.IsInCentreSelector()) {
				myMoveModus = false;
				myRotateModus = true;
			} else {
				myRotateModus = false;
				myMoveModus = true;
			}
			// Stored in file coordinates, because SelectorMake.GetMove subtracts it from the
			// converted current mouse position.
			myStartMousePosition = myCncEditor.Calculation.GetPointFFromScreenToFile(mySettings.Unit,mySettings.Factor.GetSelectedFactorXY(),myCncEditor.Mouse.X,myCncEditor.Mouse.Y);

		}
		
		/// <returns>Das Kopieren wurde durchgeführt</returns>
		public  bool Copy()
		{
			// Works only when copy mode is set and a drag has already put the selector into move
			// mode.
			if (myCopy && myMoveModus) {
				mySelectorMake.Copy();
				return true;
			}
			return false;
		}
		private void Move(bool aCopy)
		{
			if (!aCopy) {
				mySelectorMake.Move();
			} else {
				mySelectorMake.Copy();
			}
			// The mode is saved because DisableSelector sets it to None and releases capture.
			// SetOn then restores both, so the user can select again straight away.
			SelectorMode iMode = mySelectMode;
			DisableSelector();
			
			SetOn(iMode);							
		}
		/// <summary>
		/// This flag stays set until SetMoveModus is called, and DownSelected passes it to Move.
		/// </summary>
		public void SetCopyModus()
		{
			myCopy = true;
		}
		public void SetMoveModus()
		{
			myCopy = false;
		}		
		public Utility.Formulary.PointD StartMousePosition
		{
			get {
				return myStartMousePosition;
			}
		}			
		/// <summary>
		/// The selected event is raised only when a search finds something. In Polygons mode,
		/// radius polygons are tried when no vector polygon is hit.
		/// </summary>
		public void Select(MouseCapture aMouseCapture) 
		{
			SetMinMax(aMouseCapture);
			switch (mySelectMode) {
		        case SelectorMode.All :
		        	if (SelectAll(true))
		        		mySelectorPoint.SetSelectedEvent(mySelectMode);
		            break;
		        case SelectorMode.Vectors :
		        	if (SelectVectors(true))
		        		mySelectorPoint.SetSelectedEvent(mySelectMode);
		            break;
	        	case SelectorMode.Drills :
		        	if (SelectDrills(true))
		        		mySelectorPoint.SetSelectedEvent(mySelectMode);
		            break;
	        	case SelectorMode.Polygons :
	        	if (SelectPolygon(true)) {
		        		mySelectorPoint.SetSelectedEvent(mySelectMode);
		        } else {
		        	if(SelectRadiusPolygon(true))
		        	mySelectorPoint.SetSelectedEvent(mySelectMode);
		        }
		            break;
	        	case SelectorMode.RadiusPolygon :
		        	if (SelectRadiusPolygon(true))
		        		mySelectorPoint.SetSelectedEvent(mySelectMode);
		            break;
			}
 			// The arrow cursor shows when a selection exists or the mode is Point. Otherwise the
 			// cross shows, so another rectangle can be drawn.
 			if (mySelectorPoint.Enabled || mySelectMode == SelectorMode.Point ) 
 				myCncEditor.View.CursorLook.Look = CursorLookType.Arrow;			
			else 
 				myCncEditor.View.CursorLook.Look = CursorLookType.Cross;			
		}

		/// <summary>
		/// Searches again over the stored bounds without raising the deselect event. Vectors and
		/// Drills modes keep their current selection here.
		/// </summary>
		public void Update()
		{
			switch (mySelectMode) {
		        case SelectorMode.All :
		        	SelectAll(false);
		            break;
		        case SelectorMode.Polygons :
		        	if (!SelectPolygon(false)) {
		        		SelectRadiusPolygon(false);        	
		        	}
		            break;
 		        case SelectorMode.RadiusPolygon :
 		        	SelectRadiusPolygon(false);
		            break;
			default :
				break;
			}
		}
		
		/// <summary>
		/// Radius vectors come first, and any hit there returns at once without searching vectors
		/// or drills. Vectors and drills are searched with no Reset in between, so their bounds and
		/// tools add up into one box.
		/// </summary>
		private bool SelectAll(bool aSetDeSelectedEvent)
		{
			RemoveSelect(aSetDeSelectedEvent);
			mySelectorPoint.Reset();
			if (mySelectorPoint.SearchVectors(myCncEditor.GetRadius(),mySelectedRadiusVectorList,myMin,myMax))
				return true;
			bool iVReady = mySelectorPoint.SearchVectors(myCncEditor.GetVectors(),mySelectedVectorList,myMin,myMax);                    
			bool iPReady = mySelectorPoint.SearchPoints(myCncEditor.GetDrills(),mySelectedDrillList,myMin,myMax);     
			if (iVReady |iPReady)
				return true;
			return false;		
		}
		private bool SelectDrills(bool aSetDeSelectedEvent)
		{
			RemoveSelect(aSetDeSelectedEvent);
			mySelectorPoint.Reset();
			mySelectorPoint.SearchPoints(myCncEditor.GetDrills(),mySelectedDrillList,myMin,myMax);
			if (mySelectedDrillList.List.Count > 0) {
				return true;
			}
			return false;	
		}
		private bool SelectVectors(bool aSetDeSelectedEvent)
		{
			RemoveSelect(aSetDeSelectedEvent);
			mySelectorPoint.Reset();                
			mySelectorPoint.SearchVectors(myCncEditor.GetVectors(),mySelectedVectorList,myMin,myMax);
			if (mySelectedVectorList.List.Count > 0) {
				return true;
			}
			return false;						
		}
		private bool SelectPolygon(bool aSetDeSelectedEvent)
		{
			RemoveSelect(aSetDeSelectedEvent);
			mySelectorPoint.Reset();
			mySelectorPoint.SearchPolygon(myCncEditor.GetVectors(),mySelectedVectorList,myMin,myMax);
			if (mySelectedVectorList.List.Count > 0) {
				return true;
			}
			return false;						
		}
		private bool SelectRadiusPolygon(bool aSetDeSelectedEvent)
		{
			RemoveSelect(aSetDeSelectedEvent);
			mySelectorPoint.Reset();
			mySelectorPoint.SearchPolygon(myCncEditor.GetRadius(),mySelectedRadiusVectorList,myMin,myMax);
			if (mySelectedRadiusVectorList.List.Count > 0) {
				return true;
			}
			return false;						
		}
		/// <summary>
		/// The lists are replaced rather than emptied. The vector and radius lists take the
		/// dimension of the editor's vector list, and the drill list is always 2D. The selection
		/// flags on all three of the editor's lists are cleared as well.
		/// </summary>
		private void RemoveSelect(bool aSetDeSelectedEvent)
		{
			myMoveModus = false;
			myRotateModus = false;
			mySelectorPoint.Reset();
			mySelectedDrillList = new Utility.CNC.PolygonList(Utility.CNC.Dimension.Level2D);
			mySelectedVectorList = new Utility.CNC.PolygonList(myCncEditor.GetVectors().GetDimension());
			mySelectedRadiusVectorList = new Utility.CNC.PolygonList(myCncEditor.GetVectors().GetDimension());
           	myCncEditor.GetVectors().RemoveSelect();
	        myCncEditor.GetDrills().RemoveSelect();          
			myCncEditor.GetRadius().RemoveSelect();
           	if (aSetDeSelectedEvent)
           		mySelectorPoint.SetDeSelectedEvent();			
		}
		
		/// <summary>
		/// The rectangle's top-left and bottom-right screen corners are both converted to file
		/// coordinates. GetMinXY and GetMaxXY then order them, so the bounds come out right for any
		/// direction of drag or axis.
		/// </summary>
		private void SetMinMax(MouseCapture aMouseCapture) 
		{
            Point iMouse = new Point(aMouseCapture.ReadyMouseCapture.X, aMouseCapture.ReadyMouseCapture.Y);
            Point iMouseMax = new Point(iMouse.X + aMouseCapture.ReadyMouseCapture.Width, iMouse.Y + aMouseCapture.ReadyMouseCapture.Height);
            mySelectorPoint.Reset();  
			
			Utility.Formulary.PointD iSM = myCalculation.GetPointFFromScreenToFile(mySettings.Unit, mySettings.Factor.GetSelectedFactorXY(), iMouse.X, iMouse.Y);
            Utility.Formulary.PointD iSMM = myCalculation.GetPointFFromScreenToFile(mySettings.Unit, mySettings.Factor.GetSelectedFactorXY(), iMouseMax.X, iMouseMax.Y);
            
            myMin = Utility.Formulary.MathEx.GetMinXY(iSM, iSMM);
			myMax = Utility.Formulary.MathEx.GetMaxXY(iSM, iSMM);
		}
		#endregion

		public delegate void SelectedModusEvent(object source, SelectedEventArgs e);
	}
}
