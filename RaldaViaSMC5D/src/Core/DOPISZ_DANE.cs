namespace RaldaVia.SMC5D.Core {
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// An auxilary data structure in Pic32 controlled communication messages: one 30-byte job
	/// record, and the data part of most commands. The field order is the order of the content
	/// mask bits in Pic32Buffer.GetStructCompressed.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1)]
    internal struct DOPISZ_DANE {
		/// <summary>
		/// Steps of each axis in this record.
		/// </summary>
		public UInt16 X;
		public UInt16 Y;
		public UInt16 Z;
		public UInt16 A;
		public UInt16 B;
		/// <summary>
		/// Direction bits (<see cref="AxisPlusDirection"/>), or the sub command of a manual move.
		/// </summary>
		public UInt16 dane_osi;
		public UInt32 StartSpeed;
		public UInt32 Speed;
		public UInt32 WYJSCIA;
		public Byte PWM_spindle;
		/// <summary>
		/// Status bits; bit 0 marks the last record of a job.
		/// </summary>
		public Byte dane_Status;
		public Int16 Czekaj;
		public Int16 ReduceFlip;

		/// <summary>
		/// The column titles of <see cref="ToString"/> for the test files.
		/// </summary>
		public string GetTitle() {
			return "X Y Z A B dane_osi StartSpeed Speed WYJSCIA PWM_spindle dane_Status Czekaj ReduceFlip";
		}

		public override string ToString() {
			return string.Join(" ", X, Y, Z, A, B, dane_osi, StartSpeed, Speed, WYJSCIA, PWM_spindle, dane_Status, Czekaj, ReduceFlip);
		}
	}
}
