namespace RaldaVia.SMC5D.Core {
	using System;

	/// <summary>
	/// The bits of ReadData.JobMode: the board asks for data (READ_DATA), is halted, works, or has
	/// ended the job.
	/// </summary>
	internal static class JobModeByte {
		public const UInt16 C_INIT = 0;
		public const UInt16 READ_DATA = 1;
		public const UInt16 JOB_HALT = 2;
		public const UInt16 WORKING = 4;
		public const UInt16 JOB_END = 8;
	}
}
