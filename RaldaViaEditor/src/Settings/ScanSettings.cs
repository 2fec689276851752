/*
 * Parameters for a height scan over a grid of measuring points. GetStepSize derives the spacing
 * from area, border and division count. GetAsString writes the parameters as one space-separated
 * line, and SetFromIntegers reads the first eight back from integers in the same order. Clone
 * gives an independent copy because every field is a value type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace RaldaVia.Editor.Settings
{
	[Serializable()]
    public class ScanSettings : ICloneable
    {
        private bool myScanShow;   // default false
        /// <summary>
        /// Zero by default; written as the seventh value by GetAsString.
        /// </summary>
        private Decimal myScanLift;
        private int myXorYToA;  // default 0

        private bool myMeasureZHeightOn;  // Zhöhenmessung beim Schritt false ist default

        // Scannen Graphic
        private int myArgb=Color.Brown.ToArgb();

        // Rand eingerückt der den Bereich zwischen Start und Ende setzt.
        private float myBorderX= 1;
        private float myBorderY= 1;

        // Anzahl von Messpunkte pro Strecke z.B. 4 erzeugt 12 Schritte zwischen Start und Ende.
        // Am Start kommt noch ein Start und am Ende ein Ende hinzu.
        private int myDivX=4;
        private int myDivY=4;

        // Bereich in dem XY Gemessen werden soll.
        private float myAreaX= 40;
        private float myAreaY= 40;

        // Toleranzwert
        private Decimal myToleranceHeight= 2; // 2xFuss
        private bool myToleranceHeightOn= true;

        /// <summary>
        /// Spacing is the area minus a border on both sides, divided by the count: the defaults
        /// give (40 - 2*1) / 4 = 9.5 in X and Y. The division is done in float, so a count of 0
        /// yields infinity instead of an exception.
        /// </summary>
        public PointF GetStepSize()
        {
            return new PointF((float)((this.AreaX-2*this.BorderX)/this.DivX), (float)((this.AreaY-2*this.BorderY)/this.DivY));
        }

        public int Argb
        {
            get { return myArgb; }
            set { myArgb= value; }
        }

        public bool ScanShow
        {
            get { return myScanShow; }
            set { myScanShow = value; }
        }

        public float BorderX
        {
            get { return myBorderX; }
            set { myBorderX = value; }
        }

        public float BorderY
        {
            get { return myBorderY; }
            set { myBorderY = value; }
        }

        public int DivX
        {
            get { return myDivX; }
            set { myDivX = value; }
        }

        public int DivY
        {
            get { return myDivY; }
            set { myDivY = value; }
        }

        public float AreaX
        {
            get { return myAreaX; }
            set { myAreaX = value; }
        }

        public float AreaY
        {
            get { return myAreaY; }
            set { myAreaY = value; }
        }

        public Decimal ScanLift
        {
            get { return myScanLift; }
            set { myScanLift = value; }
        }

        public int XorYToA
        {
            get { return myXorYToA; }
            set { myXorYToA = value; }
        }

        public Decimal ToleranceHeight
        {
            get { return myToleranceHeight; }
            set { myToleranceHeight = value; }
        }

        public bool ToleranceHeightOn
        {
            get { return myToleranceHeightOn; }
            set { myToleranceHeightOn = value; }
        }

        public bool MeasureZHeightOn
        {
            get { return myMeasureZHeightOn; }
            set { myMeasureZHeightOn = value; }
        }

        /// <summary>
        /// A shallow copy is enough, since no field refers to another object.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        // vom SMC5D mit Leerzeichen getrennt
        public string GetAsString()
        {
            // Values are formatted with the current culture; the defaults give 4 4 40 40 1 1 0 2
            // followed by the tolerance flag.
            string tResult = DivX + " " + DivY + " " + AreaX + " " + AreaY + " " + BorderX + " " + BorderY + " " + ScanLift + " " + ToleranceHeight + " ";

            if (ToleranceHeightOn)
            {
                tResult +="1";
            }
            else
            {
                tResult += "0";
            }

            // Replaces every comma, so a value formatted as 9,5 becomes 9.5.
            return tResult.Replace(",",".");
        }

        public void SetFromIntegers(List<Int32> aIntParameters)
        {
            // Any count other than eight is silently ignored and leaves all values unchanged.
            // ToleranceHeightOn is never set here and keeps its current value.
            if (aIntParameters.Count == 8)
            {
                DivX = aIntParameters[0];
                DivY = aIntParameters[1];

                // Only whole numbers arrive here, so a fractional area, border or lift written by
                // GetAsString cannot come back this way.
                AreaX = aIntParameters[2];
                AreaY = aIntParameters[3];

                BorderX = aIntParameters[4];
                BorderY = aIntParameters[5];

                ScanLift = aIntParameters[6];

                ToleranceHeight = aIntParameters[7];
            }
        }
    }
}
