/*
 * Serializable holder for one Split value, 3.0 by default, with no range check on assignment.
 */
using System;

namespace RaldaVia.Editor.Settings
{
    [Serializable()]
    public class VectorSegmentSettings
    {      
        private double mySplit= 3.0;

        public VectorSegmentSettings()
        {
        }

        public double Split
        {
            get
            {
                return mySplit;
            }
            set
            {
                mySplit= value;
            }
        }
    }
}
