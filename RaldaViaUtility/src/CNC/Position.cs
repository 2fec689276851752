/*
 * Serializable machine position of one PositionType: axis values X, Y, Z, Z2, A, B and A2, plus
 * material height, tool length, text and a used flag. The constructors go through the property
 * setters, so any constructor that sets Z also records that Z as ZBaseValue. ZBaseValue and the
 * private myZBaseFromZ flag form a small state machine: the first Z fills the base, one explicit
 * assignment may then replace it, and after that the base is fixed. Clone gives an independent
 * copy because every field is a value type or a string.
 */
using System;
using System.Xml.Serialization;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Utility.CNC
{
   [Serializable()]
   public class Position : ICloneable
   {
	  private bool myUsed;
	  private PositionType myType;
	  private double myX;
	  private double myY;
	  private double myZ;
	  /// <summary>
	  /// Null until the first Z assignment or an explicit ZBaseValue assignment.
	  /// </summary>
	  private double? myZBaseValue;
	  /// <summary>
	  /// True only while the base came from Z, which allows one overwrite. Because the field is
	  /// NonSerialized, binary deserialization leaves it false, so a restored base taken from Z can
	  /// no longer be replaced.
	  /// </summary>
	  [NonSerialized]
	  private bool myZBaseFromZ;
	  private double myZ2;
	  private double myA;
	  private double myB;
	  private double myA2;
	  private double myMaterialHeight;
	  private double myToolLength;
	  private string myText = "";

	  public const double C_DefaulInitialValue = 999.999;





	  /// <summary>
	  /// Leaves Type at 0, which matches no PositionType member because they start at Park = 1, and
	  /// leaves ZBaseValue null.
	  /// </summary>
	  public Position()
      {
      }

      public Position(PositionType aType)
      {
		  Type = aType;
      }



      /// <summary>
      /// B, Z2 and A2 stay 0; assigning Z here also sets ZBaseValue.
      /// </summary>
      public Position(PositionType aType, PointD4D aPointD4D)
      {
		  Type = aType;
		  X = aPointD4D.X;
		  Y = aPointD4D.Y;
		  Z = aPointD4D.Z;
		  A = aPointD4D.A;
      }

      public Position(PositionType aType, PointD5D aPointD5D)
      {
		  Type = aType;
		  X = aPointD5D.X;
		  Y = aPointD5D.Y;
		  Z = aPointD5D.Z;
		  A = aPointD5D.A;
		  B = aPointD5D.B;

      }


		public Position(PositionType aType, double aX, double aY, double aZ, double aA)
		{
				Type = aType;
				X = aX;
				Y = aY;
				Z = aZ;
				A = aA;
		}


		public Position(PositionType aType, double aX, double aY, double aZ, double aA, double aB)
		{
			Type = aType;
			X = aX;
			Y = aY;
			Z = aZ;
			A = aA;
			B = aB;
		}

		/// <summary>
		/// Text may be null here; GetString then prints nothing after "text:".
		/// </summary>
		public Position(PositionType aType, double aX, double aY, double aZ, double aA, string aText, bool aUsed)
		{
			Type = aType;
			X = aX;
			Y = aY;
			Z = aZ;
			A = aA;
			Text = aText;
			Used = aUsed;
		}




      /// <summary>
      /// Concatenation uses the current culture's number format; Type, Z2, A2 and Used are left
      /// out.
      /// </summary>
      public string GetString()
      {
         return "x:" + myX + " y:" + myY + " z:" + myZ + " a:" + myA + " b:" + myB + " tool length:" + myToolLength + " material height:" + myMaterialHeight + " text:" + myText;
      }



      public static string Name
      {
         get
         {
            return "NameXXX";
         }
      }
		

		public bool Used
		{
			get
			{
				return myUsed;
			}
			set
			{
				myUsed = value;
			}
		}

		public string Text
		{
			get
			{
				return myText;
			}
			set
			{
				myText = value;
			}
		}

		public PositionType Type
		{
			get
			{
				return myType;
			}
			set
			{
				myType = value;
			}
		}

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

      public double Z
      {
         get
         {
            return myZ;
         }
         set
         {
            myZ = value;
            // Example: on a new Position, Z = 5 sets the base to 5 and raises the flag; Z = 7
            // keeps the base at 5; ZBaseValue = 3 replaces it; a later ZBaseValue = 4 is ignored.
            if (!ZBaseValue.HasValue)
            {
               ZBaseValue = value;
               // Must come after the assignment above, because the ZBaseValue setter clears the
               // flag; swapping the two would make the base taken from Z final at once.
               myZBaseFromZ = true;
            }
         }
      }

      public double? ZBaseValue
      {
         get
         {
            return myZBaseValue;
         }
         set
         {
            // Write-once: a value taken over from Z may be replaced once; after that every later assignment is ignored, null included.
            if (myZBaseValue == null || myZBaseFromZ)
            {
               myZBaseValue = value;
               myZBaseFromZ = false;
            }
         }
      }

      public double Z2
      {
         get
         {
            return myZ2;
         }
         set
         {
            myZ2 = value;
         }
      }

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

		public double A2
		{
			get
			{
				return myA2;
			}
			set
			{
				myA2 = value;
			}
		}

		public double MaterialHeight
		{
			get
			{
				return myMaterialHeight;
			}
			set
			{
				myMaterialHeight = value;
			}
		}

		public double ToolLength
		{
			get
			{
				return myToolLength;
			}
			set
			{
				myToolLength = value;
			}
		}

		/// <summary>
		/// Compares X, Y, Z, A, B and Type with exact ==; Z2, A2, ZBaseValue, text and the other
		/// fields do not count. A null or non-Position argument throws.
		/// </summary>
		public bool Equals(object obj)
		{
			if (this.X == ((Position)obj).X && this.Y == ((Position)obj).Y && this.Z == ((Position)obj).Z
				 && this.A == ((Position)obj).A && this.B == ((Position)obj).B && this.Type == ((Position)obj).Type)
				return true;
			else return false;
		}

		/// <summary>
		/// A shallow copy, which here copies everything, including the state of the Z base flag.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
   }
}
