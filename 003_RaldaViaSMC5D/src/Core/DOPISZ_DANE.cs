namespace RaldaVia.SMC5D.Core {
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// An auxilary data structure in Pic32 controlled communication messages.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
    internal struct DOPISZ_DANE {
		/// <summary>
		/// For some functions this is additional commandbyte. (NOT for INT)
		/// </summary>
        public Byte XAbsolut;
        /// <summary>
        /// Single-byte absolute flags, while AAbsolut is a 32-bit value because its unit changes
        /// with the A axis mode.
        /// </summary>
        public Byte YAbsolut;
		public Byte ZAbsolut;
		/// <summary>
		/// For <see cref="RaldaVia.SMC5D.Settings.AAxisUnit">A axis in grad mode</see>, this is multiples of 0.5mm.
		/// In all other cases, it is intended to be in microsteps.
		/// </summary>
		public Int32 AAbsolut;
		/// <summary>
		/// STOP values are signed 32-bit limits for each axis.
		/// </summary>
		public Int32 STOPX;
		public Int32 STOPY;
		public Int32 STOPZ;
		public Int32 STOPA;
        public UInt32 Speed;
        /// <summary>
        /// extra info dane, depending on given Con2, 
        /// </summary>
        public UInt32 Setuoutputstest;  
        /// <summary>
        /// TestCommands has an int base, so it takes four bytes in this packed layout.
        /// </summary>
        public TestCommands Test_Con2;
        /// <summary>
        /// extra info dane, depending on given Con3
        /// </summary>
        public UInt32 Relays_Output;    
        /// <summary>
        /// extra info dane, depending on given Con4
        /// </summary>
        public UInt32 Con4Test;      
	}
}
