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

		/// <summary>
		/// Corrects the selected vectors of each tool as aType (a closed path first starting at
		/// aStartPoint) with 017's Correction.Radius and its user key check, as Create does, after
		/// what the radius list holds. Returns the number of corrected points.
		/// </summary>
		public int CreateSelected(string aUser, byte[] aKey, RouteSettings aSettings, RadiusType aType, int aStartPoint)
		{
			PolygonRoute.Correction.Radius radius = new PolygonRoute.Correction.Radius(aUser, aKey, aSettings);
			PolygonList vectors = myCncEditor.GetVectors();
			int count = 0;
			foreach (ToolProperty tool in vectors.Tools.List)
			{
				List<byte[]> selected = vectors.List.FindAll(p => Polygon.IsSelected(p) && new Polygon(p).T == tool.T);
				if (selected.Count > 0)
				{
					ToolProperty type = new ToolProperty(tool.ToByteArray(), 0);
					type.RadiusPType = aType;
					if (aStartPoint > 0)
					{
						new StartPoint().Set(selected, aStartPoint);
					}
					radius.Create(selected, type, true);
					myCncEditor.GetRadius().List.AddRange(radius.OutPolygons.List);
					count += radius.OutPolygons.List.Count;
				}
			}
			return count;
		}
	}
}
