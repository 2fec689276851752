/*
 * Event data pairing an SMCStatus with a text. The text stays an empty string, never null, when
 * only a status is given.
 */
using System;
using RaldaVia.SMC5D.Core.Mill;
using RaldaVia.SMC5D.Core;

namespace RaldaVia.SMC5D.Basics
{
    public class SMCStatusEventArgs : EventArgs
    {
        #region Fields

        private string myText = string.Empty;
        private SMCStatus myStatus;

        #endregion

        #region Constructors

        public SMCStatusEventArgs(string aText, SMCStatus aStatus)
        {

            myStatus = aStatus;
            myText = aText;
        }

        public SMCStatusEventArgs(SMCStatus aStatus)
        {
            myStatus = aStatus;
        }
        #endregion

        #region Methods

        #endregion

        #region Properties

        public string Text
        {
            get { return myText; }
        }

        public SMCStatus Status
        {
            get { return myStatus; }
        }
        #endregion
    }
}
