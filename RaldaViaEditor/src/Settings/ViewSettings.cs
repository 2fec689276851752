/*
 * Serializable display options for the editor view: on/off flags plus colors kept as ARGB ints.
 * Several property names differ from their fields, such as VectorSegmentColor over myColor and
 * ShowVectorSegment over myShow. XmlSerializer names elements after properties, so renaming a
 * property changes the stored format while renaming a field does not.
 */
using System;
using System.Drawing;

using RaldaVia.Editor.View.Extras;

namespace RaldaVia.Editor.Settings
{
	[Serializable()]
	public class ViewSettings
	{
		private bool myMillDirection= false;
        /// <summary>
        /// Colors are stored as ARGB ints so they serialize as numbers, and Color.FromArgb restores
        /// them. Four of the colors default to red.
        /// </summary>
        private int myMillDirectionColor= Color.Red.ToArgb();
		private int myColor= Color.Red.ToArgb();
		/// <summary>
		/// Defaults to false, as do the other flags behind the Show properties.
		/// </summary>
		private bool myShowStartPoints;
		private int myStartPointsColor= Color.Blue.ToArgb();
		private bool myShow= false;
		private bool myNeutralLines= false;
		private bool myRadiusColorOn= true;
		private int myRadiusCorrectionColor= Color.Red.ToArgb();
		/// <summary>
		/// A byte, so the range is 0 to 255; 2 by default.
		/// </summary>
		private byte myRadiusThickness= 2;
		private int myInAcitveVectorColor= Color.LightGray.ToArgb();
		private int myNeutralLineColor= Color.Red.ToArgb();
        /// <summary>
        /// Created up front, so Cuttec is not null on a fresh instance.
        /// </summary>
        private CuttecSettings myCuttec = new CuttecSettings();
        private bool myViewOffTools = true;
        private bool myTransparenceOn = true;
        private bool myViewPointsAsCrossesForDIN66025= false;

		public ViewSettings()
		{
		}

        public CuttecSettings Cuttec
        {
            get
            {
                return myCuttec;
            }
            set
            {
                myCuttec= value;
            }
        }

        public bool ViewOffTools
        {
            get
            {
                return myViewOffTools;
            }
            set
            {
                myViewOffTools = value;
            }
        }

        public bool TransparenceOn
        {
            get
            {
                return myTransparenceOn;
            }
            set
            {
                myTransparenceOn = value;
            }
        }

		/// <summary>
		/// Backed by myMillDirection.
		/// </summary>
		public bool ShowMillDirection
		{
            get
            {
                return myMillDirection;
            }
            set
            {
                myMillDirection= value;
            }
		}

        public int MillDirectionColor
        {
            get
            {
                return myMillDirectionColor;
            }
            set
            {
                myMillDirectionColor= value;
            }
        }

		/// <summary>
		/// Backed by myColor; when serialized, the value is known by the property name, not the
		/// field name.
		/// </summary>
		public int VectorSegmentColor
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

		public bool ShowStartPoints
		{
            get
            {
                return myShowStartPoints;
            }
            set
            {
                myShowStartPoints= value;
            }
		}

		public int StartPointsColor
		{
            get
            {
                return myStartPointsColor;
            }
            set
            {
                myStartPointsColor= value;
            }
		}

		/// <summary>
		/// Backed by myShow; false by default.
		/// </summary>
		public bool ShowVectorSegment
		{
            get
            {
                return myShow;
            }
            set
            {
                myShow= value;
            }
		}

		public bool ShowNeutralLines
		{
            get
            {
                return myNeutralLines;
            }
            set
            {
                myNeutralLines= value;
            }
		}

		/// <summary>
		/// On by default, unlike the Show flags.
		/// </summary>
		public bool RadiusColorOn
		{
            get
            {
                return myRadiusColorOn;
            }
            set
            {
                myRadiusColorOn= value;
            }
		}

		public int RadiusCorrectionColor
		{
            get
            {
                return myRadiusCorrectionColor;
            }
            set
            {
                myRadiusCorrectionColor= value;
            }
		}

		public byte RadiusThickness
		{
            get
            {
                return myRadiusThickness;
            }
            set
            {
                myRadiusThickness= value;
            }
		}

		/// <summary>
		/// Renaming this property changes the serialized element name, so saved settings would no
		/// longer map onto it.
		/// </summary>
		public int InAcitveVectorColor
		{
            get
            {
                return myInAcitveVectorColor;
            }
            set
            {
                myInAcitveVectorColor= value;
            }
		}

        public int NeutralLineColor
		{
            get
            {
                return myNeutralLineColor;
            }
            set
            {
                myNeutralLineColor= value;
            }
		}

        /// <summary>
        /// Backed by myViewPointsAsCrossesForDIN66025; off by default.
        /// </summary>
        public bool ViewPointsAsCrossesDIN66025
        {
            get
            {
                return myViewPointsAsCrossesForDIN66025;
            }
            set
            {
                this.myViewPointsAsCrossesForDIN66025= value;
            }
        }
	}
}
