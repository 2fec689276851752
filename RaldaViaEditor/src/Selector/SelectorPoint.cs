/*
 * Finds drill points, line segments or whole polygons inside a rectangle or near a location. Each
 * hit is copied into a caller-supplied selection list, and the original entry is flagged selected
 * in place. Across hits it builds a bounding box and a list of the distinct tool values. That
 * state survives from one search to the next until Reset, so a caller can run several searches and
 * get one combined box. Events then pass the collected tool to listeners.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms.VisualStyles;

namespace RaldaVia.Editor.Selector
{
	public class SelectorPoint
	{
		/// <summary>
		/// Holds one Txx per distinct tool value, in the order first seen. GetSelectedTxx reads it.
		/// </summary>
		ArrayList mySelectedTxxList = new ArrayList();
		/// <summary>
		/// While true, the next SetMinMax call sets both corners of the box from a single point.
		/// </summary>
		bool myFirstPoint = true;
		bool myEnabled;
		PointF myMinXY;
		PointF myMaxXY;		
		/// <summary>
		/// -1 means the last near-location search found no line.
		/// </summary>
		double myDistanceBetweenPiontAndLine = -1;
		int mySelectedPolygonStartIndex;
	
		public event PropertyEventHandler OnSelectedEventHandler;
		public event DeSelectEventHandler OnDeSelectedEventHandler;
		
		public SelectorPoint()
		{
		}

		/// <summary>
		/// Only the first-point flag is reset, not the stored corners, so Min and Max keep old
		/// values until the next hit seeds them again. The distance and the start index are left as
		/// they are.
		/// </summary>
		public void Reset()
		{
			myEnabled = false;
			myFirstPoint = true;
			mySelectedTxxList = new ArrayList();
		}
		
		public  bool Enabled
		{
			get {
				return myEnabled;
			}
		}

		public PointF Min
		{
			get {
				return myMinXY;
			}
		}

		public PointF Max
		{
			get {
				return myMaxXY;
			}
		}		

		/// <summary>
		/// For example, Min (0, 2) and Max (10, 6) give a centre of (5, 4).
		/// </summary>
		public PointF Centre
		{
			get {
				PointF iPos = new PointF((myMinXY.X + (myMaxXY.X - myMinXY.X)/2.0f),(myMinXY.Y + (myMaxXY.Y - myMinXY.Y)/2.0f));
				return iPos;
			}
		}
		/// <summary>
		/// Each entry is tested as a single point. It counts only if it lies inside the rectangle
		/// and its tool is active. Returns true if at least one entry matched.
		/// </summary>
		public bool SearchPoints(Utility.CNC.PolygonList aList,Utility.CNC.PolygonList aCopy,Utility.Formulary.PointD aMin,Utility.Formulary.PointD aMax)
		{
			Utility.CNC.ToolProperty iToolProperty = null;
			bool iReturn = false;
			
			foreach (byte[] iByte in aList.List) {
				Utility.CNC.Polygon iPolygon  =new Utility.CNC.Polygon(iByte);

				bool iInArea = Utility.Formulary.MathEx.IsInArea(new PointF(iPolygon.X,iPolygon.Y),aMin,aMax);
				
				// The tool is looked up again only when the tool value changes, so a run of
				// entries with the same tool shares one lookup.
				if (iToolProperty == null || iToolProperty.T != iPolygon.T)
					iToolProperty = aList.Tools.GetTool(iPolygon.T);
					
				if (iInArea && iToolProperty.Activ) {
					myEnabled = true;
					SetMinMax(iPolygon);
					SetSelectedTools(iPolygon.T);
					aCopy.List.Add(iPolygon.ToByteArray());
					Utility.CNC.Polygon.Select(iByte,true);
					iReturn = true;
				}
			}
			
			return iReturn;		
		}
		/// <summary>
		/// Consecutive entries form segments (iOld to iPolygon), and the tool of the segment's
		/// start decides whether it is active. For example, if segments 1-2 and 2-3 match, 1 and 2
		/// are saved first and then only 3. If 3-4 then fails and 4-5 matches, an up clone of 4 is
		/// saved, then 4 and 5, so separate runs stay apart.
		/// </summary>
		public bool SearchVectors(Utility.CNC.PolygonList aList,Utility.CNC.PolygonList aCopy,Utility.Formulary.PointD aMin,Utility.Formulary.PointD aMax)
		{
			Utility.CNC.Polygon iOld = null;
			byte[]  iOldByte = null;
			Utility.CNC.ToolProperty iToolProperty = null;
			Utility.Formulary.Area iArea = new Utility.Formulary.Area(new RectangleF((float) aMin.X,(float) aMin.Y,(float) (aMax.X - aMin.X),(float) (aMax.Y - aMin.Y)));
						
			bool iResult = false;
			// Because this starts false, the first match relies on !iResult to save its start
			// point.
			bool iFirst = false;
			bool iFound = false;
						
			foreach (byte[] iByte in aList.List) {
				Utility.CNC.Polygon iPolygon = new Utility.CNC.Polygon(iByte);
				iFound = false;
				if (iOld != null) {
					if (iToolProperty == null || iToolProperty.T != iOld.T)
						iToolProperty = aList.Tools.GetTool(iOld.T);
					if (iToolProperty.Activ) {
						// A segment matches either when both ends are down and Area.IsInArea
						// accepts it, or when Area.IsInAreaSimple accepts it alone.
						if ((iOld.IsDown() && iPolygon.IsDown() && iArea.IsInArea(iOld.GetPointF(),iPolygon.GetPointF())) || iArea.IsInAreaSimple(iOld.GetPointF(),iPolygon.GetPointF())) {
							myEnabled = true;
							iFound = true;
							if (iPolygon.IsDown()) {
								if (iFirst || !iResult ) {
									Save(iOldByte,aCopy,iOld,iResult,iFirst);
									iFirst= false;
								}
							}
							Save(iByte,aCopy,iPolygon,false ,false);
							iResult= true;
						}
					}
				}
				if (!iFound)
					iFirst = true;
				iOld = iPolygon;
				iOldByte = iByte;
			}
			
			return iResult;
		} 
		/// <summary>
		/// The up clone is added only when aSetUp is true, which callers pass as "something was
		/// already saved". The box grows only from down points or from a run's first point.
		/// </summary>
		void Save(byte[] aBytes,Utility.CNC.PolygonList aCopy,Utility.CNC.Polygon aPoint,bool aSetUp,bool aFirst)
		{
			SetSelectedTools(aPoint.T);
			if (aSetUp) {
				Utility.CNC.Polygon iUp = aPoint.Clone();
				iUp.SetUp();
				aCopy.List.Add(iUp.ToByteArray());
			}
			aCopy.List.Add(aPoint.ToByteArray());
			Utility.CNC.Polygon.Select(aBytes,true);
			if (aPoint.IsDown() | aFirst) {
				SetMinMax(aPoint);
			}
		}		
		/// <summary>
		/// Stops at the first down segment inside the rectangle whose tool is active. It then
		/// selects the whole polygon that segment belongs to.
		/// </summary>
		public void SearchPolygon(Utility.CNC.PolygonList aList,Utility.CNC.PolygonList aCopy,Utility.Formulary.PointD aMin,Utility.Formulary.PointD aMax)
		{
			Utility.CNC.ToolProperty iToolProperty = null;
			// Math.Min and Math.Abs keep the origin and the width and height right even if Min and Max arrive swapped.
			Utility.Formulary.Area iArea = new Utility.Formulary.Area(new RectangleF((float) Math.Min(aMin.X,aMax.X),(float) Math.Min(aMin.Y,aMax.Y),(float) Math.Abs(aMax.X - aMin.X),(float) Math.Abs(aMax.Y - aMin.Y)));
			Utility.CNC.Polygon iOld = null;
			for (int iY = 0; iY < aList.List.Count; iY++) {
				Utility.CNC.Polygon iPolygon= new Utility.CNC.Polygon(aList.List[iY]);
				
				if (iToolProperty == null || iToolProperty.T != iPolygon.T)
					iToolProperty = aList.Tools.GetTool(iPolygon.T);
				if (iOld != null) {
					if (iPolygon.IsDown() && iToolProperty.Activ && iArea.IsInArea(iOld.GetPointF(),iPolygon.GetPointF())) {
						myEnabled = true;
						mySelectedPolygonStartIndex = GetStartPolygon(aList.List,iY);
						SetPolygon(aList.List,aCopy.List);
						break;
					} 
				}
				iOld = iPolygon;
			}
		}		
		
		/// <summary>
		/// aList.GetNearLine finds the line, and aFang and aSelected are passed straight through.
		/// The distance is read from the list after that call.
		/// </summary>
		public void SearchPolygon(Utility.CNC.PolygonList aList,Utility.CNC.PolygonList aCopy,double aFang,Utility.Formulary.PointD aLocation,bool aSelected)
		{
			myDistanceBetweenPiontAndLine = -1;
			int iIndex = aList.GetNearLine(aFang,aLocation,aSelected);
			
			if (iIndex != -1) {
				myDistanceBetweenPiontAndLine = aList.DistanceBetweenPiontAndLine;
            	mySelectedPolygonStartIndex = aList.GetStartPolygon(iIndex);
            
            	SetPolygon(aList.List,aCopy.List);
			}			
		}

		public double DistanceBetweenPiontAndLine
		{
			get {
				return myDistanceBetweenPiontAndLine;
			}
		}
		
		public int SelectedPolygonStartIndex
		{
			get {
				return mySelectedPolygonStartIndex;
			}
		}
		/// <summary>
		/// Walks back while entries are down and share the tool value. For example, with 0 up T1, 1
		/// down T1 and 2 down T1, starting at 2 returns 0, so the leading up entry is included. If
		/// entry 0 were down with T2 instead, it would return 1.
		/// </summary>
		private int GetStartPolygon(List<byte[]> aList,int aIndex)
		{
			int iTx = Utility.CNC.Polygon.GetTx(aList[aIndex]);
			for (int iY = aIndex; iY >= 0; iY--) {
				if (Utility.CNC.Polygon.IsDown(aList[iY]) == false || iTx != Utility.CNC.Polygon.GetTx(aList[iY])) {
					if (iTx != Utility.CNC.Polygon.GetTx(aList[iY]))
						return iY+1;
					else
						return iY;  // Aus dem Loopen springen, da Index gefunden wurde
				}
			}		
			return 0; // Ist am dateianfang
		}		
		/// <summary>
		/// Copies from the start index onward, including leading up entries. After the first down
		/// entry it stops at the next up entry or at a change of tool. Every copied entry is also
		/// flagged selected and counted in the box and the tool list.
		/// </summary>
		private void SetPolygon(List<byte[]> aList,List<byte[]> aCopy)
		{
			bool iStart = false;
            Utility.CNC.Polygon iPolygon = null;
            int iTx = Utility.CNC.Polygon.GetTx(aList[mySelectedPolygonStartIndex]);
            for (int iY = mySelectedPolygonStartIndex; iY < aList.Count; iY++) {
            	iPolygon = new Utility.CNC.Polygon(aList[iY]);
                if (iPolygon.IsDown()) {
                     iStart = true;
                }
                if ((iPolygon.IsDown() == false || iTx != iPolygon.T) & iStart ){
                    break;
                }
                aCopy.Add(iPolygon.ToByteArray());
                Utility.CNC.Polygon.Select(aList[iY],true);
                SetMinMax(iPolygon);
                SetSelectedTools(iPolygon.T);                
            }			
		}
		
		/// <summary>
		/// A linear scan keeps the list free of duplicates.
		/// </summary>
		private void SetSelectedTools(byte aTxx)
		{
			bool iAdd = true;
			foreach (Utility.CNC.Txx iTxx in mySelectedTxxList) {
				if (iTxx.T == aTxx) {
					iAdd = false;
					break;
				}
			}
			if (iAdd)
				mySelectedTxxList.Add(new Utility.CNC.Txx(aTxx));
		}
		public void SetSelectedEvent(SelectorMode aModus) 
		{
			if (OnSelectedEventHandler != null) {
				PropertyEventArgs iSe = new PropertyEventArgs(GetSelectedTxx(),aModus);
				OnSelectedEventHandler(this,iSe);//Event					
			}
		}		
		public void SetSelectedEvent(Utility.Formulary.PointD aLocation,SelectorMode aModus) 
		{
			if (OnSelectedEventHandler != null) {
				PropertyEventArgs iSe = new PropertyEventArgs(GetSelectedTxx(),aModus);
				iSe.Location = aLocation;
				OnSelectedEventHandler(this,iSe);//Event					
			}
		}		
		public void SetDeSelectedEvent() 
		{
			if (OnDeSelectedEventHandler != null) {
				OnDeSelectedEventHandler();//Event					
			}
		}
		

		/// <summary>
		/// No tools gives null and one tool gives that tool. Several tools give a new Txx built
		/// from 254.
		/// </summary>
		public Utility.CNC.Txx GetSelectedTxx()
		{
			switch (mySelectedTxxList.Count) {
				case 0 :
					return null;
				case 1 :
					return (Utility.CNC.Txx) mySelectedTxxList[0];
				default :
					return new Utility.CNC.Txx(254);
			}
		}
		
		public Utility.CNC.Txx GetFirstTxx()
		{
			if (mySelectedTxxList.Count > 0)
				return (Utility.CNC.Txx) mySelectedTxxList[0];
			return null;
		}
		#region private Functions
		
		/// <summary>
		/// PointF is a struct field, so the assignments change the stored corners directly. For
		/// example, seeding with (3, 5) and then adding (1, 7) gives Min (1, 5) and Max (3, 7).
		/// </summary>
		private void SetMinMax(Utility.CNC.Polygon aPolygon)
		{
			if (myFirstPoint) {
				myMinXY = new PointF(aPolygon.X,aPolygon.Y);
				myMaxXY = new PointF(aPolygon.X,aPolygon.Y);
				myFirstPoint = false;
			} else {
				if (myMinXY.X > aPolygon.X)
					myMinXY.X = aPolygon.X;
				if (myMinXY.Y > aPolygon.Y)
					myMinXY.Y = aPolygon.Y;
				if (myMaxXY.X < aPolygon.X)
					myMaxXY.X = aPolygon.X;
				if (myMaxXY.Y < aPolygon.Y)
					myMaxXY.Y = aPolygon.Y;
			}
		}
		#endregion
		
		public delegate void PropertyEventHandler(object source, PropertyEventArgs e);
		public delegate void DeSelectEventHandler();       
	}
}
