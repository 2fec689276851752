/*
 * Parses a GRF4 XML file into a Grf4Data by streaming through one XmlTextReader held in a field.
 * Create builds a new Grf4Data and Read walks the document; for each list section ReadPolygonList
 * consumes that section's children, delegating to ReadTools, ReadPolygons and ReadTxx. Each
 * polygon record is converted from the GRF4 byte layout to the Polygon byte layout as it is read.
 * IsThis reuses the reader field to confirm the header names, and MaxCount and CurrentCount expose
 * progress counters updated while reading.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using RaldaVia.Utility;
using RaldaVia.Utility.CNC;
using RaldaVia.Grf5;
using RaldaVia.Utility.Formulary;
using RaldaVia.Help;

namespace RaldaVia.Grf4
{
    public class Grf4Reader : I_FileReader, I_CncData
    {
        #region Members
        const string Value_Autor = "Selmerex";
        const string Value_Product = "cncGraF";
        const string Value_Version = "1.0";
        /// <summary>
        /// Starts at 1 and grows by each section's PolygonCount, so counts of 10, 3 and 0 give 14.
        /// </summary>
        long myMaxPolygonCount = 1;
        /// <summary>
        /// Counts polygons read so far; ReadPolygons never lets it pass myMaxPolygonCount.
        /// </summary>
        long myPolygonCount = 0;
        string myMessage = "";
        Grf4Data myGrfData;
        XmlTextReader myXmlTextReader;
        #endregion

        #region Constructor
        #endregion

        #region Create
        /// <summary>
        /// No NodeType check guards the list branches. After a ReadElementContent call the reader
        /// already sits on the following node, and the later if tests in the same pass still see
        /// it. The loop's next Read then steps past that node, which in the writer's indented
        /// output is whitespace.
        /// </summary>
        void Read()
        {
            myPolygonCount = 0;
            while (this.myXmlTextReader.Read())
            {
                if (this.myXmlTextReader.NodeType == XmlNodeType.Element)
                {
                    if (this.myXmlTextReader.Name == C_GrfNode.Autor)
                    {
                        // Autor, Product and Version are read only to move past them; their values
                        // are discarded here and checked by name only in CheckFile.
                        this.myXmlTextReader.ReadElementContentAsString().ToString();
                    }
                    if (this.myXmlTextReader.Name == C_GrfNode.Product)
                    {
                        this.myXmlTextReader.ReadElementContentAsString().ToString();
                    }
                    if (this.myXmlTextReader.Name == C_GrfNode.Version)
                    {
                         this.myXmlTextReader.ReadElementContentAsString().ToString();
                    }
                    if (this.myXmlTextReader.Name == C_GrfNode.ZeroPoint)
                    {
                        byte[] aBytes = new byte[PointD4D.Length];
                        // Decodes at most PointD4D.Length bytes of BinHex into the buffer before
                        // building the point.
                        this.myXmlTextReader.ReadElementContentAsBinHex(aBytes, 0, aBytes.Length);
                        this.myGrfData.Zero = new PointD4D(aBytes, 0);
                    }
                    if (this.myXmlTextReader.Name == C_GrfNode.Unit)
                    {
                        this.myGrfData.Unit = this.myXmlTextReader.ReadElementContentAsDouble();
                    }
                    if (this.myXmlTextReader.Name == C_GrfNode.Factor)
                    {
                        byte[] aBytes = new byte[PointD4D.Length];
                        this.myXmlTextReader.ReadElementContentAsBinHex(aBytes, 0, aBytes.Length);
                        this.myGrfData.Factor = new PointD4D(aBytes, 0);
                    }
                    if (this.myXmlTextReader.Name == C_GrfNode.Offset)
                    {
                        byte[] aBytes = new byte[PointD3D.Length];
                        this.myXmlTextReader.ReadElementContentAsBinHex(aBytes, 0, aBytes.Length);
                        this.myGrfData.Offset = new PointD3D(aBytes, 0);
                    }
                    if (this.myXmlTextReader.Name == C_GrfNode.VectorList)
                    {
                        // The returned list replaces the default in Grf4Data; C_GrfNode.Vectors
                        // names the element that wraps this section's polygons.
                        this.myGrfData.Vectors = ReadPolygonList(C_GrfNode.Vectors);
                    }
                    if (this.myXmlTextReader.Name == C_GrfNode.DrillList)
                    {
                        this.myGrfData.Drills = ReadPolygonList(C_GrfNode.Drills);
                    }
                    if (this.myXmlTextReader.Name == C_GrfNode.RadiusList)
                    {
                        this.myGrfData.RadiusCorrection = ReadPolygonList(C_GrfNode.RadiusVectors);
                    }
                }
            }
        }

        /// <summary>
        /// Reads one section's children until G41G42Tools, the last element the writer puts in a
        /// section. The if tests follow the writer's order (Tools, PolygonCount, polygons,
        /// ActiveTools, G41G42Tools), so when a helper stops on the next element, the following
        /// test in the same pass handles it. If G41G42Tools never appears, this reads to the end of
        /// the document.
        /// </summary>
        PolygonList ReadPolygonList(string aNode)
        {
            PolygonList aPolygonList = new PolygonList();
            while (this.myXmlTextReader.Read())
            {
                if (this.myXmlTextReader.Name == C_GrfNode.Axis4InGrad)
                {
                    aPolygonList.Axis4InGrad = this.myXmlTextReader.ReadElementContentAsBoolean();
                }
                if (this.myXmlTextReader.Name == C_GrfNode.DeviationAxis)
                {
                    aPolygonList.DeviationAxis = (DeviationAxis)this.myXmlTextReader.ReadElementContentAsInt();
                }
                if (this.myXmlTextReader.Name == C_GrfNode.DataFrom)
                {
                    aPolygonList.DataFrom = (DataFrom)this.myXmlTextReader.ReadElementContentAsInt();
                }
                if (this.myXmlTextReader.Name == C_GrfNode.Tools)
                {
                    ReadTools(aPolygonList);
                }
                if (this.myXmlTextReader.Name == C_GrfNode.PolygonCount)
                {
                    this.myMaxPolygonCount = this.myMaxPolygonCount + this.myXmlTextReader.ReadElementContentAsLong();
                }
                if (this.myXmlTextReader.Name == aNode)
                {
                    // Appends converted byte arrays straight into the list's storage.
                    ReadPolygons(aPolygonList.List);
                }
                if (this.myXmlTextReader.Name == C_GrfNode.ActiveTools)
                {
                    aPolygonList.ActiveTools = ReadTxx();
                }
                if (this.myXmlTextReader.Name == C_GrfNode.G41G42Tools)
                {
                    aPolygonList.G41G42Tools = ReadTxx();
                    // Returning here hands control back to Read, so its loop can pick up the next
                    // section's start tag.
                    break;
                }
            }
            return aPolygonList;
        }

        /// <summary>
        /// Fills Tools.List from slot 0 in file order. The first Read steps off the Tools start
        /// tag, and the loop stops at the first node not named ToolProperty, which ends the tool
        /// list.
        /// </summary>
        void ReadTools(PolygonList aPolygonList)
        {
            int i = 0;
            byte[] aBytes = new byte[ToolProperty.Length];
            this.myXmlTextReader.Read();
            while (this.myXmlTextReader.Read())
            {
                if (this.myXmlTextReader.Name != C_GrfNode.ToolProperty)
                {
                    break;
                }
                this.myXmlTextReader.ReadElementContentAsBinHex(aBytes, 0, aBytes.Length);
                // Records past PolygonList.C_ToolCount are still decoded, which keeps the reader
                // moving, but they are dropped.
                if (i < PolygonList.C_ToolCount)
                {
                    aPolygonList.Tools.List[i++] = new ToolProperty(aBytes, 0);
                }
            }
        }

        /// <summary>
        /// Decodes each Polygon element into PolygonGRF4.Length bytes, converts it with GetPolygon
        /// and appends it. Reading stops at the first node not named Polygon.
        /// </summary>
        void ReadPolygons(List<byte[]> aList)
        {
            this.myXmlTextReader.Read();
            while (this.myXmlTextReader.Read())
            {
                if (this.myXmlTextReader.Name != C_GrfNode.Polygon)
                {
                    break;
                }
                byte[] aBytes = new byte[PolygonGRF4.Length];
                this.myXmlTextReader.ReadElementContentAsBinHex(aBytes, 0, PolygonGRF4.Length);
                // Capping keeps CurrentCount at or below MaxCount. Example: with no PolygonCount
                // element seen, MaxCount stays 1 and CurrentCount stops at 1.
                if (this.myMaxPolygonCount > this.myPolygonCount)
                    this.myPolygonCount++;
                aList.Add(GetPolygon(aBytes));
            }
        }

        /// <summary>
        /// Scratch objects overwritten on every GetPolygon call.
        /// </summary>
        PolygonGRF4 myPolygonGrf4;
        Polygon myPolygon;

        /// <summary>
        /// Builds a Polygon for tool T from the GRF4 record and copies over coordinates, up/down
        /// state, ID, Wait, Speed, SpindleSpeed and the pause flag. It returns the Polygon's byte
        /// form, which is what PolygonList.List stores.
        /// </summary>
        byte[] GetPolygon(byte[] aBytes)
        {
            this.myPolygonGrf4 = new PolygonGRF4(aBytes);
            this.myPolygon = new Polygon(myPolygonGrf4.T);
            this.myPolygon.X = myPolygonGrf4.X;
            this.myPolygon.Y = myPolygonGrf4.Y;
            this.myPolygon.Z = myPolygonGrf4.Z;
            this.myPolygon.A = myPolygonGrf4.A;

            if (this.myPolygonGrf4.IsDown())
            {
                this.myPolygon.SetDown();
            }
            else
            {
                this.myPolygon.SetUp();
            }
            this.myPolygon.ID = myPolygonGrf4.ID;
            this.myPolygon.Wait = myPolygonGrf4.Wait;
            this.myPolygon.Speed = myPolygonGrf4.Speed;
            this.myPolygon.SpindleSpeed = myPolygonGrf4.SpindleSpeed;
            myPolygon.Pause(myPolygonGrf4.IsPause());
            return myPolygon.ToByteArray();
        }

        /// <summary>
        /// Collects the T children of ActiveTools or G41G42Tools, narrowing each integer to a byte.
        /// Like ReadTools, it steps off the start tag and stops at the first node not named T.
        /// </summary>
        List<Txx> ReadTxx()
        {
            List<Txx> aList = new List<Txx>();
            this.myXmlTextReader.Read();
            while (this.myXmlTextReader.Read())
            {
                if (this.myXmlTextReader.Name != C_GrfNode.T)
                {
                    break;
                }
                aList.Add(new Txx((byte)this.myXmlTextReader.ReadElementContentAsInt()));
            }
            return aList;
        }
        #endregion

        #region I_FileReader Member
        public string FileType
        {
            get
            {
                return "*.grf4";
            }
        }
        public string Name
        {
            get
            {
                return "GRF4";
            }
        }
        public string Message
        {
            get
            {
                return this.myMessage;
            }
        }
        /// <summary>
        /// Grf4Data is created before reading so sections missing from the file keep their
        /// defaults. Any failure stores the exception text in Message and is rethrown as a plain
        /// Exception carrying only that text; the reader is closed either way.
        /// </summary>
        public void Create(string aFile)
        {
            try
            {
                this.myGrfData = new Grf4Data();
                this.myXmlTextReader = new XmlTextReader(aFile);
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                this.myXmlTextReader.XmlResolver = null;
                Read();
                // Only the vector and drill lists get their extents recomputed; the radius list
                // does not.
                this.myGrfData.Vectors.UpdateMinMax();
                this.myGrfData.Drills.UpdateMinMax();
            }
            catch (Exception e)
            {
                myMessage = e.Message;
                throw new Exception(myMessage);
            }
            finally
            {
                this.myXmlTextReader.Close();
            }
        }
        public void ShowProperties(object aFormObject, HelpSettings aHelpSettings)
        {
        }
        #endregion

        #region I_CncData Member
        /// <summary>
        /// Valid only after Create; before that myGrfData is null and these members throw.
        /// </summary>
        public PolygonList GetVectors()
        {
            return this.myGrfData.Vectors;
        }

        public PolygonList GetDrills()
        {
            return this.myGrfData.Drills;
        }

        public Grf4Data Grf4Data
        {
            get
            {
                return this.myGrfData;
            }
        }
        /// <summary>
        /// Any exception from CheckFile, including a malformed document, makes this return false
        /// instead of throwing.
        /// </summary>
        public bool IsThis(string aFile)
        {
            this.myXmlTextReader = new XmlTextReader(aFile);
            this.myXmlTextReader.XmlResolver = null;
            try
            {
                CheckFile();
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                this.myXmlTextReader.Close();
            }
        }

        /// <summary>
        /// Counts Autor, Product and Version start elements and stops once three are seen. Fewer
        /// throws FormatException. Only names are counted, and repeats count too, so for example
        /// three Autor elements also pass.
        /// </summary>
        void CheckFile()
        {
            int a = 0;
            this.myPolygonCount = 0;
            while (this.myXmlTextReader.Read())
            {
                if (myXmlTextReader.NodeType == XmlNodeType.Element)
                {
                    if (this.myXmlTextReader.Name == C_GrfNode.Autor)
                        a++;
                    if (this.myXmlTextReader.Name == C_GrfNode.Product)
                        a++;
                    if (this.myXmlTextReader.Name == C_GrfNode.Version)
                        a++;
                }
                if (a >= 3)
                    break;
            }
            if (a < 3)
                throw new FormatException();
        }
        public long MaxCount
        {
            get
            {
                return this.myMaxPolygonCount;
            }
        }

        public long CurrentCount
        {
            get
            {
                return this.myPolygonCount;
            }
        }

        #endregion
    }
}
