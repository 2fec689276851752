/*
 * Describes one rectangle given by two corners, with an on flag, a text and an integer Allow
 * value.
 */
using System;
namespace RaldaVia.SMC5D.Settings
{
	[Serializable()]
	public class RestrictedArea
	{
		/// <summary>
		/// All corners default to 0, so a new area has zero size until set; nothing orders X1
		/// against X2 or Y1 against Y2.
		/// </summary>
		private double myX1 = 0.0;
		private double myY1 = 0.0;
		private double myX2 = 0.0;
		private double myY2 = 0.0;
		private int myAllow = 0;
		/// <summary>
		/// On defaults to true, so a newly added area is active.
		/// </summary>
		private bool myOn = true;
		private string myText = "Text";

		public RestrictedArea()
		{
		}

		public bool On
		{
			get { return myOn; }
			set { myOn = value; }
		}

		public string Text
		{
			get { return myText; }
			set { myText = value; }
		}
 
		public double X1
		{
			get { return this.myX1; }
			set { this.myX1 = value; }
		}

		public double Y1
		{
			get { return this.myY1; }
			set { this.myY1 = value; }
		}

		public double X2
		{
			get { return this.myX2; }
			set { this.myX2 = value; }
		}

		public double Y2
		{
			get { return this.myY2; }
			set { this.myY2 = value; }
		}

		public int Allow
		{
			get { return this.myAllow; }
			set { this.myAllow = value; }
		}
	}
}
