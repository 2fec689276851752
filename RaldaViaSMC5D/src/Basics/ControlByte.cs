/*
 * Bit helpers for byte, ushort, int, uint and the Input/Output enums, where every "bit" argument
 * is a mask value rather than a bit position. Reset clears the mask bits. Each IsOne overload
 * calls the matching Reset and reports whether that changed the value, so IsOne is true when any
 * bit of the mask is set.
 */
namespace RaldaVia.SMC5D.Basics
{
    /// <summary>
    /// control byte for output
    /// </summary>
    public class ControlByte
    {
        private const byte C_ByteMask = 0xff;
        private const ushort C_UShortMask = 0xffff;
        private const uint C_UintMask = 0xffffffff;
        private const int C_IntMask = 0x7fffffff;

        /// <summary>
        /// Sets the desired bit in the source byte
        /// </summary>
        /// <param name="aBitNr"></param>
        /// <param name="aByte"></param>
        /// <returns></returns>
        public static byte Or(int aBitNr, byte aByte)
        {
            // aBitNr is ORed in as a value, so passing 4 sets bit 2, not bit 4; Xor and And below
            // treat it the same way.
            return (byte)(aByte | aBitNr);
        }

        /// <summary>
        /// Togles the desired bit in the source byte
        /// </summary>
        /// <param name="aBitNr"></param>
        /// <param name="aByte"></param>
        /// <returns></returns>
        public static byte Xor(int aBitNr, byte aByte)
        {
            return (byte)(aByte ^ aBitNr);
        }

        /// <summary>
        /// Example: IsOne(4, 6) resets to 2, which differs from 6, so it is true; IsOne(4, 3)
        /// leaves 3 unchanged, so it is false.
        /// </summary>
        public static bool IsOne(int aBitValue, int aInt)
        {
            if (Reset(aBitValue, aInt) != aInt)
                return true;
           
            return false;
        }

        public static bool IsOne(uint aBitValue, uint aUInt)
        {
            if (Reset(aBitValue, aUInt) != aUInt)
                return true;

            return false;
        }

        public static bool IsOne(Output aBitValue, Output aByte)
        {
            // Both enum values are cast to uint and go through the uint Reset, so a mask of
            // several flags is true if any one of them is set.
            if (Reset((uint)aBitValue, (uint)aByte) != (uint)aByte)
                return true;

            return false;
        }

        public static bool IsOne(Input aBitValue, Input aByte)
        {
            if (Reset((uint)aBitValue, (uint)aByte) != (uint)aByte)
                return true;

            return false;
        }

        public static bool IsOne(ushort aBitValue, ushort aUshort)
        {
            if (Reset(aBitValue, aUshort) != aUshort)
                return true;

            return false;
        }

        public static bool IsOne(byte aBitValue, byte aByte)
        {
            if (Reset(aBitValue, aByte) != aByte)
                return true;

            return false;
        }

        public static byte Reset(byte aBitValue, byte aByte)
        {
            // Subtracting from 0xff gives the bitwise complement of any byte, so 0xff - 0x04 =
            // 0xfb and the AND clears only bit 2.
            byte ResetValue = (byte)(C_ByteMask - aBitValue);
            return (byte)(aByte & ResetValue);
        }

        public static int Reset(int aBitValue, int aInt)
        {
            // The mask is 0x7fffffff, so for a non-negative aBitValue the result also has bit 31
            // cleared, besides the mask bits.
            int ResetValue = C_IntMask - aBitValue;
            return aInt & ResetValue;
        }

        public static uint Reset(uint aBitValue, uint aUInt)
        {
            uint ResetValue = (uint)(C_UintMask - aBitValue);
            return aUInt & ResetValue;
        }

        public static ushort Reset(ushort aBitValue, ushort aUShort)
        {
            ushort ResetValue = (ushort)(C_UShortMask - aBitValue);
            return (ushort)(aUShort & ResetValue);
        }


        /// <summary>
        /// Keeps only the bits set in aBitMask; this is the same operation as And with the
        /// arguments swapped.
        /// </summary>
        public static byte Mask(byte aBitMask, byte aByte)
        {
            return (byte)(aByte & aBitMask);
        }

        /// <summary>
        /// Masks the source byte with the given bits
        /// 
        /// </summary>
        /// <param name="aBitNr"></param>
        /// <param name="aByte"></param>
        /// <returns></returns>
        public static byte And(int aBitNr, byte aByte)
        {
            return (byte)(aByte & aBitNr);
        }
    }
}
