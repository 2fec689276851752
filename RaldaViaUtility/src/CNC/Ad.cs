using System;

namespace RaldaVia.Utility.CNC
{
	/// <summary>
	/// One packet of the extended radius correction (AD0-AD2): whether it is used and the M
	/// number that switches it on in the G-code.
	/// </summary>
	[Serializable()]
	public class Ad
	{
		private bool myOn;
		private int myAdNumber;

		public Ad()
		{
		}

		public Ad(int aAdNumber)
		{
			myAdNumber = aAdNumber;
		}

		/// <summary>
		/// Is the packet used?
		/// </summary>
		public bool On
		{
			get { return myOn; }
			set { myOn = value; }
		}

		/// <summary>
		/// The M number of the packet.
		/// </summary>
		public int AdNumber
		{
			get { return myAdNumber; }
			set { myAdNumber = value; }
		}
	}
}
