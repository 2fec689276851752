/*
 * Records, per connector (2, 3 and 4), a 16-bit value for which outputs are inverted; all start at
 * 0.
 */
using System;
namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// Welche Ausgaenge sind invertiert?
	/// </summary>
	[Serializable()]
	public class OutputsInvert
	{
		/// <summary>
		/// Values are stored as given; this class defines no mapping from bits to outputs.
		/// </summary>
		private ushort myOutputsOfCon2 = 0;
		private ushort myOutputsOfCon3 = 0;
		private ushort myOutputsOfCon4 = 0;

		public ushort OutputsOfCon2
		{
			set {myOutputsOfCon2=value;}
			get {return myOutputsOfCon2;}
		}

		public ushort OutputsOfCon3
		{
			set {myOutputsOfCon3=value;}
			get {return myOutputsOfCon3;}
		}

		
		public ushort OutputsOfCon4
		{
			set {myOutputsOfCon4=value;}
			get {return myOutputsOfCon4;}
		}
	}
}
