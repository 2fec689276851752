/*
 * Holds one motion record for five axes (X, Y, Z, A, B) as signed deltas, along with speeds,
 * output, PWM, wait and bookkeeping fields, and renders it as fixed-width text. IsDeltaZero and
 * IsDeltaValue test the five deltas. GetCopy builds a new record whose Step comes from
 * Step.GetCopy. GetTitle and ToString produce a header and a row whose columns end at the same
 * character offsets, so rows line up under the header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RaldaVia.SMC5D.Move;
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Core.Mill
{
    /// <summary>
    /// Plain struct assignment copies every field but keeps the same Step reference, whereas
    /// GetCopy puts the result of Step.GetCopy there.
    /// </summary>
    struct DStruct
    {
        public int Nr;
        public long DeltaX;
        public long DeltaY;
        public long DeltaZ;
        public long DeltaA;
        public long DeltaB;
        public uint MaxSpeed;
        public uint StartSpeed;
        public Output Output;
        public byte PWM;
        public short Wait;
        public bool Down;
        public int LineIndex;
        public float Time;
        public Step Step;
        public double Alpha;
        public double Radius;
        public byte dane_Status;
        public short ReduceFlip;

        /// <summary>
        /// True only when all five deltas are exactly 0; IsDeltaValue always returns the opposite.
        /// </summary>
        public bool IsDeltaZero()
        {
            if(DeltaX == 0 &&
               DeltaY == 0 &&
               DeltaZ == 0 &&
               DeltaA == 0 &&
               DeltaB == 0)
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Assigns field by field so that Step can be replaced by Step.GetCopy's result; with a
        /// null Step the copy's Step keeps its default null. dane_Status and ReduceFlip are not
        /// assigned here, so they stay 0 in the copy.
        /// </summary>
        public DStruct GetCopy()
        {
            DStruct fRet = new DStruct();
            fRet.Nr = Nr;
            fRet.DeltaX = DeltaX;
            fRet.DeltaY = DeltaY;
            fRet.DeltaZ = DeltaZ;
            fRet.DeltaA = DeltaA;
            fRet.DeltaB = DeltaB;
            fRet.MaxSpeed = MaxSpeed;
            fRet.StartSpeed = StartSpeed;
            fRet.Output = Output;
            fRet.PWM = PWM;
            fRet.Wait = Wait;
            fRet.Down = Down;
            fRet.LineIndex = LineIndex;
            fRet.Time = Time;
            fRet.Alpha = Alpha;
            fRet.Radius = Radius;
            if (Step != null)
            {
                fRet.Step = Step.GetCopy();
            }
            return fRet; 
        }
        
        public bool IsDeltaValue()
        {
            if(DeltaX != 0 ||
               DeltaY != 0 ||
               DeltaZ != 0 ||
               DeltaA != 0 ||
               DeltaB != 0)
            {
                return true;
            }
            return false;
        }

        public string GetTitle()
        {
            // Each column is made by appending a dash-padded label and then cutting the builder
            // back to that column's end offset with Remove, so each label is padded or clipped to
            // a fixed width. Nr ends at 7, the five deltas and MaxSpeed take 15 characters each
            // (ending at 97), StartSpeed takes 27 (to 124), Output 123 (to 247), and PWM, Wait,
            // Down, Index and Status take 20 each (to 347).
            StringBuilder fSB = new StringBuilder("Nr ---------------------------");
            fSB.Remove(7, fSB.Length - 7);
            fSB.Append("DeltaX ----------------------------");
            fSB.Remove(22, fSB.Length - 22);
            fSB.Append("DeltaY ----------------------------");
            fSB.Remove(37, fSB.Length - 37);
            fSB.Append("DeltaZ ----------------------------");
            fSB.Remove(52, fSB.Length - 52);
            fSB.Append("DeltaA ----------------------------");
            fSB.Remove(67, fSB.Length - 67);
            fSB.Append("DeltaB ----------------------------");
            fSB.Remove(82, fSB.Length - 82);
            fSB.Append("MaxSpeed(user)---------------------");
            fSB.Remove(97, fSB.Length - 97);
            fSB.Append("StartSpeed(for pic32) -------------");
            fSB.Remove(124, fSB.Length - 124);
            fSB.Append("Output -------------------------------------------------------------------------------------------------------------------------------------------------------------------------------------");
            fSB.Remove(247, fSB.Length - 247);
            fSB.Append("PWM ----------------------------");
            fSB.Remove(267, fSB.Length - 267);
            fSB.Append("Wait -----------------------------");
            fSB.Remove(287, fSB.Length - 287);
            fSB.Append("Down -----------------------------");
            fSB.Remove(307, fSB.Length - 307);
            fSB.Append("Index ----------------------------");
            fSB.Remove(327, fSB.Length - 327);
            fSB.Append("Status ----------------------------");
            fSB.Remove(347, fSB.Length - 347);
            return fSB.ToString();
        }

        /// <summary>
        /// Fills the same columns as GetTitle with space-padded values; the padding keeps the
        /// builder at least as long as the next cut offset, since Remove throws
        /// ArgumentOutOfRangeException on a negative count. A value longer than its column is
        /// clipped: DeltaX = -9223372036854775808 has 20 characters, starts at 7 and is cut at 22,
        /// leaving 15. Time, Alpha, Radius, Step and ReduceFlip are not printed, and the Status
        /// column shows dane_Status.
        /// </summary>
        public override string ToString()
        {
            StringBuilder fSB = new StringBuilder(Nr.ToString() + "                         ");
            fSB.Remove(7, fSB.Length - 7);
            fSB.Append(DeltaX.ToString() + "                                                ");
            fSB.Remove(22, fSB.Length - 22);
            fSB.Append(DeltaY.ToString() + "                                                ");
            fSB.Remove(37, fSB.Length - 37);
            fSB.Append(DeltaZ.ToString() + "                                                ");
            fSB.Remove(52, fSB.Length - 52);
            fSB.Append(DeltaA.ToString() + "                                                ");
            fSB.Remove(67, fSB.Length - 67);
            fSB.Append(DeltaB.ToString() + "                                                ");
            fSB.Remove(82, fSB.Length - 82);
            fSB.Append(MaxSpeed.ToString() + "                                                 ");
            fSB.Remove(97, fSB.Length - 97);
            fSB.Append(StartSpeed.ToString() + "                                         ");
            fSB.Remove(124, fSB.Length - 124);
            fSB.Append(Output.ToString() + "                                                                                                                                                                                      ");
            fSB.Remove(247, fSB.Length - 247);
            fSB.Append(PWM.ToString() + "                                  ");
            fSB.Remove(267, fSB.Length - 267);
            fSB.Append(Wait.ToString() + "                                  ");
            fSB.Remove(287, fSB.Length - 287);
            fSB.Append(Down.ToString() + "                                  ");
            fSB.Remove(307, fSB.Length - 307);
            fSB.Append(LineIndex.ToString() + "                                  ");
            fSB.Remove(327, fSB.Length - 327);
            fSB.Append(dane_Status.ToString() + "                                  ");
            fSB.Remove(347, fSB.Length - 347);
            return fSB.ToString();
        }
    }
}
