/*
 * Holds everything a GRF4 file carries: three contour lists (vectors, drills, radius-corrected)
 * plus the header's zero point, factor, offset and unit. Grf4Reader fills a fresh instance while
 * parsing and Grf4Writer serialises one. Every field starts with a non-null default, so a file
 * lacking a section still leaves an empty list and a unit of 1.
 */
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Grf4
{
    public class Grf4Data
    {
        #region Members
        /// <summary>
        /// Radius-corrected contours are created as 2D here, but the reader replaces this
        /// list with one built by the plain constructor.
        /// </summary>
        PolygonList myRadiusCorrection = new PolygonList(Dimension.Level2D);
        /// <summary>
        /// Replaced by the reader when a VectorList section is present; after reading, the reader
        /// calls UpdateMinMax on this list and on Drills.
        /// </summary>
        PolygonList myVectors = new PolygonList();
        PolygonList myDrills = new PolygonList();
        PointD4D myFactor = new PointD4D();
        /// <summary>
        /// Three-component offset; the writer emits it as 24 bytes and the reader sizes its buffer
        /// by PointD3D.Length.
        /// </summary>
        PointD3D myOffset = new PointD3D();
        /// <summary>
        /// Stays 1 when the file has no Unit element.
        /// </summary>
        double myUnit = 1;
        /// <summary>
        /// Four-component zero point, written as 32 bytes and read back into a buffer of
        /// PointD4D.Length.
        /// </summary>
        PointD4D myZero = new PointD4D();
        #endregion

        #region Constructors
        #endregion

        #region Properties
        /// <summary>
        /// These setters store the reference as given, with no null check. GetVectors, the writer's
        /// MaxCount and WritePolygonList dereference these lists directly.
        /// </summary>
        public PolygonList RadiusCorrection
        {
            get
            {
                return this.myRadiusCorrection;
            }
            set
            {
                this.myRadiusCorrection = value;
            }
        }
        public PolygonList Vectors
        {
            get
            {
                return this.myVectors;
            }
            set
            {
                this.myVectors = value;
            }
        }
        public PolygonList Drills
        {
            get
            {
                return this.myDrills;
            }
            set
            {
                this.myDrills = value;
            }
        }
        public PointD4D Factor
        {
            get
            {
                return this.myFactor;
            }
            set
            {
                this.myFactor = value;
            }
        }
        public PointD3D Offset
        {
            get
            {
                return this.myOffset;
            }
            set
            {
                this.myOffset = value;
            }
        }
        public double Unit
        {
            get
            {
                return this.myUnit;
            }
            set
            {
                this.myUnit = value;
            }
        }
        public PointD4D Zero
        {
            get
            {
                return this.myZero;
            }
            set
            {
                this.myZero = value;
            }
        }
        #endregion

        #region Methodes
        #endregion
    }
}
