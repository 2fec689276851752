/*
 * Tracks the list index of the latest pen-up step and of the latest pen-down step that moved to
 * new XY; the creators compare the two to see whether pen-down work starts right after a pen-up.
 */
using RaldaVia.SMC5D.Move;

namespace RaldaVia.SMC5D.Core.Mill.Tangential
{
    internal class TangentialIndex
    {
        private int myPUIndex = -1;
        private int myPDIndex = -1;
        private Step myLastPD;
        private bool myFirst = true;

        public int LastPUIndex
        {
            get { return this.myPUIndex; }
        }
        public int LastPDIndex
        {
            get { return this.myPDIndex;}
        }

        public void SetIndex(Step aStep, int aIndex)
        {
            if (aStep.Down)
            {
                if (this.myLastPD == null || this.myLastPD.X != aStep.X || this.myLastPD.Y != aStep.Y)
                {
                    // After a pen-up, the first moving down step is recorded and the second is
                    // skipped once, so LastPDIndex stays one past LastPUIndex for two steps.
                    if (this.myLastPD != null && this.myFirst)
                    {
                        this.myFirst = false;
                        return;
                    }
                    this.myLastPD = aStep.GetCopy();
                    this.myPDIndex = aIndex;
                }
            }
            else
            {
                this.myFirst = true;
                this.myLastPD = null;
                this.myPUIndex = aIndex;
            }
        }

        public void Reset()
        {
            this.myPUIndex = -1;
            this.myPDIndex = -1;
        }
    }
}
