/*
 * Holds one 37-byte GRF4 move record. The byte constructor unpacks ten fields from fixed offsets,
 * and ToByteArray packs them back at the same offsets. The command word is read and changed bit by
 * bit through IsDown, IsPause, GetG4142, SetDown and SetUp. The offsets leave no gap between
 * fields, so every byte of a record maps to exactly one field.
 */
using System;

using RaldaVia.Utility.Formulary;

namespace RaldaVia.Grf4
{
    /// <summary>
    /// One move of a GRF4 file, 37 bytes: the Polygon layout before the outputs, layer, B axis
    /// and extension came in. X, Y, Z at 0, 4, 8, the tool at 12, the command bits at 13 (the
    /// first byte as in <see cref="C_Commands1"/>), Speed 17, A 21, Wait 25, ID 29, spindle
    /// speed 33.
    /// </summary>
    public class PolygonGRF4
    {
        /// <summary>
        /// The last field starts at 33 and takes 4 bytes: 33 + 4 = 37.
        /// </summary>
        public const int Length = 37;

        private const int C_X_Pos = 0;
        private const int C_Y_Pos = 4;
        private const int C_Z_Pos = 8;
        private const int C_Txx_Pos = 12;
        /// <summary>
        /// The tool is one byte at 12, so the 4-byte command word starts at 13, off a 4-byte
        /// boundary; BitConverter reads at any offset.
        /// </summary>
        private const int C_Commands_Pos = 13;
        private const int C_Speed_Pos = 17;
        private const int C_A_Pos = 21;
        private const int C_Wait_Pos = 25;
        private const int C_ID_Pos = 29;
        private const int C_SpindleSpeed_Pos = 33;

        private float myX;
        private float myY;
        private float myZ;
        private float myA;
        private float mySpeed;
        private byte myT;
        private uint myCommands;
        private uint myWait;
        private int myID;
        private int mySpindleSpeed;

        /// <summary>
        /// All fields stay zero, so IsDown and IsPause are false.
        /// </summary>
        public PolygonGRF4()
        {
        }

        /// <summary>
        /// Reads the first 37 bytes of a record.
        /// </summary>
        public PolygonGRF4(byte[] aBytes)
        {
            // BitConverter uses the machine's byte order. aBytes needs at least 37 bytes: a
            // shorter array throws, and bytes past 37 are ignored.
            myX = BitConverter.ToSingle(aBytes, C_X_Pos);
            myY = BitConverter.ToSingle(aBytes, C_Y_Pos);
            myZ = BitConverter.ToSingle(aBytes, C_Z_Pos);
            myT = aBytes[C_Txx_Pos];
            myCommands = BitConverter.ToUInt32(aBytes, C_Commands_Pos);
            mySpeed = BitConverter.ToSingle(aBytes, C_Speed_Pos);
            myA = BitConverter.ToSingle(aBytes, C_A_Pos);
            myWait = BitConverter.ToUInt32(aBytes, C_Wait_Pos);
            myID = BitConverter.ToInt32(aBytes, C_ID_Pos);
            mySpindleSpeed = BitConverter.ToInt32(aBytes, C_SpindleSpeed_Pos);
        }

        public byte[] ToByteArray()
        {
            // Every byte of the new array belongs to one of the ten fields, so nothing is left at
            // its zero default.
            byte[] aBytes = new byte[Length];
            ByteArray.Set(C_X_Pos, myX, aBytes);
            ByteArray.Set(C_Y_Pos, myY, aBytes);
            ByteArray.Set(C_Z_Pos, myZ, aBytes);
            aBytes[C_Txx_Pos] = myT;
            ByteArray.Set(C_Commands_Pos, myCommands, aBytes);
            ByteArray.Set(C_Speed_Pos, mySpeed, aBytes);
            ByteArray.Set(C_A_Pos, myA, aBytes);
            ByteArray.Set(C_Wait_Pos, myWait, aBytes);
            ByteArray.Set(C_ID_Pos, myID, aBytes);
            ByteArray.Set(C_SpindleSpeed_Pos, mySpindleSpeed, aBytes);
            return aBytes;
        }

        public bool IsDown()
        {
            return (myCommands & C_Commands1.Down) != 0;
        }

        /// <summary>
        /// The second command byte's low bits as in <see cref="C_Commands2"/>: 0 G40, 1 G41, 2 G42.
        /// </summary>
        public int GetG4142()
        {
            // Example: commands 0x00000200 shift to 0x02 and mask to 2, which is G42; with both
            // bits set the result is 3.
            return (int)((myCommands >> 8) & 0x03);
        }

        public bool IsPause()
        {
            return (myCommands & C_Commands1.Pause) != 0;
        }

        public void SetDown()
        {
            myCommands |= C_Commands1.Down;
        }

        public void SetUp()
        {
            // Clears only the Down bit; the other command bits, such as Pause, stay as they are.
            myCommands &= ~(uint)C_Commands1.Down;
        }

        public float X
        {
            get { return myX; }
            set { myX = value; }
        }

        public float Y
        {
            get { return myY; }
            set { myY = value; }
        }

        public float Z
        {
            get { return myZ; }
            set { myZ = value; }
        }

        public float A
        {
            get { return myA; }
            set { myA = value; }
        }

        public float Speed
        {
            get { return mySpeed; }
            set { mySpeed = value; }
        }

        public byte T
        {
            get { return myT; }
            set { myT = value; }
        }

        public int ID
        {
            get { return myID; }
            set { myID = value; }
        }

        /// <summary>
        /// Wait is unsigned and ID signed, matching how the constructor reads them.
        /// </summary>
        public uint Wait
        {
            get { return myWait; }
            set { myWait = value; }
        }

        public int SpindleSpeed
        {
            get { return mySpindleSpeed; }
            set { mySpindleSpeed = value; }
        }
    }
}
