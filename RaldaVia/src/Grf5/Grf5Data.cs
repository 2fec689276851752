/*
 * Holds one job's header values and its vector, drill and radius correction polygon lists.
 * Grf5Reader fills a new instance from the file's elements, and Grf5Writer writes the header
 * values first, then the three lists in that order.
 */
using RaldaVia.Utility.Formulary;
using RaldaVia.Utility.CNC;

#pragma warning disable 1591
namespace RaldaVia.Grf5
{
    /// <summary>
    /// Data of one job. RadiusCorrection starts with Dimension.Level2D, the other lists with the
    /// default.
    /// </summary>
    public class Grf5Data
    {
        /// <summary>
        /// A list read from a file replaces this one, and the reader builds it with the default
        /// constructor.
        /// </summary>
        private PolygonList myRadiusCorrection = new PolygonList(Dimension.Level2D);
        private PolygonList myVectors = new PolygonList();
        private PolygonList myDrills = new PolygonList();
        /// <summary>
        /// The writer saves Factor as 32 bytes, and MaterialOffset and MaterialSize as 24 bytes
        /// each.
        /// </summary>
        private PointD4D myFactor = new PointD4D();
        private int myFactorType;
        private PointD3D myOffset = new PointD3D();
        /// <summary>
        /// Starts at 1; the writer formats it with a decimal point whatever the system culture is.
        /// </summary>
        private double myUnit = 1;
        /// <summary>
        /// Filled from the file's Version element when reading; the writer ignores it and always
        /// writes 2.2.
        /// </summary>
        private string myGRFVersion = "";
        /// <summary>
        /// Files of version 2.1 store only X, Y and Z, so the reader sets A and B to 0.
        /// </summary>
        private PointD5D myZero = new PointD5D();

        public PolygonList RadiusCorrection 
        {
            set { myRadiusCorrection = value; }
            get { return myRadiusCorrection; }
        }

        public PolygonList Vectors
        {
            set { myVectors = value; }
            get { return myVectors; }
        }

        public PolygonList Drills
        {
            set { myDrills = value; }
            get { return myDrills; }
        }

        public PointD4D Factor
        {
            set { myFactor = value; }
            get { return myFactor; }
        }

        public int FactorType
        {
            set { myFactorType = value; }
            get { return myFactorType; }
        }

        /// <summary>
        /// MaterialSize and the name properties have no default, so they are null until set; the
        /// writer calls ToByteArray on MaterialSize and throws if it was never set.
        /// </summary>
        public int MarterialColor
        {
            get; set;
        }
        public PointD3D MaterialSize
        {
            get; set;
        }

        public string MaterialName
        {
            get;
            set;
        }

        public PointD3D MaterialOffset
        {
            set { myOffset = value; }
            get { return myOffset; }
        }

        public double Unit
        {
            set { myUnit = value; }
            get { return myUnit; }
        }

        public string GRFVersion
        {
            set { myGRFVersion = value; }
            get { return myGRFVersion; }
        }

        public PointD5D Zero
        {
            set { myZero = value; }
            get { return myZero; }
        }

        public string ZeroName
        {
            get; set;
        }
    }
}
 #pragma warning restore 1591
