using System.Collections;
using System.Collections.Generic;
using System;
using System.Xml.Serialization;

namespace RaldaVia.Utility.CNC
{

	/// <summary>
	/// <para>Represents a list of tools in a milling machine.</para>
	/// <para></para>
	/// <para>This class doesnt represents in anyway the real tools in a machine.</para>
	/// <para></para>
	/// <para>In fact it is just a list of ToolProperties representing all tools written in a DIN-File.</para>
	/// <para></para>
	/// <para></para>
	/// <para>The real settings may be different from DIN-File.</para>
	/// </summary>
	[Serializable()]
	public class ToolList
	{
		/// <summary>
		/// Creates a new instnace of ToolList.
		/// </summary>
		public ToolList()
		{
			// The parameterless constructor leaves the list empty; XmlSerializer fills it through
			// the List property.
			myList = new ArrayList();
		}
		private ArrayList myList;
		private string myName="Unknown name";
		/// <summary>
		/// The name of the list.
		/// </summary>
		public string Name
		{
			get
			{
				return myName;
			}
			set
			{
				myName=value;
			}

		}
		/// <summary>
		/// Creates a new instnace of ToolList with a certain amount of ToolProperties.
		/// </summary>
		/// <param name="aNumber">Amount of ToolProperties to be created.</param>
		public ToolList(byte aNumber)
		{
			// The byte parameter limits the count to 255.
			myList = new ArrayList((int)aNumber);
			CreateNewList(aNumber);
		}
		/// <summary>
		/// Creates new tools.
		/// This function is called from within a constructor, therefore it can be assumed that no tools exists when called.
		/// </summary>
		/// <param name="aNumber"></param>
		private void CreateNewList(int aNumber)
		{
         myList.Clear();
			// Entry i gets T = i, so a list index and a tool number match until List is replaced
			// from outside.
			for (byte i = 0; i < aNumber; i++)
			{
				ToolProperty p = new ToolProperty();
				p.T=i;
				p.Name = "Name" + i;
				myList.Add(p);
			}
		}
		/// <summary>
		/// Returns a special ToolProperty List.
		/// </summary>
		/// <param name="aNumber">The number of ToolProperty to return.</param>
		/// <returns>null, if aNumber is out of range.</returns>
		public ToolProperty GetTool(int aNumber)
		{
			// Index-based lookup that relies on the position equalling T; returns null for
			// negative or too-large numbers.
			if (myList != null)
				if (aNumber >= 0 && aNumber < myList.Count)
					return (ToolProperty)myList[aNumber];
			return null;
		}
		/// <summary>
		/// Creates a T-Number out of a tool diameter.
		/// </summary>
		/// <param name="aT"></param>
		/// <returns></returns>
		public int CreateToolNumber(int aT)
		{
			// Accepts aT equal to Count, which is one past the last index GetTool can return;
			// values outside the range give 0.
			if(aT>myList.Count||aT<0)
				return 0;
			return aT;
		}
		/// <summary>
		/// Returns true if a tool is in aList.
		/// </summary>
		/// <param name="aList"></param>
		/// <param name="aNr"></param>
		/// <returns></returns>
		public bool IsToolUsed(List<Txx> aList, int aNr)
		{
			if (aList != null)
			{
				IEnumerator e = aList.GetEnumerator();
				while (e.MoveNext())
				{
					if (((Txx)e.Current).T == aNr)
						return true;
				}
			}
			return false;
		}
		public bool IsAllToolsOff(List<Txx> aList)
		{
			// A null or empty list counts as true.
			if (aList == null || aList.Count == 0)
				return true;
			foreach (Txx t in aList)
			{
				// Returns false on the first listed tool found active; tools GetTool cannot find
				// are skipped.
				ToolProperty p = this.GetTool(t.T);
				if (p != null && p.Activ)
					return false;
			}
			return true;
		}
		/// <summary>
		/// Sets all Tools Active.
		/// </summary>
		public void ActiveAllTools()
		{
			foreach (ToolProperty p in myList)
				p.Activ = true;
		}
		/// <summary>
		/// The list itself.
		/// </summary>
		[XmlElement("Tool", Type = typeof(ToolProperty))]
		public ArrayList List
		{
			get
			{
				return myList;
			}
			set
			{
				myList=value;
			}

		}

		public void UpdateTool(ToolProperty aTool)
		{
			// Replaces the entry at position T; tools whose T is outside the current range are
			// ignored, and aTool must not be null.
			if (myList != null && aTool.T >= 0 && aTool.T < this.myList.Count)
			{
				myList.RemoveAt(aTool.T);
				myList.Insert(aTool.T, aTool);
			}
		}
	}
}
