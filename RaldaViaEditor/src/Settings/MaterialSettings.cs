/*
 * Serializable description of the stock material: size, two placement flags, display color,
 * visibility and a name.
 */
using System;
using System.Drawing;

using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.Settings
{
	[Serializable()]
	public class MaterialSettings
	{
		/// <summary>
		/// Default size is 100 by 70 by 40 in X, Y and Z.
		/// </summary>
		private PointD3D mySize= new PointD3D(100.0, 70.0, 40.0);
        /// <summary>
        /// LeftDown and Centre are separate flags; nothing here stops both from being true.
        /// </summary>
        private bool myLeftDown = true;
        // Mitte nach dem Laden und Rand links unten beim Start
        private bool myCentre = false;

        /// <summary>
        /// Kept as an ARGB int so it serializes as a number; Color.FromArgb turns it back into a
        /// Color.
        /// </summary>
        private int myColor = System.Drawing.Color.LightCyan.ToArgb();
        private bool myView = true;
        /// <summary>
        /// Empty by default, not null.
        /// </summary>
        private String myName = "";

		public MaterialSettings()
		{
		}

		public PointD3D Size
		{
			get
			{
				return mySize;
			}
			set
			{
				mySize= value;
			}
		}

        public bool LeftDown
		{
			get
			{
				return myLeftDown;
			}
			set
			{
                myLeftDown= value;
			}
		}
        
        public bool Centre
        {
            get
            {
                return myCentre;
            }
            set
            {
                myCentre = value;
            }
        }

		public int Color
		{
			get
			{
				return myColor;
			}
			set
			{
				myColor= value;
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

        public string Name
        {
            get
            {
                return myName;
            }
            set
            {
                myName = value;
            }
        }
	}
}
