/*
 * Exception that carries an SMCStatus besides its message, read through Status. The input checks
 * throw it, and SMCInfo.GetSN catches it.
 */
using System;

namespace RaldaVia.SMC5D.Basics
{
   /// <summary>
   /// Klasse SMCException
   /// </summary>
    public class SMCException:Exception
    {
        /// <summary>
        /// The parameterless constructor leaves Status at NotFound, and the status-only constructor
        /// keeps the base default message.
        /// </summary>
        SMCStatus mySMCStatus = SMCStatus.NotFound;

         /// <summary>
         /// Konstruktor
         /// </summary>
        public SMCException()
        {
        }

        public SMCStatus Status
        {
           get { return mySMCStatus; }
        }

        public SMCException(SMCStatus aSMCStatus)
        {
           mySMCStatus = aSMCStatus;
        }

        public SMCException(string message, SMCStatus aSMCStatus)
            : base(message)
        {
           mySMCStatus = aSMCStatus;
        }

        public SMCException(string message, Exception innerException, SMCStatus aSMCStatus)
            : base(message, innerException)
        {
           mySMCStatus = aSMCStatus;
        }
    }
}
