namespace RaldaVia.Utility.Formulary
{
	#region	Using Directives

	using System;

	#endregion

	///<summary>
	/// Eigene Point D Struktur mit Länge 5D
	/// </summary>
	[Serializable]
	public class PointD5D : ICloneable
	{
		#region	Public Const Fields

		/// <summary>
		/// Five doubles of 8 bytes each, 40 bytes. The layout is X, Y, Z, A, B at offsets 0, 8, 16,
		/// 24, 32.
		/// </summary>
		public const int Length = 5 * 8;

		#endregion

		#region	Private Fields

		private	double	myX;
		private	double	myY;
		private	double	myZ;
		private	double	myA;
		private	double	myB;

		#endregion

		#region	Constructors/Destructor

		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="PointD5D"/> Klasse
		/// </summary>
		public PointD5D()
		{
		}
				
		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="PointD5D"/> Klasse
		/// </summary>
		/// <param name="aX">X Wert der Struktur</param>
		/// <param name="aY">Y Wert der Struktur</param>
		/// <param name="aZ">Z Wert der Struktur</param>
		/// <param name="aA">A Wert der Struktur</param>
		/// <param name="aB">B Wert der Struktur</param>
		public PointD5D(double aX, double aY, double aZ, double aA, double aB)
		{
			myX	= aX;
			myY	= aY;
			myZ	= aZ;
			myA	= aA;
			myB	= aB;
		}

		
		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="PointD5D"/> Klasse
		/// </summary>
		/// <param name="aBytes">Array von Bytes</param>
		/// <param name="aStartIndex">Start Index</param>
		public PointD5D(byte[] aBytes, int aStartIndex)
		{
			// Reads 40 bytes from aStartIndex in the same order ToByteArray writes them.
			// BitConverter throws if fewer than 8 bytes remain at any offset. The byte order is
			// that of the running platform.
			myX	= BitConverter.ToDouble(aBytes, aStartIndex);
			myY	= BitConverter.ToDouble(aBytes, aStartIndex += 8);
			myZ	= BitConverter.ToDouble(aBytes, aStartIndex += 8);
			myA	= BitConverter.ToDouble(aBytes, aStartIndex += 8);
			myB	= BitConverter.ToDouble(aBytes, aStartIndex += 8);
		}

		#endregion

		#region	Public Methods

		/// <summary>
		/// Clone Objekt bereitstellen
		/// </summary>
		/// <returns>Clone Objekt</returns>
		public object Clone()
		{
			// A shallow copy is a full copy here, since all fields are value types.
			return MemberwiseClone();
		}
			
		/// <summary>
		/// Kopiert das Object in ein Bytearray
		/// </summary>
		/// <returns>Bytearray vom Object</returns>
		public byte[] ToByteArray()
		{
			// The offsets must match the byte constructor. Changing the order or the size of a
			// field breaks reading of data already stored.
			byte[] myBytes = new byte[Length];

			ByteArray.Set(0, myX , myBytes);
			ByteArray.Set(0 + 8 , myY , myBytes);
			ByteArray.Set(0 + 8 + 8, myZ , myBytes);
			ByteArray.Set(0 + 8 + 8 + 8, myA , myBytes);
			ByteArray.Set(0 + 8 + 8 + 8 + 8, myB , myBytes);

			return myBytes;
		}
			
		#endregion

		#region	Public Proberties

		/// <summary>
		/// Erhält/Bestimmt den X Wert
		/// </summary>
		public double X
		{
			get
			{
				return myX;
			}
			set
			{
				myX = value;
			}
		}


		/// <summary>
		/// Erhält/Bestimmt den Y Wert
		/// </summary>
		public double Y
		{
			get
			{
				return myY;
			}
			set
			{
				myY = value;
			}
		}
				
		/// <summary>
		/// Erhält/Bestimmt den Z Wert
		/// </summary>
		public double Z
		{
			get
			{
				return myZ;
			}
			set
			{
				myZ = value;
			}
		}
		
		/// <summary>
		/// Erhält/Bestimmt den A Wert
		/// </summary>
		public double A
		{
			get
			{
				return myA;
			}
			set
			{
				myA = value;
			}
		}

		/// <summary>
		/// Erhält/Bestimmt den B Wert
		/// </summary>
		public double B
		{
			get
			{
				return myB;
			}
			set
			{
				myB = value;
			}
		}

		#endregion

	}

}
