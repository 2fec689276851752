/*
 * Holds two values for input requests, a count and a time, with defaults 1 and 100.
 */
using System;
namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// Instellungen für Eingaberequest
	/// </summary>
	[Serializable()]
	public class InputRequestSettings
	{
		/// <summary>
		/// Stored as a byte, so the count can range only from 0 to 255.
		/// </summary>
		private byte myRequestCount = 1;
		private int myRequestTime = 100;

		public byte RequestCount
		{
			get {return myRequestCount;}
			set {myRequestCount=value;}
		}

		public int RequestTime
		{
			get {return myRequestTime;}
			set {myRequestTime=value;}
		}
	}
}
