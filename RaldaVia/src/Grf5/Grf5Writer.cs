/*
 * Writes a Grf5Data to an indented ASCII XML file. It has a Grf root holding a Header with fixed
 * author, product and version 2.2 plus hex-encoded zero point, material and factor data, then one
 * list element each for vectors, drills and radius correction. Each list carries its axis
 * settings, tool records, a polygon count, the polygon byte arrays and two tool-number lists, in
 * the order Grf5Reader handles them. Save drives the whole write and records success in Saved and
 * any error in Message rather than throwing. WriteList advances CurrentCount per polygon against
 * MaxCount.
 */
using System;
using System.Globalization;
using System.Xml;

using RaldaVia.Utility.CNC;

#pragma warning disable 1591
namespace RaldaVia.Grf5
{
    /// <summary>
    /// schreibt Files vom Type GRF5
    /// </summary>
    public class Grf5Writer : I_FileWriter
    {
        private const string Value_Autor = "Selmerex";
        private const string Value_Product = "cncGraF";
        /// <summary>
        /// Grf5Reader treats 2.2 as a current layout and stores tool and polygon records exactly as
        /// written.
        /// </summary>
        private const string Value_Version = "2.2";
        private Grf5Data myGrfData;
        private XmlTextWriter myXmlTextWriter;
        private string myFullPath="";
        /// <summary>
        /// Incremented by WriteList once for every polygon written.
        /// </summary>
        private long myCurrent;
        private bool mySaved = false;
        /// <summary>
        /// en-GB uses '.' as the decimal separator, which ReadElementContentAsDouble in Grf5Reader
        /// needs to parse Unit back.
        /// </summary>
        private CultureInfo myCultureInfo = new CultureInfo("en-GB");
        private string myMessage = "";
        public Grf5Writer(string aFile, Grf5Data aGrfData)
        {
            myFullPath = aFile;
            myGrfData = aGrfData;
        }

        public void Save()
        {   
            // An empty path writes nothing and leaves Saved and Message unchanged.
            if (myFullPath.Length > 0)
            {
                mySaved = false;
                myXmlTextWriter = null;
                try
                {
                    // With ASCII encoding, non-ASCII characters in ZeroName or MaterialName are
                    // written as '?'.
                    myXmlTextWriter = new XmlTextWriter(myFullPath, System.Text.Encoding.ASCII);
                    myXmlTextWriter.Formatting = Formatting.Indented;
                    Write();
                    mySaved=true;
                }
                catch(Exception xException)
                {
                    // The error is not rethrown; callers check Saved and Message instead.
                    myMessage = xException.Message;
                }
                finally
                {
                    // The writer stays null if its constructor threw, for example on an invalid
                    // path.
                    if (myXmlTextWriter != null)
                        myXmlTextWriter.Close();
                }
            }

        }// End Save()

        public long CurrentCount
        { get { return myCurrent; } }
        /// <summary>
        /// Sums the live counts of all three lists, the total that CurrentCount advances toward.
        /// </summary>
        public long MaxCount
        { get 
            { return myGrfData.Vectors.GetCount()+
                     myGrfData.Drills.GetCount() +
                     myGrfData.RadiusCorrection.GetCount(); } 
        }

        private void WriteHeader()
        {  
            myXmlTextWriter.WriteStartElement(C_GrfNode.Header);
            myXmlTextWriter.WriteElementString(C_GrfNode.Autor, Value_Autor);
            myXmlTextWriter.WriteElementString(C_GrfNode.Product, Value_Product);
            myXmlTextWriter.WriteElementString(C_GrfNode.Version, Value_Version);

            myXmlTextWriter.WriteStartElement(C_GrfNode.ZeroPoint);
            // The byte counts 40, 24 and 32 are fixed. Grf5Reader decodes them into PointD5D,
            // PointD3D and PointD4D buffers; for version 2.2 the zero point uses the PointD5D
            // layout.
            myXmlTextWriter.WriteBinHex(myGrfData.Zero.ToByteArray(), 0, 40);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement(C_GrfNode.ZeroName);
            myXmlTextWriter.WriteString(myGrfData.ZeroName);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement(C_GrfNode.MaterialName);
            myXmlTextWriter.WriteString(myGrfData.MaterialName);
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteStartElement(C_GrfNode.MaterialSize);
            myXmlTextWriter.WriteBinHex(myGrfData.MaterialSize.ToByteArray(),0,24);
            myXmlTextWriter.WriteEndElement();
            myXmlTextWriter.WriteStartElement(C_GrfNode.MaterialColor);
            myXmlTextWriter.WriteValue(myGrfData.MarterialColor);
            myXmlTextWriter.WriteEndElement();
            myXmlTextWriter.WriteElementString(C_GrfNode.Unit, myGrfData.Unit.ToString(myCultureInfo));
            myXmlTextWriter.WriteStartElement(C_GrfNode.Factor);
            myXmlTextWriter.WriteBinHex(myGrfData.Factor.ToByteArray(),0,32);
            myXmlTextWriter.WriteEndElement();
            myXmlTextWriter.WriteStartElement(C_GrfNode.FactorType);
            myXmlTextWriter.WriteValue(myGrfData.FactorType);
            myXmlTextWriter.WriteEndElement();
            myXmlTextWriter.WriteStartElement(C_GrfNode.Offset);
            myXmlTextWriter.WriteBinHex(myGrfData.MaterialOffset.ToByteArray(), 0, 24);
            myXmlTextWriter.WriteEndElement();
            // Total of all three lists; the reader relies on the per-list PolygonCount values
            // instead.
            myXmlTextWriter.WriteElementString(C_GrfNode.PolygonTotal, 
                                ((myGrfData.Vectors.List.Count+
                                myGrfData.Drills.List.Count+
                                myGrfData.RadiusCorrection.List.Count).ToString(myCultureInfo)));
            // Closes Header, so the lists become siblings of it under the Grf root.
            myXmlTextWriter.WriteEndElement();
        }

        private void Write()
        { 
            myXmlTextWriter.WriteStartDocument();
            myXmlTextWriter.WriteStartElement(C_GrfNode.Grf);
            WriteHeader();
            WritePolygonList(myGrfData.Vectors, C_GrfNode.VectorList, C_GrfNode.Vectors);
            WritePolygonList(myGrfData.Drills, C_GrfNode.DrillList, C_GrfNode.Drills);
            WritePolygonList(myGrfData.RadiusCorrection, C_GrfNode.RadiusList, C_GrfNode.RadiusVectors);

            myXmlTextWriter.WriteEndElement();
            myXmlTextWriter.Close();
        }

        private void WritePolygonList(PolygonList aList, string aHeadNode, string aNode)
        {   
            myXmlTextWriter.WriteStartElement(aHeadNode);
            // Lowercase is needed because bool.ToString gives "True", which
            // ReadElementContentAsBoolean does not accept.
            myXmlTextWriter.WriteElementString(C_GrfNode.Axis4InGrad, aList.Axis4InGrad.ToString().ToLower());
            myXmlTextWriter.WriteElementString(C_GrfNode.DeviationAxis, ((int)aList.DeviationAxis).ToString());
            myXmlTextWriter.WriteElementString(C_GrfNode.DataFrom, ((int)aList.DataFrom).ToString());
            myXmlTextWriter.WriteStartElement(C_GrfNode.Tools);
            // Tool records are written only for lists that have polygons; an empty list gets an
            // empty Tools element.
            if (aList.List.Count > 0)
            {
                foreach (ToolProperty aTop in aList.Tools.List)
                {
                    myXmlTextWriter.WriteStartElement(C_GrfNode.ToolProperty);
                    myXmlTextWriter.WriteBinHex(aTop.ToByteArray(), 0, ToolProperty.Length);
                    myXmlTextWriter.WriteEndElement();
                } //foreach
            }
            myXmlTextWriter.WriteEndElement();

            WriteList(aList, aNode);

            // G41G42Tools has to stay the last child, because Grf5Reader ends the list when it
            // reads that element.
            myXmlTextWriter.WriteStartElement(C_GrfNode.ActiveTools);
            foreach (Txx aTxx in aList.ActiveTools)
            {
                myXmlTextWriter.WriteElementString(C_GrfNode.T, aTxx.T.ToString());
            }
            myXmlTextWriter.WriteEndElement();
            myXmlTextWriter.WriteStartElement(C_GrfNode.G41G42Tools);

            foreach (Txx aTxx in aList.G41G42Tools)
            {
                myXmlTextWriter.WriteElementString(C_GrfNode.T, aTxx.T.ToString());
            }
            myXmlTextWriter.WriteEndElement();

            myXmlTextWriter.WriteEndElement();
        }

        private void WriteList(PolygonList aList, string aNode)
        {   
            // PolygonCount comes before the container so the reader adds it to its progress
            // maximum before reading any polygons.
            myXmlTextWriter.WriteElementString(C_GrfNode.PolygonCount, aList.List.Count.ToString());
            myXmlTextWriter.WriteStartElement(aNode);
            foreach (byte[] aPolygon in aList.List)
            {
                myXmlTextWriter.WriteStartElement(C_GrfNode.Polygon);
                // Each polygon is written at its full array length.
                myXmlTextWriter.WriteBinHex(aPolygon, 0, aPolygon.Length);
                myXmlTextWriter.WriteEndElement();
                myCurrent++;
            }
            myXmlTextWriter.WriteEndElement();
        }

        public string Message
        { get { return myMessage; } }


        /// <summary>
        /// Sind die Daten gespeichert
        /// </summary>
        public bool Saved
        {
            get { return mySaved; }
        }
    }
}
 #pragma warning restore 1591
