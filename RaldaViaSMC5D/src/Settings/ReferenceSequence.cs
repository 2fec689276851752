namespace RaldaVia.SMC5D.Settings {

	/// <summary>
	/// Reference Sequence Identifier of The Complete Available Range.
	/// </summary>
	public enum ReferenceSequence {
		/// <summary>
		/// Each name lists the order in which the axes are referenced, for example Z first, then X,
		/// Y and A.
		/// </summary>
		ZXYA,
		ZYXA,
		XZYA,
		YZXA,
		ZABYX
	}
}
