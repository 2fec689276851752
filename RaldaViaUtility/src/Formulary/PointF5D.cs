namespace RaldaVia.Utility.Formulary
{
	#region	Using Directives

	using System;
    using System.Drawing;

	#endregion

	///<summary>
	/// Eigene Point F Struktur mit Länge 5F
	/// </summary>
	[Serializable]
	public class PointF5D : ICloneable
	{
		#region	Public Const Fields

		/// <summary>
		/// Five floats of 4 bytes each, 20 bytes. The layout is X, Y, Z, A, B at offsets 0, 4, 8,
		/// 12, 16. This is not interchangeable with the 40-byte PointD5D layout.
		/// </summary>
		public const int Length = 5 * 4;

		#endregion

		#region	Private Fields

		private	float	myX;
		private	float	myY;
		private	float	myZ;
		private	float	myA;
		private	float	myB;

		#endregion

		#region	Constructors/Destructor

		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="PointF5D"/> Klasse
		/// </summary>
		public PointF5D()
		{
		}
				
		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="PointF5D"/> Klasse
		/// </summary>
		/// <param name="aX">X Wert der Struktur</param>
		/// <param name="aY">Y Wert der Struktur</param>
		/// <param name="aZ">Z Wert der Struktur</param>
		/// <param name="aA">A Wert der Struktur</param>
		/// <param name="aB">B Wert der Struktur</param>
		public PointF5D(float aX, float aY, float aZ, float aA, float aB)
		{
			myX	= aX;
			myY	= aY;
			myZ	= aZ;
			myA	= aA;
			myB	= aB;
		}

		
		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="PointF5D"/> Klasse
		/// </summary>
		/// <param name="aBytes">Array von Bytes</param>
		/// <param name="aStartIndex">Start Index</param>
		public PointF5D(byte[] aBytes, int aStartIndex)
		{
			// Reads 20 bytes from aStartIndex in the same order ToByteArray writes them.
			// BitConverter throws if fewer than 4 bytes remain at any offset.
			myX	= BitConverter.ToSingle(aBytes, aStartIndex);
			myY	= BitConverter.ToSingle(aBytes, aStartIndex += sizeof(float));
			myZ	= BitConverter.ToSingle(aBytes, aStartIndex += sizeof(float));
			myA	= BitConverter.ToSingle(aBytes, aStartIndex += sizeof(float));
			myB	= BitConverter.ToSingle(aBytes, aStartIndex += sizeof(float));
		}

		#endregion

		#region	Public Methods

		/// <summary>
		/// Kopiert das Object in ein Bytearray
		/// </summary>
		/// <returns>Bytearray vom Object</returns>
		public byte[] ToByteArray()
		{
			// The offsets must stay in step with the byte constructor and with Length.
			byte[] myBytes = new byte[Length];

			ByteArray.Set(0, myX , myBytes);
			ByteArray.Set(0 + 4 , myY , myBytes);
			ByteArray.Set(0 + 4 + 4, myZ , myBytes);
			ByteArray.Set(0 + 4 + 4 + 4, myA , myBytes);
			ByteArray.Set(0 + 4 + 4 + 4 + 4, myB , myBytes);

			return myBytes;
		}

		/// <summary>
		/// Clone Objekt bereitstellen
		/// </summary>
		/// <returns>Clone Objekt</returns>
		public object Clone()
		{
			// A shallow copy is a full copy here, since all fields are floats.
			return MemberwiseClone();
		}
			
		#endregion

		#region	Public Proberties

		/// <summary>
		/// Erhält/Bestimmt den X Wert
		/// </summary>
		public float X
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
		public float Y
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
		public float Z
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
		public float A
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
		public float B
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
