using System.Collections.Generic;
using RaldaVia.Utility.CNC;

namespace RaldaVia.Editor.Edit
{
	/// <summary>
	/// Keeps copies of the editor's three lists (vectors, drills, radius) from before each edit, at
	/// most the given number; the oldest copy is dropped first.
	/// </summary>
	public class Undo
	{
		private CncEditor myCncEditor;
		private short myNumbers;
		private List<PolygonList[]> myUndoList = new List<PolygonList[]>();
		private List<PolygonList[]> myRedoList = new List<PolygonList[]>();

		public Undo(CncEditor aCncEditor, short aNumbers)
		{
			myCncEditor = aCncEditor;
			myNumbers = aNumbers;
		}

		/// <summary>
		/// Keeps the state before an edit; a new edit ends what Redo could bring back.
		/// </summary>
		public void Save()
		{
			Push(myUndoList, GetState());
			myRedoList.Clear();
		}

		/// <summary>
		/// Drops the state saved last, for an edit that did not happen after all.
		/// </summary>
		public void RemoveLast()
		{
			if (myUndoList.Count > 0)
			{
				myUndoList.RemoveAt(myUndoList.Count - 1);
			}
		}

		public bool CanUndo
		{
			get { return myUndoList.Count > 0; }
		}

		public bool CanRedo
		{
			get { return myRedoList.Count > 0; }
		}

		/// <summary>
		/// Brings back the state saved last; the current one can be had again with Redo.
		/// </summary>
		public bool Back()
		{
			return Swap(myUndoList, myRedoList);
		}

		/// <summary>
		/// Brings back the state the last Back left.
		/// </summary>
		public bool Redo()
		{
			return Swap(myRedoList, myUndoList);
		}

		private bool Swap(List<PolygonList[]> aFrom, List<PolygonList[]> aTo)
		{
			if (aFrom.Count == 0)
			{
				return false;
			}
			Push(aTo, GetState());
			PolygonList[] state = aFrom[aFrom.Count - 1];
			aFrom.RemoveAt(aFrom.Count - 1);
			myCncEditor.SetLists(state[0], state[1], state[2]);
			return true;
		}

		private PolygonList[] GetState()
		{
			return new PolygonList[] { Copy(myCncEditor.GetVectors()), Copy(myCncEditor.GetDrills()), Copy(myCncEditor.GetRadius()) };
		}

		/// <summary>
		/// Clone keeps neither the dimension nor the 4th axis flag, so they are set again.
		/// </summary>
		private static PolygonList Copy(PolygonList aList)
		{
			PolygonList copy = new PolygonList(aList.GetDimension(), aList.IsKnowUnit);
			copy.Axis4InGrad = aList.Axis4InGrad;
			copy.LoadExactly = aList.LoadExactly;
			foreach (byte[] line in aList.List)
			{
				copy.List.Add((byte[])line.Clone());
			}
			for (int i = 0; i < aList.Tools.List.Count; i++)
			{
				copy.Tools.List[i] = ((ToolProperty)aList.Tools.List[i]).Clone();
			}
			copy.UpdateMinMax();
			copy.UpdateActiveToolNumbers();
			return copy;
		}

		private void Push(List<PolygonList[]> aList, PolygonList[] aState)
		{
			aList.Add(aState);
			if (aList.Count > myNumbers)
			{
				aList.RemoveAt(0);
			}
		}
	}
}
