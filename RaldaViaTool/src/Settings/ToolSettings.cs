/*
 * Keeps the list of configured cutting tools and stores it as an XML file. Load and Save do not
 * serialize the list directly: they convert it to and from an XmlTools object, which XmlSerializer
 * reads or writes, and Tools itself is marked XmlIgnore. ToolBase holds the fields every tool
 * shares. EndMill, BallNose and Engrave fix their ToolTyp through the base constructor and add
 * copying and a one-line description.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace RaldaVia.Tool.Settings{
    [Serializable]
    public class ToolSettings{
        private List<IToolBase> myTools = new List<IToolBase>();

        public ToolSettings(){
        }

        public ToolSettings( List<IToolBase> aTools ){
            Tools = aTools;
        }

        [XmlIgnore]
        public List<IToolBase> Tools{
            get { return myTools; }
            set { myTools = value; }
        }

        /// <summary>
        /// Returns null when the file does not exist; a read or deserialization error reaches the
        /// caller after the reader has been closed.
        /// </summary>
        public static ToolSettings Load( string aFullPath ){
            if ( File.Exists( aFullPath ) ){
                XmlTextReader lXmlReader = null;
                try{
                    XmlSerializer lSerializer = new XmlSerializer( typeof( XmlTools ) );
                    lXmlReader = new XmlTextReader( aFullPath );
                    // With no resolver, the reader does not fetch external DTDs or entities that
                    // the file references.
                    lXmlReader.XmlResolver = null;
                    ToolSettings lToolSettings = new ToolSettings( ( lSerializer.Deserialize( lXmlReader ) as XmlTools ).Get() );

                    return lToolSettings;
                }catch ( Exception ex ){
                    throw ex;
                }finally{
                    if ( lXmlReader != null ){
                        lXmlReader.Close();
                    }

                    // Forces a full collection after every load, whether it succeeded or failed.
                    GC.Collect( GC.MaxGeneration );
                }
            }

            return null;
        }

        /// <summary>
        /// A null encoding makes XmlTextWriter write UTF-8, and any existing file at the path is
        /// replaced.
        /// </summary>
        public void Save( string aFullPath ){
            XmlTools lVector = new XmlTools();
            lVector.Set( Tools );

            XmlTextWriter lXmlWriter = null;
            try{
                XmlSerializer lSerializer = new XmlSerializer( typeof( XmlTools ) );
                lXmlWriter = new XmlTextWriter( aFullPath, null );
                lXmlWriter.Formatting = Formatting.Indented;
                // Indentation uses spaces, at the writer's default number per level.
                lXmlWriter.IndentChar = ' ';
                lSerializer.Serialize( lXmlWriter, lVector );
            }catch ( Exception ex ){
                throw ex;
            }finally{
                if ( lXmlWriter != null ){
                    lXmlWriter.Close();
                }

                GC.Collect( GC.MaxGeneration );
            }
        }
    }

    [Serializable]
    public class ToolBase : IToolBase{
        private ToolTyp myToolTyp;
        /// <summary>
        /// Defaults to -1; Diameter defaults to 2, and both strings default to empty.
        /// </summary>
        private int myXmlId = -1;
        private decimal myDiameter = 2;
        private string myText = "";
        private string myTypeName = "";

        public ToolBase(){
        }

        public ToolBase( ToolTyp aToolTyp ){
            myToolTyp = aToolTyp;
        }

        public int XmlId{
            get { return myXmlId; }
            set { myXmlId = value; }
        }

        public decimal Diameter{
            get { return myDiameter; }
            set { myDiameter = value; }
        }

        public string Text{
            get { return myText; }
            set { myText = value; }
        }

        public string TypeName{
            get { return myTypeName; }
            set { myTypeName = value; }
        }

        /// <summary>
        /// This is read-only and only the constructor sets it, so the parameterless constructor
        /// leaves the enum's default value.
        /// </summary>
        public ToolTyp ToolTyp{
            get { return myToolTyp; }
        }
    }

    [Serializable]
    public class EndMill : ToolBase, ITool{
        public EndMill() : base( ToolTyp.EndMill ){
        }

        /// <summary>
        /// The copy has the same Text and Diameter, but TypeName and XmlId take their defaults
        /// (empty and -1).
        /// </summary>
        public object GetCopy(){
            return new EndMill{ 
                Text = Text,
                Diameter = Diameter
            };
        }

        public string GetInfo(){
            // For TypeName "Flat" and Diameter 6 this gives "Flat (d= 6mm)"; the decimal is
            // formatted with the current culture.
            return TypeName + " (d= " + Diameter + "mm)";
        }
    }

    [Serializable]
    public class BallNose : ToolBase, ITool{
        public BallNose() : base( ToolTyp.BallNose ){
        }

        public object GetCopy(){
            return new BallNose{ 
                Text = Text,
                Diameter = Diameter
            };
        }

        public string GetInfo(){
            return TypeName + " (d= " + Diameter + "mm)";
        }
    }

    [Serializable]
    public class Engrave : ToolBase, ITool{
        private decimal mySideAngle = 30M;
        private decimal myFlatDiameter = .2M;

        public Engrave() : base( ToolTyp.Engrave ){
        }

        public decimal SideAngle{
            get { return mySideAngle; }
            set { mySideAngle = value; }
        }

        public decimal FlatDiameter{
            get { return myFlatDiameter; }
            set { myFlatDiameter = value; }
        }

        /// <summary>
        /// This copy also carries the two engraving fields; TypeName and XmlId again fall back to
        /// their defaults.
        /// </summary>
        public object GetCopy(){
            return new Engrave{ 
                Text = Text,
                Diameter = Diameter,
                SideAngle = SideAngle,
                FlatDiameter = FlatDiameter
            };
        }

        public string GetInfo(){
            // With Diameter 2, SideAngle 30, FlatDiameter 0.2 and an empty TypeName, this gives "
            // (d= 2mm, d= 30mm, f= 0.2)".
            return TypeName + " (d= " + Diameter + "mm, d= " + SideAngle + "mm, f= " + FlatDiameter + ")";
        }
    }
}
