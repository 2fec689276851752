/*
 * Event data naming the axis whose reference run finished, with a step error that stays 0 when the
 * one-argument constructor is used.
 */
using System;
using RaldaVia.SMC5D.Core.Mill;
using RaldaVia.SMC5D.Core;

namespace RaldaVia.SMC5D.Basics
{
    public class SMCRefEventArgs : EventArgs
    {
        #region Fields

        private SMCAxisType mySMCAxisFinish;
        private int myStepError = 0;

        #endregion

        #region Constructors

        public SMCRefEventArgs(SMCAxisType aAxisFinish)
        {
            mySMCAxisFinish = aAxisFinish;
        }
        /// <summary>
        /// Carries the step error reported for that axis alongside the axis itself.
        /// </summary>
        public SMCRefEventArgs(SMCAxisType aAxisFinish, int aStepError)
        {
            mySMCAxisFinish = aAxisFinish;
            myStepError = aStepError;
        }
        #endregion

        #region Methods

        #endregion

        #region Properties


        public SMCAxisType SMCAxis
        {
            get { return mySMCAxisFinish; }
        }

        public int StepError
        {
            get { return myStepError; }
        }
        #endregion
    }
}
