/*
 * Turns a DXF text file into a stream of CNC polygon records, and can also write a minimal DXF
 * ENTITIES section. Create walks the file one line at a time through ReadDxfLine, treating lines
 * as group-code/value pairs, and hands each entity type to a Read method that returns the "0" line
 * ending that entity, so the dispatcher stays in step. While a BLOCK definition is open (endblock
 * false), readers store geometry in the current DxfBlock. Otherwise Add2PolyList flattens it into
 * Polygon records, written through myWriter to the temp file that myPolygonList also reads. An
 * INSERT copies a block's stored vertices, transformed, into that same output.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using RaldaVia.GlView.Geometry;
using RaldaVia.GlView.Standard;

using RaldaVia.Help;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.File.Txt;
using RaldaVia.Utility.Formulary;
using RaldaVia.Utility.Parser;

namespace RaldaVia.DXF {
    /// <summary>
    /// DXF reader
    /// </summary>
    public class DxfReader : I_FileReader, I_CncData {
        /// <summary>
        /// Running ID stamped on emitted Polygon records. It starts at 1 and is advanced by
        /// Add2PolyList: once per written record for lines and points, and once per visited vertex
        /// for curves.
        /// </summary>
        private int myId = 1;
        /// <summary>
        /// Writes Polygon records to the temp file given to the constructor; Create closes it in
        /// its finally block once the source has been read.
        /// </summary>
        private PolygonWriter myWriter;
        private PolygonList myPolygonList;
        /// <summary>
        /// Last record actually written. Add2PolyList compares each new entity's first vertex with
        /// it to choose pen up or pen down, and skips records equal to it. It is null until the
        /// first write.
        /// </summary>
        private Polygon myLast;
        /// <summary>
        /// Layer name put into group 8 of every entity the Write methods emit.
        /// </summary>
        private String myDefaultLayer;
        ArrayList myTools = new ArrayList();
        /// <summary>
        /// Layer table entries stored as "name color" strings, filled by ReadAcDbLayerTableRecord.
        /// </summary>
        ArrayList myAcDbLayerTableRecord = new ArrayList();

        /// <summary>
        /// Maps AutoCAD color indexes 0..255 to RGB and is filled in the constructor. Index 0 is
        /// never assigned, so it keeps default(Color), which has all channels 0.
        /// </summary>
        Color[] myAutocadColorTable;
        /// <summary>
        /// Insertion point of the INSERT being read. ReadINSERT resets it to zero for each INSERT,
        /// adds it to every copied vertex, and uses it as the pivot for mirroring, scaling and
        /// rotation.
        /// </summary>
        float xOffset, yOffset, zOffset;
        ArrayList entities = new ArrayList();
        /// <summary>
        /// Block definitions in file order; ReadINSERT uses the first one whose name matches the
        /// INSERT's group 2.
        /// </summary>
        ArrayList blocks = new ArrayList();
        /// <summary>
        /// Block currently being defined; Create makes a new one for each BLOCK line and adds it to
        /// blocks before its entities are read.
        /// </summary>
        DxfBlock block;
        /// <summary>
        /// True outside a block definition. Every entity reader checks it: false sends the entity
        /// into block, true sends it to Add2PolyList. Create sets it false on BLOCK and back to
        /// true on ENDSEC, ENDBLK or ENDBLOCK.
        /// </summary>
        bool endblock = true;
        DxfProperties myDxfProperties;
        /// <summary>
        /// Layer names in the order they are first met. An entity's T value is its position in this
        /// list, as handed out by getLayerIndex.
        /// </summary>
        ArrayList layerToolList = new ArrayList();
        /// <summary>
        /// Source file being read. ReadDxfLine, CurrentCount and the readers all use it, so Create
        /// must open it before any reader runs.
        /// </summary>
        TxtFile tr;
        /// <summary>
        /// Bulge of the vertex read most recently, set by ReadVERTEX or by group 42 in
        /// ReadLWPOLYLINE.
        /// </summary>
        float bulge;
        /// <summary>
        /// Bulge still waiting to be applied to the segment that starts at the previous vertex.
        /// calculateBulge uses it and resets it to 0.
        /// </summary>
        float actualBulge;
        /// <summary>
        /// Vertex list shared by the two polyline readers and calculateBulge; each polyline reader
        /// clears it before reading its own vertices.
        /// </summary>
        ArrayList vertices = new ArrayList();
        /// <summary>
        /// Replacing this list changes the index getLayerIndex returns for each layer name, and
        /// therefore the T value of later entities.
        /// </summary>
        public ArrayList LayerToolList {
            get { return layerToolList; }
            set { layerToolList = value; }
        }

        /// <summary>
        /// Error text that Create sets just before it rethrows a failure; it stays empty after a
        /// successful read.
        /// </summary>
        String myMessage = "";
        public string Message {
            get { return myMessage; }
        }

        /// <summary>
        /// Progress total paired with CurrentCount. Create sets it to the file length, and
        /// ReadSplineCount also uses it as the upper bound for spline counts. It is 100 until
        /// Create runs.
        /// </summary>
        long myMaxCount = 100;

        /// <summary>
        /// These four bounds are written by GetCentre each time it scans a block's vertices.
        /// </summary>
        float theXMax;

        float theXMin;

        float theYMax;

        float theYMin;


        /// <summary>Write the header object
        /// </summary>
        public void WriteHeader(TextWriter tw) {
            // Group codes are written right-aligned in three columns, each followed by its value
            // on its own line.
            tw.WriteLine("  0");
            tw.WriteLine("SECTION");
            tw.WriteLine("  2");
            tw.WriteLine("ENTITIES");
        }
        /// <summary>Write the footer/tail object
        /// </summary>
        public void WriteFooter(TextWriter tw) {
            tw.WriteLine("  0");
            tw.WriteLine("ENDSEC");
            tw.WriteLine("  0");
            tw.WriteLine("EOF");
        }
        /// <summary>Write a point object
        /// </summary>
        public void WritePOINT(float[] p1, Color realColor, TextWriter tw) {
            tw.WriteLine("  0");
            tw.WriteLine("POINT");
            tw.WriteLine("  8");
            tw.WriteLine(myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine(p1[0].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 20");
            tw.WriteLine(p1[1].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 30");
            tw.WriteLine(p1[2].ToString(CultureInfo.InvariantCulture));
        }
        /// <summary>Write a line object
        /// </summary>
        public void WriteLINE(float x1, float y1, float z1, float x2, float y2, float z2, Color realColor, TextWriter tw) {
            tw.WriteLine("  0");
            tw.WriteLine("LINE");
            tw.WriteLine("  8");
            tw.WriteLine(myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine(x1.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 20");
            tw.WriteLine(y1.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 30");
            tw.WriteLine(z1.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 11");
            tw.WriteLine(x2.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 21");
            tw.WriteLine(y2.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 31");
            tw.WriteLine(z2.ToString(CultureInfo.InvariantCulture));
        }
        /// <summary>Write a arc object
        /// </summary>
        public void WriteARC(float xCenter, float yCenter, float zCenter, float radius, float startAngle, float endAngle, float[] extrusionDir, Color realColor, TextWriter tw) {
            tw.WriteLine("  0");
            tw.WriteLine("ARC");
            tw.WriteLine("  8");
            tw.WriteLine(myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine(xCenter.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 20");
            tw.WriteLine(yCenter.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 30");
            tw.WriteLine(zCenter.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 40");
            tw.WriteLine(radius.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 50");
            tw.WriteLine(startAngle.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 51");
            tw.WriteLine(endAngle.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine("210");
            tw.WriteLine(extrusionDir[0].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine("220");
            tw.WriteLine(extrusionDir[1].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine("230");
            tw.WriteLine(extrusionDir[2].ToString(CultureInfo.InvariantCulture));
        }
        /// <summary>Write a circle object
        /// </summary>
        public void WriteCIRCLE(float xCenter, float yCenter, float zCenter, float radius, float[] extrusionDir, Color realColor, TextWriter tw) {
            tw.WriteLine("  0");
            tw.WriteLine("CIRCLE");
            tw.WriteLine("  8");
            tw.WriteLine(myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine(xCenter.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 20");
            tw.WriteLine(yCenter.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 30");
            tw.WriteLine(zCenter.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 40");
            tw.WriteLine(radius.ToString(CultureInfo.InvariantCulture));
            tw.WriteLine("210");
            tw.WriteLine(extrusionDir[0].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine("220");
            tw.WriteLine(extrusionDir[1].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine("230");
            tw.WriteLine(extrusionDir[2].ToString(CultureInfo.InvariantCulture));
        }
        /// <summary>Write a 3d face object
        /// </summary>
        public void Write3DFACE(float[] p1, float[] p2, float[] p3, float[] p4, Color realColor, TextWriter tw) {
            tw.WriteLine("  0");
            tw.WriteLine("3DFACE");
            tw.WriteLine("  8");
            tw.WriteLine(myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine(p1[0].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 20");
            tw.WriteLine(p1[1].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 30");
            tw.WriteLine(p1[2].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 11");
            tw.WriteLine(p2[0].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 21");
            tw.WriteLine(p2[1].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 31");
            tw.WriteLine(p2[2].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 12");
            tw.WriteLine(p3[0].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 22");
            tw.WriteLine(p3[1].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 32");
            tw.WriteLine(p3[2].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 13");
            tw.WriteLine(p4[0].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 23");
            tw.WriteLine(p4[1].ToString(CultureInfo.InvariantCulture));
            tw.WriteLine(" 33");
            tw.WriteLine(p4[2].ToString(CultureInfo.InvariantCulture));
        }
        /// <summary>Write a polyline object
        /// </summary>
        public void WritePOLYLINE(float[,] points, Color realColor, TextWriter tw) {
            tw.WriteLine("  0");
            tw.WriteLine("POLYLINE");
            tw.WriteLine("  8");
            tw.WriteLine(myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine("0.0");
            tw.WriteLine(" 20");
            tw.WriteLine("0.0");
            tw.WriteLine(" 30");
            tw.WriteLine("0.0");
            tw.WriteLine(" 70");
            tw.WriteLine("8");
            // GetLength(0) is the row count, so a [4,3] array gives four VERTEX entries.
            for (int i = 0; i < points.GetLength(0); i++) {
                tw.WriteLine("  0");
                tw.WriteLine("VERTEX");
                tw.WriteLine(" 10");
                tw.WriteLine(points[i, 0].ToString(CultureInfo.InvariantCulture));
                tw.WriteLine(" 20");
                tw.WriteLine(points[i, 1].ToString(CultureInfo.InvariantCulture));
                tw.WriteLine(" 30");
                tw.WriteLine(points[i, 2].ToString(CultureInfo.InvariantCulture));
            }
            tw.WriteLine("  0");
            tw.WriteLine("SEQEND");
        }
        /// <summary>Read a 3D-Face entity
        /// </summary>
        public String Read3DFACE() {
            String aLine;
            int colorID = 7;//white
            String theLayerName = "default";
            float[] aP1 = new float[3];
            float[] aP2 = new float[3];
            float[] aP3 = new float[3];
            float[] aP4 = new float[3];
            while (true) {

                aLine = ReadDxfLine();
                if (aLine.Trim() == "0") {
                    // Exact float comparison: when the fourth corner equals the third, for example
                    // both (1,2,0), a TriangularFace through P1, P2 and P3 is emitted; any
                    // difference gives a QuadFace.
                    if (aP3[0] == aP4[0] && aP3[1] == aP4[1] && aP3[2] == aP4[2]) {
                        TriangularFace aTriang = new TriangularFace(aP1, aP2, aP3, GetStandardColor(colorID));
                        aTriang.Name = "triangle";
                        aTriang.T = getLayerIndex(theLayerName);
                        Add2PolyList(aTriang);

                    } else {
                        QuadFace aQuadFace = new QuadFace(aP1[0], aP1[1], aP1[2], aP2[0], aP2[1], aP2[2], aP3[0], aP3[1], aP3[2], aP4[0], aP4[1], aP4[2], GetStandardColor(colorID));
                        aQuadFace.Name = "quad";
                        Add2PolyList(aQuadFace);
                    }
                    return aLine;
                }
                switch (aLine.Trim()) {
                    case "62":
                        colorID = DllString.StrToL(ReadDxfLine());
                        break;
                    case "10":
                        aP1[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "20":
                        aP1[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "30":
                        aP1[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "11":
                        aP2[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "21":
                        aP2[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "31":
                        aP2[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "12":
                        aP3[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "22":
                        aP3[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "32":
                        aP3[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "13":
                        aP4[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "23":
                        aP4[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "33":
                        aP4[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "8":
                        theLayerName = ReadDxfLine();
                        break;
                    // Any other group code is skipped by reading and discarding its value line, so
                    // the next read is again a group code. The other readers rely on the same
                    // pairing.
                    default:
                        this.ReadDxfLine();
                        break;
                }
            }
        }
        /// <summary>Read a layer table record
        /// </summary>
        private String ReadAcDbLayerTableRecord() {
            String aLine;
            String layerName = null;
            int c = 7;
            while (true) {
                aLine = ReadDxfLine();
                if (aLine.Trim() == "62") {
                    c = DllString.StrToL(ReadDxfLine());
                    myAcDbLayerTableRecord.Add(layerName + " " + c.ToString());
                    return aLine;
                }
                switch (aLine.Trim()) {
                    case "2":
                        layerName = ReadDxfLine().Trim();
                        break;
                    default:
                        this.ReadDxfLine();
                        break;
                }
            }
        }
        /// <summary>Read a twodimensional arc
        /// </summary>
        private String ReadARC() {
            String aLine;
            int colorId = 7;
            string layerName = "default";
            float[] aP1 = new float[3];//Center
            float arcStart = 0;
            float arcEnd = 0;
            float radius = 0;
            // The extrusion direction defaults to (0,0,1) when groups 210/220/230 are absent.
            double[] aV = new double[3] { 0, 0, 1 };

            while (true) {
                aLine = ReadDxfLine();
                if (aLine.Trim() == "0") {
                    RaldaVia.GlView.Standard.Arc aNewArc = new RaldaVia.GlView.Standard.Arc(aP1[0], aP1[1], aP1[2], radius, arcStart, arcEnd, aV, GetStandardColor(colorId));
                    aNewArc.ArcSolution = myDxfProperties.ArcDetail;
                    aNewArc.VectorLength = myDxfProperties.VectorLength;
                    aNewArc.Name = "arc";
                    aNewArc.T = getLayerIndex(layerName);
                    // Inside a block definition the arc is refined into vertices right away,
                    // because ReadINSERT only copies entities whose Vertices are non-null. Outside
                    // a block, Add2PolyList refines it itself.
                    if (!endblock) {
                        aNewArc.UpdateRefinement(0.1f);
                        block.addEntity(aNewArc);
                    } else
                        Add2PolyList(aNewArc);
                    return aLine;
                }
                switch (aLine.Trim()) {
                    case "8":
                        layerName = ReadDxfLine();
                        break;
                    case "62":
                        colorId = DllString.StrToL(ReadDxfLine());
                        break;
                    case "10":
                        aP1[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "20":
                        aP1[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "30":
                        aP1[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "40":
                        radius = DllString.StrToF(ReadDxfLine());
                        break;
                    case "50":
                        arcStart = DllString.StrToF(ReadDxfLine());
                        break;
                    case "51":
                        arcEnd = DllString.StrToF(ReadDxfLine());
                        break;
                    case "210":
                        aV[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "220":
                        aV[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "230":
                        aV[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    default:
                        this.ReadDxfLine();
                        break;
                }
            }
        }
        /// <summary>
        /// Reads the header of a BLOCK up to the code 0 that starts its first entity. Only group 2,
        /// the name, is kept; every other group is skipped, so ReadINSERT places a block's stored
        /// coordinates plus the insertion point only.
        /// </summary>
        private String ReadBLOCK() {
            String aLine;
            while (true) {
                aLine = ReadDxfLine();
                if (aLine.Trim() == "0") {
                    return aLine;
                }
                switch (aLine.Trim()) {
                    case "2":
                        endblock = false;
                        block.blockName = ReadDxfLine();
                        break;
                    default:
                        this.ReadDxfLine();
                        break;
                }
            }
        }
        /// <summary>Read a circle entity
        /// </summary>
        public String ReadCIRCLE() {
            String aLine;
            int colorId = 7;
            string layerName = "default";
            float[] aP1 = new float[3];
            float radius = 0;
            double[] aV = new double[3] { 0, 0, 1 };
            while (true) {
                aLine = ReadDxfLine();
                if (aLine.Trim() == "0") {
                    RaldaVia.GlView.Standard.Circle aCircle = new RaldaVia.GlView.Standard.Circle(aP1[0], aP1[1], aP1[2], radius, aV, GetStandardColor(colorId));
                    aCircle.ArcSolution = myDxfProperties.ArcDetail;
                    aCircle.VectorLength = myDxfProperties.VectorLength;
                    aCircle.Name = "circle";
                    aCircle.T = getLayerIndex(layerName);
                    if (!endblock) {
                        aCircle.UpdateRefinement(0.1f);
                        block.addEntity(aCircle);
                    } else
                        Add2PolyList(aCircle);
                    return aLine;
                }
                switch (aLine.Trim()) {
                    case "62":
                        colorId = DllString.StrToL(ReadDxfLine());
                        break;
                    case "10":
                        aP1[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "20":
                        aP1[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "30":
                        aP1[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "40":
                        radius = DllString.StrToF(ReadDxfLine());
                        break;
                    case "210":
                        aV[0] = DllString.StrToD(ReadDxfLine());
                        break;
                    case "220":
                        aV[1] = DllString.StrToD(ReadDxfLine());
                        break;
                    case "230":
                        aV[2] = DllString.StrToD(ReadDxfLine());
                        break;
                    case "8":
                        layerName = ReadDxfLine();
                        break;
                    default:
                        this.ReadDxfLine();
                        break;
                }
            }
        }

        /// <summary>
        /// constructor, define an autocad-color-table to convert 
        /// the real color into one of the "standard" autocad colors
        /// </summary>
        public DxfReader(DxfProperties aDxfProperties, String defaultLayer, String aTempFile) {
            myDefaultLayer = defaultLayer;
            myAutocadColorTable = new Color[256];
            myWriter = new PolygonWriter(aTempFile);
            myPolygonList = new PolygonList(aTempFile, Dimension.Unknown, false);
            myDxfProperties = aDxfProperties;

            // Entries 1..9 are fixed colors.
            myAutocadColorTable[1] = Color.FromArgb(255, 0, 0);
            myAutocadColorTable[2] = Color.FromArgb(255, 255, 0);
            myAutocadColorTable[3] = Color.FromArgb(0, 255, 0);
            myAutocadColorTable[4] = Color.FromArgb(0, 255, 255);
            myAutocadColorTable[5] = Color.FromArgb(0, 0, 255);
            myAutocadColorTable[6] = Color.FromArgb(255, 0, 255);
            myAutocadColorTable[7] = Color.FromArgb(255, 255, 255);
            myAutocadColorTable[8] = Color.FromArgb(128, 128, 128);
            myAutocadColorTable[9] = Color.FromArgb(192, 192, 192);
            // Base hues sit on every tenth index from 10 to 240, stepping round the color wheel
            // from red through yellow, green, cyan and blue back toward red.
            myAutocadColorTable[10] = Color.FromArgb(255, 0, 0);
            myAutocadColorTable[20] = Color.FromArgb(255, 63, 0);
            myAutocadColorTable[30] = Color.FromArgb(255, 127, 0);
            myAutocadColorTable[40] = Color.FromArgb(255, 191, 0);
            myAutocadColorTable[50] = Color.FromArgb(255, 255, 0);
            myAutocadColorTable[60] = Color.FromArgb(191, 255, 0);
            myAutocadColorTable[70] = Color.FromArgb(127, 255, 0);
            myAutocadColorTable[80] = Color.FromArgb(63, 255, 0);
            myAutocadColorTable[90] = Color.FromArgb(0, 255, 0);
            myAutocadColorTable[100] = Color.FromArgb(0, 255, 63);
            myAutocadColorTable[110] = Color.FromArgb(0, 255, 127);
            myAutocadColorTable[120] = Color.FromArgb(0, 255, 191);
            myAutocadColorTable[130] = Color.FromArgb(0, 255, 255);
            myAutocadColorTable[140] = Color.FromArgb(0, 191, 255);
            myAutocadColorTable[150] = Color.FromArgb(0, 127, 255);
            myAutocadColorTable[160] = Color.FromArgb(0, 63, 255);
            myAutocadColorTable[170] = Color.FromArgb(0, 0, 255);
            myAutocadColorTable[180] = Color.FromArgb(63, 0, 255);
            myAutocadColorTable[190] = Color.FromArgb(127, 0, 255);
            myAutocadColorTable[200] = Color.FromArgb(191, 0, 255);
            myAutocadColorTable[210] = Color.FromArgb(255, 0, 255);
            myAutocadColorTable[220] = Color.FromArgb(255, 0, 191);
            myAutocadColorTable[230] = Color.FromArgb(255, 0, 127);
            myAutocadColorTable[240] = Color.FromArgb(255, 0, 63);
            // For each base index i*10 (10..240), the even offsets +2, +4, +6 and +8 are that base
            // scaled by 0.8, 0.6, 0.5 and 0.3, truncated. For example, base 20 = (255,63,0) gives
            // 22 = (204,50,0), 24 = (153,37,0), 26 = (127,31,0) and 28 = (76,18,0).
            for (int i = 1; i < 25; i++) {
                myAutocadColorTable[i * 10 + 2] = Color.FromArgb((int)(myAutocadColorTable[i * 10].R * 0.8), (int)(myAutocadColorTable[i * 10].G * 0.8), (int)(myAutocadColorTable[i * 10].B * 0.8));
                myAutocadColorTable[i * 10 + 4] = Color.FromArgb((int)(myAutocadColorTable[i * 10].R * 0.6), (int)(myAutocadColorTable[i * 10].G * 0.6), (int)(myAutocadColorTable[i * 10].B * 0.6));
                myAutocadColorTable[i * 10 + 6] = Color.FromArgb((int)(myAutocadColorTable[i * 10].R * 0.5), (int)(myAutocadColorTable[i * 10].G * 0.5), (int)(myAutocadColorTable[i * 10].B * 0.5));
                myAutocadColorTable[i * 10 + 8] = Color.FromArgb((int)(myAutocadColorTable[i * 10].R * 0.3), (int)(myAutocadColorTable[i * 10].G * 0.3), (int)(myAutocadColorTable[i * 10].B * 0.3));
            }
            // Offset +1 of each base holds a lighter tint, with 127 or more in every channel.
            myAutocadColorTable[11] = Color.FromArgb(255, 127, 127);
            myAutocadColorTable[21] = Color.FromArgb(255, 159, 127);
            myAutocadColorTable[31] = Color.FromArgb(255, 191, 127);
            myAutocadColorTable[41] = Color.FromArgb(255, 223, 127);
            myAutocadColorTable[51] = Color.FromArgb(255, 255, 127);
            myAutocadColorTable[61] = Color.FromArgb(223, 255, 127);
            myAutocadColorTable[71] = Color.FromArgb(191, 255, 127);
            myAutocadColorTable[81] = Color.FromArgb(159, 255, 127);
            myAutocadColorTable[91] = Color.FromArgb(127, 255, 127);
            myAutocadColorTable[101] = Color.FromArgb(127, 255, 159);
            myAutocadColorTable[111] = Color.FromArgb(127, 255, 191);
            myAutocadColorTable[121] = Color.FromArgb(127, 255, 223);
            myAutocadColorTable[131] = Color.FromArgb(127, 255, 255);
            myAutocadColorTable[141] = Color.FromArgb(127, 223, 255);
            myAutocadColorTable[151] = Color.FromArgb(127, 191, 255);
            myAutocadColorTable[161] = Color.FromArgb(127, 159, 255);
            myAutocadColorTable[171] = Color.FromArgb(127, 127, 255);
            myAutocadColorTable[181] = Color.FromArgb(159, 127, 255);
            myAutocadColorTable[191] = Color.FromArgb(191, 127, 255);
            myAutocadColorTable[201] = Color.FromArgb(223, 127, 255);
            myAutocadColorTable[211] = Color.FromArgb(255, 127, 255);
            myAutocadColorTable[221] = Color.FromArgb(255, 127, 223);
            myAutocadColorTable[231] = Color.FromArgb(255, 127, 191);
            myAutocadColorTable[241] = Color.FromArgb(255, 127, 159);
            // The odd offsets +3, +5, +7 and +9 are computed from the same base entry i*10 with
            // the same four factors as the even loop above.
            for (int i = 1; i < 25; i++) {
                myAutocadColorTable[i * 10 + 3] = Color.FromArgb((int)(myAutocadColorTable[i * 10].R * 0.8), (int)(myAutocadColorTable[i * 10].G * 0.8), (int)(myAutocadColorTable[i * 10].B * 0.8));
                myAutocadColorTable[i * 10 + 5] = Color.FromArgb((int)(myAutocadColorTable[i * 10].R * 0.6), (int)(myAutocadColorTable[i * 10].G * 0.6), (int)(myAutocadColorTable[i * 10].B * 0.6));
                myAutocadColorTable[i * 10 + 7] = Color.FromArgb((int)(myAutocadColorTable[i * 10].R * 0.5), (int)(myAutocadColorTable[i * 10].G * 0.5), (int)(myAutocadColorTable[i * 10].B * 0.5));
                myAutocadColorTable[i * 10 + 9] = Color.FromArgb((int)(myAutocadColorTable[i * 10].R * 0.3), (int)(myAutocadColorTable[i * 10].G * 0.3), (int)(myAutocadColorTable[i * 10].B * 0.3));
            }
            // Indexes 250..255 are grays from dark to white.
            myAutocadColorTable[250] = Color.FromArgb(51, 51, 51);
            myAutocadColorTable[251] = Color.FromArgb(91, 91, 91);
            myAutocadColorTable[252] = Color.FromArgb(132, 132, 132);
            myAutocadColorTable[253] = Color.FromArgb(173, 173, 173);
            myAutocadColorTable[254] = Color.FromArgb(214, 214, 214);
            myAutocadColorTable[255] = Color.FromArgb(255, 255, 255);
        }
        /// <summary>
        /// Flattens one entity into Polygon records with Commands = 1 and writes them through
        /// myWriter. The first vertex becomes a pen-up record when it differs from myLast, and a
        /// pen-down record when it continues from there; later vertices are pen-down. The entity's
        /// offset is added to every coordinate, and Z is written only when IgnoreZ is off.
        /// </summary>
        void Add2PolyList(Entity ent) {
            Polygon aPoly = new Polygon();
            aPoly.Commands = 1;
            aPoly.ID = myId;
            // Lines and points give at most two records: the first vertex and then, with the pen
            // down, the line's second vertex or the point's own vertex again.
            if (ent.Name == "line" || ent.Name == "point") {
                // For example, a line starting at (5,5,0) right after a record at (5,5,0) starts
                // pen down, so the path continues without lifting; any other start point begins
                // with pen up.
                if (myLast == null || myLast.X != ent.Vertices[0, 0] || myLast.Y != ent.Vertices[0, 1] || myLast.Z != ent.Vertices[0, 2])
                    aPoly.SetUp();
                else
                    aPoly.SetDown();
                aPoly.X = ent.Vertices[0, 0] + ent.offset[0];
                aPoly.Y = ent.Vertices[0, 1] + ent.offset[1];
                if (!myDxfProperties.IgnoreZ)
                    aPoly.Z = ent.Vertices[0, 2] + ent.offset[2];
                aPoly.T = ent.T;
                // A record equal to myLast by EqualsXYZABTDown is not written and consumes no ID.
                // The Clone is needed because aPoly is modified again below for the second record.
                if (myLast == null || !(myLast.EqualsXYZABTDown(aPoly))) {
                    aPoly.ID = myId++;
                    myWriter.Write(aPoly);
                    myLast = aPoly.Clone();
                }

                aPoly.SetDown();
                if (ent.Name == "line") {
                    aPoly.X = ent.Vertices[1, 0] + ent.offset[0];
                    aPoly.Y = ent.Vertices[1, 1] + ent.offset[1];
                } else if (ent.Name == "point") {
                    aPoly.X = ent.Vertices[0, 0] + ent.offset[0];
                    aPoly.Y = ent.Vertices[0, 1] + ent.offset[1];
                }
                if (!myDxfProperties.IgnoreZ) {
                    if (ent.Name == "line")
                        aPoly.Z = ent.Vertices[1, 2] + ent.offset[2];
                    else if (ent.Name == "point")
                        aPoly.Z = ent.Vertices[0, 2] + ent.offset[2];
                }
                if (myLast == null || !(myLast.EqualsXYZABTDown(aPoly))) {
                    aPoly.ID = myId++;
                    myWriter.Write(aPoly);
                    myLast = aPoly;
                }
                return;
            }

            // Curves and polylines emit one record per vertex, after making sure their Vertices
            // exist.
            if (ent.Name == "arc" || ent.Name == "circle" || ent.Name == "ellipse" || ent.Name == "polyline" || ent.Name == "lwpolyline") {
                // Arcs and circles read outside a block have no vertices yet and are refined here
                // with step 0.1; an ellipse gets its vertices from cvEllipse2Poly.
                if (ent.Name == "arc" || ent.Name == "circle")
                    if (ent.Vertices == null)
                        ((RaldaVia.GlView.Standard.Arc)ent).UpdateRefinement(0.1f);
                if (ent.Name == "ellipse" && ent is Ellipse) {
                    ((Ellipse)ent).cvEllipse2Poly();
                }
                if (myLast == null || myLast.X != ent.Vertices[0, 0] || myLast.Y != ent.Vertices[0, 1] || myLast.Z != ent.Vertices[0, 2])
                    aPoly.SetUp();
                else
                    aPoly.SetDown();
                aPoly.X = ent.Vertices[0, 0] + ent.offset[0];
                aPoly.Y = ent.Vertices[0, 1] + ent.offset[1];
                if (!myDxfProperties.IgnoreZ)
                    aPoly.Z = ent.Vertices[0, 2] + 0 + ent.offset[2];
                aPoly.T = ent.T;
                // On this path the ID advances for every vertex, whether or not the record is
                // written.
                aPoly.ID = myId++;
                if (myLast == null || !(myLast.EqualsXYZABTDown(aPoly))) {
                    myWriter.Write(aPoly);
                    myLast = aPoly.Clone();
                }

                aPoly.SetDown();
                // Vertices is an [n,3] array, so Length / 3 is the vertex count; for example, 12
                // floats mean four vertices, and indexes 1..3 are visited here.
                for (int i = 1; i < (ent.Vertices.Length / 3); i++) {
                    aPoly.X = ent.Vertices[i, 0] + ent.offset[0];
                    aPoly.Y = ent.Vertices[i, 1] + ent.offset[1];
                    if (!myDxfProperties.IgnoreZ)
                        aPoly.Z = ent.Vertices[i, 2] + ent.offset[2];
                    aPoly.ID = myId++;

                    if (myLast == null || !(myLast.EqualsXYZABTDown(aPoly))) {
                        // An intermediate vertex is written only when IsL finds it far enough from
                        // myLast. The final vertex is always written so the path ends exactly at
                        // the entity's end. With a vector length of 0.5, a vertex 0.3 from the
                        // last written one is dropped unless it is the last.
                        if ((IsL(myLast, aPoly) || i == (ent.Vertices.Length / 3) - 1)) {
                            myWriter.Write(aPoly);
                            myLast = aPoly.Clone();
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Decides whether aNew is far enough from aLast to be worth a record. It always says yes
        /// when UseVectorLength is off; otherwise the 2D distance between the two points must be at
        /// least VectorLength.
        /// </summary>
        Boolean IsL(Polygon aLast, Polygon aNew) {
            if (!myDxfProperties.UseVectorLength) return true;
            decimal aDecimal = myDxfProperties.VectorLength;
            // A VectorLength of zero falls back to 0.2.
            if (aDecimal == 0) aDecimal = 0.2M;
            if ((decimal)MathEx.VectorLength(aLast.GetPointF(), aNew.GetPointF()) < aDecimal)
                return false;
            return true;
        }
        /// <summary>
        /// convert the "standard" autocad color id into the real color
        /// </summary>
        public Color GetStandardColor(int id) {
            if (id > -1 && id < 256)
                return myAutocadColorTable[id];
            return myAutocadColorTable[0];
        }

        /// <summary>
        /// convert the real color into one of the "standard" autocad colors
        /// </summary>
        /// <param name="originalColor">color to convert</param>
        public int BestMatch(Color originalColor) {
            int id = 0, count = 0;
            double minDist = double.MaxValue;

            foreach (Color autCadColor in myAutocadColorTable) {
                int rDist = (originalColor.R - autCadColor.R);
                int gDist = (originalColor.G - autCadColor.G);
                int bDist = (originalColor.B - autCadColor.B);
                double colDist = Math.Sqrt(rDist * rDist + gDist * gDist + bDist * bDist);
                if (colDist < minDist) {
                    minDist = colDist;
                    id = count;
                }
                count++;
            }
            return id;
        }
        /// <summary>
        /// Finds layerName in LayerToolList by exact string comparison, or appends it. For example,
        /// with ["0","walls"] the name "doors" is added and 2 is returned, and a later "walls"
        /// returns 1. The result is cast to byte.
        /// </summary>
        private byte getLayerIndex(String layerName) {
            Boolean found = false;
            int c = 0; ;
            for (c = 0; c < LayerToolList.Count; c++) {
                if (layerName == (String)LayerToolList[c]) {
                    found = true;
                    break;
                }
            }
            if (!found) {
                LayerToolList.Add(layerName);
                return (byte)(LayerToolList.Count - 1);
            }
            return (byte)c;
        }
        /// <summary>
        /// Name of reader
        /// </summary>
        public string Name {
            get { return "DXF"; }
        }
        /// <summary>
        /// Filetype of reader
        /// </summary>
        public string FileType {
            get { return "*.dxf"; }
        }
        /// <summary>
        /// Polygonlist for vectors
        /// </summary>
        public PolygonList GetVectors() {
            return myPolygonList;
        }
        /// <summary>
        /// Polygonlist for drills
        /// </summary>
        public PolygonList GetDrills() {
            return null;
        }
        /// <summary>
        /// Determine, whether the file is a DXF file
        /// </summary>
        public Boolean IsThis(string aFile) {
            if (File.Exists(aFile)) {
                try {
                    String aString = new String(new TxtFile(aFile).Read(C_Basics.ReadBytes));
                    aString = aString.ToUpper();
                    int aIndex = aString.IndexOf("HEADER");
                    int bIndex = aString.IndexOf("SECTION");
                    if (aIndex != -1 && bIndex != -1) {
                        return true;
                    }
                } catch { return false; }
            }
            return false;
        }

        public long MaxCount {
            get { return myMaxCount; }
        }

        /// <summary>
        /// Lines consumed so far by the open reader, for progress against MaxCount; it is 0 before
        /// Create opens a file.
        /// </summary>
        public long CurrentCount {
            get {
                if (tr != null)
                    return tr.Counter;
                return 0;
            }
        }

        private int GetColorFromLayerTable(String code) {
            foreach (String aLayerTableRecord in myAcDbLayerTableRecord) {
                String aCode = aLayerTableRecord.Substring(0, aLayerTableRecord.IndexOf(' '));
                String aColor = aLayerTableRecord.Substring(aLayerTableRecord.IndexOf(' ') + 1);
                if (code == aCode) {
                    int aColorAsInt = int.Parse(aColor);
                    return aColorAsInt;
                }

            }
            return 0;
        }

        /// <summary>
        /// Advances one line and returns its text. Every reader calls it in pairs (code, then
        /// value), so an unpaired call shifts all later parsing by one line.
        /// </summary>
        private String ReadDxfLine() {
            tr.ReadLine();
            return tr.Current;
        }
        /// <summary>
        /// ShowProperties
        /// </summary>
        public void ShowProperties(Object aFormObject, HelpSettings aHelpSettings) {
            if (myDxfProperties.ViewPropertiesDialog) {
                ImportDXF aDxfProps = new ImportDXF(myDxfProperties, aHelpSettings);
                aDxfProps.Show(aFormObject);
            }
        }
        /// <summary>
        /// Reads the dxf file
        /// </summary>
        public void Create(String aFile) {
            if (File.Exists(aFile)) {
                int aLineCount = 0;
                String aName = "";
                try {
                    tr = new TxtFile(aFile);
                    myMaxCount = tr.Length;
                    Boolean endSec = false;
                    Boolean EOF = false;
                    Boolean isEntity = true;
                    do {
                        aName = ReadDxfLine();
                        aLineCount++;
                        endSec = false;
                        // Entity lists start after an "ENTITIES" section name or a "BLOCK" entity
                        // name, both of which the outer loop sees as plain lines.
                        if (aName.Trim() == "ENTITIES" || aName.Trim() == "BLOCK") {
                            if (aName.Trim() == "BLOCK") {
                                block = new DxfBlock();
                                blocks.Add(block);
                                isEntity = true;
                                endblock = false;
                                // ReadBLOCK stops on the code 0 of the block's first entity, which
                                // is exactly what the inner loop expects.
                                aName = ReadBLOCK();
                            } else {
                                isEntity = false;
                                // After "ENTITIES", the next line is the code 0 of the first
                                // entity.
                                aName = ReadDxfLine();
                            }
                            do {
                                // Each Read method returns the "0" line that ended its entity, so
                                // the next line read here is the following entity's name.
                                if (aName.Trim() == "0") {
                                    aName = ReadDxfLine();
                                    switch (aName.Trim()) {
                                        case "POINT":
                                            aName = ReadPOINT();
                                            break;
                                        case "LINE":
                                            aName = ReadLINE();
                                            break;
                                        case "ARC":
                                            aName = ReadARC();
                                            break;
                                        case "CIRCLE":
                                            aName = ReadCIRCLE();
                                            break;
                                        case "ELLIPSE":
                                            aName = ReadELLIPSE();
                                            break;
                                        case "POLYLINE":
                                            aName = ReadPOLYLINE();
                                            break;
                                        case "LWPOLYLINE":
                                            aName = ReadLWPOLYLINE();
                                            break;
                                        case "3DFACE":
                                            aName = Read3DFACE();
                                            break;
                                        case "SPLINE":
                                            aName = ReadSPLINE();
                                            break;
                                        // Reached when the line after a code 0 is "2". Once any
                                        // BLOCK has been seen (isEntity true), the next line is
                                        // taken as the current block's name.
                                        case "2":
                                            if (isEntity) {
                                                endblock = false;
                                                block.blockName = ReadDxfLine();
                                            }
                                            break;
                                        case "INSERT":
                                            aName = ReadINSERT();
                                            break;
                                        // Any of these names ends the inner loop and sets endblock
                                        // back to true, so later entities go to Add2PolyList
                                        // instead of a block.
                                        case "ENDSEC":
                                        case "ENDBLOCK":
                                        case "ENDBLK":
                                            endSec = true;
                                            endblock = true;
                                            break;
                                        // Unhandled entity names leave aName holding the name
                                        // instead of "0". The else branch then reads lines one by
                                        // one until a line that trims to "0" appears.
                                        default:
                                            break;
                                    }
                                } else {
                                    aName = ReadDxfLine();
                                }
                            } while (!endSec);
                        } else if (aName.Trim() == "100") {
                            aName = ReadDxfLine();
                            switch (aName.Trim()) {
                                case "AcDbLayerTableRecord":
                                    this.ReadAcDbLayerTableRecord();
                                    break;
                                default:
                                    break;
                            }

                        } else if (aName.Trim() == "EOF")
                            EOF = true;
                    } while (!EOF);
                    tr.Close();
                } catch (Exception ex) {
                    myMessage = "Error: Line " + aLineCount + " string: '" + aName + "'(" + ex.Message + ")";
                    throw new Exception(myMessage);
                } finally {
                    // Closing the writer here flushes the records even when reading fails, so the
                    // temp file that GetVectors reads is complete up to the failure.
                    myWriter.Close();
                    tr.Close();
                }
            }
        }
        /// <summary>
        /// Opens the layer dialog
        /// </summary>
        public void startLayerDlg() {
            LayerDlg aDlg = new LayerDlg(myDxfProperties);
            aDlg.LayerToolList = LayerToolList;
            aDlg.CreateList();
            aDlg.ShowDialog();
        }
        private void getEntities() {
            foreach (Entity aEntity in this.entities) {
                Add2PolyList(aEntity);
            }
        }
        /// <summary>
        /// Read an ellipse entity
        /// </summary>
        public String ReadELLIPSE() {
            String aLine;
            int aColorId = 7;
            string aLayerName = "default";
            point theCenter;
            theCenter.X = 0;
            theCenter.Y = 0;
            theCenter.Z = 0;
            theCenter.Weight = 0;

            point theEndPoint;
            theEndPoint.X = 0;
            theEndPoint.Y = 0;
            theEndPoint.Z = 0;
            theEndPoint.Weight = 0;

            point e_dir;
            e_dir.X = 0;
            e_dir.Y = 0;
            e_dir.Z = 0;
            e_dir.Weight = 0;

            double ratio = 0;
            double p1 = 0;
            double p2 = 0;
            double theWith = 0;
            double theHeight = 0;
            double theAngle = 0;

            Vector aVector = new Vector();
            while (true) {
                aLine = ReadDxfLine();
                if (aLine.Trim() == "0") {
                    Ellipse e = new Ellipse(theCenter.X, theCenter.Y, 0, theWith, theHeight, theAngle, p1, p2, GetStandardColor(aColorId));
                    e.Resolution = myDxfProperties.ArcDetail;
                    if (myDxfProperties.UseVectorLength)
                        e.VectorLength = myDxfProperties.VectorLength;
                    e.Name = "ellipse";
                    e.T = getLayerIndex(aLayerName);
                    if (!endblock) {
                        e.cvEllipse2Poly();
                        block.addEntity(e);
                    } else
                        Add2PolyList(e);
                    return aLine;
                }
                switch (aLine.Trim()) {
                    case "62":
                        aColorId = DllString.StrToL(ReadDxfLine());
                        break;
                    case "10":
                        theCenter.X = DllString.StrToF(ReadDxfLine());
                        break;
                    case "20":
                        theCenter.Y = DllString.StrToF(ReadDxfLine());
                        break;
                    case "30":
                        theCenter.Z = DllString.StrToF(ReadDxfLine());
                        break;
                    case "11":
                        theEndPoint.X = DllString.StrToF(ReadDxfLine());
                        break;
                    case "21":
                        theEndPoint.Y = DllString.StrToF(ReadDxfLine());
                        break;
                    case "31":
                        theEndPoint.Z = DllString.StrToF(ReadDxfLine());
                        break;
                    case "210":
                        e_dir.X = DllString.StrToF(ReadDxfLine());
                        break;
                    case "220":
                        e_dir.Y = DllString.StrToF(ReadDxfLine());
                        break;
                    case "230":
                        e_dir.Z = DllString.StrToF(ReadDxfLine());
                        break;
                    case "40":
                        // The major axis endpoint (group 11/21, relative to the center) must
                        // already be read when group 40 arrives. Its XY length becomes theHeight,
                        // and theWith = theHeight * ratio; for example, endpoint (0,5) with ratio
                        // 0.5 gives height 5 and width 2.5.
                        theHeight = (float)Math.Sqrt(theEndPoint.X * theEndPoint.X + theEndPoint.Y * theEndPoint.Y);
                        ratio = DllString.StrToF(ReadDxfLine());
                        theWith = theHeight * ratio;
                        aVector = new Vector(theEndPoint.X, theEndPoint.Y, theEndPoint.Z);
                        aVector.Length();
                        aVector.Normalize();
                        // Angle between the major axis and +Y, converted from radians to degrees:
                        // endpoint (5,0) gives 90, and (0,5) gives 0.
                        theAngle = Vector.AngleBetweenTwoVectors(new float[] { aVector.x, aVector.y, 0 }, new float[] { 0, 1, 0 });
                        theAngle = theAngle * 360 / (2 * (float)Math.PI);
                        // For an axis pointing to negative X the angle is negated, so (-5,0) gives
                        // -90 instead of 90.
                        if (aVector.x < 0 && aVector.y > 0 || aVector.x < 0 && aVector.y < 0)
                            theAngle *= -1;
                        break;
                    case "41":
                        // The start parameter is converted from radians to degrees and reduced by
                        // 360 once if it is above 360.
                        p1 = (float)DllString.StrToF(ReadDxfLine());
                        p1 = p1 * 360 / (2 * Math.PI);
                        if (p1 > 360)
                            p1 -= 360;
                        break;
                    case "42":
                        p2 = (float)DllString.StrToF(ReadDxfLine());
                        p2 = p2 * 360 / (2 * Math.PI);
                        // Rounding to three places first means a full-turn end of 2π, which
                        // converts to a float slightly above 360, keeps 360 instead of wrapping to
                        // almost 0.
                        if (Math.Round(p2, 3) > 360)
                            p2 -= 360;

                        // Both angles are remapped when group 42 arrives, so 41 must come before
                        // it. With an endpoint in the upper left the mapping is 450 - p; otherwise
                        // it is 270 - p. For example, 0 and π radians with endpoint (5,0) become
                        // 270 and 90.
                        if (theEndPoint.X < 0 && theEndPoint.Y >= 0) {
                            p1 = 360 - p1 + 90;
                            p2 = 360 - p2 + 90;
                        } else {
                            p1 = (180 - p1) + 90;
                            p2 = (180 - p2) + 90;
                        }
                        break;
                    case "8":
                        aLayerName = ReadDxfLine();
                        break;
                    default:
                        this.ReadDxfLine();
                        break;
                }
            }

        }
        /// <summary>
        /// Read an insert entity and place the referenced block
        /// </summary>
        private String ReadINSERT() {
            String aLine;
            String theName = null;
            float theRotation = 0;
            float sx = 1, sy = 1;
            // The insertion point and transform defaults are reset for each INSERT, so missing
            // groups mean origin, scale 1 and no rotation.
            xOffset = yOffset = zOffset = 0;
            Entity aEntity = null;
            while (true) {
                aLine = ReadDxfLine();
                if (aLine.Trim() == "0") {
                    if (theName != null) {
                        // Inside a block definition the copies go into the block being defined, so
                        // a later INSERT of that block reproduces the nested geometry.
                        if (!endblock) {//im block
                            for (int i = 0; i < blocks.Count; i++) {
                                DxfBlock aBlock = (DxfBlock)blocks[i];
                                if (aBlock.blockName == theName) {
                                    PointF aCenter = GetCentre(aBlock);
                                    for (int k = 0; k < aBlock.entities.Count; k++) {
                                        Entity thisEntity = (Entity)aBlock.entities[k];
                                        if (thisEntity.Vertices != null) {
                                            // getNewEnt keeps Name and T, so Add2PolyList still
                                            // handles a copied "line" as two points and a copied
                                            // "arc" as a vertex run.
                                            aEntity = getNewEnt(thisEntity);
                                            for (int j = 0; j < thisEntity.Vertices.Length / 3; j++) {
                                                aEntity.Vertices[j, 0] = thisEntity.Vertices[j, 0] + xOffset;
                                                aEntity.Vertices[j, 1] = thisEntity.Vertices[j, 1] + yOffset;
                                                aEntity.Vertices[j, 2] = thisEntity.Vertices[j, 2] + zOffset;
                                            }
                                            // Mirroring and scaling are about the insertion
                                            // point.
                                            // Rotation comes last, about the insertion point, so
                                            // reordering these steps moves the result.
                                            if (sx < 0)
                                                MirrorX(aEntity.Vertices, xOffset);
                                            if (sx != 1 && sx != -1)
                                                ScaleX(aEntity.Vertices, xOffset, Math.Abs(sx));
                                            if (sy < 0)
                                                MirrorY(aEntity.Vertices, yOffset);
                                            if (sy != 1 && sy != -1)
                                                ScaleY(aEntity.Vertices, yOffset, Math.Abs(sy));
                                            if (theRotation != 0)
                                                Rotate(aEntity.Vertices, xOffset, yOffset, theRotation, false);
                                            block.addEntity(aEntity);
                                        }
                                    }
                                    break;
                                }
                            }
                        } else {//ausserhalb eines blocks
                            // Outside a block definition the copies are flattened straight into
                            // the output.
                            for (int i = 0; i < blocks.Count; i++) {
                                DxfBlock aBlock = (DxfBlock)blocks[i];
                                if (aBlock.blockName == theName) {
                                    PointF aCenter = GetCentre(aBlock);
                                    for (int k = 0; k < aBlock.entities.Count; k++) {
                                        Entity thisEntity = (Entity)aBlock.entities[k];
                                        if (thisEntity.Vertices != null) {
                                            aEntity = getNewEnt(thisEntity);
                                            for (int j = 0; j < thisEntity.Vertices.Length / 3; j++) {
                                                aEntity.Vertices[j, 0] = thisEntity.Vertices[j, 0] + xOffset;
                                                aEntity.Vertices[j, 1] = thisEntity.Vertices[j, 1] + yOffset;
                                                aEntity.Vertices[j, 2] = thisEntity.Vertices[j, 2] + zOffset;
                                            }
                                            // Example with insertion X 10 and sx = -2: vertex x 1
                                            // becomes 11, is mirrored to 9, then scaled by 2 about
                                            // 10 to 8, which equals 10 + (-2) * 1.
                                            if (sx < 0)
                                                MirrorX(aEntity.Vertices, xOffset);
                                            if (sx != 1 && sx != -1)
                                                ScaleX(aEntity.Vertices, xOffset, Math.Abs(sx));
                                            if (sy < 0)
                                                MirrorY(aEntity.Vertices, yOffset);
                                            if (sy != 1 && sy != -1)
                                                ScaleY(aEntity.Vertices, yOffset, Math.Abs(sy));
                                            if (theRotation != 0)
                                                Rotate(aEntity.Vertices, xOffset, yOffset, theRotation, false);
                                            Add2PolyList(aEntity);
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    return aLine;
                }
                switch (aLine.Trim()) {
                    case "2":
                        theName = ReadDxfLine();
                        break;
                    case "10":
                        xOffset = DllString.StrToF(ReadDxfLine());
                        break;
                    case "20":
                        yOffset = DllString.StrToF(ReadDxfLine());
                        break;
                    case "30":
                        zOffset = DllString.StrToF(ReadDxfLine());
                        break;
                    case "50":
                        theRotation = DllString.StrToF(ReadDxfLine());
                        break;
                    case "41":
                        sx = DllString.StrToF(ReadDxfLine());
                        break;
                    case "42":
                        sy = DllString.StrToF(ReadDxfLine());
                        break;
                    default:
                        this.ReadDxfLine();
                        break;
                }
            }
        }
        /// <summary>
        /// Creates an empty Polyline with room for the same number of vertices and copies Name and
        /// layer index T; the caller fills in the vertices.
        /// </summary>
        private Entity getNewEnt(Entity ent) {
            Entity ans = new Polyline();
            ans.Vertices = new float[ent.Vertices.Length / 3, 3];
            ans.T = ent.T;
            ans.Name = ent.Name;
            return ans;
        }
        /// <summary>
        /// Scans every vertex of the block's entities for XY minimum and maximum, stores them in
        /// the theXMax..theYMin fields, and returns their center from MathEx.GetCentre. Entities
        /// without vertices are skipped; with none at all, the fields keep their previous values.
        /// </summary>
        private PointF GetCentre(DxfBlock blo) {
            Boolean first = true;
            foreach (Entity aEntity in blo.entities) {
                if (aEntity.Vertices != null) {
                    for (int i = 0; i < aEntity.Vertices.Length / 3; i++) {
                        if (first) {
                            theXMax = aEntity.Vertices[i, 0];
                            theXMin = aEntity.Vertices[i, 0];
                            theYMax = aEntity.Vertices[i, 1];
                            theYMin = aEntity.Vertices[i, 1];
                            first = false;
                        } else {
                            if (theXMax < aEntity.Vertices[i, 0])
                                theXMax = aEntity.Vertices[i, 0];
                            if (theXMin > aEntity.Vertices[i, 0])
                                theXMin = aEntity.Vertices[i, 0];
                            if (theYMax < aEntity.Vertices[i, 1])
                                theYMax = aEntity.Vertices[i, 1];
                            if (theYMin > aEntity.Vertices[i, 1])
                                theYMin = aEntity.Vertices[i, 1];
                        }
                    }
                }
            }
            return MathEx.GetCentre(theXMax, theYMax, theXMin, theYMin);
        }
        /// <summary>
        /// Rotates each vertex in place about (rx, ry). The angle passes through MathEx.Radian
        /// before Math.Cos and Math.Sin, which take radians. With aRight false it is negated, which
        /// makes the formulas turn counter-clockwise: winkel 90 moves a point 1 to the right of the
        /// pivot to 1 above it.
        /// </summary>
        private void Rotate(float[,] v, float rx, float ry, float winkel, Boolean aRight) {
            if (!aRight)
                winkel = -winkel;
            double theAngle = MathEx.Radian((double)winkel);
            float ax = 0;
            float ay = 0;
            for (int i = 0; i < v.Length / 3; i++) {
                ax = v[i, 0];
                ay = v[i, 1];
                v[i, 0] = (ax - rx) * (float)Math.Cos(theAngle) + (ay - ry) * (float)Math.Sin(theAngle) + rx;
                v[i, 1] = (ay - ry) * (float)Math.Cos(theAngle) - (ax - rx) * (float)Math.Sin(theAngle) + ry;
            }
        }
        /// <summary>
        /// Mirror x
        /// </summary>
        private void MirrorX(float[,] v, float rx) {
            float v_x;
            for (int i = 0; i < v.Length / 3; i++) {
                v_x = v[i, 0];
                v[i, 0] += (rx - v_x) * 2;
            }
        }
        /// <summary>
        /// Scales each X about rx in place: x becomes rx + aScalX * (x - rx), so with rx 10 and
        /// scale 2, x 9 becomes 8.
        /// </summary>
        private void ScaleX(float[,] v, float rx, float aScalX) {
            float v_x;
            for (int i = 0; i < v.Length / 3; i++) {
                v_x = v[i, 0];
                v[i, 0] = v_x * aScalX - (rx * aScalX - rx);
            }
        }
        /// <summary>
        /// mirror y
        /// </summary>
        private void MirrorY(float[,] v, float ry) {
            float v_y;
            for (int i = 0; i < v.Length / 3; i++) {
                v_y = v[i, 1];
                v[i, 1] += (ry - v_y) * 2;
            }
        }
        /// <summary>
        /// Scales each Y about ry in place: y becomes ry + aScalY * (y - ry).
        /// </summary>
        private void ScaleY(float[,] v, float ry, float aScalY) {
            float v_y;
            for (int i = 0; i < v.Length / 3; i++) {
                v_y = v[i, 1];
                v[i, 1] = v_y * aScalY - (ry * aScalY - ry);
            }
        }
        /// <summary>
        /// Read a line entity
        /// </summary>
        private String ReadLINE() {
            String aLine;
            int colorId = 7;
            String theLayerName = "default";
            float[] aPoint1 = new float[3];
            float[] aPoint2 = new float[3];
            while (true) {
                aLine = ReadDxfLine();
                if (aLine.Trim() == "0") {
                    Line aLinie = new Line(aPoint1, aPoint2, GetStandardColor(colorId));
                    aLinie.Name = "line";
                    // BlockName is set whenever any block has been read, including for lines
                    // outside a block definition.
                    if (block != null)
                        aLinie.BlockName = block.blockName;
                    aLinie.T = getLayerIndex(theLayerName);
                    if (!endblock)
                        block.addEntity(aLinie);
                    else
                        Add2PolyList(aLinie);
                    return aLine;
                }
                switch (aLine.Trim()) {
                    case "62":
                        colorId = DllString.StrToL(ReadDxfLine());
                        break;
                    case "10":
                        aPoint1[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "20":
                        aPoint1[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "30":
                        aPoint1[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "11":
                        aPoint2[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "21":
                        aPoint2[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "31":
                        aPoint2[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "8":
                        theLayerName = ReadDxfLine();
                        break;
                    default:
                        this.ReadDxfLine();
                        break;
                }
            }
        }
        /// <summary>
        /// Read a LWPOLYLINE entity
        /// </summary>
        public String ReadLWPOLYLINE() {
            String aLine;
            int type = 0;
            float[] pts = null;
            String theLayerName = "default";
            vertices.Clear();
            actualBulge = 0;
            while (true) {
                aLine = ReadDxfLine();
                if (aLine.Trim() == "0") {
                    // For a closed outline whose last vertex has a bulge, a dummy entry is
                    // appended and calculateBulge replaces it with the arc from the last vertex
                    // back to the first.
                    if (actualBulge != 0 && type == 1) {
                        vertices.Add(new float[3]);
                        calculateBulge((float[])vertices[0]);
                    }
                    int count = vertices.Count;
                    if (type == 1) count++;
                    Polyline poly = new Polyline(count, GetStandardColor(0));
                    poly.Name = "lwpolyline";
                    poly.T = getLayerIndex(theLayerName);
                    foreach (float[] aPt in vertices) {
                        poly.AddVertex(aPt);
                    }
                    if (type == 1)
                        poly.AddVertex(new float[] { ((float[])vertices[0])[0], ((float[])vertices[0])[1], 0 });
                    if (!endblock)
                        block.addEntity(poly);
                    else
                        Add2PolyList(poly);
                    return aLine;
                }
                switch (aLine.Trim()) {
                    case "8":
                        theLayerName = ReadDxfLine();
                        break;
                    case "90":
                        DllString.StrToL(ReadDxfLine());
                        break;
                    case "70":
                        type = DllString.StrToL(ReadDxfLine()) & 1;
                        break;
                    case "10":
                        // A new array for every vertex keeps earlier entries in vertices from
                        // being overwritten.
                        pts = new float[3];
                        pts[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "20":
                        pts[1] = DllString.StrToF(ReadDxfLine());
                        pts[2] = 0;
                        vertices.Add(pts);
                        // A pending bulge from the previous vertex is now applied: calculateBulge
                        // removes this vertex and appends the arc points that end at it.
                        if (actualBulge == 0) break;
                        calculateBulge(pts);
                        actualBulge = 0;
                        break;
                    case "42":
                        // In an LWPOLYLINE the bulge follows the vertex's 10/20 pair, so it
                        // applies to the segment that starts at that vertex.
                        bulge = DllString.StrToF(ReadDxfLine().Trim());
                        actualBulge = bulge;
                        break;
                    default:
                        this.ReadDxfLine();
                        break;
                }
            }
        }
        /// <summary>
        /// Read a point entity
        /// </summary>
        private String ReadPOINT() {
            String aLine;
            int colorId = 7;//white
            String theLayerName = "default";
            float px = 0, py = 0, pz = 0;
            while (true) {
                aLine = ReadDxfLine();
                if (aLine.Trim() == "0") {
                    RaldaVia.GlView.Standard.Point aPoint = new RaldaVia.GlView.Standard.Point(px, py, pz, GetStandardColor(colorId));
                    aPoint.Name = "point";
                    aPoint.T = getLayerIndex(theLayerName);
                    if (!endblock)
                        block.addEntity(aPoint);
                    else
                        Add2PolyList(aPoint);
                    return aLine;
                }
                switch (aLine.Trim()) {
                    case "8":
                        theLayerName = ReadDxfLine();
                        break;
                    case "62":
                        colorId = DllString.StrToL(ReadDxfLine().Trim());
                        break;
                    case "10":
                        px = DllString.StrToF(ReadDxfLine().Trim());
                        break;
                    case "20":
                        py = DllString.StrToF(ReadDxfLine().Trim());
                        break;
                    case "30":
                        pz = DllString.StrToF(ReadDxfLine().Trim());
                        break;
                    default:
                        this.ReadDxfLine();
                        break;
                }
            }
        }
        /// <summary>
        /// Read a POLYLINE entity
        /// </summary>
        public String ReadPOLYLINE() {
            int colorId = 7;
            String theLayerName = "default";
            float[] pts = null;
            float[] p1 = null;
            int type = 0;
            vertices.Clear();
            actualBulge = 0;
            while (true) {
                String aLine = ReadDxfLine().Trim();
                switch (aLine) {
                    case "8":
                        theLayerName = ReadDxfLine();
                        break;
                    case "62":
                        colorId = DllString.StrToL(ReadDxfLine());
                        break;
                    case "70":
                        type = DllString.StrToL(ReadDxfLine()) & 1;
                        break;
                    // The code 0 that ends the header starts the VERTEX/SEQEND run.
                    case "0":
                        bool seqEnd = false;
                        while (!seqEnd) {
                            aLine = ReadDxfLine().Trim();
                            switch (aLine) {
                                case "VERTEX":
                                    // ReadVERTEX returns after consuming the vertex's terminating
                                    // code 0, so the next line read is the next entity name.
                                    // Vertices it rejects (null) are dropped and do not change the
                                    // pending bulge.
                                    if ((pts = ReadVERTEX()) != null) {
                                        vertices.Add(pts);
                                        if (p1 == null) p1 = pts;
                                        // The bulge of the previous vertex curves the segment
                                        // ending here, and this vertex's own bulge then becomes
                                        // the pending one.
                                        if (actualBulge != 0) {
                                            calculateBulge(pts);
                                        }
                                        actualBulge = bulge;
                                    }
                                    break;
                                case "SEQEND":
                                    seqEnd = true;
                                    break;
                                default:
                                    break;
                            }
                        }

                        // A bulge left on the last vertex curves the segment back to the first
                        // vertex, using a dummy entry that calculateBulge removes.
                        if (actualBulge != 0) {
                            vertices.Add(new float[] { 0, 0, 0 });
                            calculateBulge((float[])vertices[0]);
                        }
                        int n = vertices.Count;
                        if (type == 1) n++;
                        Polyline p = new Polyline(n, GetStandardColor(colorId));
                        p.Name = "polyline";
                        if (block != null)
                            p.BlockName = block.blockName;
                        p.T = getLayerIndex(theLayerName);
                        foreach (float[] pt in vertices) {
                            if (pt != null)
                                p.AddVertex(pt);
                        }
                        // A closed polyline ends with its first vertex again; n was already
                        // increased by one for that entry.
                        if (type == 1) p.AddVertex(p1);
                        if (!endblock)
                            block.addEntity(p);
                        else
                            Add2PolyList(p);
                        // The line after SEQEND is usually a group code, not "0"; Create's inner
                        // loop then reads lines until it meets a "0".
                        return ReadDxfLine();
                    default:
                        this.ReadDxfLine();
                        break;
                }
            }
        }
        /// <summary>
        /// Replace the last vertex by the points of the arc that ends in vertex2
        /// </summary>
        private void calculateBulge(float[] vertex2) {
            vertices.RemoveAt(vertices.Count - 1);
            int ende = vertices.Count;
            float[] vertexes = (float[])vertices[ende - 1];
            float xA = vertexes[0];
            float yA = vertexes[1];
            float xE = vertex2[0];
            float yE = vertex2[1];

            float B, Pfeil, R;
            Pfeil = (float)Math.Sqrt((xA - xE) * (xA - xE) + (yA - yE) * (yA - yE));
            // The included angle is B = 4 * atan(bulge) and the radius is R = chord / (2 * sin(B /
            // 2)). For example, bulge 1 over a chord of 2 gives B = π, a half circle, and R = 1; a
            // negative bulge gives a negative R.
            B = 4 * (float)Math.Atan(actualBulge);
            R = Pfeil / (2 * (float)Math.Sin(B / 2));
            float[] m1 = new float[3];
            float[] m2 = new float[3];
            // m1 and m2 receive the two possible centers on either side of the chord; only the
            // square of R is used there, so its sign does not matter.
            kreis_zwei_punkte(m1, m2, vertexes, vertex2, R);
            RaldaVia.Utility.Formulary.Arc theArc = new RaldaVia.Utility.Formulary.Arc(myDxfProperties.ArcDetail, myDxfProperties.GetVectorLength(), 3);
            theArc.NoCircle = true;
            // A negative bulge runs clockwise (G02) and a positive one counter-clockwise (G03).
            // The center is picked by bulge sign and by whether |bulge| <= 1, meaning the arc is
            // at most a half circle, so the center falls on the side that gives the arc's true
            // size.
            if (Math.Abs(actualBulge) <= 1) {
                if (actualBulge < 0)
                    theArc.SetParams(m1[0], m1[1], vertex2[0], vertex2[1], 0, RaldaVia.Utility.Formulary.Arc.C_G02, new Polygon(xA, yA, 0, 0), false, 0, 0);
                else
                    theArc.SetParams(m2[0], m2[1], vertex2[0], vertex2[1], 0, RaldaVia.Utility.Formulary.Arc.C_G03, new Polygon(xA, yA, 0, 0), false, 0, 0);
            } else {
                if (actualBulge < 0)
                    theArc.SetParams(m2[0], m2[1], vertex2[0], vertex2[1], 0, RaldaVia.Utility.Formulary.Arc.C_G02, new Polygon(xA, yA, 0, 0), false, 0, 0);
                else
                    theArc.SetParams(m1[0], m1[1], vertex2[0], vertex2[1], 0, RaldaVia.Utility.Formulary.Arc.C_G03, new Polygon(xA, yA, 0, 0), false, 0, 0);
            }

            theArc.Create();
            // Each byte record of the generated arc is decoded into a Polygon, and its X, Y and Z
            // become a new vertex.
            foreach (byte[] aPoly in theArc.PolygonList) {
                Polygon newPoly = new Polygon(aPoly);
                float[] aPt = new float[3];
                aPt[0] = newPoly.X;
                aPt[1] = newPoly.Y;
                aPt[2] = newPoly.Z;
                vertices.Add(aPt);
            }
            actualBulge = 0;
        }
        /// <summary>
        /// Both centers of the circles with radius r through the points a and b
        /// </summary>
        private int kreis_zwei_punkte(float[] mp1, float[] mp2, float[] a, float[] b, float r) {
            float l;
            float[] d = new float[2];
            float[] p = new float[2];
            float[] n = new float[2];
            l = vek_abstand2(a, b) / 2;
            if (l < 1E-10) {
                return 1;
            }
            vek_sub2(d, b, a);
            // p is the chord midpoint and n a unit normal to the chord. The centers lie sqrt(r² -
            // l²) along -n and +n from p, where l is half the chord.
            vek_v_ger2(p, a, d, 0.5f);
            vek_norm_einh2(n, d);
            // Example: a = (0,0), b = (2,0), r = √2 gives l = 1, p = (1,0), n = (0,1) and offset
            // 1, so mp1 = (1,-1) and mp2 = (1,1).
            vek_v_ger2(mp1, p, n, (float)-Math.Sqrt(r * r - l * l));
            vek_v_ger2(mp2, p, n, (float)Math.Sqrt(r * r - l * l));
            return 0;
        }
        private float vek_abstand2(float[] a, float[] b) {
            float dx, dy;
            dx = b[0] - a[0];
            dy = b[1] - a[1];
            return (float)Math.Sqrt(dx * dx + dy * dy);
        }
        private void vek_sub2(float[] p, float[] a, float[] b) {
            p[0] = a[0] - b[0];
            p[1] = a[1] - b[1];
        }
        private void vek_v_ger2(float[] p, float[] h, float[] r, float t) {
            p[0] = h[0] + t * r[0];
            p[1] = h[1] + t * r[1];
        }
        /// <summary>
        /// Writes the vector a turned by +90 degrees and scaled to length 1, so (2,0) gives (0,1);
        /// a zero vector gives (1,0).
        /// </summary>
        private void vek_norm_einh2(float[] p, float[] a) {
            float l;
            l = vek_laenge2(a);
            if (Math.Abs(l) > 0) {
                p[0] = -a[1] / l;
                p[1] = +a[0] / l;
            } else {
                p[0] = 1;
                p[1] = 0;
            }
        }
        private float vek_laenge2(float[] a) {
            return (float)Math.Sqrt(a[0] * a[0] + a[1] * a[1]);
        }
        /// <summary>
        /// Read a spline entity
        /// </summary>
        private String ReadSPLINE() {
            String aLine;
            point[] control = null;
            int flag = 0;
            int n = 0;
            int point_pointer = -1;
            int knot_pointer = 0;
            String theLayerName = "default";

            float[] knots = null;

            int degree = 0;

            while (true) {
                aLine = ReadDxfLine();
                if (aLine.Trim() == "0") {
                    // flag must lie in 0..n-1 for n control points; for example, 4 control points
                    // accept 0..3, and a spline with none always throws.
                    if (flag < 0 || flag >= n)
                        throw new InvalidDataException("Invalid spline degree: " + flag);
                    // n - 1 is the last control index, flag + 1 becomes the order that bspline
                    // calls degree, and this method's degree (group 74) becomes bspline's fitPNr.
                    bspline(n - 1, flag + 1, knots, degree, control, getLayerIndex(theLayerName));
                    return aLine;
                }
                switch (aLine.Trim()) {
                    case "8":
                        theLayerName = ReadDxfLine();
                        break;
                    case "71":
                        flag = DllString.StrToL(ReadDxfLine());
                        break;
                    case "72":
                        // Each count group allocates a fresh array and resets its index, so values
                        // that follow belong to the newest array.
                        knots = new float[ReadSplineCount()];
                        knot_pointer = 0;
                        break;
                    case "73":
                        n = ReadSplineCount();
                        control = new point[n];
                        point_pointer = -1;
                        break;
                    case "74":
                        degree = DllString.StrToL(ReadDxfLine());
                        break;
                    case "10":
                        // A control point begins at its group 10; 20, 30 and 41 fill that same
                        // point, so they are checked against the index group 10 last set.
                        point_pointer++;
                        CheckSplineIndex(control == null ? 0 : control.Length, point_pointer);
                        control[point_pointer].X = DllString.StrToF(ReadDxfLine());
                        break;
                    case "20":
                        CheckSplineIndex(control == null ? 0 : control.Length, point_pointer);
                        control[point_pointer].Y = DllString.StrToF(ReadDxfLine());
                        break;
                    case "30":
                        CheckSplineIndex(control == null ? 0 : control.Length, point_pointer);
                        control[point_pointer].Z = DllString.StrToF(ReadDxfLine());
                        break;
                    case "41":
                        CheckSplineIndex(control == null ? 0 : control.Length, point_pointer);
                        control[point_pointer].Weight = DllString.StrToF(ReadDxfLine());
                        break;
                    case "40":
                        // Knots are stored in file order, and a knot beyond the declared count
                        // throws instead of overflowing the array.
                        CheckSplineIndex(knots == null ? 0 : knots.Length, knot_pointer);
                        knots[knot_pointer++] = DllString.StrToF(ReadDxfLine());
                        break;
                    default:
                        this.ReadDxfLine();
                        break;
                }
            }
        }

        /// <summary>
        /// Reads a count value and rejects negatives and values above myMaxCount (the file length
        /// during Create) before it is used to size an array.
        /// </summary>
        private int ReadSplineCount() {
            int aCount = DllString.StrToL(ReadDxfLine());
            if (aCount < 0 || aCount > myMaxCount)
                throw new InvalidDataException("Invalid spline count: " + aCount);
            return aCount;
        }
        /// <summary>
        /// Throws when index lies outside 0..length-1; a null array is passed as length 0, so any
        /// index throws.
        /// </summary>
        private void CheckSplineIndex(int length, int index) {
            if (index < 0 || index >= length)
                throw new InvalidDataException("Spline index out of range: " + index);
        }

        /// <summary>
        /// Approximate a b-spline by lines
        /// </summary>
        private void bspline(int n, int degree, float[] u, int fitPNr, point[] control, int Tnr) {
            float interval, increment;
            point output = new point();
            int output_pointer, l;
            // pb holds every sampled point, sized for the loop's step count plus the final entry
            // written after the loop at the last index.
            point[] pb = new point[5000 * ((int)myDxfProperties.ArcDetail + 1)];
            point aPoint = new point();
            Boolean created = false;
            float[] s1 = new float[3] { 0, 0, 0 };
            float[] s2 = new float[3] { 0, 0, 0 };
            Line theLine = new Line();
            float[] knots = new float[n + degree + 1];
            compute_intervals(ref knots, n, degree);

            aPoint.X = aPoint.Y = aPoint.Z = 0;

            ArcDetail theDetail = myDxfProperties.ArcDetail;
            // A set vector length gives a fixed parameter step of 0.009. Otherwise the step is 1 /
            // n / ((int)ArcDetail + 1); for example, n = 4 with a detail value of 1 gives 0.125.
            if (myDxfProperties.GetVectorLength() != 0)
                increment = (float)0.009;
            else
                increment = (float)1 / n / (int)(theDetail + 1);
            interval = 0;
            // The step count depends only on ArcDetail, so the parameter can run past the last
            // knot.
            for (output_pointer = 0; output_pointer < (5000 * ((int)theDetail + 1)) - 2; output_pointer++) {
                if (fitPNr > 0)
                    compute_point(knots, n, degree, interval, control, ref output);
                else
                    compute_point(u, n, degree, interval, control, ref output);
                s2[0] = pb[output_pointer].X = output.X;
                s2[1] = pb[output_pointer].Y = output.Y;
                s2[2] = pb[output_pointer].Z = output.Z;
                interval = interval + increment;
                if (created) {
                    // A new Line object is made for every segment.
                    theLine = new Line((float[])s1.Clone(), (float[])s2.Clone(), GetStandardColor(1));
                    theLine.Name = "line";
                    theLine.T = (byte)Tnr;
                    // Past the last knot the degree-1 basis test fails for every k, so
                    // compute_point returns (0,0,0). Segments touching the exact origin are
                    // skipped, which drops those samples, and aPoint keeps the last endpoint that
                    // was used.
                    if (s1[0] != 0 || s1[1] != 0 || s1[2] != 0) {
                        if (s2[0] != 0 || s2[1] != 0 || s2[2] != 0) {
                            if (!endblock)
                                block.addEntity(theLine);
                            else
                                Add2PolyList(theLine);
                            aPoint.X = s2[0];
                            aPoint.Y = s2[1];
                            aPoint.Z = s2[2];
                        }
                    }
                }
                s1[0] = s2[0];
                s1[1] = s2[1];
                s1[2] = s2[2];
                created = true;
            }

            // The last line runs from the last kept sample (the origin if none was kept) to
            // control[n], so the drawn curve ends on the final control point.
            s2[0] = pb[l = ((5000 * ((int)theDetail + 1)) - 1)].X = control[n].X;
            s2[1] = pb[l].Y = control[n].Y;
            s2[2] = pb[l].Z = control[n].Z;
            s1[0] = aPoint.X;
            s1[1] = aPoint.Y;
            s1[2] = aPoint.Z;

            theLine = new Line(s1, s2, GetStandardColor(1));
            theLine.Name = "line";
            theLine.T = (byte)Tnr;
            if (!endblock)
                block.addEntity(theLine);
            else
                Add2PolyList(theLine);
        }
        /// <summary>
        /// Fills a clamped uniform knot vector: t zeros, then 1 up to n - t + 1, then n - t + 2
        /// repeated. For n = 3 and t = 3 this gives [0,0,0,1,2,2,2], so the parameter spans 0..2.
        /// </summary>
        private void compute_intervals(ref float[] u, int n, int t) {
            for (int j = 0; j <= n + t; j++) {
                if (j < t) {
                    u[j] = 0;
                } else if ((t <= j) && (j <= n)) {
                    u[j] = j - t + 1;
                } else if (j > n) {
                    u[j] = n - t + 2;
                }
            }
        }
        /// <summary>
        /// Sums every control point times its basis value at interval; there is no division by
        /// summed weights.
        /// </summary>
        private void compute_point(float[] u, int n, int degree, float interval, point[] control, ref point output) {

            output.X = 0;
            output.Y = 0;
            output.Z = 0;
            for (int j = 0; j <= n; j++) {
                float basis = blend(j, degree, u, interval, control[j].Weight);
                output.X = output.X + control[j].X * basis;
                output.Y = output.Y + control[j].Y * basis;
                output.Z = output.Z + control[j].Z * basis;
            }
        }
        /// <summary>
        /// Cox–de Boor recursion for the basis of control point k with order degree at parameter
        /// interval. Order 1 is 1 only on the half-open knot span u[k] &lt;= interval &lt; u[k+1].
        /// </summary>
        private float blend(int k, int degree, float[] u, float interval, float g) {
            float bn_increment;
            if (degree == 1) {
                if ((u[k] <= interval) && (interval < u[k + 1]))
                    bn_increment = 1;
                else
                    bn_increment = 0;
            } else {
                // When a term's knot span has zero width that term is left out, which avoids
                // dividing by zero; when both spans are zero-width the basis is 0.
                if ((u[k + degree - 1] == u[k]) && (u[k + degree] == u[k + 1]))
                    bn_increment = 0;
                else if (u[k + degree - 1] == u[k])
                    bn_increment = ((u[k + degree] - interval) / (u[k + degree] - u[k + 1])) * blend(k + 1, degree - 1, u, interval, g);
                else if (u[k + degree] == u[k + 1])
                    bn_increment = ((interval - u[k]) / (u[k + degree - 1] - u[k])) * blend(k, degree - 1, u, interval, g);
                else
                    bn_increment = ((interval - u[k]) / (u[k + degree - 1] - u[k])) * blend(k, degree - 1, u, interval, g) + ((u[k + degree] - interval) / (u[k + degree] - u[k + 1])) * blend(k + 1, degree - 1, u, interval, g);
            }
            return bn_increment;
        }

        /// <summary>
        /// Read a vertex of a polyline
        /// </summary>
        public float[] ReadVERTEX() {
            String aLine;
            float[] pts = new float[3];
            Boolean is_spline = false;
            bulge = 0;
            while (true) {
                aLine = ReadDxfLine();
                if (aLine.Trim() == "0") {
                    if (is_spline) return null;
                    return pts;
                }
                switch (aLine.Trim()) {
                    case "62":
                        DllString.StrToL(ReadDxfLine());
                        break;
                    case "10":
                        pts[0] = DllString.StrToF(ReadDxfLine().Trim());
                        break;
                    case "20":
                        pts[1] = DllString.StrToF(ReadDxfLine().Trim());
                        break;
                    case "30":
                        pts[2] = DllString.StrToF(ReadDxfLine().Trim());
                        break;
                    case "70":
                        // Only a flag value of exactly 16 rejects the vertex; combined flag values
                        // such as 17 are kept.
                        if (ReadDxfLine().Trim() == "16")
                            is_spline = true;
                        break;
                    case "42":
                        bulge = DllString.StrToF(ReadDxfLine().Trim());
                        break;
                    default:
                        this.ReadDxfLine();
                        break;
                }
            }
        }
    }
}
