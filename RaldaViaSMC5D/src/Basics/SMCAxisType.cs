namespace RaldaVia.SMC5D.Basics
{
	/// <summary>
	/// Identifiers telling the types of axes in use.
	/// </summary>
	public enum SMCAxisType
	{
		/// <summary>
		/// Values run from 1 to 12 with no gaps; None (0) marks an unset axis.
		/// </summary>
		None = 0x00,
		/// <summary>
		/// The X axis
		/// </summary>
		X    = 0x01,
		/// <summary>
		/// The virtual, second X axis. In fact it uses the Y axes motor and normally runs parallel
		/// to the X axis. This is used in machines with a split gantry.
		/// </summary>
		X2    = 0x02,
		/// <summary>
		/// The Y axis
		/// </summary>
		Y    = 0x03,
		/// <summary>
		/// The virtual, second Y axis. In fact it uses the X axes motor and runs normally parallel
		/// to the Y axis. This is used in machines with a mirrored gantry.
		/// </summary>
		Y2    = 0x04,
		/// <summary>
		/// The Z axis
		/// </summary>
		Z    = 0x05,
		/// <summary>
		/// The virtual, second Z axis. Normally runs parallel, but independently to the (first) Z axes.
		/// This is used in machines with a dual gantry.
		/// </summary>
		Z2    = 0x06,
		/// <summary>
		/// The A axis
		/// </summary>
		A    = 0x07,
		/// <summary>
		/// The virtual, second A axis. This is an axis that can be put onto the A axes to control a 
		/// second workpiece clamping fixture. It is automatically mapped onto the A axes as soon as A2 
		/// moves.
		/// </summary>
		A2    = 0x08,
		/// <summary>
		/// The B axis
		/// </summary>
		B    = 0x09,
		/// <summary>
		/// C and D carry no descriptions; their meaning is not defined here.
		/// </summary>
		C    = 0x0A,
		D    = 0x0B,
		/// <summary>
		/// The planar XY axis
		/// </summary>
		XY    = 0x0C
	}
}
