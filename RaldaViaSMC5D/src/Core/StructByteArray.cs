/*
 * Converts between objects with a marshalled layout and raw byte arrays through the Marshal class,
 * pinning a managed byte buffer while the runtime writes or reads the layout. GetCopyOfStruct and
 * GetStructLength build on the serialize step; GetCopyOfStruct feeds those bytes straight into the
 * deserialize step.
 */
using System;
using System.Runtime.InteropServices;

namespace RaldaVia.SMC5D.Core
{
    /// <summary>
    /// Provides ByteArray -> Struct and Struct -> ByteArray conversion with a global method.
    /// </summary>
    internal static class StructByteArray
    {
        public static object GetCopyOfStruct(object anything, Type anytype)
        {
            return RawDeserializeEx(RawSerializeEx(anything), anytype);
        }

        public static object RawDeserializeEx(byte[] rawdatas, Type anytype)
        {
            // A buffer shorter than the marshalled size yields null rather than a read past its
            // end; a longer buffer is read from the start and the surplus is ignored.
            if (Marshal.SizeOf(anytype) > rawdatas.Length)
            {
                return null;
            }

            // Pinning keeps the array from moving while PtrToStructure reads from its address.
            GCHandle handle = GCHandle.Alloc(rawdatas, GCHandleType.Pinned);
            object ret = Marshal.PtrToStructure(handle.AddrOfPinnedObject(), anytype);
            handle.Free();

            return ret;
        }

        public static byte[] RawSerializeEx(object anything)
        {
            byte[] rawdatas = new byte[Marshal.SizeOf(anything)];
            GCHandle handle = GCHandle.Alloc(rawdatas, GCHandleType.Pinned);
            IntPtr buffer = handle.AddrOfPinnedObject();
            Marshal.StructureToPtr(anything, buffer, false);
            handle.Free();
            return rawdatas;
        }

        /// <summary>
        /// Pads with zero bytes up to aLength, so 3 bytes and a length of 8 give a new 8-byte
        /// array. An array already at least aLength long comes back unchanged and is not truncated.
        /// </summary>
        public static byte[] CopyTo(byte[] aByteArray, int aLength)
        {
            if (aByteArray.Length < aLength)
            {
                byte[] eBA = new byte[aLength];
                Buffer.BlockCopy(aByteArray, 0, eBA, 0, aByteArray.Length);
                return eBA;
            }
            return aByteArray;
        }

        public static int GetStructLength(object anything)
        {
            return RawSerializeEx(anything).Length;
        }
    }
}
