namespace RaldaVia.SMC5D.Basics {
	using System;

	/// <summary>
	/// Helps to identify an input that could be 'Turned on' or 'Devoid of current'.
	/// </summary>
	[Flags]	// can be combined with other enum values
	public enum Input : uint { 
		/// <summary>
		/// Bits are not in pin order: Con2Pin4 takes bit 7 and pins 5 to 8 shift down to bits 3 to
		/// 6, so map pins by these values and never by position.
		/// </summary>
		Default = 0x00,
		Con2Pin1 = 0x01<<0, 
		Con2Pin2 = 0x01<<1, 
		Con2Pin3 = 0x01<<2, 
		Con2Pin4 = 0x01<<7, 
		Con2Pin5 = 0x01<<3, 
		Con2Pin6 = 0x01<<4, 
		Con2Pin7 = 0x01<<5, 
		Con2Pin8 = 0x01<<6, 
		/// <summary>
		/// Con3 pins count down from the top word, so pin 9 is bit 16 (0x00010000) and pin 16 is
		/// bit 23; they never overlap the Con2 or Con4 bits.
		/// </summary>
		Con3Pin9 = 0x80000000>>15,
		Con3Pin10 = 0x80000000>>14,
		Con3Pin11 = 0x80000000>>13,
		Con3Pin12 = 0x80000000>>12,
		Con3Pin13 = 0x80000000>>11,
		Con3Pin14 = 0x80000000>>10,
		Con3Pin15 = 0x80000000>>9,
		Con3Pin16 = 0x80000000>>8,
		Con4Pin17 = 0x01<<8,
		Con4Pin18 = 0x01<<9,
		Con4Pin19 = 0x01<<10,
		Con4Pin20 = 0x01<<11,
		Con4Pin21 = 0x01<<12,
		Con4Pin22 = 0x01<<13,
		Con4Pin23 = 0x01<<14,
		Con4Pin24 = 0x01<<15,
	}
}
