using System.Collections.Generic;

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
		/// Corrects the vectors of each used tool that has the correction on by the tool's radius
		/// with 017's Correction.Radius, whose user key check decides whether anything is made (a
		/// key that doesn't decrypt throws), into the editor's radius list. Returns the number of
		/// corrected points.
		/// </summary>
		public int Create(string aUser, byte[] aKey, RouteSettings aSettings)
		{
			PolygonRoute.Correction.Radius radius = new PolygonRoute.Correction.Radius(aUser, aKey, aSettings);
			PolygonList vectors = myCncEditor.GetVectors();
			List<byte[]> corrected = new List<byte[]>();
			foreach (ToolProperty tool in vectors.Tools.List)
			{
				if (tool.RadiusCorrection && vectors.Tools.IsToolUsed(vectors.ActiveTools, tool.T))
				{
					radius.Create(vectors.List.FindAll(p => new Polygon(p).T == tool.T), tool, true);
					corrected.AddRange(radius.OutPolygons.List);
				}
			}
			myCncEditor.GetRadius().List = corrected;
			return corrected.Count;
		}
	}
}
