/*
 * One scan point: a number, an enable flag that starts true, and X, Y and Z coordinates that start
 * at zero, all plain settable values.
 */
using System;

namespace RaldaVia.Editor.Settings
{
	[Serializable]
	public class ScanPoint
	{
		private int myNumber;
		private bool myEnable = true;
		private double myX;
		private double myY;
		private double myZ;

		public int Number
		{
			get { return myNumber; }
			set { myNumber = value; }
		}

		public bool Enable
		{
			get { return myEnable; }
			set { myEnable = value; }
		}

		public double X
		{
			get { return myX; }
			set { myX = value; }
		}

		public double Y
		{
			get { return myY; }
			set { myY = value; }
		}

		public double Z
		{
			get { return myZ; }
			set { myZ = value; }
		}
	}
}
