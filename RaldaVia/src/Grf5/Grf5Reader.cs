/*
 * Loads a GRF XML file into a Grf5Data in one forward pass of a shared XmlTextReader. Create opens
 * the file and calls Read, which copies header elements into Grf5Data fields, hex-decoding binary
 * points into fixed-size buffers. Read hands each list element to ReadPolygonList, which passes
 * the same reader cursor on to ReadTools, ReadPolygons and ReadTxx; each of these consumes its
 * child elements and stops at the first foreign node. The Version value read earlier in the pass
 * decides between raw records and GRF4 conversion for the zero point, tools and polygons. IsThis
 * scans only the header and matches the version's first digit against the mode set by the
 * constructor, while MaxCount and CurrentCount report reading progress.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using RaldaVia.Utility.Formulary;
using RaldaVia.Utility.CNC;
using RaldaVia.Grf4;
using RaldaVia.Help;

#pragma warning disable 1591
namespace RaldaVia.Grf5
{
    public class Grf5Reader : I_FileReader, I_GrfData
    {
        /// <summary>
        /// Stays empty until a Version element is read, after which it selects the binary layouts.
        /// "2.1" gives a float zero point, "2.1" or "2.2" gives raw tool records, "2.0" to "2.2"
        /// give raw polygons, and any other value means GRF4 conversion. Because it is read in the
        /// same pass, Version must come before the elements it governs.
        /// </summary>
        private string myValueVersion="";
        private string myMessage="";
        private long myPolygonCount;
        /// <summary>
        /// Starts at 1 and grows by each PolygonCount value, so lists of 10 and 5 polygons give 16.
        /// myPolygonCount never passes it.
        /// </summary>
        private long myMaxPolygonCount=1;
        private Grf5Data myGrfData;
        private bool myGrf4;
        private XmlTextReader myXmlTextReader;
        /// <summary>
        /// Scratch objects that every GetPolygon call overwrites; only the resulting byte array is
        /// kept.
        /// </summary>
        private PolygonGRF4 myPolygonGrf4;
        private Polygon myPolygon;
        public Grf5Reader()
        { }
        /// <summary>
        /// aGRF4 only switches FileType, Name and which Version digit IsThis accepts. The layout
        /// used when reading comes from the file's Version value.
        /// </summary>
        public Grf5Reader(bool aGRF4)
        {
            myGrf4 = aGRF4;
        }
        private void Read()
        {
             myPolygonCount = 0;
             // Each ReadElementContentAs call below leaves the reader past the element's end tag.
             // The later tests in the same pass therefore check whichever node comes next.
             while (myXmlTextReader.Read())
             {
                  if (myXmlTextReader.NodeType == XmlNodeType.Element)
                  {
                     if (myXmlTextReader.Name == C_GrfNode.Version)
                     {
                         myValueVersion = myXmlTextReader.ReadElementContentAsString();
                         myGrfData.GRFVersion = myValueVersion;
                     }
                     if (myXmlTextReader.Name == C_GrfNode.ZeroPoint)
                     {
                         // Version 2.1 stores the zero point as a 3D float point. It is widened to
                         // five axes, with the last two set to zero.
                         if (myValueVersion == "2.1")
                         {
                             byte[] zP = new byte[PointF3D.Length];
                             // Decodes at most the buffer's length; shorter content leaves the
                             // remaining bytes zero.
                             myXmlTextReader.ReadElementContentAsBinHex(zP, 0, zP.Length);
                             PointF3D zP1 = new PointF3D(zP, 0);
                             myGrfData.Zero = new PointD5D(zP1.X, zP1.Y, zP1.Z, 0, 0);
                         }
                         else
                         {
                             byte[] zP = new byte[PointD5D.Length];
                             myXmlTextReader.ReadElementContentAsBinHex(zP, 0, zP.Length);
                             myGrfData.Zero = new PointD5D(zP, 0);
                         }
                     }
                     if (myXmlTextReader.Name == C_GrfNode.ZeroName)
                     {
                         myGrfData.ZeroName = myXmlTextReader.ReadElementContentAsString();
                     }
                     if (myXmlTextReader.Name == C_GrfNode.MaterialName)
                     {
                         myGrfData.MaterialName = myXmlTextReader.ReadElementContentAsString();
                     }
                     if (myXmlTextReader.Name == C_GrfNode.MaterialSize)
                     {
                         byte[] xMS = new byte[PointD3D.Length];
                         myXmlTextReader.ReadElementContentAsBinHex(xMS, 0, xMS.Length);
                         myGrfData.MaterialSize = new PointD3D(xMS, 0);
                     }
                     if (myXmlTextReader.Name == C_GrfNode.MaterialColor)
                     {
                         myGrfData.MarterialColor = myXmlTextReader.ReadElementContentAsInt();
                     }
                     if (myXmlTextReader.Name == C_GrfNode.Unit)
                     {
                         myGrfData.Unit = myXmlTextReader.ReadElementContentAsDouble();
                     }
                     if (myXmlTextReader.Name == C_GrfNode.Factor)
                     {
                         byte[] xMS = new byte[PointD4D.Length];
                         myXmlTextReader.ReadElementContentAsBinHex(xMS, 0, xMS.Length);
                         myGrfData.Factor = new PointD4D(xMS, 0);
                     }
                     if (myXmlTextReader.Name == C_GrfNode.FactorType)
                     {
                         myGrfData.FactorType = myXmlTextReader.ReadElementContentAsInt();
                     }
                     if (myXmlTextReader.Name == C_GrfNode.Offset)
                     {
                         byte[] xMO = new byte[PointD3D.Length];
                         myXmlTextReader.ReadElementContentAsBinHex(xMO, 0, xMO.Length);
                         myGrfData.MaterialOffset = new PointD3D(xMO, 0);
                     }

                     if (myXmlTextReader.Name == C_GrfNode.VectorList)
                     {
                         // The item element name tells ReadPolygonList which child holds this
                         // list's polygon records.
                         myGrfData.Vectors = ReadPolygonList(C_GrfNode.Vectors);
                     }
                     if (myXmlTextReader.Name == C_GrfNode.DrillList)
                     {
                         myGrfData.Drills = ReadPolygonList(C_GrfNode.Drills);
                     }
                     if (myXmlTextReader.Name == C_GrfNode.RadiusList)
                     {
                         myGrfData.RadiusCorrection = ReadPolygonList(C_GrfNode.RadiusVectors);
                     }
                }
            }
        }

        private PolygonList ReadPolygonList(string aNode)
        { 
            PolygonList xReadPolygonList = new PolygonList();
            // Reads all list children with the shared reader. The loop only ends after G41G42Tools
            // or at end of input, so that element has to close every list.
            while (myXmlTextReader.Read())
            {
                if (myXmlTextReader.Name == C_GrfNode.Axis4InGrad)
                {
                    xReadPolygonList.Axis4InGrad = myXmlTextReader.ReadElementContentAsBoolean();
                }

                if (myXmlTextReader.Name == C_GrfNode.DeviationAxis)
                {
                    xReadPolygonList.DeviationAxis = (DeviationAxis)myXmlTextReader.ReadElementContentAsInt();
                }

                if (myXmlTextReader.Name == C_GrfNode.DataFrom)
                {
                    xReadPolygonList.DataFrom = (DataFrom)myXmlTextReader.ReadElementContentAsInt();
                }

                if (myXmlTextReader.Name == C_GrfNode.Tools)
                {
                    ReadTools(xReadPolygonList);
                }

                if (myXmlTextReader.Name == C_GrfNode.PolygonCount)
                {
                    // Summed across all lists so that progress covers the whole file.
                    myMaxPolygonCount = myMaxPolygonCount + myXmlTextReader.ReadElementContentAsLong();
                }

                if (myXmlTextReader.Name == aNode)
                {
                    ReadPolygons(xReadPolygonList.List);
                }

                if (myXmlTextReader.Name == C_GrfNode.ActiveTools)
                {
                    xReadPolygonList.ActiveTools = ReadTxx();
                }

                if (myXmlTextReader.Name == C_GrfNode.G41G42Tools)
                {
                    xReadPolygonList.G41G42Tools = ReadTxx();
                    break;
                }
             }
             return xReadPolygonList;
        }

        private void ReadTools(PolygonList aPolygonList)
        { 
            // Counts only stored tools; records beyond PolygonList.C_ToolCount are decoded and
            // then dropped.
            int xCountTool = 0;
            // One buffer serves every ToolProperty element, and each decode overwrites it.
            byte[] t = new byte[ToolProperty.Length];
            // Steps off the Tools start tag so the loop's own Read reaches the first child. The
            // loop ends at the first node not named ToolProperty.
            myXmlTextReader.Read();
            while (myXmlTextReader.Read())
            {
                if (myXmlTextReader.Name == C_GrfNode.ToolProperty)
                {
                    myXmlTextReader.ReadElementContentAsBinHex(t, 0, t.Length);
                    if (xCountTool < PolygonList.C_ToolCount)
                    {
                        // Versions 2.1 and 2.2 hold tool records in the current layout. Any other
                        // version holds GRF4 records, which GetToolProperty converts.
                        if ((myValueVersion == "2.1") || (myValueVersion == "2.2"))
                        {
                            aPolygonList.Tools.List[xCountTool] = new ToolProperty(t, 0);
                            xCountTool++;
                        }
                        else
                        {
                            aPolygonList.Tools.List[xCountTool] = GetToolProperty(t);
                            xCountTool++;
                        }
                    }
                }
                else
                {
                    break;
                }
            }//while
        }

        /// <summary>
        /// Copies a GRF4 tool record into a ToolProperty field by field. RadiusType goes to
        /// RadiusPType, and Z2EmbossingPenBoth is not carried over.
        /// </summary>
        private ToolProperty GetToolProperty(byte[] aTooPropery)
        {
            ToolPropertyGRF4 xToolPropertyGRF4 = new ToolPropertyGRF4(aTooPropery, 0);
            ToolProperty xToolProperty = new ToolProperty();
            xToolProperty.Activ = xToolPropertyGRF4.Activ;
            xToolProperty.AddToEditing = xToolPropertyGRF4.AddToEditing;
            xToolProperty.Argb = xToolPropertyGRF4.Argb;
            xToolProperty.Clockwise = xToolPropertyGRF4.Clockwise;
            xToolProperty.CorrectionOfImmersionDepth = xToolPropertyGRF4.CorrectionOfImmersionDepth;
            xToolProperty.Depth = xToolPropertyGRF4.Depth;
            xToolProperty.Diameter = xToolPropertyGRF4.Diameter;
            xToolProperty.Name = xToolPropertyGRF4.Name;
            xToolProperty.NumberOfRevolutions = xToolPropertyGRF4.NumberOfRevolutions;
            xToolProperty.RadiusCorrection = xToolPropertyGRF4.RadiusCorrection;
            xToolProperty.RadiusPType = xToolPropertyGRF4.RadiusType;
            xToolProperty.Relay =xToolPropertyGRF4.Relay;
            xToolProperty.RepetitionOfProcessing = xToolPropertyGRF4.RepetitionOfProcessing;
            xToolProperty.SpeedOfPullingOutTheTool = xToolPropertyGRF4.SpeedOfPullingOutTheTool;
            xToolProperty.T = xToolPropertyGRF4.T;
            xToolProperty.WorkingSpeedXY = xToolPropertyGRF4.WorkingSpeedXY;
            xToolProperty.WorkingSpeedZ = xToolPropertyGRF4.WorkingSpeedZ;

            return xToolProperty;
        }

        private void  ReadPolygons(List<byte[]> aList)
        {
            // As in ReadTools, this extra Read moves off the container's start tag before the loop
            // begins.
            myXmlTextReader.Read();
            while (myXmlTextReader.Read())
            { 
                if (myXmlTextReader.Name == C_GrfNode.Polygon)
                {
                    // A new array is needed for each polygon, because for versions 2.0 to 2.2 the
                    // array itself is stored in the list.
                    byte[] bs = new byte[Polygon.Length];
                    myXmlTextReader.ReadElementContentAsBinHex(bs, 0, bs.Length);
                    // Caps CurrentCount at myMaxPolygonCount, so a file with more polygons than
                    // its PolygonCount values report stays at the maximum.
                    if (myMaxPolygonCount > myPolygonCount)
                    {
                        myPolygonCount++;
                    }
                    if ((myValueVersion=="2.0") || (myValueVersion=="2.1") || (myValueVersion=="2.2"))
                    {
                        aList.Add(bs);
                    }
                    else
                    {
                        aList.Add(GetPolygon(bs));
                    }
                }
                else
                {
                    break;
                }
            }//while
        }

        /// <summary>
        /// Rebuilds a GRF4 polygon record as a current Polygon and returns its bytes. Both scratch
        /// fields are replaced on every call.
        /// </summary>
        private byte[] GetPolygon(byte[] aBytes)
        { 
            myPolygonGrf4 = new PolygonGRF4(aBytes);
            myPolygon = new Polygon(myPolygonGrf4.T);
            myPolygon.X = myPolygonGrf4.X;
            myPolygon.Y = myPolygonGrf4.Y;
            myPolygon.Z = myPolygonGrf4.Z;
            myPolygon.A = myPolygonGrf4.A;
            if (myPolygonGrf4.IsDown())
            { 
                myPolygon.SetDown();
            }
            else
            {
                myPolygon.SetUp();
            }

            myPolygon.ID = myPolygonGrf4.ID;
            myPolygon.Wait = myPolygonGrf4.Wait;
            // Code 1 sets G41 and 2 sets G42. Any other value, such as 0 or 3, falls back to G40.
            switch (myPolygonGrf4.GetG4142())
            {
                case 1:
                    myPolygon.SetG41();
                    break;  
                case 2:
                    myPolygon.SetG42();
                    break;
                default:
                    myPolygon.SetG40();
                    break;  
            }
            myPolygon.Speed = myPolygonGrf4.Speed;
            myPolygon.SpindleSpeed = myPolygonGrf4.SpindleSpeed;
            myPolygon.Pause(myPolygonGrf4.IsPause());
            return myPolygon.ToByteArray();
        }

        private List<Txx> ReadTxx()
        {
            List<Txx> xReadTxx = new List<Txx>();
            myXmlTextReader.Read();
            while (myXmlTextReader.Read())
            { 
                if (myXmlTextReader.Name == C_GrfNode.T)
                {
                    // The int is cast to byte; in the default unchecked context a value such as
                    // 300 keeps only its low 8 bits and becomes 44.
                    xReadTxx.Add(new Txx((byte)myXmlTextReader.ReadElementContentAsInt()));
                }
                else
                {
                    break;
                }
            }
            return xReadTxx;
        }
        public string FileType
        { get 
            {
                if (myGrf4)
                {
                    return "*.grf4";
                }
                else
                {
                    return "*.grf5";
                }
                 
            }
        }
        public string Name
        { get 
            { 
                if (myGrf4)
                {
                    return "GRF4";
                }
                else
                {
                    return "GRF5";
                }
            }         
        }
        public string Message
        { get { return myMessage; } }

        public void Create(string aFile)
        {
            try 
            {  
                // A fresh Grf5Data per call, so fields from an earlier file are not mixed in.
                myGrfData = new Grf5Data();
                myXmlTextReader = new XmlTextReader(aFile);
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                myXmlTextReader.XmlResolver = null;
                Read();

                // Min/max bounds of the vector and drill lists are refreshed only after all
                // polygons are in.
                myGrfData.Vectors.UpdateMinMax();
                myGrfData.Drills.UpdateMinMax();
            }
            catch (Exception xException)
            {
                // The error text is kept in Message and rethrown as a plain Exception that carries
                // only that text.
                myMessage = xException.Message;
                throw(new Exception(myMessage));
            }
            finally
            {
                // Runs on both success and failure so the file is released.
                myXmlTextReader.Close();
            }
        }// end Create()

        public void ShowProperties(object aFormObject, HelpSettings aHelpSettings)
        { }
        public Grf5Data Grf5Data
        { get { return myGrfData; } }

        /// <summary>
        /// Prüft ob Datei im richtigen Format vorliegt
        /// </summary>
        public bool IsThis(string aFile)
        {
            myXmlTextReader = new XmlTextReader(aFile);
            myXmlTextReader.XmlResolver = null;
            try
            {
                // CheckFile returns the first digit of Version. 1 matches GRF4 mode, 2 matches
                // GRF5 mode, and 0 (no Version found) matches neither.
                int xC = CheckFile();
                if ((xC == 1) && (myGrf4))
                {
                    return true;
                }
                else
                {
                    if ((xC == 2) && (!myGrf4))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch
            {
                // A missing file, malformed XML or an unparsable Version all count as not this
                // format.
                return false;
            }
            finally
            {
                myXmlTextReader.Close();
            }
        }

        /// <summary>
        /// Stops after three hits among Autor, Product and Version, so only the header is scanned.
        /// For example, Version "2.2" gives the substring "2" and returns 2. An empty Version makes
        /// Substring throw, which IsThis turns into false.
        /// </summary>
        private int  CheckFile()
        { 
             int xReturn = 0;
             int xNouse = 0;
             myPolygonCount = 0;
             while (myXmlTextReader.Read())
             {
                  if (myXmlTextReader.NodeType == XmlNodeType.Element)
                  {
                     if (myXmlTextReader.Name == C_GrfNode.Autor)
                     {
                         xNouse++;
                     }
                     if (myXmlTextReader.Name == C_GrfNode.Product)
                     {
                         xNouse++;
                     }
                     if (myXmlTextReader.Name == C_GrfNode.Version)
                     {
                         xReturn = int.Parse(myXmlTextReader.ReadElementContentAsString().Substring(0, 1));
                         xNouse++;
                     }
                  }
                  if (xNouse >= 3)
                  {
                     break;
                  }
             }
             return xReturn;
        }

        /// <summary>
        /// MaxCount is 1 plus the PolygonCount values read; CurrentCount is the number of polygons
        /// read so far, capped at MaxCount.
        /// </summary>
        public long MaxCount
        { get { return myMaxPolygonCount; } }
        public long CurrentCount
        { get { return myPolygonCount; } }

    }
}
#pragma warning restore 1591
