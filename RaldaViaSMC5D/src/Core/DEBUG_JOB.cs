namespace RaldaVia.SMC5D.Core {
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The reply to DEBUG_JOB: the job record the board works on and its position, written to
	/// the log only.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	internal struct DEBUG_JOB {
		public Int32 L_Wekt;
		public DOPISZ_DANE Data;
		public Int32 X;
		public Int32 Y;
		public Int32 Z;

		public override string ToString() {
			return "L_Wekt " + L_Wekt + " [" + Data + "] X " + X + " Y " + Y + " Z " + Z;
		}
	}
}
