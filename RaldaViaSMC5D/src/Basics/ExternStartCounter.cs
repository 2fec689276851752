namespace RaldaVia.SMC5D.Basics
{
    #region Klasse ExternStartCounter
    /// <summary>
    /// Klasse ExternStartCounter
    /// </summary>
    public class ExternStartCounter
    {
        int myCheckInputCounter;
        int myCounter;

        #region methods
        /// <summary>
        /// gets or sets the number of calls
        /// </summary>
        public int CheckInputCounter
        {
            get { return myCheckInputCounter; }
            set { myCheckInputCounter = value; }
        }

        /// <summary>
        /// is queries if value is reached
        /// </summary>
        /// <returns></returns>
        public bool IsCounter()
        {
            if (myCounter >= myCheckInputCounter)
                return true;
            myCounter++;
            return false;
        }

        /// <summary>
        /// resets the couter
        /// </summary>
        public void Reset()
        {
            myCounter = 0;
        }
        #endregion
    }
    #endregion
}
