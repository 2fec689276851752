using RaldaVia.PolygonRoute.Dialogs;
using RaldaVia.Utility.CNC;

namespace RaldaVia.Editor.Edit
{
	/// <summary>
	/// Makes the editor's radius list (GetRadius) from its vectors with 017's radius correction.
	/// </summary>
	public class Radius
	{
		private CncEditor myCncEditor;

		public Radius(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}

		/// <summary>
		/// Corrects the vectors by the tool's radius with 017's Correction.Radius, whose user key
		/// check decides whether anything is made, and hands the result to the editor as its
		/// radius list. Returns false when nothing came out.
		/// </summary>
		public bool Create(string aUser, byte[] aKey, RouteSettings aSettings, ToolProperty aToolProperty)
		{
			PolygonRoute.Correction.Radius radius = new PolygonRoute.Correction.Radius(aUser, aKey, aSettings);
			radius.Create(myCncEditor.GetVectors().List, aToolProperty, true);
			if (radius.OutPolygons == null || radius.OutPolygons.List.Count == 0)
			{
				return false;
			}
			myCncEditor.Edit.Undo.Save();
			myCncEditor.SetLists(myCncEditor.GetVectors(), myCncEditor.GetDrills(), radius.OutPolygons);
			return true;
		}
	}
}
