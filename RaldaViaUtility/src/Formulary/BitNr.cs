/*
 * Bit helpers for byte and UInt32 values, where the first argument acts as a mask rather than a
 * bit position.
 */
using System;

namespace RaldaVia.Utility.Formulary
{
    public class BitNr
    {
        /// <summary>
        /// Reset(0x04, 0x0F) gives 0x0B; mask bits above bit 7 never reach the byte result.
        /// </summary>
        public static byte Reset(int aBitNr, byte aByte)
        {
            return (byte)(aByte & ~aBitNr);
        }
        public static UInt32 Reset(UInt32 aBitNr, UInt32 aUint)
        {
            return aUint & ~aBitNr;
        }

        public static byte Or(int aBitNr, byte aByte)
        {
            return (byte)(aByte | aBitNr);
        }

        public static UInt32 Or(UInt32 aBitNr, UInt32 aUint)
        {
            return aUint | aBitNr;
        }

        /// <summary>
        /// True when any bit of the mask is set in the value, so IsOne(0x06, 0x02) is true.
        /// </summary>
        public static bool IsOne(int aBitValue, byte aByte)
        {
            if ((byte)(aBitValue & aByte) != 0)
            {
                return true;
            }
            return false;
        }
        public static bool IsOne(UInt32 aBitValue, UInt32 aByte)
        {
            if ((aBitValue & aByte) != 0)
            {
                return true;
            }
            return false;
        }
    }
}
