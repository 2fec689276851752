/*
 * Holds handwheel settings as a property bag: a licence flag, on and keypad flags, two step
 * speeds, and a maximum speed for each of the XY, Z, A and B axes. The only logic is in the
 * maximum-speed getters.
 */
using System.Xml.Serialization;

namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	///  Handrad
	/// </summary>
	public class HandWheelSettings
	{
		private bool myIsLicensed = false;
		private bool myOn = false;
		private bool myKeypadOff = false;
		private decimal mySpeed01 = 0.1M;
		private decimal mySpeed001 = 0.01M;
		private decimal myMaxSpeedXY = 10;
		private decimal myMaxSpeedZ = 10;
		private decimal myMaxSpeedA = 10;
		private decimal myMaxSpeedB = 10;


		/// <summary>
		/// Excluded from XML serialization, so a loaded object keeps false here until code sets it
		/// at run time.
		/// </summary>
		[XmlIgnore]
		public bool IsLicensed
		{
			set { myIsLicensed = value; }
			get { return myIsLicensed; }
		}

		public bool On
		{
			set { myOn = value; }
			get { return myOn; }
		}

		public bool KeypadOff
		{
			set { myKeypadOff = value; }
			get { return myKeypadOff; }
		}

		public decimal Speed01
		{
			set { mySpeed01 = value; }
			get { return mySpeed01; }
		}

		public decimal Speed001
		{
			set { mySpeed001 = value; }
			get { return mySpeed001; }
		}

		/// <summary>
		/// Each MaxSpeed getter returns 1 in place of a stored value of zero or below (a stored -5
		/// reads as 1), so readers, the XML serializer included, never see a non-positive maximum.
		/// </summary>
		public decimal MaxSpeedXY
		{
			set { myMaxSpeedXY = value; }
			get { if (myMaxSpeedXY <= 0) return 1; return myMaxSpeedXY; }
		}

		public decimal MaxSpeedZ
		{
			set { myMaxSpeedZ = value; }
			get { if (myMaxSpeedZ <= 0) return 1; return myMaxSpeedZ; }
		}

		public decimal MaxSpeedA
		{
			set { myMaxSpeedA = value; }
			get { if (myMaxSpeedA <= 0) return 1; return myMaxSpeedA; }
		}
		
		public decimal MaxSpeedB
		{
			set { myMaxSpeedB = value; }
			get { if (myMaxSpeedB <= 0) return 1; return myMaxSpeedB; }
		}


	}
}
