/*
 * Records the moment of construction and returns it unchanged.
 */
using System;

namespace RaldaVia.SMC5D.Basics
{
    class StartTime
    {
        DateTime myStartDateTime = DateTime.Now;

        public DateTime GetStartDateTime()
        {
            return myStartDateTime;
        }
    }
}
