/*
 * Pairs one controller record with the step it came from, its source line index and its time.
 */
using RaldaVia.SMC5D.Move;
using System;

namespace RaldaVia.SMC5D.Core.Mill
{
    class P32OutputData
    {
        private DOPISZ_DANE myDOPISZ_DANE;
        private Step myStep;
        private Int32 myLineIndex;
        /// <summary>
        /// DeltaPicStruct sets this only on the first record of each move; later records of the
        /// same move keep 0.
        /// </summary>
        private Single myTime;

        public DOPISZ_DANE DOPISZ_DANE
        {
            get { return myDOPISZ_DANE; }
            set { myDOPISZ_DANE = value; }
        }

        public Step Step
        {
            get { return myStep; }
            set { myStep = value; }
        }

        public Int32 LineIndex
        {
            get { return myLineIndex; }
            set { myLineIndex = value; }
        }

        public Single Time
        {
            get { return myTime; }
            set { myTime = value; }
        }
    }
}
