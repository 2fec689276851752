/*
 * Serializable named machine position: a number, a text label, and five decimal axis values, X, Y
 * and Z plus A and B. The parameterless constructor leaves the text null and every value at zero,
 * which lets an XML serializer create it and then fill it through the setters.
 */
using System;

namespace RaldaVia.Utility.CNC
{
	/// <summary>
	/// Summary description for DinPosition.
	/// </summary>
	[Serializable]
	public class DinPosition
	{
		public DinPosition()
		{			
		}

		/// <summary>
		/// DinPositionsSettings.CreateList builds empty slots with this constructor, using the
		/// label "not used" and all axes at 0.
		/// </summary>
		public DinPosition(int aNumber , string aText , decimal aX , decimal aY , 
			decimal aZ , decimal aA , decimal aB)		
		{									
			this.Number=aNumber;
			this.Text = aText;
			this.X = aX;
			this.Y = aY;
			this.Z = aZ;
			this.A = aA;
			this.B = aB;
		}

		private int myNumber;
		private string myText;
		private decimal myX;
		private decimal myY;
		private decimal myZ;
		private decimal myA ;
		private decimal myB;


		public int Number
		{
			get
			{
				return this.myNumber;
			}
			set
			{
				this.myNumber = value;
			}
		}

		public string Text
		{
			get
			{
				return this.myText;
			}
			set
			{
				this.myText = value;
			}
		}

		public decimal X
		{
			get
			{
				return this.myX;
			}
			set
			{
				this.myX = value;
			}
		}

		public decimal Y
		{
			get
			{
				return this.myY;
			}
			set
			{
				this.myY = value;
			}
		}


		public decimal Z
		{
			get
			{
				return this.myZ;
			}
			set
			{
				this.myZ = value;
			}
		}


		public decimal A
		{
			get
			{
				return this.myA;
			}
			set
			{
				this.myA = value;
			}
		}


		public decimal B
		{
			get
			{
				return this.myB;
			}
			set
			{
				this.myB = value;
			}
		}

	}
}
