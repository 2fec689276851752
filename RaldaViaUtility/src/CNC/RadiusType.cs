using System.Xml.Serialization;

namespace RaldaVia.Utility.CNC
{
	/// <summary>
	/// Enumeration fuer Radiustyp
	/// </summary>
	public enum RadiusType
	{
		/// <summary>
		/// The XML names run 1 to 8, while the underlying ints run 0 to 7. The binary tool record
		/// uses the ints.
		/// </summary>
		[XmlEnum("1")]
		Inside,
		[XmlEnum("2")]
		External,
		[XmlEnum("3")]
		Right,
		[XmlEnum("4")]
		Left,
		[XmlEnum("5")]
		InsideClosed,
		[XmlEnum("6")]
		ExternalClosed,
		[XmlEnum("7")]
		Pocket,
		[XmlEnum("8")]
		No,
		/// <summary>
		/// The corrections the radius correction (017 Radius) tells apart: open paths offset to
		/// one side, closed outlines and inner contours by milling direction, and pockets.
		/// </summary>
		[XmlEnum("9")]
		RightBufferLeftDirection,
		[XmlEnum("10")]
		LeftBufferRightDirection,
		[XmlEnum("11")]
		OutlineCorrectionLeftDirection,
		[XmlEnum("12")]
		InnerCorrectionLeftDirection,
		[XmlEnum("13")]
		OutlineCorrectionRightDirection,
		[XmlEnum("14")]
		InnerCorrectionRightDirection,
		[XmlEnum("15")]
		DynamicRoute
	}
}
