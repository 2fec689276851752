namespace RaldaVia.Utility.Formulary
{
	#region	Using Directives

	using System;

	#endregion

	///<summary>
	/// Eigene Point D Struktur mit Länge 3D, laid out like <see cref="PointD5D"/>: X, Y, Z at
	/// offsets 0, 8, 16.
	/// </summary>
	[Serializable]
	public class PointD3D : ICloneable
	{
		/// <summary>
		/// Three doubles of 8 bytes each.
		/// </summary>
		public const int Length = 3 * 8;

		private	double	myX;
		private	double	myY;
		private	double	myZ;

		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="PointD3D"/> Klasse
		/// </summary>
		public PointD3D()
		{
		}

		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="PointD3D"/> Klasse
		/// </summary>
		public PointD3D(double aX, double aY, double aZ)
		{
			myX	= aX;
			myY	= aY;
			myZ	= aZ;
		}

		/// <summary>
		/// Reads 24 bytes from aStartIndex in the order ToByteArray writes them.
		/// </summary>
		public PointD3D(byte[] aBytes, int aStartIndex)
		{
			myX	= BitConverter.ToDouble(aBytes, aStartIndex);
			myY	= BitConverter.ToDouble(aBytes, aStartIndex += 8);
			myZ	= BitConverter.ToDouble(aBytes, aStartIndex += 8);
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
	}
}
