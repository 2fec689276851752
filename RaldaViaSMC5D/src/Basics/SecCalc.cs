using System;

namespace RaldaVia.SMC5D.Basics
{
    /// <summary>
    /// calculates a time formatted string
    /// </summary>
    public class SecCalc
    {
        int myHour;
        int myMinutes;
        int mySeconds;
        string myTime;

        /// <summary>
        /// Splits a second count, e.g. 3725 gives 1 h 2 min 5 s. aSecunds is cast to int before
        /// dividing, so values beyond int range wrap.
        /// </summary>
        public void Convert(long aSecunds)
        {
            myHour = (int)aSecunds / 3600;
            myMinutes = (int)((aSecunds - myHour * 3600) / 60);
            mySeconds = (int)(aSecunds - (myHour * 3600 + myMinutes * 60)); ;
        }

        /// <summary>
        /// gets the hour value
        /// </summary>
        public int Hour
        {
            get { return myHour; }
        }

        /// <summary>
        /// gets the minutes value
        /// </summary>
        public int Minutes
        {
            get { return myMinutes; }
        }

        /// <summary>
        /// gets the seconds value
        /// </summary>
        public int Seconds
        {
            get { return mySeconds; }
        }

        /// <summary>
        /// gets the time formatted string
        /// </summary>
        public string Time
        {
            // Zero parts are omitted, so 3600 gives "1h " and 0 gives "0s".
            get
            {
                myTime = "";
                if (Hour != 0)
                {
                    myTime += Hour + "h ";
                }

                if (Minutes > 0)
                {
                    myTime += Minutes + "min ";
                }

                if (Seconds > 0)
                {
                    myTime += Seconds + "s";
                }

                if (myTime == "")
                {
                    myTime = "0s";
                }

                return myTime;
            }
        }
    }
}
