namespace RaldaVia.SMC5D.Basics {
	using System;

	/// <summary>
	/// Helps to identify an output that could be 'Turned on' or 'Devoid of current'.
	/// </summary>
	[Flags]	// can be combined with other enum values
	public enum Output : uint { 
		/// <summary>
		/// Con2Pin8MotorCurrent sits at bit 2, between pins 2 and 3, so the Con2 bits do not follow
		/// pin order.
		/// </summary>
		Default = 0x00,
		Con2Pin1 = 0x01<<0, 
		Con2Pin2 = 0x01<<1, 
		Con2Pin8MotorCurrent = 0x01<<2, 
		Con2Pin3 = 0x01<<3, 
		Con2Pin4 = 0x01<<4, 
		/// <summary>
		/// Con3 pin 5 is bit 15 (0x8000) and pin 14 is bit 24; Con4 fills bits 5 to 14 below it
		/// without overlap.
		/// </summary>
		Con3Pin5 = 0x80000000>>16,
		Con3Pin6 = 0x80000000>>15,
		Con3Pin7 = 0x80000000>>14,
		Con3Pin8 = 0x80000000>>13,
		Con3Pin9 = 0x80000000>>12,
		Con3Pin10 = 0x80000000>>11,
		Con3Pin11 = 0x80000000>>10,
		Con3Pin12 = 0x80000000>>9,
		Con3Pin13 = 0x80000000>>8,
		Con3Pin14 = 0x80000000>>7,
		Con4Pin15 = 0x01<<5,
		Con4Pin16 = 0x01<<6,
		Con4Pin17 = 0x01<<7,
		Con4Pin18 = 0x01<<8,
		Con4Pin19 = 0x01<<9,
		Con4Pin20 = 0x01<<10,
		Con4Pin21 = 0x01<<11,
		Con4Pin22 = 0x01<<12,
		Con4Pin23 = 0x01<<13,
		Con4Pin24 = 0x01<<14,
	}
}
