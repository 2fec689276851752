using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// The stepping drivers the driver page offers, read from an XML file.
	/// </summary>
	public class SteppingDriverList
	{
		private List<SteppingDriverSettings> mySteppingDrivers = new List<SteppingDriverSettings>();

		/// <summary>
		/// The drivers in the order of the file.
		/// </summary>
		public List<SteppingDriverSettings> SteppingDrivers
		{
			get { return mySteppingDrivers; }
			set { mySteppingDrivers = value; }
		}

		/// <summary>
		/// Returns null when the file does not exist; a parse or IO error goes on to the caller.
		/// </summary>
		public static SteppingDriverList Load(string aFullPath)
		{
			if (!File.Exists(aFullPath))
			{
				return null;
			}
			using (XmlTextReader myReader = new XmlTextReader(aFullPath))
			{
				myReader.XmlResolver = null;
				return new XmlSerializer(typeof(SteppingDriverList)).Deserialize(myReader) as SteppingDriverList;
			}
		}
	}
}
