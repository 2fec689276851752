/*
 * Holds the XML element names shared by Grf4Reader and Grf4Writer. The writer emits each tag from
 * these constants and the reader compares XmlTextReader.Name against the same constants, so a
 * rename here changes the file format on both sides at once.
 */
using System;
using System.Linq;

namespace RaldaVia.Grf4
{
    public class C_GrfNode
    {
        #region Members
        /// <summary>
        /// Root element; it wraps Header followed by the VectorList, DrillList and RadiusList
        /// sections, in that order.
        /// </summary>
        public const string Grf = "Grf";

        public const string Header = "Header";
        public const string Product = "Product";
        public const string Autor = "Autor";
        public const string Version = "Version";

        /// <summary>
        /// Each Polygon element carries one BinHex-encoded polygon record. It sits inside the
        /// Vectors, Drills or RadiusVectors element of its section.
        /// </summary>
        public const string Polygon = "Polygon";
        public const string Bytes = "Bytes";
        public const string BytesLength = "BytesLength";
 
        public const string VectorList = "VectorList";
        public const string DrillList = "DrillList";
        public const string RadiusList = "RadiusList";

        public const string Tools = "Tools";
        public const string ToolProperty = "ToolProperty";
        public const string ToolSequence = "ToolSequence";
        /// <summary>
        /// PolygonCount is written once per section, while PolygonTotal goes in the header as the
        /// sum over all three sections. The reader adds up the PolygonCount values and has no
        /// branch for PolygonTotal.
        /// </summary>
        public const string PolygonCount = "PolygonCount";
        public const string PolygonTotal = "PolygonTotal";

        public const string ActiveTools = "ActiveTools";
        public const string G41G42Tools = "G41G42Tools";

        public const string Axis4InGrad = "Axis4InGrad";
        public const string DeviationAxis = "DeviationAxis";
        public const string XYZTypeOfFirstPolygon = "XYZTypeOfFirstPolygon";

        public const string ZeroPoint = "ZeroPoint";
        public const string X = "X";
        public const string Y = "Y";
        public const string Z = "Z";
        public const string A = "A";

        public const string T = "T";
        public const string MaterialHeight = "MaterialHeight";
        public const string ToolLength = "ToolLength";
        public const string Factor = "Factor";
        public const string Unit = "Unit";
        public const string Offset = "Offset";

        // from enum DataFrom
        public const string DataFrom = "DataFrom";

        /// <summary>
        /// Names of the element that wraps a section's Polygon items; ReadPolygonList is told which
        /// of the three to expect for the section it is reading.
        /// </summary>
        public const string Vectors = "Vectors";
        public const string RadiusVectors = "RadiusVectors";
        public const string Drills = "Drills";

        #endregion

        #region Constructors
        #endregion

        #region Properties
        #endregion

        #region Methodes
        #endregion
    }
}
