/*
 * Defines the XML element names of the GRF file format as string constants. Grf5Reader compares
 * each node name against them and Grf5Writer emits them. Every constant's value equals its own
 * identifier, so changing a value changes the file format and breaks reading of existing files.
 */
using System;

#pragma warning disable 1591
namespace RaldaVia.Grf5 
{
    public class C_GrfNode
    {
        public const string Grf = "Grf";
        public const string Header = "Header";
        public const string Product = "Product";
        public const string Autor = "Autor";
        public const string Version = "Version";
        public const string MaterialSize = "MaterialSize";
        public const string MaterialColor = "MaterialColor";
        public const string Polygon = "Polygon";
        public const string Bytes = "Bytes";
        public const string BytesLength = "BytesLength";
        public const string VectorList = "VectorList";
        public const string DrillList = "DrillList";
        public const string RadiusList = "RadiusList";
        public const string Tools = "Tools";
        public const string ToolProperty = "ToolProperty";
        public const string ToolSequence = "ToolSequence";
        public const string PolygonCount = "PolygonCount";
        /// <summary>
        /// Grf5Writer writes this as the sum of all three list sizes. Grf5Reader ignores it and
        /// sums the per-list PolygonCount values instead.
        /// </summary>
        public const string PolygonTotal = "PolygonTotal";
        public const string ActiveTools = "ActiveTools";
        public const string G41G42Tools = "G41G42Tools";
        public const string Axis4InGrad = "Axis4InGrad";
        public const string DeviationAxis = "DeviationAxis";
        public const string XYZTypeOfFirstPolygon = "XYZTypeOfFirstPolygon";
        public const string ZeroPoint = "ZeroPoint";
        public const string ZeroName = "ZeroName";
        public const string X = "X";
        public const string Y = "Y";
        public const string Z = "Z";
        public const string A = "A";
        public const string B = "B";
        /// <summary>
        /// Used once per tool number inside both ActiveTools and G41G42Tools.
        /// </summary>
        public const string T = "T";
        public const string MaterialName = "MaterialName";
        public const string MaterialHeight = "MaterialHeight";
        public const string ToolLength = "ToolLength";
        public const string Factor = "Factor";
        public const string FactorType = "FactorType";
        public const string Unit = "Unit";
        public const string Offset = "Offset";
        public const string DataFrom = "DataFrom";
        /// <summary>
        /// Vectors, RadiusVectors and Drills name the polygon containers inside VectorList,
        /// RadiusList and DrillList. Both the reader and the writer pass them as their node
        /// argument.
        /// </summary>
        public const string Vectors = "Vectors";
        public const string RadiusVectors = "RadiusVectors";
        public const string Drills = "Drills";
    }
}
 #pragma warning restore 1591
