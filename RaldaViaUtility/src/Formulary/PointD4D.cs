namespace RaldaVia.Utility.Formulary
{
	#region	Using Directives

	using System;

	#endregion

	///<summary>
	/// Eigene Point D Struktur mit Länge 4D, laid out like <see cref="PointD5D"/>: X, Y, Z, A at
	/// offsets 0, 8, 16, 24.
	/// </summary>
	[Serializable]
	public class PointD4D : ICloneable
	{
		/// <summary>
		/// Four doubles of 8 bytes each.
		/// </summary>
		public const int Length = 4 * 8;

		private	double	myX;
		private	double	myY;
		private	double	myZ;
		private	double	myA;

		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="PointD4D"/> Klasse
		/// </summary>
		public PointD4D()
		{
		}

		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="PointD4D"/> Klasse
		/// </summary>
		public PointD4D(double aX, double aY, double aZ, double aA)
		{
			myX	= aX;
			myY	= aY;
			myZ	= aZ;
			myA	= aA;
		}

		/// <summary>
		/// Reads 32 bytes from aStartIndex in the order ToByteArray writes them.
		/// </summary>
		public PointD4D(byte[] aBytes, int aStartIndex)
		{
			myX	= BitConverter.ToDouble(aBytes, aStartIndex);
			myY	= BitConverter.ToDouble(aBytes, aStartIndex += 8);
			myZ	= BitConverter.ToDouble(aBytes, aStartIndex += 8);
			myA	= BitConverter.ToDouble(aBytes, aStartIndex += 8);
		}

		/// <summary>
		/// Clone Objekt bereitstellen
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}

		/// <summary>
		/// Kopiert das Object in ein Bytearray
		/// </summary>
		public byte[] ToByteArray()
		{
			byte[] myBytes = new byte[Length];

			ByteArray.Set(0, myX, myBytes);
			ByteArray.Set(8, myY, myBytes);
			ByteArray.Set(16, myZ, myBytes);
			ByteArray.Set(24, myA, myBytes);

			return myBytes;
		}

		/// <summary>
		/// Erhält/Bestimmt den X Wert
		/// </summary>
		public double X
		{
			get { return myX; }
			set { myX = value; }
		}

		/// <summary>
		/// Erhält/Bestimmt den Y Wert
		/// </summary>
		public double Y
		{
			get { return myY; }
			set { myY = value; }
		}

		/// <summary>
		/// Erhält/Bestimmt den Z Wert
		/// </summary>
		public double Z
		{
			get { return myZ; }
			set { myZ = value; }
		}

		/// <summary>
		/// Erhält/Bestimmt den A Wert
		/// </summary>
		public double A
		{
			get { return myA; }
			set { myA = value; }
		}
	}
}
