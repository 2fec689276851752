/*
 * Applies a tool-length correction to a polygon point's X and Z, based on how far the point's B
 * angle lies from the B angle of a zero position. GetX and GetZ both use the difference
 * NewToolLength minus ToolLength, turned by that angle. ZeroZ and MaterialHeight are plain stored
 * properties.
 */
namespace RaldaVia.Utility.Customers
{
    using RaldaVia.Utility.CNC;
    using RaldaVia.Utility.Formulary;
    using System;

    [Serializable]
    public class LanladorSettings
    {
        private double myZeroZ;
        private double myNewToolLength;
        private double myToolLength;
        private double myMaterialHeight;

        /// <summary>
        /// Returns X minus d times sin(B minus zero B), where d = NewToolLength - ToolLength and
        /// the angle is in degrees. For example, d = 10 at a 90 degree offset gives X - 10, and a 0
        /// offset leaves X as it is. If X or B equals C_NotUsedValue, X is returned unchanged.
        /// </summary>
        public float GetX(Polygon aPolygon, Position aZero)
        {
            if ((aPolygon.X != Polygon.C_NotUsedValue) && (aPolygon.B != Polygon.C_NotUsedValue))
            {
                decimal num = ((decimal) this.myNewToolLength) - ((decimal) this.ToolLength);
                return (float) (aPolygon.X - (((float) num) * Math.Sin(MathEx.Radian((double) (aPolygon.B - aZero.B)))));
            }
            return aPolygon.X;
        }

        /// <summary>
        /// The expression reduces to Z + d * (1 - cos(zero B - B)), with d as in GetX. With d = 10,
        /// a 90 degree offset gives Z + 10 and no offset gives Z. Cosine is even, so the sign of
        /// the offset has no effect.
        /// </summary>
        public float GetZ(Polygon aPolygon, Position aZero)
        {
            if ((aPolygon.Z != Polygon.C_NotUsedValue) && (aPolygon.B != Polygon.C_NotUsedValue))
            {
                decimal num = ((decimal) this.myNewToolLength) - ((decimal) this.ToolLength);
                return (float) (aPolygon.Z + ((((Math.Cos(MathEx.Radian((double) (aZero.B - aPolygon.B))) * this.myNewToolLength) - (Math.Cos(MathEx.Radian((double) (aZero.B - aPolygon.B))) * this.ToolLength)) - ((double) num)) * -1.0));
            }
            return aPolygon.Z;
        }

        public double ZeroZ
        {
            get
            {
                return this.myZeroZ;
            }
            set
            {
                this.myZeroZ = value;
            }
        }

        public double NewToolLength
        {
            get
            {
                return this.myNewToolLength;
            }
            set
            {
                this.myNewToolLength = value;
            }
        }

        public double ToolLength
        {
            get
            {
                return this.myToolLength;
            }
            set
            {
                this.myToolLength = value;
            }
        }

        public double MaterialHeight
        {
            get
            {
                return this.myMaterialHeight;
            }
            set
            {
                this.myMaterialHeight = value;
            }
        }
    }
}
