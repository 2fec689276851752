/*
 * Holds joystick settings: an on flag, maximum XY and Z speeds, a raw options byte and an XY
 * diagonal value.
 */
namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// Joystickeinstellungen
	/// </summary>
	public class JoystickSettings
	{
		private bool myOn = false;
		private decimal myMaxSpeedXY= 10;
		private decimal myMaxSpeedZ= 10;
		/// <summary>
		/// Options is kept as an unparsed byte; this class gives its bits no meaning.
		/// </summary>
		private byte myOptions = 128;
		private uint myXYDiagonal = 15;

		public bool On
		{
			set {myOn=value;}
			get {return myOn;}
		}

		public decimal MaxSpeedXY
		{
			set {myMaxSpeedXY=value;}
			// Getter returns 1 for a stored value of zero or below (0 reads as 1), so readers
			// never get a non-positive maximum.
			get {if (myMaxSpeedXY<=0) return 1; return myMaxSpeedXY;}
		}

		public decimal MaxSpeedZ
		{
			set {myMaxSpeedZ=value;}
			get {if (myMaxSpeedZ<=0) return 1; return myMaxSpeedZ;}
		}

		public byte Options  {set {myOptions=value;} get {return myOptions;}}
		public uint XYDiagonal  {set {myXYDiagonal=value;} get {return myXYDiagonal;}}
	}
}
