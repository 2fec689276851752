/*
 * Settings of one machining tool, with a fixed binary record format: ToByteArray writes each field
 * at a fixed offset into a Length-byte array, and the byte-array constructor reads the same layout
 * back through Create. The fields up to RadiusType, offsets 0 to 101, are always read; each later
 * field is read only if its length check passes, otherwise it keeps its initializer default. After
 * SetLaser has been given a LaserMaterial, Argb and WorkingSpeedXY return the material's values,
 * while the binary record still holds the stored ones.
 */
using System;
using System.Xml.Serialization;
using RaldaVia.SMC5D.Settings.Laser;
using RaldaVia.Utility.Formulary;


namespace RaldaVia.Utility.CNC
{
	[Serializable]
	public class ToolProperty : ICloneable
	{
      /// <summary>
      /// Size of one record. Writing fills offsets 0 to 200, so byte 201 stays zero.
      /// </summary>
      public const int Length = 202;
      /// <summary>
      /// Name takes this many bytes, at offsets 6 to 45, whatever the length of its text.
      /// </summary>
      const int C_NameLength = 40;

      /// <summary>
      /// Written as a single byte at offset 1; nothing here checks its range.
      /// </summary>
      byte myT; //0-99


      string myName;


      public ToolProperty()
		{
		}

      /// <summary>
      /// Reads a record starting at aStartIndex; the part that is always read needs 102 bytes from
      /// there, otherwise BitConverter throws.
      /// </summary>
      public ToolProperty(byte[] aBytes, int aStartIndex)
      {
         Create(aBytes, aStartIndex);
      }


      /// <summary>
      /// Mixes sources: WorkingSpeedXY goes through the property, so a laser material's speed
      /// shows, while the Z speed is the stored field.
      /// </summary>
      public string ToString()
      {
         return "T:"+T+" Z:"+Depth + " WS X/Y:" + WorkingSpeedXY+" WS Z:"+myWorkingSpeedZ+" RofP:"+RepetitionOfProcessing+" CofID:"+CorrectionOfImmersionDepth;
      }

      /// <summary>
      /// Record offsets: 0 Activ, 1 T, 2 Argb, 6 Name, five doubles from 46 to 85 (speeds, pull-out
      /// speed, depth, diameter), 86 repetitions, 90 immersion correction, 98 RadiusType; the
      /// optional tail follows from 102 in the order ToByteArray writes it.
      /// </summary>
      void Create(byte[] aBytes, int aStartIndex)
      {
         // Index is an absolute position in aBytes, while every length check below compares
         // against aBytes.Length, the whole array, not the end of this record.
         int Index = aStartIndex;

         myActiv = BitConverter.ToBoolean(aBytes, Index);
         Index++;

         myT = aBytes[Index];
         Index++;

         myArgb = BitConverter.ToInt32(aBytes, Index);
         Index += 4;

         myName = ByteArray.GetString(aBytes, Index, C_NameLength);
         Index += C_NameLength;

         myWorkingSpeedXY = BitConverter.ToDouble(aBytes, Index);
         Index += 8;

         myWorkingSpeedZ = BitConverter.ToDouble(aBytes, Index);
         Index += 8;

         mySpeedOfPullingOutTheTool = BitConverter.ToDouble(aBytes, Index);
         Index += 8;

         myDepth = BitConverter.ToDouble(aBytes, Index);
         Index += 8;

         myDiameter = BitConverter.ToDouble(aBytes, Index);
         Index += 8;

         myRepetitionOfProcessing = BitConverter.ToInt32(aBytes, Index);
         Index += 4;

         myCorrectionOfImmersionDepth = BitConverter.ToDouble(aBytes, Index);
         Index += 8;

         // Any int is accepted, even one with no RadiusType member. Index is left on this field;
         // each optional block first steps past the previous field, then reads.
         myRadiusType = (RadiusType)BitConverter.ToInt32(aBytes, Index);


         // Each check asks whether the array reaches the next field. For a full 202-byte record at
         // index 0: 202 > 102, so Index becomes 102 and the flag is read; such a record passes
         // every later check as well.
         if (aBytes.Length > Index + 4)
         {
             Index += 4;
             // Only 1 means true here, unlike Activ and AddToEditing, which use
             // BitConverter.ToBoolean, where any nonzero byte is true.
             if (aBytes[Index] == 1)
             {
                 myRadiusCorrection = true;
             }
             else
             {
                 myRadiusCorrection = false;
             }
         }


         // Z2EmbossingOut at 103 and NumberOfRevolutions at 104 are single bytes, so each of these
         // steps adds 1.
         if (aBytes.Length > Index + 1)
         {
             Index += 1;
             if (aBytes[Index] == 1)
             {
                 myZ2EmbossingOut = true;
             }
             else
             {
                 myZ2EmbossingOut = false;
             }
         }

         if (aBytes.Length > Index + 1)
         {
             Index += 1;
             myNumberOfRevolutions = aBytes[Index];
         }

         if (aBytes.Length > Index + 1)
         {
             Index += 1;
             // A four-byte int at offset 105; the check only makes sure byte 105 exists, so a
             // record that ends inside this field makes BitConverter throw.
             myRelay = BitConverter.ToInt32(aBytes, Index);
         }


         if (aBytes.Length > Index + 4)
         {
             Index += 4;
             myAddToEditing = BitConverter.ToBoolean(aBytes, Index);
         }

         if (aBytes.Length > Index + 1)
         {
             Index += 1;
             myClockwise = aBytes[Index];
         }

         if (aBytes.Length > Index + 1)
         {
             Index += 1;
             myMaterialID = BitConverter.ToInt32(aBytes, Index);
         }

         // Steps 4 past the int MaterialID to offset 115, where the 8-byte OffsetX starts.
         if (aBytes.Length > Index + 8)
         {
             Index += 4;
             myOffsetX = BitConverter.ToDouble(aBytes, Index);
         }

         if (aBytes.Length > Index + 8)
         {
             Index += 8;
             myOffsetY = BitConverter.ToDouble(aBytes, Index);
         }

         if (aBytes.Length > Index + 8)
         {
             Index += 8;
             myToolLength = BitConverter.ToDouble(aBytes, Index);
         }

         if (aBytes.Length > Index + 8)
         {
             Index += 8;
             // One byte at offset 139, after the 8 bytes of ToolLength.
             myCommands  = aBytes[Index];
         }

         if (aBytes.Length > Index + 1)
         {
            Index += 1;
            myType = aBytes[Index];
         }

         if (aBytes.Length > Index + 8)
         {
            // Steps 1 past the Type byte to offset 141.
            Index += 1 ;
            mySideAngle = BitConverter.ToDouble(aBytes, Index);
         }

         if (aBytes.Length > Index + 8)
         {
            Index += 8;
            myFlatDiameter = BitConverter.ToDouble(aBytes, Index);
         }

         if (aBytes.Length > Index + 8)
         {
            Index += 8;
            myOffsetZ = BitConverter.ToDouble(aBytes, Index);
         }

         if (aBytes.Length > Index + 8)
         {
            Index += 8;
            myBodyLength = BitConverter.ToDouble(aBytes, Index);
         }

         if (aBytes.Length > Index + 8)
         {
            Index += 8;
            // A four-byte int at offset 173, which is why the next block steps 4 to reach OffsetA
            // at 177.
            myNumberOfRevolutionsRmin = BitConverter.ToInt32(aBytes, Index);
         }

         if (aBytes.Length > Index + 4)
         {
            Index += 4;
            myOffsetA = BitConverter.ToDouble(aBytes, Index);
         }

         if (aBytes.Length > Index + 8)
         {
            Index += 8;
            myOffsetB = BitConverter.ToDouble(aBytes, Index);
         }

         if (aBytes.Length > Index + 8)
         {
             Index += 8;
             // The last field, offsets 193 to 200.
             myZMinHeight = BitConverter.ToDouble(aBytes, Index);
         }

      }


      /// <summary>
      /// Writes the layout that Create reads into a new zeroed array of Length bytes. It takes the
      /// stored fields, so a laser material's Argb or speed is not written.
      /// </summary>
      public byte[] ToByteArray()
      {
         int index = 0;
         byte[] xbytes = new byte[Length];

         ByteArray.Set(index, myActiv, xbytes);
         index++;

         xbytes[index] = myT;
         index++;

         ByteArray.Set(index, myArgb, xbytes);
         index += 4;

         // Index moves on by the full 40 bytes, whatever Name holds.
         ByteArray.Set(index, myName, xbytes);
         index += C_NameLength;

         ByteArray.Set(index, myWorkingSpeedXY, xbytes);
         index += 8;

         ByteArray.Set(index, myWorkingSpeedZ, xbytes);
         index += 8;

         ByteArray.Set(index, mySpeedOfPullingOutTheTool, xbytes);
         index += 8;

         ByteArray.Set(index, myDepth, xbytes);
         index += 8;

         ByteArray.Set(index, myDiameter, xbytes);
         index += 8;

         ByteArray.Set(index, myRepetitionOfProcessing, xbytes);
         index += 4;

         ByteArray.Set(index, myCorrectionOfImmersionDepth, xbytes);
         index += 8;


         ByteArray.Set(index, (int)myRadiusType, xbytes);
         index += 4;


         // Flags are written as 1 or 0, the values Create tests for.
         if (myRadiusCorrection) xbytes[index] = 1;
         else xbytes[index] = 0;
         index++;

         if (myZ2EmbossingOut) xbytes[index] = 1;
         else xbytes[index] = 0;
         index++;

         xbytes[index] = myNumberOfRevolutions;
         index++;

         ByteArray.Set(index, myRelay, xbytes);
         index += 4;

         if (myAddToEditing)
             xbytes[index] = 1;
         else
             xbytes[index] = 0;
         index += 1;

         xbytes[index] = myClockwise;
         index ++;

         ByteArray.Set(index, myMaterialID, xbytes);
         index += 4;

         ByteArray.Set(index, myOffsetX, xbytes);
         index += 8;

         ByteArray.Set(index, myOffsetY, xbytes);
         index += 8;

         ByteArray.Set(index, myToolLength, xbytes);
         index += 8;

         xbytes[index] = myCommands;
         index ++;

         xbytes[index] = myType;
         index++;

         ByteArray.Set(index, mySideAngle, xbytes);
         index += 8;

         ByteArray.Set(index, myFlatDiameter, xbytes);
         index += 8;


         ByteArray.Set(index, myOffsetZ, xbytes);
         index += 8;

         ByteArray.Set(index, myBodyLength, xbytes);
         index += 8;

         ByteArray.Set(index, myNumberOfRevolutionsRmin, xbytes);
         index += 4;

         ByteArray.Set(index, myOffsetA, xbytes);
         index += 8;

         ByteArray.Set(index, myOffsetB, xbytes);
         index += 8;

		 // Index is not advanced after this last field; byte 201 stays zero.
		 ByteArray.Set(index, myZMinHeight, xbytes);

		 return xbytes;
      }

		bool myActiv = true;
		/// <summary>
		/// XmlSerializer skips Activ, so a tool read from XML keeps the default true; the binary
		/// record carries it at offset 0.
		/// </summary>
		[XmlIgnore]
		public bool Activ
		{
			get
			{
				return myActiv;
			}
			set
			{
				myActiv = value;
			}
		}


      /// <summary>
		/// Werkzeug T Nummer (0-99)
      /// </summary>
		public byte T
      {
         get
         {
            return myT;
         }
         set
         {
            myT = value;
         }
      }


		/// <summary>
		/// Defaults to black as an ARGB int; written at offset 2.
		/// </summary>
		int myArgb = System.Drawing.Color.Black.ToArgb();
      public int Argb
      {
         get
         {
				// A laser material set through SetLaser takes precedence over the stored value.
				if(myLaserMaterial!=null)
					return myLaserMaterial.Argb;

            return myArgb;
         }
         set
         {
            myArgb = value;
         }
      }

      public string Name
      {
         get
         {
            return myName;
         }
         set
         {
            myName = value;
         }
      }

		double myWorkingSpeedXY = 1.0;

      /// <summary>
      /// Arbeitsvorschub XY (mm/min)
      /// </summary>
      public double WorkingSpeedXY
      {
         get
         {
				// The same override as Argb; the setter still changes only the stored value, which
				// shows again once SetLaser is given null.
				if (myLaserMaterial != null)
					return myLaserMaterial.WorkingSpeedXY;

            return myWorkingSpeedXY;
         }
         set
         {
            myWorkingSpeedXY = value;
         }
      }


      double myWorkingSpeedZ = 1.0;
      /// <summary>
      /// Arbeitsvorschub Z (mm/min)
      /// </summary>
      public double WorkingSpeedZ
      {
         get
         {
            return myWorkingSpeedZ;
         }
         set
         {
            myWorkingSpeedZ = value;
         }
      }


      double mySpeedOfPullingOutTheTool = 1.0;
      /// <summary>
      /// Vorschub beim herausfahren des Werkzeuges (mm/min)
      /// </summary>
      public double SpeedOfPullingOutTheTool
      {
         get
         {
            return mySpeedOfPullingOutTheTool;
         }
         set
         {
            mySpeedOfPullingOutTheTool = value;
         }
      }



      double myDepth = 1.0;
      /// <summary>
		/// Tiefeneinstellung (mm)
      /// Drill: Bodenstärke (Gravurtiefe)
      /// </summary>
      public double Depth
      {
         get
         {
            return myDepth;
         }
         set
         {
            myDepth = value;
         }
      }


      double myDiameter = 1.0;
      /// <summary>
      /// Durchmesser des Werkzeuges (mm)
      /// </summary>
      public double Diameter
      {
         get
         {
            return myDiameter;
         }
         set
         {
            myDiameter = value;
         }
      }


      /// <summary>
      /// Starts at Inside, the member with value 0; the XmlEnum names only affect XML.
      /// </summary>
      RadiusType myRadiusType;
      /// <summary>
      /// Radiustyp
      /// </summary>
      public RadiusType RadiusPType
      {
         get
         {
            return myRadiusType;
         }
         set
         {
            myRadiusType = value;
         }
      }


      /// <summary>
      /// Anwendung Fraeserradiuskorrektur => G41/G42
      /// </summary>
      bool myRadiusCorrection = true;
      public bool RadiusCorrection
      {
         get
         {
            return myRadiusCorrection;
         }
         set
         {
            myRadiusCorrection = value;
         }
      }


      /// <summary>
		/// Anzahl der Bearbeitungswiederholung (int 0-999)
		/// Wenn 0, dann keine Bearbeitung am Ort
      /// </summary>
      int myRepetitionOfProcessing;
      public int RepetitionOfProcessing
      {
         get
         {
            return myRepetitionOfProcessing;
         }
         set
         {
            myRepetitionOfProcessing = value;
         }
      }


      /// <summary>
		/// Materialindex(Kurzbezeichnung, BasicSetup.xml)
      /// </summary>
      int myMaterialID;
      public int MaterialID
      {
         get
         {
            return myMaterialID;
         }
         set
         {
            myMaterialID = value;
         }
      }


      /// <summary>
      /// Immersionstiefenkorrektur (mm)
      /// </summary>
      double myCorrectionOfImmersionDepth;
      public double CorrectionOfImmersionDepth
      {
         get
         {
            return myCorrectionOfImmersionDepth;
         }
         set
         {
            myCorrectionOfImmersionDepth = value;
         }
      }


      /// <summary>
      /// (defaut: false) ist nur fuer den X-Controller.
      /// Z (Eintauchtiefe) und Z2 (Bausatztiefe) haben in Polygon die gleiche Richtung,
      /// aber das Gegenteil von dem wie es im X-Controller interpretiert wird.
      /// Fuer den SMC5D ist deshalb Z2 immer = 0
      /// </summary>
      bool myZ2EmbossingOut;
      public bool Z2EmbossingOut
      {
         get
         {
            return myZ2EmbossingOut;
         }
         set
         {
            myZ2EmbossingOut = value;
         }
      }


      /// <summary>
      /// Default 1 stays when the record has no byte at offset 104.
      /// </summary>
      byte myNumberOfRevolutions = 1;
      public byte NumberOfRevolutions
      {
         get
         {
			return myNumberOfRevolutions;
		 }
		 set
		 {
			myNumberOfRevolutions = value;
		 }
      }

      /// <summary>
      /// Default -1 stays when the record is too short to reach offset 173.
      /// </summary>
      int myNumberOfRevolutionsRmin = -1;
      public int NumberOfRevolutionsRmin
      {
         get
         {
            return myNumberOfRevolutionsRmin;
         }
         set
         {
            myNumberOfRevolutionsRmin = value;
         }
      }


      int myRelay;
      public int Relay
      {
         get
         {
            return myRelay;
         }
         set
         {
            myRelay = value;
         }
      }

      bool myAddToEditing = true;
      public bool AddToEditing
      {
         get
         {
            return myAddToEditing;
         }
         set
         {
            myAddToEditing = value;
         }
      }

	  byte myClockwise;
	  public byte Clockwise
	  {
			get
			{
				return myClockwise;
			}
			set
			{
				myClockwise = value;
			}
	  }


	  double myOffsetX;
	  public double OffsetX
	  {
         get
         {
            return myOffsetX;
         }
         set
         {
            myOffsetX = value;
         }
      }


      double myOffsetY;
      public double OffsetY
      {
			get
			{
				return myOffsetY;
			}
			set
			{
				myOffsetY = value;
			}
      }

      double myOffsetZ;
      public double OffsetZ
      {
         get
         {
            return myOffsetZ;
         }
         set
         {
            myOffsetZ = value;
         }
      }

      double myOffsetA;
      public double OffsetA
      {
         get
         {
            return myOffsetA;
         }
         set
         {
            myOffsetA = value;
         }
      }

      double myOffsetB;
      public double OffsetB
      {
         get
         {
            return myOffsetB;
         }
         set
         {
            myOffsetB = value;
         }
      }

      double myToolLength;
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

      double myZMinHeight;
      public double ZMinHeight
      {
         get
         {
            return myZMinHeight;
         }
         set
         {
            myZMinHeight = value;
         }
      }

      byte myCommands;
      public byte Commands
      {
         get
         {
            return myCommands;
         }
         set
         {
				myCommands = value;
         }
      }


      byte myType;
      public byte Type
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


      /// <summary>
      /// Kegelwinkel (Grad)
      /// </summary>
      double mySideAngle = 30;
      /// <summary>
      /// Default 30 stays when the record is too short for the SideAngle check.
      /// </summary>
      public double SideAngle
      {
         get
         {
            return mySideAngle;
         }
         set
         {
            mySideAngle = value;
         }
      }

      /// <summary>
      /// Körperlänge (mm)
      /// </summary>
      double myBodyLength;
      public double BodyLength
      {
         get
         {
            return myBodyLength;
         }
         set
         {
            myBodyLength = value;
         }
      }


      /// <summary>
      /// Durchmesser Plateau
      /// </summary>
      double myFlatDiameter = 0.2;
      public double FlatDiameter
      {
         get
         {
            return myFlatDiameter;
         }
         set
         {
            myFlatDiameter = value;
         }
      }

     

      /// <summary>
      /// Null is allowed and makes Argb and WorkingSpeedXY fall back to the stored values. The
      /// material is not part of the binary record.
      /// </summary>
      LaserMaterial myLaserMaterial;
      public void SetLaser(LaserMaterial aLaserMaterial)
      {
         myLaserMaterial = aLaserMaterial;
      }


      /// <summary>
      /// A field-by-field copy; the clone keeps the same laser material and Name.
      /// </summary>
      public object Clone()
      {
         return this.MemberwiseClone();
      }
   }
}
