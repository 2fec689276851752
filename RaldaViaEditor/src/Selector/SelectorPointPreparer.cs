/*
 * Turns a click position into a selected polygon. Select searches the radius-corrected outlines
 * first and searches the plain vectors only when no radius outline exists at all. Each search
 * resets SelectorPoint and swaps in a new empty SelectedVectorList for SearchPolygon to fill. A
 * hit raises SelectorPoint's selected event in Point mode and returns true. SetOn and RemoveSelect
 * clear this state and set the mode to Point or None.
 */
using System.Drawing;
using System.Windows.Forms;

using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;
using RaldaVia.Editor.Settings;

namespace RaldaVia.Editor.Selector
{
	/// <summary>
    /// Segmente auf der Zeichenoberfläche selektieren
	/// </summary>
	public class SelectorPointPreparer
	{
		private CncEditor myCncEditor;
		private Calculation myCalculation;
        private EditorSettings mySettings;
        private SelectorMode mySelectMode;
		private SelectorPoint mySelectorPoint= new SelectorPoint();
        private PolygonList mySelectedVectorList= new PolygonList();
       
		/// <param name="aCncEditor">Referenz auf das MainForm der Anwendung</param>
		public SelectorPointPreparer(CncEditor aCncEditor)
		{
			mySettings= aCncEditor.Settings;
			myCalculation= aCncEditor.Calculation;
			myCncEditor= aCncEditor;
		}


        /// <summary>
        /// Read this again after each Select, because every search replaces the list object.
        /// </summary>
        public PolygonList SelectedVectorList
		{
            get
            {
                return mySelectedVectorList;
            }
		}

		public SelectorPoint SelectorPoint
		{
            get
            {
                return mySelectorPoint;
            }
		}

		public SelectorMode SelectedMode
		{
			get
			{
				return mySelectMode;
			}
		}

		public delegate void SelectedModusEvent(object source, SelectedEventArgs e);

		/// <summary>
		/// Aktiviert das Selected
		/// </summary>
		public void SetOn()
		{
			RemoveSelect();
			mySelectMode= SelectorMode.Point;
			myCncEditor.View.CursorLook.Look= View.CursorLook.C_DefaultCursorLook;
		}

		/// <summary>
		/// Selected bzw. Unselect einen Punkt, die an diesem Ort aller Punkt.
		/// </summary>
		public bool Select(PointD aLocation, bool aSelected)
		{
			myCncEditor.View.CursorLook.Look= View.CursorLook.C_DefaultCursorLook;

			if(SelectRadiusPolygon(aLocation, aSelected))
			{
                // Nur Radiuskorrektur gewählt
				mySelectorPoint.SetSelectedEvent(aLocation, SelectorMode.Point);
				return true;
			}
            else if (SelectPolygon(aLocation, aSelected))
			{
                // G-Code oder Radiuskorrektur derzeit nicht sichtbar
				mySelectorPoint.SetSelectedEvent(aLocation, SelectorMode.Point);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Selected entfernen
		/// </summary>
		public void RemoveSelect()
		{
			mySelectorPoint.Reset();
            mySelectedVectorList= new PolygonList(myCncEditor.GetVectors().GetDimension());
			mySelectMode= SelectorMode.None;
		}

        private bool SelectPolygon(PointD aLocation, bool aSelected)
		{
            // Skipped whenever any radius-corrected polygon exists, so a miss there never falls
            // through to the plain vectors.
            if (myCncEditor.GetRadius().List.Count == 0)
            {
                mySelectorPoint.Reset();
                mySelectedVectorList = new PolygonList(myCncEditor.GetVectors().GetDimension());
                double tFang = GetFang();
                mySelectorPoint.SearchPolygon(myCncEditor.GetVectors(), mySelectedVectorList, tFang, aLocation, aSelected);

                if (mySelectedVectorList.List.Count > 0)
                {
                    return true;
                }
            }

			return false;
		}

        private bool SelectRadiusPolygon(PointD aLocation, bool aSelected)
		{
            mySelectorPoint.Reset();
            mySelectedVectorList = new PolygonList(myCncEditor.GetVectors().GetDimension());
            double tFang = GetFang();
            mySelectorPoint.SearchPolygon(myCncEditor.GetRadius(), mySelectedVectorList, tFang, aLocation, aSelected);

			if (mySelectedVectorList.List.Count > 0)
			{
				return true;
			}
            return false;
		}

        /// <summary>
        /// Snap tolerance: 1 mm converted to file units using Settings.Unit and the raw Factor.X,
        /// whatever Factor.Type says. A result of 0.0 becomes 1.0, so the search never runs with
        /// zero tolerance.
        /// </summary>
        private double GetFang()
        {
            double tFang = myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.X, 1);
            if (tFang == 0.0)
            {
                tFang = 1.0;
            }
            return tFang;
        }
	}
}
