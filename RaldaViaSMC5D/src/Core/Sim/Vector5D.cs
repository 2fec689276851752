/*
 * Steps one five-axis move a single increment at a time using Bresenham-style error terms, and
 * writes each new position straight into the ReadData it is handed. SetVector must be called
 * first. It copies the move's per-axis step counts into counters, seeds the error terms from the
 * longest axis, and reads each axis's direction from dane_osi. Each CreateNextPos call then picks
 * one of five step routines from the stored longest-axis code. These routines share the counters,
 * error terms and directions held in fields between calls. Only one move is held at a time, so
 * loading another drops any steps still left.
 */
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Core.Sim
{
    /// <summary>
    /// for simulate
    /// </summary>
    class Vector5D
    {
        /// <summary>
        /// Per-axis error terms; each starts at half the longest delta so steps on minor axes fall
        /// centred.
        /// </summary>
        int myCriterionX;
        int myCriterionY;
        int myCriterionZ;
        int myCriterionA;
        int myCriterionB;
        /// <summary>
        /// Direction per axis, +1 or -1.
        /// </summary>
        int myIncX;
        int myIncY;
        int myIncZ;
        int myIncA;
        int myIncB;
        /// <summary>
        /// The loaded move is kept because every step re-reads its full, unchanging per-axis deltas
        /// while the myPdelta counters run down.
        /// </summary>
        DOPISZ_DANE myDopiszDane;
        /// <summary>
        /// Remaining step counts per axis; all zero means the vector is finished.
        /// </summary>
        ushort myPdeltaX;
        ushort myPdeltaY;
        ushort myPdeltaZ;
        ushort myPdeltaA;
        ushort myPdeltaB;
        /// <summary>
        /// Longest-axis code 1..5 taken from the lowest three bits of dane_osi.
        /// </summary>
        int myAxis;

        /// <summary>
        /// Replaces the counters, the axis code and the directions, so it can be called partway
        /// through a move and the old move is abandoned. If all five deltas are zero, the next
        /// CreateNextPos returns false at once.
        /// </summary>
        public void SetVector(DOPISZ_DANE aDOPISZ_DANE)
        {
            myDopiszDane = aDOPISZ_DANE;
            myPdeltaX = myDopiszDane.X;
            myPdeltaY = myDopiszDane.Y;
            myPdeltaZ = myDopiszDane.Z;
            myPdeltaA = myDopiszDane.A;
            myPdeltaB = myDopiszDane.B;
            // This must set myAxis, because CreateNextPos chooses its step routine from that value
            // alone.
            SetCriterion(aDOPISZ_DANE);
            SetDirection(aDOPISZ_DANE);
        }
        
        private void SetCriterion(DOPISZ_DANE aDOPISZ_DANE )
        {
            // Shifting left then right unsigned by 29 keeps only the lowest three bits; for
            // example dane_osi 0x0B gives 3, axis Z.
            myAxis =  (aDOPISZ_DANE.dane_osi << 29);
            // The cast to uint makes this a logical shift. Without it, bit 2 lands in the int sign
            // bit and an arithmetic shift would give a negative code.
            myAxis = (int)((uint)myAxis >> 29);
            // Codes start at 1, so a zero low field matches no axis.
            var fAxisX = 1;
            var fAxisY = 2;
            var fAxisZ = 3;
            var fAxisA = 4;
            var fAxisB = 5;
            // Every criterion is seeded with half of the longest delta; for example X = 7 gives 3
            // on all axes. An axis code outside 1..5 leaves the previous criteria.
            if (myAxis == fAxisX)
            {
                // Only the longest delta seeds the terms. The minor deltas are used later as the
                // amounts subtracted on each step.
                myCriterionX = aDOPISZ_DANE.X / 2;
                myCriterionY = myCriterionX;
                myCriterionZ = myCriterionX;
                myCriterionA = myCriterionX;
                myCriterionB = myCriterionX;
            }
            // These are separate ifs rather than else-ifs, but myAxis holds one value, so at most
            // one block runs.
            if (myAxis == fAxisY)
            {
                myCriterionY = aDOPISZ_DANE.Y / 2;
                myCriterionX = myCriterionY;
                myCriterionZ = myCriterionY;
                myCriterionA = myCriterionY;
                myCriterionB = myCriterionY;
            }
            if (myAxis == fAxisZ)
            {
                myCriterionZ = aDOPISZ_DANE.Z / 2;
                myCriterionX = myCriterionZ;
                myCriterionY = myCriterionZ;
                myCriterionA = myCriterionZ;
                myCriterionB = myCriterionZ;
            }
            if (myAxis == fAxisA)
            {
                myCriterionA = aDOPISZ_DANE.A / 2;
                myCriterionX = myCriterionA;
                myCriterionY = myCriterionA;
                myCriterionZ = myCriterionA;
                myCriterionB = myCriterionA;
            }
            if (myAxis == fAxisB)
            {
                myCriterionB = aDOPISZ_DANE.B / 2;
                myCriterionX = myCriterionB;
                myCriterionY = myCriterionB;
                myCriterionZ = myCriterionB;
                myCriterionA = myCriterionB;
            }
        }

        /// <summary>
        /// A clear direction bit in dane_osi means negative travel, a set bit positive.
        /// </summary>
        private void SetDirection(DOPISZ_DANE aDOPISZ_DANE)
        {
            // Each axis is tested on its own bit, so any mix of signs is possible. An axis with a
            // zero delta still gets a direction, but it never moves.
            if (!ControlByte.IsOne((ushort)AxisPlusDirection.X, aDOPISZ_DANE.dane_osi))
            {
                myIncX = -1;
            }
            else
            {
                myIncX = 1;
            }

            if (!ControlByte.IsOne((ushort)AxisPlusDirection.Y, aDOPISZ_DANE.dane_osi))
            {
                myIncY = -1;
            }
            else
            {
                myIncY = 1;
            }

            if (!ControlByte.IsOne((ushort)AxisPlusDirection.Z, aDOPISZ_DANE.dane_osi))
            {
                myIncZ = -1;
            }
            else
            {
                myIncZ = 1;
            }

            if (!ControlByte.IsOne((ushort)AxisPlusDirection.A, aDOPISZ_DANE.dane_osi))
            {
                myIncA = -1;
            }
            else
            {
                myIncA = 1;
            }

            if (!ControlByte.IsOne((ushort)AxisPlusDirection.B, aDOPISZ_DANE.dane_osi))
            {
                myIncB = -1;
            }
            else
            {
                myIncB = 1;
            }
        }

        /// <summary>
        /// Performs one step on the longest axis plus any minor-axis steps due. Returns false when
        /// all counters are zero or the axis code is not 1..5, which makes the caller load the next
        /// vector.
        /// </summary>
        public bool CreateNextPos(ref ReadData aOdczytajDane)
        {

            // The counters are unsigned, so this is true only when all five are exactly zero. The
            // move stays active until every axis is spent, not just the longest.
            if (myPdeltaX <= 0 && myPdeltaY <= 0 && myPdeltaZ <= 0 && myPdeltaA <= 0 && myPdeltaB <= 0)
            {
                return false;
            }

            // tRet stays false when myAxis matches no code, so a move with an unknown axis code is
            // treated as finished even though its counters are non-zero.
            bool tRet = false;
            if (myAxis == 1)
            {
                // The position is passed by ref, so the step routine adds directly to the caller's
                // X..B fields.
                SetForXLongest(ref aOdczytajDane);
                tRet = true;
            }

            if (myAxis == 2)
            {
                SetForYLongest(ref aOdczytajDane);
                tRet = true;
            }

            if (myAxis == 3)
            {
                SetForZLongest(ref aOdczytajDane);
                tRet = true;
            }

            if (myAxis == 4)
            {
                SetForALongest(ref aOdczytajDane);
                tRet = true;
            }

            if (myAxis == 5)
            {
                SetForBLongest(ref aOdczytajDane);
                tRet = true;
            }
            // The call that takes the last step still returns true; only the call after it returns
            // false.
            return tRet;
        }

        /// <summary>
        /// Bresenham step for X longest: each minor axis subtracts its delta and steps when the
        /// error goes negative, then adds X back. For example X 4 and Y 2 with criterion 2: Y steps
        /// on the 2nd and 4th calls.
        /// </summary>
        private void SetForXLongest(ref ReadData aOdczytajDane)
        {
            // The term is reduced before the test. For example, X 5 and Y 1 seed the term with 2;
            // calls one and two leave 1 and 0, and call three goes to -1, steps Y and refills to
            // 4. Y's single step therefore falls on the middle call of five.
            myCriterionY = myCriterionY - myDopiszDane.Y;
            if (myCriterionY < 0)
            {
                // This is an if, not a loop, so a minor axis moves at most one unit per call
                // however large its delta.
                myCriterionY = myCriterionY + myDopiszDane.X;
                aOdczytajDane.Y = aOdczytajDane.Y + myIncY;
                myPdeltaY--;
            }

            myCriterionZ = myCriterionZ - myDopiszDane.Z;
            if (myCriterionZ < 0)
            {
                myCriterionZ = myCriterionZ + myDopiszDane.X;
                aOdczytajDane.Z = aOdczytajDane.Z + myIncZ;
                myPdeltaZ--;
            }

            myCriterionA = myCriterionA - myDopiszDane.A;
            if (myCriterionA < 0)
            {
                myCriterionA = myCriterionA + myDopiszDane.X;
                aOdczytajDane.A = aOdczytajDane.A + myIncA;
                myPdeltaA--;
            }

            myCriterionB = myCriterionB - myDopiszDane.B;
            if (myCriterionB < 0)
            {
                myCriterionB = myCriterionB + myDopiszDane.X;
                aOdczytajDane.B = aOdczytajDane.B + myIncB;
                myPdeltaB--;
            }

            // The major axis steps on each call until its count reaches zero.
            if (myPdeltaX > 0)
            {
                // X follows the sign from SetDirection, and its counter, not an error term,
                // decides when it stops.
                aOdczytajDane.X = aOdczytajDane.X + myIncX;
                myPdeltaX--;
            }

        }

        /// <summary>
        /// Same scheme as SetForXLongest with Y as the major axis: the Y delta refills the X, Z, A
        /// and B terms, and Y steps while its counter is above zero.
        /// </summary>
        private void SetForYLongest(ref ReadData aOdczytajDane)
        {
            myCriterionX = myCriterionX - myDopiszDane.X;
            if (myCriterionX < 0)
            {
                myCriterionX = myCriterionX + myDopiszDane.Y;
                aOdczytajDane.X = aOdczytajDane.X + myIncX;
                myPdeltaX--;
            }

            myCriterionZ = myCriterionZ - myDopiszDane.Z;
            if (myCriterionZ < 0)
            {
                myCriterionZ = myCriterionZ + myDopiszDane.Y;
                aOdczytajDane.Z = aOdczytajDane.Z + myIncZ;
                myPdeltaZ--;
            }

            myCriterionA = myCriterionA - myDopiszDane.A;
            if (myCriterionA < 0)
            {
                myCriterionA = myCriterionA + myDopiszDane.Y;
                aOdczytajDane.A = aOdczytajDane.A + myIncA;
                myPdeltaA--;
            }

            myCriterionB = myCriterionB - myDopiszDane.B;
            if (myCriterionB < 0)
            {
                myCriterionB = myCriterionB + myDopiszDane.Y;
                aOdczytajDane.B = aOdczytajDane.B + myIncB;
                myPdeltaB--;
            }

            if (myPdeltaY > 0)
            {
                aOdczytajDane.Y = aOdczytajDane.Y + myIncY;
                myPdeltaY--;
            }
        }

        /// <summary>
        /// Z is the major axis here. The Z delta refills each minor error term after that axis
        /// steps, and Z itself moves once per call until myPdeltaZ is spent.
        /// </summary>
        private void SetForZLongest(ref ReadData aOdczytajDane)
        {
            myCriterionX = myCriterionX - myDopiszDane.X;
            if (myCriterionX < 0)
            {
                myCriterionX = myCriterionX + myDopiszDane.Z;
                aOdczytajDane.X = aOdczytajDane.X + myIncX;
                myPdeltaX--;
            }

            myCriterionY = myCriterionY - myDopiszDane.Y;
            if (myCriterionY < 0)
            {
                myCriterionY = myCriterionY + myDopiszDane.Z;
                aOdczytajDane.Y = aOdczytajDane.Y + myIncY;
                myPdeltaY--;
            }

            myCriterionA = myCriterionA - myDopiszDane.A;
            if (myCriterionA < 0)
            {
                myCriterionA = myCriterionA + myDopiszDane.Z;
                aOdczytajDane.A = aOdczytajDane.A + myIncA;
                myPdeltaA--;
            }

            myCriterionB = myCriterionB - myDopiszDane.B;
            if (myCriterionB < 0)
            {
                myCriterionB = myCriterionB + myDopiszDane.Z;
                aOdczytajDane.B = aOdczytajDane.B + myIncB;
                myPdeltaB--;
            }

            if (myPdeltaZ > 0)
            {
                // myPdeltaZ is reduced only on this major step; the minor branches above never
                // touch it.
                aOdczytajDane.Z = aOdczytajDane.Z + myIncZ;
                myPdeltaZ--;
            }
           
        }

        /// <summary>
        /// A-longest variant: the minor axes X, Y, Z and B subtract their deltas and are refilled
        /// by the A delta, and A advances on each call while its counter lasts.
        /// </summary>
        private void SetForALongest(ref ReadData aOdczytajDane)
        {
            myCriterionX = myCriterionX - myDopiszDane.X;
            if (myCriterionX < 0)
            {
                myCriterionX = myCriterionX + myDopiszDane.A;
                aOdczytajDane.X = aOdczytajDane.X + myIncX;
                myPdeltaX--;
            }

            myCriterionY = myCriterionY - myDopiszDane.Y;
            if (myCriterionY < 0)
            {
                myCriterionY = myCriterionY + myDopiszDane.A;
                aOdczytajDane.Y = aOdczytajDane.Y + myIncY;
                myPdeltaY--;
            }

            myCriterionZ = myCriterionZ - myDopiszDane.Z;
            if (myCriterionZ < 0)
            {
                myCriterionZ = myCriterionZ + myDopiszDane.A;
                aOdczytajDane.Z = aOdczytajDane.Z + myIncZ;
                myPdeltaZ--;
            }

            myCriterionB = myCriterionB - myDopiszDane.B;
            if (myCriterionB < 0)
            {
                myCriterionB = myCriterionB + myDopiszDane.A;
                aOdczytajDane.B = aOdczytajDane.B + myIncB;
                myPdeltaB--;
            }

            if (myPdeltaA > 0)
            {
                aOdczytajDane.A = aOdczytajDane.A + myIncA;
                myPdeltaA--;
            }


        }

        /// <summary>
        /// B-longest variant. With equal deltas, for example B 3 and X 3, the term seeds at 1, and
        /// each call takes it to -2 and refills it to 1, so X steps on every call alongside B.
        /// </summary>
        private void SetForBLongest(ref ReadData aOdczytajDane)
        {
            myCriterionX = myCriterionX - myDopiszDane.X;
            if (myCriterionX < 0)
            {
                myCriterionX = myCriterionX + myDopiszDane.B;
                aOdczytajDane.X = aOdczytajDane.X + myIncX;
                myPdeltaX--;
            }

            myCriterionY = myCriterionY - myDopiszDane.Y;
            if (myCriterionY < 0)
            {
                myCriterionY = myCriterionY + myDopiszDane.B;
                aOdczytajDane.Y = aOdczytajDane.Y + myIncY;
                myPdeltaY--;
            }

            myCriterionZ = myCriterionZ - myDopiszDane.Z;
            if (myCriterionZ < 0)
            {
                myCriterionZ = myCriterionZ + myDopiszDane.B;
                aOdczytajDane.Z = aOdczytajDane.Z + myIncZ;
                myPdeltaZ--;
            }

            myCriterionA = myCriterionA - myDopiszDane.A;
            if (myCriterionA < 0)
            {
                myCriterionA = myCriterionA + myDopiszDane.B;
                aOdczytajDane.A = aOdczytajDane.A + myIncA;
                myPdeltaA--;
            }

            if (myPdeltaB > 0)
            {
                aOdczytajDane.B = aOdczytajDane.B + myIncB;
                myPdeltaB--;
            }
           
        }
    }
}
