/*
 * Loads a whole text file into a string and looks up lines by an area marker and a number. A
 * lookup finds the first occurrence of the area text, then the next occurrence of the number that
 * doesn't touch other digits, and returns the rest of that line trimmed. Load must run before any
 * Get, because every lookup reads the loaded string.
 */
using System;
using System.Collections;

using RaldaVia.Utility.File.Txt;
using RaldaVia.Utility.Parser;

namespace RaldaVia.Utility.File.Txt
{
	public class TxtAdmin
	{
		string		myData;
		
		public TxtAdmin()
		{
		}
		
		/// <summary>
		/// Lade LTX Datei
		/// </summary>
		/// <param name="aFullPath">Pfad und Dateiname</param>
		public void Load(string aFullPath)
		{
			TxtFile ftxt;
			
			try
			{
				ftxt = new TxtFile(aFullPath);
				myData = new string(ftxt.ReadToEnd());
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public string Get()
		{
			return myData;
		}
		
		/// <summary>
		/// Laden Bereich + Nummer wird geholt
		/// </summary>
		/// <param name="aArea">Bereich</param>
		/// <param name="aNumber">Nummer</param>
		/// <returns>String</returns>
		public string Get(string aArea, int aNumber)
		{
			string		result=null;
			int 		pos = myData.IndexOf(aArea, 0);
			
			if(pos != -1)
			{
				result = Get(aNumber, pos);
			}
			
			if(result == null)
			{
				return "Text not found " + aArea + "," + aNumber.ToString();
			}
			
			return result;
		}
		
		/// <summary>
		/// Laden Bereich aber alle am Stück
		/// </summary>
		/// <param name="aArea">Bereich</param>
		public ArrayList Get(string aArea)
		{
			ArrayList	result= new ArrayList();
			int			n;
			string		data;
			int 		pos;
			
			n=0;//Enthält nummer es seid denn es wird ohne nummer aufgerufen
			do
			{
	        	data = null;
				// Numbers run upward from 0 and stop at the first one with no line, so a gap ends
				// the list; an area that isn't found gives an empty list.
				pos = myData.IndexOf(aArea, 0);
				
				if(pos != -1)
				{
					data = this.Get(n++, pos);
					if(data != null)
					{
						result.Add(data);
					}
		        }
			}
			while(data != null);
			
			return result;
		}
		
		public string Get(string aArea, int aNumber, string[] aTextArray)
		{
			string		result;
			
			result = this.Get(aArea, aNumber);
			for(int i=0; i<aTextArray.Length; i++)
			{
			    // Each element is passed to StringInsert.Insert at position i+1, so positions
			    // start at 1.
			    result = StringInsert.Insert(result, i+1, aTextArray[i]);
			}
			
			return result;
		}
    
    	public string Get(string aArea, int aNumber, string aString)
		{
			return StringInsert.Insert(this.Get(aArea, aNumber), 1, aString);
		}

    	private string Get(int aNumber, int aStartIndex)
		{
			int		i = SearchNumbet(aNumber, aStartIndex);

			if(i!=-1)
			{
				int j = myData.IndexOf("\n",i);
				
				if(j != -1)
				{
					// Skips the digits of the number and takes everything up to the newline; a
					// number on a last line with no newline yields null.
					return myData.Substring(i + aNumber.ToString().Length, j - i - aNumber.ToString().Length).Trim();
				}
			}
			
			return null;
		}
		
		private int SearchNumbet(int aNumber, int aStartIndex)
		{
			int		result = myData.IndexOf(aNumber.ToString(), aStartIndex);

			if(result != -1)
			{
				// A digit right before or after the match means it belongs to a longer number, for
				// example 1 inside 12, so the search resumes one character further on.
				if(result > 0 && myData[result - 1] >= '0' && myData[result - 1] <= '9')
				{
					return SearchNumbet(aNumber, result + 1);
				}
				if(myData.Length > result + 1 && myData[result + aNumber.ToString().Length] >= '0' && myData[result + aNumber.ToString().Length] <= '9')
				{
					return SearchNumbet(aNumber, result + 1);
				}
			}
			
			return result;
		}
	}
}
