using System;
using RaldaVia.Editor.Dialogs;
using RaldaVia.Utility.CNC;

namespace RaldaVia.Editor.Edit
{
	/// <summary>
	/// Shows the work sequence polyline by polyline with DlgShowWorkSequencing: the selected
	/// polylines are those still to be worked; First selects all, Next ends the selection of the
	/// first selected polyline, Back selects the last unselected one again, Last ends all.
	/// </summary>
	public class ShowWorkSequencing
	{
		private CncEditor myCncEditor;
		private DlgShowWorkSequencing myDlg;

		public ShowWorkSequencing(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}

		/// <summary>
		/// Opens the dialog beside the editor, starting with every polyline to be worked.
		/// </summary>
		public void Start()
		{
			if (myDlg == null)
			{
				myDlg = new DlgShowWorkSequencing();
				myDlg.OnFirstEventHandler += First;
				myDlg.OnBackEventHandler += Back;
				myDlg.OnNextEventHandler += Next;
				myDlg.OnLastEventHandler += Last;
				myDlg.FormClosed += (s, e) => { GetList().RemoveSelect(); myDlg = null; myCncEditor.View.Redraw(); };
				myCncEditor.ParentForm.AddOwnedForm(myDlg);
				myDlg.Location = myCncEditor.Mouse;
				myDlg.Show();
			}
			First();
		}

		/// <summary>
		/// The radius list when there is one, else the vectors.
		/// </summary>
		private PolygonList GetList()
		{
			if (myCncEditor.GetRadius().List.Count > 0)
			{
				return myCncEditor.GetRadius();
			}
			return myCncEditor.GetVectors();
		}

		public void First()
		{
			GetList().SelectAll();
			Update();
		}

		public void Back()
		{
			GetList().SelectBack();
			Update();
		}

		public void Next()
		{
			GetList().RemoveSelectNext();
			Update();
		}

		public void Last()
		{
			GetList().RemoveSelect();
			Update();
		}

		/// <summary>
		/// Enables the buttons that can still move and redraws.
		/// </summary>
		private void Update()
		{
			PolygonList list = GetList();
			bool more = list.IsSelected();
			bool done = list.List.Exists(l => !Polygon.IsSelected(l) && Polygon.IsDown(l));
			if (myDlg != null)
			{
				myDlg.ButtonFirstEnabled = done;
				myDlg.ButtonBackEnabled = done;
				myDlg.ButtonNextEnabled = more;
				myDlg.ButtonLastEnabled = more;
			}
			myCncEditor.View.Redraw();
		}
	}
}
