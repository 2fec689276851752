/*
 * Queues motion records for a controller and hands them out in blocks sized to the controller's
 * buffer, either as fixed-length serialized structs or as delta-compressed records. AddRange
 * appends records, Get and GetSim move a read position through the list, and Clear starts over.
 * Compression keeps the last sent record as shared state, so the first record after Clear goes out
 * in full and later ones carry only changed fields. DelOldData trims sent records from the front
 * and counts them, so GetCurrentWorkData can still map the controller's reported index onto the
 * list.
 */
using System.Collections.Generic;
using System;
using RaldaVia.SMC5D.Core.Mill;

namespace RaldaVia.SMC5D.Core
{
    internal class Pic32Buffer
    {
        #region members
        private Basics.Connector myConnector;
        /// <summary>
        /// Block sizes, in records, that GetSizeBuffer falls back on; GetSim always uses the
        /// smaller one.
        /// </summary>
        internal const Int32 C_PIC32MX460F512L = 450;
        internal const Int32 C_PIC32MX795F512L = 900;
        /// <summary>
        /// Index of the first record not yet handed out; everything before it has been sent.
        /// </summary>
        private int myPosition;
        /// <summary>
        /// Size of the bitmask header that starts every compressed record.
        /// </summary>
        private const byte C_ContentLength = 2;
        /// <summary>
        /// Byte size of one serialized record; uncompressed slots and full compressed records both
        /// use it.
        /// </summary>
        private int myStructLength = StructByteArray.GetStructLength(new DOPISZ_DANE());
        /// <summary>
        /// Reference record for delta compression, updated field by field as changes are written.
        /// </summary>
        private DOPISZ_DANE myLastDopiszDane;
        /// <summary>
        /// True until the first compressed record is built; Clear sets it again so the next run
        /// starts with a full record.
        /// </summary>
        private Boolean myStart = true;
        /// <summary>
        /// Total records removed from the front by DelOldData, needed to translate controller
        /// indices.
        /// </summary>
        private int myDelPosCounter;
        /// <summary>
        /// Number of records packed by the most recent Get or GetSim.
        /// </summary>
        private int myCountOfStructsConverted;
        private readonly Mill.PufferSumTester myPufferSumTester = new Mill.PufferSumTester();
        private List<P32OutputData> myDeltaPic = new List<P32OutputData>();
        /// <summary>
        /// Once the read position passes this, half of it is dropped from the front of the list.
        /// </summary>
        private int C_MaxCache = 20000;
        #endregion
        #region public Methods

        public Pic32Buffer(Basics.Connector aConnector)
        {
            myConnector = aConnector;
            myPufferSumTester.ResetSum();
        }

        public void AddRange(List<P32OutputData> aData)
        {
            // Bits set in LockedOutputs are forced on in the WYJSCIA of every record added, before
            // it is queued.
            if (myConnector.LockedOutputs != 0)
            {
                foreach (P32OutputData deltaData in aData)
                {
                    // The record is copied out, changed and assigned back rather than edited in
                    // place.
                    DOPISZ_DANE dD = deltaData.DOPISZ_DANE;
                    dD.WYJSCIA |= (uint)myConnector.LockedOutputs;
                    deltaData.DOPISZ_DANE = dD;
                }
            }
            myDeltaPic.AddRange(aData);
        }

        public void Clear()
        {
            myDeltaPic.Clear();
            myPosition = 0;
            myDelPosCounter = 0;
            myStart = true;
        }

        /// <summary>
        /// Raises dane_Status of the last queued record by one; this only reaches the output if
        /// that record has not been handed out yet. On an empty list nothing happens.
        /// </summary>
        public void SetDataEnd()
        {
            if (myDeltaPic.Count > 0)
            {
                P32OutputData err1 = myDeltaPic[myDeltaPic.Count - 1];
                DOPISZ_DANE err2 = err1.DOPISZ_DANE;
                err2.dane_Status++;
                err1.DOPISZ_DANE = err2;
                myDeltaPic[myDeltaPic.Count - 1] = err1;
            }
        }

        public int TotalCount
        {
            get
            {
                return myDeltaPic.Count;
            }
        }

        public int Count
        {
            get
            {
                // Records still waiting to be handed out.
                return (myDeltaPic.Count - myPosition);
            }
        }

        public static int GetSizeBuffer(Basics.Connector aConnector)
        {
            // A configured JobSizeBuffer wins unless it is -1; otherwise bit 0x8000 of JobMode
            // picks 900 or 450.
            if (aConnector.SMCSettings.Puffer.JobSizeBuffer != -1)
            {
                return aConnector.SMCSettings.Puffer.JobSizeBuffer;
            }
            if (Basics.ControlByte.IsOne((ushort)0x8000, aConnector.ODCZYTAJ_DANE.JobMode))
            {
                return C_PIC32MX795F512L;
            }
            else
            {
                return C_PIC32MX460F512L;
            }
        }

        /// <summary>
        /// Returns the next pending records as objects instead of bytes, at most 450 per call. It
        /// neither trims old data nor updates the sum. With 1000 pending, calls return 450, 450,
        /// 100, then null.
        /// </summary>
        public List<P32OutputData> GetSim()
        {
            if (myDeltaPic == null || Count == 0)
            {
                return null;
            }

            if (Count > C_PIC32MX460F512L)
            {
                List<P32OutputData> ret = myDeltaPic.GetRange(myPosition, C_PIC32MX460F512L);
                myPosition += C_PIC32MX460F512L;
                myCountOfStructsConverted = C_PIC32MX460F512L;
                return ret;
            }
            if (myPosition < myDeltaPic.Count)
            {
                List<P32OutputData> ret = myDeltaPic.GetRange(myPosition, myDeltaPic.Count - myPosition);
                myCountOfStructsConverted = myDeltaPic.Count - myPosition;
                myPosition = myDeltaPic.Count;
                return ret;
            }
            return null;
        }

        public P32OutputData GetCurrentWorkData()
        {
            // L_Wekt counts from the very first record and is 1-based, so the trimmed count is
            // subtracted. Example: L_Wekt 10500 after one trim of 10000 gives list index 499.
            int pos = myConnector.ODCZYTAJ_DANE.L_Wekt - 1;
            pos -= myDelPosCounter;
            if (pos < myDeltaPic.Count && pos > 0)
            {
                return myDeltaPic[pos];
            }
            return null;
        }

        /// <returns>Bytes oder null</returns>
        public byte[] Get()
        {
            if (myDeltaPic == null || Count == 0)
            {
                return null;
            }
            // The array always has full block size; unused bytes stay zero, and the compressed
            // path returns it at this length too.
            Byte[] aBytes = new Byte[GetSizeBuffer(myConnector) * myStructLength];
            // Trimming comes first so myPosition is already shifted when packing starts.
            DelOldData();
            // The sum restarts per block, so DeltaSum covers only the records packed by this call.
            myPufferSumTester.ResetSum();

            if (myConnector.JobCompression)
            {
                return GetCompressed(aBytes);
            }
            else
            {
                return GetNotCompressed(aBytes);
            }
        }
        #endregion
        #region internal Methods
        /// <summary>
        /// Each record goes into slot (i - myPosition) of fixed myStructLength bytes, padded or cut
        /// by CopyTo, until GetSizeBuffer records are packed or the list ends.
        /// </summary>
        internal byte[] GetNotCompressed(byte[] aBytes)
        {
            myCountOfStructsConverted = 0;
            for (Int32 i = myPosition; i < myDeltaPic.Count; i++)
            {
                myPufferSumTester.AddSum(myDeltaPic[i].DOPISZ_DANE);
                Byte[] b2 = StructByteArray.RawSerializeEx(myDeltaPic[i].DOPISZ_DANE);
                b2 = StructByteArray.CopyTo(b2, myStructLength);
                Buffer.BlockCopy(b2, 0, aBytes, (i - myPosition) * myStructLength, b2.Length);
                myCountOfStructsConverted++;
                if (myCountOfStructsConverted == GetSizeBuffer(myConnector))
                {
                    break;
                }
            }
            myPosition += myCountOfStructsConverted;
            return aBytes;
        }

        /// <summary>
        /// Packs variable-length compressed records back to back from offset zero.
        /// </summary>
        internal byte[] GetCompressed(byte[] aBytes)
        {
            myCountOfStructsConverted = 0;
            int pos = 0;
            int maxCount = GetSizeBuffer(myConnector) * myStructLength;
            for (Int32 i = myPosition; i < myDeltaPic.Count; i++)
            {
                myPufferSumTester.AddSum(myDeltaPic[i].DOPISZ_DANE);
                Byte[] b2 = GetStructCompressed(myDeltaPic[i].DOPISZ_DANE);
                Buffer.BlockCopy(b2, 0, aBytes, pos, b2.Length);
                pos += b2.Length;

                myCountOfStructsConverted++;
                // The check runs after writing, so it stops once a worst-case record (full struct
                // plus header) might no longer fit. With N slots of L bytes, packing ends when pos
                // exceeds N·L − L − 2.
                if (pos + myStructLength + C_ContentLength > maxCount)
                {
                    break;
                }
            }
            myPosition += myCountOfStructsConverted;
            return aBytes;
        }

        /// <summary>
        /// Builds one compressed record against myLastDopiszDane. The first one after Clear has
        /// header 0xFFFF followed by the whole struct. After that, each changed field sets its
        /// header bit (X=1, Y=2 ... ReduceFlip=4096) and its bytes are appended in that fixed
        /// order. Example: only X and Speed changed gives header 129 and 2+2+4 = 8 bytes; an
        /// unchanged record is just a zero header.
        /// </summary>
        internal Byte[] GetStructCompressed(DOPISZ_DANE aDopiszDane)
        {
            // Scratch space sized for the worst case, trimmed at the end.
            Byte[] aReturn = new Byte[myStructLength + C_ContentLength];
            if (myStart)
            {
                myStart = false;
                myLastDopiszDane = aDopiszDane;
                byte[] tmpSer = StructByteArray.RawSerializeEx(aDopiszDane);
                aReturn[0] = 0xff;
                aReturn[1] = 0xff;
                Array.Copy(tmpSer, 0, aReturn, C_ContentLength, myStructLength);
                return aReturn;
            }

            ushort content = 0;
            UInt16 pos = C_ContentLength;

            if (myLastDopiszDane.X != aDopiszDane.X)
            {
                content += 1;
                Array.Copy(BitConverter.GetBytes(aDopiszDane.X), 0, aReturn, pos, 2);
                myLastDopiszDane.X = aDopiszDane.X;
                pos += 2;
            }
            if (myLastDopiszDane.Y != aDopiszDane.Y)
            {
                content += 2;
                Array.Copy(BitConverter.GetBytes(aDopiszDane.Y), 0, aReturn, pos, 2);
                myLastDopiszDane.Y = aDopiszDane.Y;
                pos += 2;
            }
            if (myLastDopiszDane.Z != aDopiszDane.Z)
            {
                content += 4;
                Array.Copy(BitConverter.GetBytes(aDopiszDane.Z), 0, aReturn, pos, 2);
                myLastDopiszDane.Z = aDopiszDane.Z;
                pos += 2;
            }
            if (myLastDopiszDane.A != aDopiszDane.A)
            {
                content += 8;
                Array.Copy(BitConverter.GetBytes(aDopiszDane.A), 0, aReturn, pos, 2);
                myLastDopiszDane.A = aDopiszDane.A;
                pos += 2;
            }
            if (myLastDopiszDane.B != aDopiszDane.B)
            {
                content += 16;
                Array.Copy(BitConverter.GetBytes(aDopiszDane.B), 0, aReturn, pos, 2);
                myLastDopiszDane.B = aDopiszDane.B;
                pos += 2;
            }
            if (myLastDopiszDane.dane_osi != aDopiszDane.dane_osi)
            {
                content += 32;
                Array.Copy(BitConverter.GetBytes(aDopiszDane.dane_osi), 0, aReturn, pos, 2);
                myLastDopiszDane.dane_osi = aDopiszDane.dane_osi;
                pos += 2;
            }
            if (myLastDopiszDane.StartSpeed != aDopiszDane.StartSpeed)
            {
                content += 64;
                Array.Copy(BitConverter.GetBytes(aDopiszDane.StartSpeed), 0, aReturn, pos, 4);
                myLastDopiszDane.StartSpeed = aDopiszDane.StartSpeed;
                pos += 4;
            }
            if (myLastDopiszDane.Speed != aDopiszDane.Speed)
            {
                content += 128;
                Array.Copy(BitConverter.GetBytes(aDopiszDane.Speed), 0, aReturn, pos, 4);
                myLastDopiszDane.Speed = aDopiszDane.Speed;
                pos += 4;
            }
            if (myLastDopiszDane.WYJSCIA != aDopiszDane.WYJSCIA)
            {
                content += 256;
                Array.Copy(BitConverter.GetBytes(aDopiszDane.WYJSCIA), 0, aReturn, pos, 4);
                myLastDopiszDane.WYJSCIA = aDopiszDane.WYJSCIA;
                pos += 4;
            }
            if (myLastDopiszDane.PWM_spindle != aDopiszDane.PWM_spindle)
            {
                content += 512;
                // Only the first byte of the short's BitConverter bytes is written for
                // PWM_spindle, and the same holds for dane_Status below.
                Array.Copy(BitConverter.GetBytes((short)aDopiszDane.PWM_spindle), 0, aReturn, pos, 1);
                myLastDopiszDane.PWM_spindle = aDopiszDane.PWM_spindle;
                pos += 1;
            }
            if (myLastDopiszDane.dane_Status != aDopiszDane.dane_Status)
            {
                content += 1024;
                Array.Copy(BitConverter.GetBytes((short)aDopiszDane.dane_Status), 0, aReturn, pos, 1);
                myLastDopiszDane.dane_Status = aDopiszDane.dane_Status;
                pos += 1;
            }
            if (myLastDopiszDane.Czekaj != aDopiszDane.Czekaj)
            {
                content += 2048;
                Array.Copy(BitConverter.GetBytes(aDopiszDane.Czekaj), 0, aReturn, pos, 2);
                myLastDopiszDane.Czekaj = aDopiszDane.Czekaj;
                pos += 2;
            }
            if (myLastDopiszDane.ReduceFlip != aDopiszDane.ReduceFlip)
            {
                content += 4096;
                Array.Copy(BitConverter.GetBytes(aDopiszDane.ReduceFlip), 0, aReturn, pos, 2);
                myLastDopiszDane.ReduceFlip = aDopiszDane.ReduceFlip;
                pos += 2;
            }
            // The header is filled in last, once all change bits are known.
            byte[] tmp = BitConverter.GetBytes(content);
            aReturn[0] = tmp[0];
            aReturn[1] = tmp[1];
            // Only the bytes actually used are returned, so GetCompressed can advance by the true
            // length.
            Byte[] aReturn2 = new Byte[pos];
            Array.Copy(aReturn, 0, aReturn2, 0, pos);
            return aReturn2;
        }
        #endregion
        #region private methods
        /// <summary>
        /// When more than 20000 records have been sent, the first 10000 are removed and both
        /// counters shift. Example: position 20001 becomes 10001 and myDelPosCounter grows by
        /// 10000.
        /// </summary>
        private void DelOldData()
        {
            if (myPosition > C_MaxCache)
            {
                myDeltaPic.RemoveRange(0, C_MaxCache / 2);
                myPosition -= C_MaxCache / 2;
                myDelPosCounter += C_MaxCache / 2;
            }
        }
        #endregion
        #region public properties
        public int Number_Of_Structs
        {
            get { return myCountOfStructsConverted; }
        }

        /// <summary>
        /// Sum over the records packed by the latest Get call.
        /// </summary>
        public string DeltaSum
        {
            get
            {
                return myPufferSumTester.DeltaSum;
            }
        }
        #endregion
    }
}
