using System;
using System.Collections.Generic;
using System.Drawing;
using RaldaVia.Editor.Dialogs;
using RaldaVia.Editor.Selector;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.Edit
{
	/// <summary>
	/// Sets a lead-in or lead-out on a polyline with DlgSetInOut: after Start line (or End line)
	/// the first click picks the polyline, the second gives the point the tool comes in from (or
	/// leaves to), as a line or as a curve tangent to the polyline.
	/// </summary>
	public class SetInOut
	{
		/// <summary>
		/// Number of lines a curved lead is made of.
		/// </summary>
		private const int C_CurveSegments = 8;

		private CncEditor myCncEditor;
		private SelectorPointPreparer mySelectorPointPreparer;
		private DlgSetInOut myDlg;
		/// <summary>
		/// 0 off, 1 lead-in, 2 lead-out.
		/// </summary>
		private int myMode;
		/// <summary>
		/// Start index of the picked polyline, -1 while none is picked.
		/// </summary>
		private int myPolygonStart = -1;

		public SetInOut(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
			mySelectorPointPreparer = new SelectorPointPreparer(myCncEditor);
		}

		public bool IsOn()
		{
			return myDlg != null && myMode != 0;
		}

		public void Start()
		{
			if (myDlg == null)
			{
				myDlg = new DlgSetInOut();
				myDlg.OnStartLineEventHandler += () => SetMode(1);
				myDlg.OnEndLineEventHandler += () => SetMode(2);
				myDlg.OnAbortEventHandler += () => SetMode(0);
				myDlg.FormClosed += (s, e) => { SetMode(0); myDlg = null; };
				myCncEditor.ParentForm.AddOwnedForm(myDlg);
				myDlg.Location = myCncEditor.Mouse;
				myDlg.Show();
			}
			else
			{
				myDlg.Select();
			}
		}

		private void SetMode(int aMode)
		{
			myMode = aMode;
			myPolygonStart = -1;
			myCncEditor.GetVectors().RemoveSelect();
			myCncEditor.View.Redraw();
		}

		/// <summary>
		/// A click while the mode is on: picks the polyline, then sets the lead at the point.
		/// </summary>
		public void NextSet(Point aLocation)
		{
			PointD point = myCncEditor.Calculation.GetPointFFromScreenToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), aLocation.X, aLocation.Y);
			if (myPolygonStart < 0)
			{
				if (mySelectorPointPreparer.Select(point, false))
				{
					myPolygonStart = mySelectorPointPreparer.SelectorPoint.SelectedPolygonStartIndex;
				}
			}
			else
			{
				Set(point, myMode == 1, myDlg == null || myDlg.AsLine);
				myPolygonStart = -1;
				myCncEditor.GetVectors().RemoveSelect();
			}
			myCncEditor.View.Redraw();
		}

		/// <summary>
		/// Adds the lead from (lead-in) or to (lead-out) aPoint to the picked polyline of the
		/// vectors; the radius list made from them no longer fits and is dropped.
		/// </summary>
		public void Set(PointD aPoint, bool aIn, bool aLine)
		{
			List<byte[]> list = myCncEditor.GetVectors().List;
			int start = myPolygonStart;
			int end = start + 1;
			while (end < list.Count && Polygon.IsDown(list[end]))
			{
				end++;
			}
			if (end - start < 2)
			{
				return;
			}
			myCncEditor.Edit.Undo.Save();
			myCncEditor.RadiusListDeletedEvent();

			if (aIn)
			{
				// The tool moves up to aPoint and cuts from there to the polyline's start.
				byte[] first = list[start + 1];
				List<byte[]> lead = GetLead(aPoint, Polygon.GetPointF(list[start]), Polygon.GetPointF(first), first, aLine);
				lead.RemoveAt(lead.Count - 1);
				lead.RemoveAt(0);
				byte[] up = (byte[])list[start].Clone();
				Polygon.SetX(up, (float)aPoint.X);
				Polygon.SetY(up, (float)aPoint.Y);
				lead.Insert(0, up);
				Polygon.SetDown(list[start]);
				list.InsertRange(start, lead);
			}
			else
			{
				// The tool cuts on from the polyline's end to aPoint.
				byte[] last = list[end - 1];
				List<byte[]> lead = GetLead(aPoint, Polygon.GetPointF(last), Polygon.GetPointF(list[end - 2]), last, aLine);
				lead.Reverse();
				lead.RemoveAt(0);
				list.InsertRange(end, lead);
			}
			myCncEditor.GetVectors().SetID();
			myCncEditor.GetVectors().UpdateMinMax();
		}

		/// <summary>
		/// Points from aFrom to aTo (both included) as copies of aPattern: one line, or a curve
		/// that meets aTo along the direction from aNext to aTo, so it runs on into the polyline.
		/// </summary>
		private static List<byte[]> GetLead(PointD aFrom, PointF aTo, PointF aNext, byte[] aPattern, bool aLine)
		{
			List<byte[]> lead = new List<byte[]>();
			int segments = aLine ? 1 : C_CurveSegments;
			double dx = aTo.X - aNext.X;
			double dy = aTo.Y - aNext.Y;
			double length = Math.Sqrt(dx * dx + dy * dy);
			double distance = Math.Sqrt((aTo.X - aFrom.X) * (aTo.X - aFrom.X) + (aTo.Y - aFrom.Y) * (aTo.Y - aFrom.Y));
			// Control point of the curve: back from aTo along the polyline's first direction.
			double cx = aTo.X + (length > 0 ? dx / length * distance / 2 : 0);
			double cy = aTo.Y + (length > 0 ? dy / length * distance / 2 : 0);
			for (int i = 0; i <= segments; i++)
			{
				double t = (double)i / segments;
				double x, y;
				if (aLine)
				{
					x = aFrom.X + (aTo.X - aFrom.X) * t;
					y = aFrom.Y + (aTo.Y - aFrom.Y) * t;
				}
				else
				{
					x = (1 - t) * (1 - t) * aFrom.X + 2 * (1 - t) * t * cx + t * t * aTo.X;
					y = (1 - t) * (1 - t) * aFrom.Y + 2 * (1 - t) * t * cy + t * t * aTo.Y;
				}
				byte[] point = (byte[])aPattern.Clone();
				Polygon.SetX(point, (float)x);
				Polygon.SetY(point, (float)y);
				Polygon.SetDown(point);
				Polygon.Select(point, false);
				lead.Add(point);
			}
			return lead;
		}
	}
}
