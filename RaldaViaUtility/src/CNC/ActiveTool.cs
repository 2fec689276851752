/*
 * Keeps the lists of tool numbers (Txx entries) that the polygons of a program use. The Update
 * methods add one polygon's tool at a time. The Create methods rebuild the whole list from raw
 * line bytes and clear it first. Each list holds a tool number at most once, except the
 * file-sequence list, which only merges runs of the same tool that follow each other.
 */
using System.Collections;
using System.Collections.Generic;

namespace RaldaVia.Utility.CNC
{
	/// <summary>
	/// Summary description for ActiveTool.
	/// </summary>
	public class ActiveTool
	{
		public ActiveTool()
		{

		}


		/// <summary>
		/// Linear search by T, so each Add costs O(n) and the list stays free of duplicates.
		/// </summary>
		private bool IsInActiveToolNumber (int aTxx, List<Txx> aActiveTools)
		{
			IEnumerator myEnumerator = aActiveTools.GetEnumerator();
			while (myEnumerator.MoveNext())
			{
				if (((Txx)myEnumerator.Current).T == aTxx) return true;
			}
			return false;
		}



		/// <summary>
		/// A tool is recorded only when the polygon is down, so a tool that only appears in up
		/// moves never enters the list.
		/// </summary>
		public void UpdateActiveToolNumbers (Polygon aPolygon, List<Txx> aActiveTools)
		{						
			if (!this.IsInActiveToolNumber (aPolygon.T, aActiveTools))
				if (aPolygon.IsDown())
				aActiveTools.Add(new Txx (aPolygon.T));			
		}
		
		/// <summary>
		/// Records tool changes in file order: tools 1,1,2,1 give the sequence 1,2,1, because only
		/// a repeat of the last entry is skipped.
		/// </summary>
		public void UpdateActiveToolNumbersSequenceFromFile (Polygon aPolygon, ArrayList aActiveToolsSequenceFromFile)
		{						
			if (aActiveToolsSequenceFromFile.Count == 0)
			{
				aActiveToolsSequenceFromFile.Add(new Txx (aPolygon.T));
				return;
			}
			if (((Txx)aActiveToolsSequenceFromFile[aActiveToolsSequenceFromFile.Count-1]).T != aPolygon.T)
				aActiveToolsSequenceFromFile.Add(new Txx (aPolygon.T));
		}


		/// <summary>
		/// Unlike UpdateActiveToolNumbers, this records the tool whether the polygon is down or
		/// not.
		/// </summary>
		public void UpdateG4243ToolList (Polygon aPolygon, List<Txx> aActiveTools)
		{			
			// aktives Werkzeuge vermerken, wichtig für die G43 Anweisung nach go_up
			if (!this.IsInActiveToolNumber (aPolygon.T, aActiveTools))
				aActiveTools.Add(new Txx (aPolygon.T));
		}

		 
		/// <summary>
		/// Walks a flat byte buffer in steps of Polygon.Length, treating each slice as one polygon
		/// record; a trailing partial slice is still read at its start offset.
		/// </summary>
		public void CreateActiveToolNumbers (byte[] aBytes, List<Txx> aActiveTools)		
		{
			aActiveTools.Clear();
			for (int i=0;i<aBytes.Length;i+=Polygon.Length)
			{
				byte m_Tx = Polygon.GetTx(aBytes,i);										
				if (!IsInActiveToolNumber (m_Tx, aActiveTools))
					if (Polygon.IsDown(aBytes,i))
					aActiveTools.Add(new Txx (m_Tx));						
			}	
		}
		 
		/// <summary>
		/// Same rule as the buffer overload, but with one byte array per line.
		/// </summary>
		public void CreateActiveToolNumbers (List<byte[]> aLines, List<Txx> aActiveTools)		
		{
			aActiveTools.Clear();
			for (int i=0;i<aLines.Count;i++)
			{
				byte[] myBytes = aLines[i];
				byte m_Tx = Polygon.GetTx(myBytes);										
				if (!IsInActiveToolNumber (m_Tx, aActiveTools))
					if (Polygon.IsDown(myBytes))
					aActiveTools.Add(new Txx (m_Tx));						
			}	
		}

	}
}
