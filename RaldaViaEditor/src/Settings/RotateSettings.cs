/*
 * Rotation options: an axis number and a diameter, both zero until set, with no check on what is
 * assigned.
 */
using System;

namespace RaldaVia.Editor.Settings
{
	[Serializable()]
	public class RotateSettings
	{
	    private int myAxis;
        private float myDiameter;

		public RotateSettings()
		{
		}

        public int Axis
        {
            get
            {
                return myAxis;
            }
            set
            {
                myAxis= value;
            }
        }

        public float Diameter
        {
            get
            {
                return myDiameter;
            }
            set
            {
                myDiameter= value;
            }
        }
	}
}
