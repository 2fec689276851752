/*
 * Grid spacing in X and Y, 10 by default, plus flags for showing the grid and for millimeter
 * display.
 */
using System;

namespace RaldaVia.Editor.Settings
{
    [Serializable()]
    public class RasterSettings
    {
        private bool myView=false; // Nur grobe Linien anzeigen
        private bool myMillimeter= true; // Anzeige in Millimeter (Abbildungsmassstab 1:1)
        /// <summary>
        /// Spacing is held as float even though the second constructor takes ints.
        /// </summary>
        private float myX= 10;
        private float myY= 10;

        public RasterSettings()
        {

        }

        /// <summary>
        /// Sets only the spacing; View stays false and Millimeter stays true, as initialized above.
        /// </summary>
        public RasterSettings(int aX, int aY)
        {
            myX= aX;
            myY= aY;
        }

        public bool Millimeter
        {
            get
            {
                return myMillimeter;
            }
            set
            {
                myMillimeter= value;
            }
        }

        public bool View
        {
            get
            {
                return myView;
            }
            set
            {
                myView= value;
            }
        }

        public float X
        {
            get
            {
                return myX;
            }
            set
            {
                myX= value;
            }
        }

        public float Y
        {
            get
            {
                return myY;
            }
            set
            {
                myY= value;
            }
        }
    }
}
