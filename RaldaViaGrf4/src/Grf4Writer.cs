/*
 * Serialises a Grf4Data to an ASCII GRF4 XML file in the element order Grf4Reader expects. Save
 * opens the writer and calls Write, which emits the root, the header and then the three sections
 * through WritePolygonList; that method calls WriteList for the polygons. Each polygon is
 * converted from the Polygon byte layout to the GRF4 layout and written as BinHex, and myCurrent
 * counts them for progress against MaxCount. Save does not rethrow: a failure leaves Saved false
 * and the exception text in Message.
 */
using System;
using System.Text;
using System.Xml;
using System.Globalization;
using System.Collections.Generic;
using RaldaVia.Utility;
using RaldaVia.Utility.CNC;
using RaldaVia.Grf5;

namespace RaldaVia.Grf4
{
    public class Grf4Writer : I_FileWriter
    {
        #region Members
        const string Value_Autor = "Selmerex";
        const string Value_Product = "cncGraF";
        const string Value_Version = "1.0";
        string myFullPath = "";
        string myMessage = "";
        Grf4Data myGrfData;
        XmlTextWriter myXmlTextWriter;
        /// <summary>
        /// A fixed culture keeps the decimal point as '.' whatever the machine's culture, so the
        /// reader's ReadElementContentAsDouble can parse Unit, e.g. 25.4 rather than 25,4.
        /// </summary>
        CultureInfo myCultureInfo = new CultureInfo("en-GB");
        /// <summary>
        /// Incremented once per polygon written, across all three sections.
        /// </summary>
        long myCurrent;
        bool mySaved;
        #endregion

        #region Constructors
        public Grf4Writer(string aFile, Grf4Data aGrfData)
        {
            this.myFullPath = aFile;
            this.myGrfData = aGrfData;
        }
        #endregion

        #region Methods
        /// <summary>
        /// An empty path does nothing and leaves Saved and Message as they were. Saved becomes true
        /// only after Write returns without an exception.
        /// </summary>
        public void Save()
        {
            if (this.myFullPath.Length > 0)
            {
                // Clearing the field first keeps the finally block from closing an earlier writer
                // if the new XmlTextWriter constructor throws.
                this.myXmlTextWriter = null;
                this.mySaved = false;
                try
                {
                    this.myXmlTextWriter = new XmlTextWriter(this.myFullPath, Encoding.ASCII);
                    this.myXmlTextWriter.Formatting = Formatting.Indented;
                    Write();
                    this.mySaved = true;
                }
                catch (Exception e)
                {
                    this.myMessage = e.Message;
                }
                finally
                {
                    if (this.myXmlTextWriter != null)
                    {
                        this.myXmlTextWriter.Close();
                    }
                }
            }
        }
        #endregion

        #region Message
        public long CurrentCount
        {
            get
            {
                return this.myCurrent;
            }
        }
        public long MaxCount
        {
            get
            {
                return this.myGrfData.Vectors.GetCount() + this.myGrfData.Drills.GetCount() + this.myGrfData.RadiusCorrection.GetCount();
            }
        }
        #endregion

        #region WriteHeader
        void WriteHeader()
        {
            this.myXmlTextWriter.WriteStartElement(C_GrfNode.Header);
            this.myXmlTextWriter.WriteElementString(C_GrfNode.Autor, Value_Autor);
            this.myXmlTextWriter.WriteElementString(C_GrfNode.Product, Value_Product);
            this.myXmlTextWriter.WriteElementString(C_GrfNode.Version, Value_Version);

            this.myXmlTextWriter.WriteStartElement(C_GrfNode.ZeroPoint);
            // The byte counts 32 and 24 are fixed; the reader sizes its buffers by PointD4D.Length
            // and PointD3D.Length, so the two sides must agree.
            this.myXmlTextWriter.WriteBinHex(this.myGrfData.Zero.ToByteArray(), 0, 32);
            this.myXmlTextWriter.WriteEndElement();

            this.myXmlTextWriter.WriteElementString(C_GrfNode.Unit, this.myGrfData.Unit.ToString(this.myCultureInfo));

            this.myXmlTextWriter.WriteStartElement(C_GrfNode.Factor);
            this.myXmlTextWriter.WriteBinHex(this.myGrfData.Factor.ToByteArray(), 0, 32);
            this.myXmlTextWriter.WriteEndElement();

            this.myXmlTextWriter.WriteStartElement(C_GrfNode.Offset);
            this.myXmlTextWriter.WriteBinHex(this.myGrfData.Offset.ToByteArray(), 0, 24);
            this.myXmlTextWriter.WriteEndElement();

            // hier muss die Summe der Kontourendaten sein.
            this.myXmlTextWriter.WriteElementString(C_GrfNode.PolygonTotal, (this.myGrfData.Vectors.List.Count + this.myGrfData.Drills.List.Count + this.myGrfData.RadiusCorrection.List.Count).ToString(this.myCultureInfo));

            this.myXmlTextWriter.WriteEndElement(); // Header
        }
        #endregion

        #region Write
        /// <summary>
        /// Closes the writer itself once the root element is ended.
        /// </summary>
        void Write()
        {
            this.myXmlTextWriter.WriteStartDocument();
            this.myXmlTextWriter.WriteStartElement(C_GrfNode.Grf); // Grf
            WriteHeader();
            WritePolygonList(this.myGrfData.Vectors, C_GrfNode.VectorList, C_GrfNode.Vectors);
            WritePolygonList(this.myGrfData.Drills, C_GrfNode.DrillList, C_GrfNode.Drills);
            WritePolygonList(this.myGrfData.RadiusCorrection, C_GrfNode.RadiusList, C_GrfNode.RadiusVectors);
            this.myXmlTextWriter.WriteEndElement();
            this.myXmlTextWriter.Close();
        }
        #endregion

        #region WriteList
        void WritePolygonList(PolygonList aList, string aHeadNode, string aNode)
        {
            this.myXmlTextWriter.WriteStartElement(aHeadNode);
            // Lower-cased so the value reads "true" or "false", which the reader's
            // ReadElementContentAsBoolean parses; "True" would fail.
            this.myXmlTextWriter.WriteElementString(C_GrfNode.Axis4InGrad, aList.Axis4InGrad.ToString().ToLower());
            // Enums are stored as their integer values and cast back on reading.
            this.myXmlTextWriter.WriteElementString(C_GrfNode.DeviationAxis, ((int)aList.DeviationAxis).ToString());

            this.myXmlTextWriter.WriteElementString(C_GrfNode.DataFrom, ((int)aList.DataFrom).ToString());

            this.myXmlTextWriter.WriteStartElement(C_GrfNode.Tools);
            // Tool records are written only when the section has polygons; otherwise Tools stays
            // empty and the reader leaves the list's tools untouched.
            if (aList.List.Count > 0)
            {
                foreach (ToolProperty aToolProperty in aList.Tools.List)
                {
                    this.myXmlTextWriter.WriteStartElement(C_GrfNode.ToolProperty);
                    ToolPropertyGRF4 aToolPropertyGRF4 = new ToolPropertyGRF4();
                    aToolPropertyGRF4.T = aToolProperty.T;
                    aToolPropertyGRF4.WorkingSpeedXY = aToolProperty.WorkingSpeedXY;
                    aToolPropertyGRF4.WorkingSpeedZ = aToolProperty.WorkingSpeedZ;
                    aToolPropertyGRF4.RadiusCorrection = aToolProperty.RadiusCorrection;

                    // The GRF4 record gets a fixed revolution count of 15; no value is taken from
                    // the tool.
                    aToolPropertyGRF4.NumberOfRevolutions = 15;
                    aToolPropertyGRF4.Depth = aToolProperty.Depth;

                    aToolPropertyGRF4.Activ = aToolProperty.Activ;
                    aToolPropertyGRF4.Argb = aToolProperty.Argb;
                    aToolPropertyGRF4.Clockwise = aToolProperty.Clockwise;
                    aToolPropertyGRF4.CorrectionOfImmersionDepth = aToolProperty.CorrectionOfImmersionDepth;
                    aToolPropertyGRF4.Diameter = aToolProperty.Diameter;
                    aToolPropertyGRF4.Name = aToolProperty.Name;
                    aToolPropertyGRF4.RadiusType = aToolProperty.RadiusPType;

                    this.myXmlTextWriter.WriteBinHex(aToolPropertyGRF4.ToByteArray(), 0, ToolPropertyGRF4.Length);
                    this.myXmlTextWriter.WriteEndElement(); // ToolProperty
                }
            }
            this.myXmlTextWriter.WriteEndElement(); // Tools

            // Placed between Tools and ActiveTools because the reader tests for these elements in
            // this order.
            WriteList(aList, aNode);

            this.myXmlTextWriter.WriteStartElement(C_GrfNode.ActiveTools);
            foreach (Txx aTxx in aList.ActiveTools)
            {
                this.myXmlTextWriter.WriteElementString(C_GrfNode.T, aTxx.T.ToString());
            }
            this.myXmlTextWriter.WriteEndElement();

            this.myXmlTextWriter.WriteStartElement(C_GrfNode.G41G42Tools);
            foreach (Txx aG41G42Txx in aList.G41G42Tools)
            {
                this.myXmlTextWriter.WriteElementString(C_GrfNode.T, aG41G42Txx.T.ToString());
            }
            this.myXmlTextWriter.WriteEndElement();

            this.myXmlTextWriter.WriteEndElement(); // aHeadNode
        }

        /// <summary>
        /// Writes PolygonCount before the polygons, so the reader can add it to MaxCount before it
        /// counts them. One PolygonGRF4 is reused for every entry and its fields are overwritten on
        /// each pass.
        /// </summary>
        void WriteList(PolygonList aList, string aNode)
        {
            this.myXmlTextWriter.WriteElementString(C_GrfNode.PolygonCount, aList.List.Count.ToString());
            PolygonGRF4 myPolygonGRF4 = new PolygonGRF4();
            this.myXmlTextWriter.WriteStartElement(aNode);
            foreach (byte[] aBytes in aList.List)
            {
                this.myXmlTextWriter.WriteStartElement(C_GrfNode.Polygon);
                // Each stored entry is decoded from the Polygon byte layout, then its values are
                // copied field by field into the GRF4 record.
                Polygon aPolygon = new Polygon(aBytes);
                myPolygonGRF4.X = aPolygon.X;
                myPolygonGRF4.Y = aPolygon.Y;
                myPolygonGRF4.Z = aPolygon.Z;
                myPolygonGRF4.A = aPolygon.A;
                myPolygonGRF4.ID = aPolygon.ID;
                myPolygonGRF4.Speed = aPolygon.Speed;
                myPolygonGRF4.T = aPolygon.T;
                myPolygonGRF4.Wait = aPolygon.Wait;
                if (aPolygon.IsDown())
                {
                    myPolygonGRF4.SetDown();
                }
                else
                {
                    myPolygonGRF4.SetUp();
                }
                byte[] aComData = myPolygonGRF4.ToByteArray();
                this.myXmlTextWriter.WriteBinHex(aComData, 0, aComData.Length);
                this.myXmlTextWriter.WriteEndElement(); // Polygon
                myCurrent++;
            }
            this.myXmlTextWriter.WriteEndElement(); // aNode
        }
        #endregion

        #region Properties
        public string Message
        {
            get
            {
                return this.myMessage;
            }
        }

        public bool Saved
        {
            get
            {
                return this.mySaved;
            }
        }
        #endregion
    }
}
