/*
 * Keeps laser material presets and saves or loads the whole preset list as indented XML via
 * XmlSerializer. LaserListSettings owns the list: Load builds a new instance from a file, Save
 * writes the current one back, and Get looks an entry up by ID. A LaserMaterial fills an
 * INIT_LASER record from a given SMCSettings, scaling its powers and converting its working speed.
 * DutyWatt and PeriodWatt separately hold watt, duty and period values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using RaldaVia.SMC5D.Core;
using System.Drawing;

namespace RaldaVia.SMC5D.Settings.Laser
{
	public class DutyWatt
	{
		private decimal myWatt;
		private decimal myDuty;

		public DutyWatt()
		{

		}

		public DutyWatt(decimal aWatt, decimal aDuty)
		{
			myWatt = aWatt;
			myDuty = aDuty;
		}


		public decimal Watt
		{
			get { return myWatt; }
			set { myWatt = value; }
		}

		public decimal Duty
		{
			get { return myDuty; }
			set { myDuty = value; }
		}
	}

	[Serializable]
	public class LaserListSettings
	{
		
		private List<LaserMaterial> myList = new List<LaserMaterial>();
		public List<LaserMaterial> List
		{
			get { return myList; }
			set { myList = value; }
		}

		/// <summary>
		/// Searches the list in order, so with duplicate IDs the first entry wins, and returns null
		/// when nothing matches. ID is a ushort, so an aID below 0 or above 65535 never matches.
		/// </summary>
		public LaserMaterial Get(int aID)
		{
            foreach (LaserMaterial m in this.myList)
			{
                if (aID == m.ID)
				{
						return m;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns null when the file does not exist. Any read or deserialization error is rethrown
		/// after the finally block closes the reader and forces a full garbage collection.
		/// </summary>
		public static LaserListSettings Load(string aFullPath)
		{
			if (File.Exists(aFullPath))
			{
				XmlTextReader myReader = null;
				try
				{
					XmlSerializer mySerializer = new XmlSerializer(typeof(LaserListSettings));
					myReader = new XmlTextReader(aFullPath);
					// With no resolver, DTDs or entities referenced by the file are not fetched.
					myReader.XmlResolver = null;
					return mySerializer.Deserialize(myReader) as LaserListSettings;

				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					if (myReader != null)
					{
						myReader.Close();
					}
					GC.Collect(GC.MaxGeneration);
				}
			}


			return null;
		}

		public void Save(string aFullPath)
		{
			XmlTextWriter myWriter = null;
			try
			{

				XmlSerializer mySerializer = new XmlSerializer(typeof(LaserListSettings));
				// Creates or overwrites the file, and a null encoding makes the writer emit UTF-8.
				myWriter = new XmlTextWriter(aFullPath, null);
				myWriter.Formatting = Formatting.Indented;
				myWriter.IndentChar = ' ';

				mySerializer.Serialize(myWriter, this);
			}
			catch (Exception ex)
			{

				throw ex;
			}
			finally
			{

				if (myWriter != null)
				{
					myWriter.Close();
				}
				GC.Collect(GC.MaxGeneration);
			}
		}
		
	}

	[Serializable]
	public class LaserMaterial
	{
		private ushort myID;
		public ushort ID
		{
			get { return myID; }
			set { myID = value; }
		}

		private string myMaterial = "";
		public string Material
		{
			get { return myMaterial; }
			set { myMaterial = value; }
		}

		private string myMaterialNumber = "";
		public string MaterialNumber
		{
			get { return myMaterialNumber; }
			set { myMaterialNumber = value; }
		}

		private int myPeriod;
		public int Period
		{
			get { return myPeriod; }
			set { myPeriod = value; }
		}

		private decimal myStartPower;
		public decimal StartPower
		{
			get { return myStartPower; }
			set { myStartPower = value; }
		}

		private decimal myMaxPower;
		public decimal MaxPower
		{
			get { return myMaxPower; }
			set { myMaxPower = value; }
		}

		private decimal myMaterialThickness;
		public decimal MaterialThickness
		{
			get { return myMaterialThickness; }
			set { myMaterialThickness = value; }
		}

		private string myComment = "";
		public string Comment
		{
			get { return myComment; }
			set { myComment = value; }
		}


        /// <summary>
        /// Backing field of WorkingSpeedXY, which is the name written to XML; the default is 20.
        /// </summary>
        private double myMaxSpeedXY = 20;

        /// <summary>
        /// The colour is kept as a packed ARGB int so it serializes as a plain number;
        /// Color.FromArgb turns it back into a Color.
        /// </summary>
        private int myArgb = Color.Black.ToArgb();
        public int Argb
        {
            get { return myArgb; }
            set { myArgb = value; }
        }

		public LaserMaterial()
		{

		}

		public LaserMaterial(ushort aID)
		{
			ID = aID;
		}
         
		/// <summary>
		/// Fills the INIT_LASER taken from aSettings with this material's ID, powers and speed.
		/// </summary>
		internal INIT_LASER Get(SMCSettings aSettings)
		{
			INIT_LASER e = aSettings.INIT_LASER;
			e.ID = ID;
			// Powers are multiplied by 10 and truncated toward zero, so StartPower 12.57 becomes
			// 125. Values of 6553.6 and up, or -0.1 and below, make the decimal-to-ushort cast
			// throw OverflowException.
			e.StartPower = (ushort)(StartPower * 10);
			e.MaxPower = (ushort)(MaxPower * 10);
			Speed sp = new Speed(aSettings);
			// WorkingSpeedXY goes in as a float, through the X-axis speed of Speed and then
			// Pic32Speed with PicFreq.
			e.MaxSpeed = Pic32Speed.GetPicPeriodSpeed(sp.GetSpeed(Axis.X, (float)this.WorkingSpeedXY), aSettings.PicFreq);
			return e;
		}

        public double WorkingSpeedXY
        {
            get { return myMaxSpeedXY; }
            set { myMaxSpeedXY = value; }
        }

	}

	public class PeriodWatt
	{
		private int myPeriod;
		public int Period
		{
			get { return myPeriod; }
			set { myPeriod = value; }
		}

		private List<DutyWatt> myDutyWatt = new List<DutyWatt>();
        public List<DutyWatt> List
		{
			get { return myDutyWatt; }
			set { myDutyWatt = value; }
		}
	}
}
