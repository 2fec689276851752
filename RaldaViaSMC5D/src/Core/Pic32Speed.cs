namespace RaldaVia.SMC5D.Core {
	using System;

	/// <summary>
	/// Converts a step rate into the period of the PIC timer.
	/// </summary>
	internal static class Pic32Speed {
		/// <summary>
		/// Timer ticks per step at aSpeed steps per second and aPicFreq Hz; 0 for no speed.
		/// </summary>
		public static UInt32 GetPicPeriodSpeed(UInt32 aSpeed, UInt32 aPicFreq) {
			if (aSpeed == 0) {
				return 0;
			}
			return aPicFreq / aSpeed;
		}
	}
}
