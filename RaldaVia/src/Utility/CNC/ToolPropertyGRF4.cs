/*
 * Holds one tool's settings and converts them from and to the fixed binary tool record of the GRF4
 * layout. Create walks a running offset through the record: it decodes the flag, tool number,
 * colour, a 40-byte name, speeds, depth, diameter, repetition, immersion correction and radius
 * type. It then reads up to six single trailing bytes, only where the array extends that far, so
 * shorter records keep the field defaults. ToByteArray writes the same fields in the same order.
 * Grf5Reader builds this type from tool records of files whose version is not 2.1 or 2.2 and
 * copies its properties into a ToolProperty.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

using RaldaVia.Utility.Formulary;
#pragma warning disable 1591
namespace RaldaVia.Utility.CNC
{
    /// <summary>
    /// Werkzeugeigenschaften
    /// </summary>
    [Serializable]
    public class ToolPropertyGRF4  : ICloneable
    {
        /// <summary>
        /// Byteposition
        /// </summary>
        private const byte C_Active = 0;
        /// <summary>
        /// Byteposition
        /// </summary>
        private const byte C_Txx = 0;
        /// <summary>
        /// Byteposition
        /// </summary>
        private const int C_Argb = 2;
        /// <summary>
        /// Länge in Bytes
        /// </summary>
        private const int C_NameLength = 40;
        /// <summary>
        /// Länge in Bytes
        /// </summary>
        public const int Length = 108;
        private byte myT = new Byte();
        private string myName;
        private bool myActiv = true;
        private int myArgb = Color.Black.ToArgb();
        /// <summary>
        /// Defaults for a tool built with the parameterless constructor. Create always overwrites
        /// the fields up to the radius type.
        /// </summary>
        private double myWorkingSpeedXY = 1;
        private double myWorkingSpeedZ = 1;
        private double mySpeedOfPullingOutTheTool = 1;
        private double myDepth = 1;
        private double myDiameter = 1;
        private RadiusType myRadiusType;
        /// <summary>
        /// These defaults (correction on, one revolution, added to editing) survive when a record
        /// ends before the optional trailing bytes.
        /// </summary>
        private bool myRadiusCorrection = true;
        private int myRepetitionOfProcessing;
        private double myCorrectionOfImmersionDepth;
        private Z2EmbossingPenBothEnum myZ2EmbossingPenBoth;
        private byte myNumberOfRevolutions = 1;
        private byte myRelay;
        private bool myAddToEditing = true;
        private byte myClockwise;
        /// <summary>
        /// Each member's value equals the record byte that Create decodes and ToByteArray writes.
        /// </summary>
        public enum Z2EmbossingPenBothEnum : byte
        {
            Z2 = 0,
            EmbossingPen = 1,
            Both = 2
        }

        public ToolPropertyGRF4()
        {    
        }
        public ToolPropertyGRF4(byte[] aBytes, int aStartIndex, int aCount)
        {
            Create(aBytes, aStartIndex,aCount);
        }

        /// <summary>
        /// The optional trailing bytes are checked against the whole array's length, counted from
        /// index 0, not from aStartIndex.
        /// </summary>
        public ToolPropertyGRF4(byte[] aBytes, int aStartIndex)
        {
            Create(aBytes, aStartIndex, Length);
        }
        /// <summary>
        /// Offsets for aStartIndex 0 are as follows. Active flag 0, tool number 1, colour 2 to 5,
        /// name 6 to 45. Then come XY speed 46, Z speed 54, pull-out speed 62, depth 70, diameter
        /// 78, repetition 86, immersion correction 90 and radius type 98 to 101. The optional bytes
        /// sit at 102 to 107.
        /// </summary>
        private void Create(byte[] aBytes,int aStartIndex, int aCount)
        {
            int i = aStartIndex;
            // BitConverter.ToBoolean treats any nonzero byte as true.
            myActiv = BitConverter.ToBoolean(aBytes, i);
            i++;
            myT = aBytes[i];
            i++;
            myArgb = BitConverter.ToInt32(aBytes,i);
            i = i + 4;
            myName = ByteArray.GetString(aBytes,i,C_NameLength);
            i = i + C_NameLength;
            myWorkingSpeedXY = BitConverter.ToDouble(aBytes,i);
            i = i + 8;
            myWorkingSpeedZ = BitConverter.ToDouble(aBytes, i);
            i = i + 8;
            mySpeedOfPullingOutTheTool = BitConverter.ToDouble(aBytes,i);
            i = i + 8;
            myDepth = BitConverter.ToDouble(aBytes,i);
            i = i + 8;
            myDiameter = BitConverter.ToDouble(aBytes,i);
            i = i + 8;
            myRepetitionOfProcessing = BitConverter.ToInt32(aBytes,i);
            i = i + 4;
            myCorrectionOfImmersionDepth = BitConverter.ToDouble(aBytes,i);
            i = i + 8;
            myRadiusType = (RadiusType)BitConverter.ToInt32(aBytes,i);
            // i moves to the radius type's last byte, so each block below steps by one to its
            // optional trailing byte and reads it only if the array reaches that byte's index;
            // shorter records keep the field defaults.
            i = i + 3;
            if (aBytes.Length > i + 1)
            {
                i++;
                // Only the value 1 enables radius correction, so a byte of 2 turns it off. The
                // ToBoolean reads, by contrast, accept any nonzero byte.
                if (aBytes[i] == 1)
                {
                    myRadiusCorrection = true;
                }
                else
                {
                    myRadiusCorrection = false;
                }
            }

            if (aBytes.Length > i + 1)
            {
                i++;
                // A byte other than 0, 1 or 2 leaves the field at its current value, which is Z2
                // for a new object.
                switch (aBytes[i])
                {
                    case (byte)Z2EmbossingPenBothEnum.Z2:
                        myZ2EmbossingPenBoth = Z2EmbossingPenBothEnum.Z2;
                        break;
                    case (byte)Z2EmbossingPenBothEnum.EmbossingPen:
                        myZ2EmbossingPenBoth = Z2EmbossingPenBothEnum.EmbossingPen;
                        break;
                    case (byte)Z2EmbossingPenBothEnum.Both:
                        myZ2EmbossingPenBoth = Z2EmbossingPenBothEnum.Both;
                        break;
                }

            }

            if (aBytes.Length > i + 1)
            {
                i++;
                myNumberOfRevolutions = aBytes[i];
            }

            if (aBytes.Length > i + 1)
            {
                i++;
                myRelay = aBytes[i];
            }

            if (aBytes.Length > i + 1)
            {
                i++;
                myAddToEditing = BitConverter.ToBoolean(aBytes, i);
            }

            if (aBytes.Length > i + 1)
            {
                i++;
                myClockwise = aBytes[i];
            }
        }

        public byte[] ToByteArray()
        {
            int i = 0;
            ByteArray sByteArray = new ByteArray();
            // The fields fill bytes 0 to 107; the rest of the 202-byte array stays zero.
            byte[] xBytes = new byte[202];
            
            // 0
            ByteArray.Set(i, myActiv,xBytes);
            i++;
            xBytes[i] = myT;
            i++;
            ByteArray.Set(i,myArgb,xBytes);
            i = i + 4;
            // The name occupies a fixed 40 bytes, matching C_NameLength in Create.
            ByteArray.Set(i, myName,xBytes);
            i = i + C_NameLength;
            ByteArray.Set(i,myWorkingSpeedXY,xBytes);
            i = i + 8;
            ByteArray.Set(i,myWorkingSpeedZ,xBytes);
            i = i + 8;
            ByteArray.Set(i,mySpeedOfPullingOutTheTool,xBytes);
            i = i + 8;
            ByteArray.Set(i,myDepth,xBytes);
            i = i + 8;
            ByteArray.Set(i,myDiameter,xBytes);
            i = i + 8;
            ByteArray.Set(i,myRepetitionOfProcessing,xBytes);
            i = i + 4;
            ByteArray.Set(i,myCorrectionOfImmersionDepth,xBytes);
            i = i + 8;
            // The radius type fills bytes 98 to 101, followed by the trailing bytes from 102 in
            // the order Create reads them.
            ByteArray.Set(i,(int)myRadiusType,xBytes);
            i = i + 4;
            if (myRadiusCorrection)
            {
                xBytes[i] = 1;
            }
            else
            {
                xBytes[i] = 0;
            }
            i++;

            // An undefined enum value writes nothing and leaves the byte at 0, which reads back as
            // Z2.
            switch (myZ2EmbossingPenBoth)
            {
                case Z2EmbossingPenBothEnum.Z2 :
                    xBytes[i] = 0;
                    break;
                case Z2EmbossingPenBothEnum.EmbossingPen :
                    xBytes[i] = 1;
                    break;
                case Z2EmbossingPenBothEnum.Both :
                    xBytes[i] = 2;
                    break;
            }
            i++;

            xBytes[i] = myNumberOfRevolutions;
            i++;
            xBytes[i] = myRelay;
            i++;

            if (myAddToEditing)
            {
                xBytes[i] = 1;
            }
            else
            {
                xBytes[i] = 0;
            }
            i++;
            xBytes[i] = myClockwise;
            return xBytes;
        }

        /// <summary>
        /// Shallow copy. The fields are value types or a string, so the clone shares no mutable
        /// state.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        /// <summary>
        /// XmlSerializer skips Activ, so deserialized objects come back with the default of true.
        /// </summary>
        [XmlIgnore()]
        public bool Activ
        {
            set { myActiv = value; }
            get { return myActiv; }
        }
        public byte T
        {
            set { myT = value; }
            get { return myT; }
        }
        public int Argb
        {
            set { myArgb = value; }
            get { return myArgb; }
        }
        public string Name
        {
            set { myName = value; }
            get { return myName; }
        }

        public double WorkingSpeedXY
        {
            set { myWorkingSpeedXY = value; }
            get { return myWorkingSpeedXY; }
        }
        public double WorkingSpeedZ
        {
            set { myWorkingSpeedZ = value; }
            get { return myWorkingSpeedZ; }
        }
        public double SpeedOfPullingOutTheTool
        {
            set { mySpeedOfPullingOutTheTool = value; }
            get { return mySpeedOfPullingOutTheTool; }
        }
        public double Depth
        {
            set { myDepth = value; }
            get { return myDepth; }
        }
        public double Diameter
        {
            set { myDiameter = value; }
            get { return myDiameter; }
        }
        public RadiusType RadiusType
        {
            set { myRadiusType = value; }
            get { return myRadiusType; }
        }
        public bool RadiusCorrection
        {
            set { myRadiusCorrection = value; }
            get { return myRadiusCorrection; }
        }
        public int RepetitionOfProcessing
        {
            set { myRepetitionOfProcessing = value; }
            get { return myRepetitionOfProcessing; }
        }
        public double CorrectionOfImmersionDepth
        {
            set { myCorrectionOfImmersionDepth = value; }
            get { return myCorrectionOfImmersionDepth; }
        }
        public Z2EmbossingPenBothEnum Z2EmbossingPenBoth
        {
            set { myZ2EmbossingPenBoth = value; }
            get { return myZ2EmbossingPenBoth; }
        }
        public byte NumberOfRevolutions
        {
            set { myNumberOfRevolutions = value; }
            get { return myNumberOfRevolutions; }
        }
        public byte Relay
        {
            set { myRelay = value; }
            get { return myRelay; }
        }
        public bool AddToEditing
        {
            set { myAddToEditing = value; }
            get { return myAddToEditing; }
        }
        public byte Clockwise
        {
            set { myClockwise = value; }
            get { return myClockwise; }
        }
    }
}
#pragma warning restore 1591
