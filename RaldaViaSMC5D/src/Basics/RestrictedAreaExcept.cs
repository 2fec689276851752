using System;

namespace RaldaVia.SMC5D.Basics
{
	/// <summary>
	/// States are defined as combinable flags.
	/// </summary>
	[Flags]
	public enum RestrictedAreaExcept
	{
		/// <summary>
		/// Bit 0x01 is unused; each remaining value is a single bit so the values can be ORed
		/// together.
		/// </summary>
		Default                 = 0x0,
		ManuallyMoving          = 0x02,                
		Milling                 = 0x04,                
		MoveTo                  = 0x08,                
		ToolChange              = 0x0010,           
		ToolMeasure             = 0x0020, 
	}
}
