/*
 * Holds motor-current settings: an on flag, an invert flag, a time value, and a fixed output.
 */
using System;
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// Motorstrom
	/// </summary>
	[Serializable()]
	public class MotorCurrent
	{
		private bool myMotorCurrentOn = false;
		private bool myMotorCurrentInvert = false;
		private uint myTime = 1000;

		public bool On
		{
			get {return myMotorCurrentOn;}
			set {myMotorCurrentOn=value;}
		}

		public bool Invert
		{
			get {return myMotorCurrentInvert;}
			set {myMotorCurrentInvert=value;}
		}

		public uint Time
		{
			get {return myTime;}
			set {myTime=value;}
		}

		/// <summary>
		/// Read-only and constant: always returns Con2Pin8MotorCurrent whatever the other settings
		/// are, so the output cannot be configured.
		/// </summary>
		public RaldaVia.SMC5D.Basics.Output Output
		{
			get{return RaldaVia.SMC5D.Basics.Output.Con2Pin8MotorCurrent;}
		}
	}
}
