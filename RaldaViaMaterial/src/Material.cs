/*
 * Defines a plain material record and a container that saves a list of them as XML. A material
 * holds a colour as a packed ARGB int, a name, three decimal values and a note. Load returns null
 * when the file is absent; otherwise it deserializes through an XmlTextReader with external
 * resolution turned off. Save creates the parent folder if needed and writes indented XML. Both
 * methods close their reader or writer in finally, even when serialization throws, and then force
 * a full garbage collection.
 */
using System;
namespace RaldaVia.Material
{
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Serialization;

    public class Material
    {
        #region Ctor
        public Material()
        {

        }

        #endregion

        #region public Property

        /// <summary>
        /// Packed 32-bit colour; the form control converts it with Color.FromArgb and Color.ToArgb,
        /// so -16776961 (0xFF0000FF) round-trips as opaque blue.
        /// </summary>
        public int Argb { get; set; }

        public int ID { get; set; }

        public string Name { get; set; }

        public decimal X { get; set; }

        public decimal Y { get; set; }

        public decimal Z { get; set; }

        public string Notice { get; set; }

        #endregion
    }

    [Serializable]
    public class MaterialSettings
    {
        /// <summary>
        /// Initialised so that Materials is not null on a freshly constructed instance; the setter
        /// replaces the whole list.
        /// </summary>
        private List<Material> myList = new List<Material>();

        public List<Material> Materials
        {
            get { return this.myList; }
            set { this.myList = value; }
        }

        public static MaterialSettings Load(string aFullPath)
        {
            MaterialSettings settings;
            if (System.IO.File.Exists(aFullPath))
            {
                XmlTextReader reader = null;
                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(MaterialSettings));
                    reader = new XmlTextReader(aFullPath);
                    // With no resolver, references to external DTDs or entities in the file are
                    // not fetched.
                    reader.XmlResolver = null;
                    // Malformed XML makes Deserialize throw; the exception propagates to the
                    // caller after finally has closed the reader.
                    settings = serializer.Deserialize(reader) as MaterialSettings;
                }
                finally
                {
                    if (reader != null)
                        reader.Close();

                    GC.Collect(GC.MaxGeneration);
                }
            }
            else
                return null;

            return settings;
        }

        public void Save(string aFullPath)
        {
            // XmlTextWriter does not create folders, so missing parent directories are created
            // before the writer opens the file.
            if (!Directory.Exists(Path.GetDirectoryName(aFullPath)))
                Directory.CreateDirectory(Path.GetDirectoryName(aFullPath));

            XmlTextWriter writer = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(MaterialSettings));
                // A null encoding makes XmlTextWriter write UTF-8; any existing file at the path
                // is overwritten.
                writer = new XmlTextWriter(aFullPath, null);
                writer.Formatting = Formatting.Indented;
                writer.IndentChar = ' ';
                serializer.Serialize(writer, this);
            }
            finally
            {
                if (writer != null)
                    writer.Close();

                GC.Collect(GC.MaxGeneration);
            }
        }
    }
}
