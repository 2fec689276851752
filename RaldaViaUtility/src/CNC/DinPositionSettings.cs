/*
 * Holds the list of stored positions for XML serialization and pads it to C_Counts entries.
 */
using System;
using System.Xml;
using System.Xml.Serialization ; 
using System.Collections.Generic;

namespace RaldaVia.Utility.CNC
{
	/// <summary>
	/// Summary description for DinPositionsSettings.
	/// </summary>
	public class DinPositionsSettings
	{
		private List<DinPosition> myPositions = new List<DinPosition >();
		public const int C_Counts = 10;

		public DinPositionsSettings()
		{
			
			

			
		}



		/// <summary>
		/// Each list item is written as its own Position element, not inside a wrapper element.
		/// </summary>
		[ XmlElement ( "Position" , Type = typeof(DinPosition )) ]
		public List<DinPosition> Positions
		{
			get
			{
				return this.myPositions;
			}
			set
			{
				this.myPositions = value;
			}
		}

		/// <summary>
		/// Only pads the list and never trims it: with 3 entries it adds numbers 4 to 10, and with
		/// 12 entries it leaves the list as it is.
		/// </summary>
		public void CreateList()
		{
			if (this.Positions.Count<C_Counts)
			{
				for (int i=this.Positions.Count;i<C_Counts;i++)
				{
					this.Positions.Add(new DinPosition(i+1,"not used",0,0,0,0,0));
				}
			}
		}


	}
}
