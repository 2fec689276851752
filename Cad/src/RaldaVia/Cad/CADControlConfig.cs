/*
 * Holds the CAD control's view options (grid, snap, ortho, polar and osnap flags, plus two axis
 * lengths) and reads and writes them as an XML file through XmlSerializer. Load and Save are
 * static and independent of each other. A caller keeps the instance that Load returns and passes
 * it back to Save. XmlSerializer writes each public read/write property as an element named after
 * that property. Renaming a property therefore changes the file format, and older files then fall
 * back to the field default for that value.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Selmerex.Litecad;

using RaldaVia.Cad.Properties;


namespace RaldaVia.Cad
{
    #region Configuration
    /// <summary>
    /// Config-File-Data. This Class is serialized as an XML-File. Use the XML-Tags as comments for the Parameter!
    /// </summary>
    [Serializable]
    public class CADControlConfig
    {
        #region Fields
        /// <summary>
        /// The field initializers are the defaults. XmlSerializer first builds the object with the
        /// parameterless constructor, so any element missing from the file keeps its value here,
        /// e.g. AxisXLength 600 and AxisYLength 400.
        /// </summary>
        private bool myGridView = true;
        private bool mySnapGrid;
        private bool myOrtho;
        private bool myPolar;
        private bool myOsnap;
        private double myAxisXLength = 600d;
        private double myAxisYLength = 400d;
        #endregion

        #region Properties
        public bool GridView
        {
            get { return myGridView; }
            set
            {
                myGridView = value;
            }
        }
        public bool SnapGrid
        {
            get { return mySnapGrid; }
            set
            {
                mySnapGrid = value;
            }
        }
        public bool Ortho
        {
            get { return myOrtho; }
            set
            {
                myOrtho = value;
            }
        }
        public bool Polar
        {
            get { return myPolar; }
            set
            {
                myPolar = value;
            }
        }
        public bool Osnap
        {
            get { return myOsnap; }
            set
            {
                myOsnap = value;
            }
        }
        public double AxisXLength
        {
            get { return myAxisXLength; }
            set
            {
                myAxisXLength = value;
            }
        }
        public double AxisYLength
        {
            get { return myAxisYLength; }
            set
            {
                myAxisYLength = value;
            }
        }
        #endregion

        #region File Methods
        /// <summary>
        /// Standard load method
        /// </summary>
        /// <param name="aFullPath">filename</param>
        /// <returns>Returns the configuration or null, if the file not exists</returns>
        public static CADControlConfig Load(string aFullPath)
        {
            // Stays null when the file does not exist. It is also null when the deserialized
            // object is not a CADControlConfig, because of the as cast.
            CADControlConfig instance = null;
            // Datei vorhanden ?
            if (System.IO.File.Exists(aFullPath))
            {
                // Serialisierungs-Objekt erzeugen und Objekt dorthin zurückserialisieren
                XmlTextReader tr = null;
                // A read or XML format error propagates out of Load; the finally block still runs
                // first.
                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(CADControlConfig));
                    tr = new XmlTextReader(aFullPath);
                    instance = serializer.Deserialize(tr) as CADControlConfig;
                }
                finally
                {
                    // Runs on success and on exception, so the reader is closed either way.
                    // Afterwards a full garbage collection is forced on every load that found the
                    // file.
                    if (tr != null) tr.Close();
                    // Collect all generations of memory.
                    GC.Collect(GC.MaxGeneration);
                }
            }
            return instance;
        }

        /// <summary>
        /// Standard Save method
        /// </summary>
        /// <param name="aFullPath">filename</param>
        /// <param name="aSettings">settings</param>
        public static void Save(string aFullPath, CADControlConfig aSettings)
        {
            XmlTextWriter ts = null;
            try
            {
                // serialise the settings in the file
                XmlSerializer serializer = new XmlSerializer(typeof(CADControlConfig));
                // Creates the file or overwrites an existing one. With a null encoding the writer
                // uses UTF-8.
                ts = new XmlTextWriter(aFullPath, null);
                // Nested elements are indented with spaces instead of written on one line.
                ts.Formatting = System.Xml.Formatting.Indented;
                ts.IndentChar = ' ';
                serializer.Serialize(ts, aSettings);
            }
            finally
            {
                // Closing in finally flushes and releases the file even if Serialize throws; the
                // exception still reaches the caller.
                if (ts != null) ts.Close();
            }
        }
        #endregion
    }
    #endregion
}
