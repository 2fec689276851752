using System;
using System.Xml.Serialization;


namespace RaldaVia.Utility.CNC
{
	/// <summary>
	/// Type of position
	/// </summary>
	public enum PositionType
	{
		/// <summary>
		/// Parking position
		/// </summary>
		[XmlEnum("1")]
		Park=1,
		/// <summary>
		/// The underlying ints match the XML names, starting at 1. 0 is no member.
		/// </summary>
		[XmlEnum("2")]
		Measure=2,
		[XmlEnum("3")]
		Zero=3,
		[XmlEnum("4")]
		Move=4,
		[XmlEnum("5")]
		StartDrill=5
	}
}
