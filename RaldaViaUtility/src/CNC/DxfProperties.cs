/*
 * Import settings: a per-tool flag saying whether each tool is imported, plus the serializable DXF
 * options. These cover the tool list, unit factor, arc detail, an optional vector length and
 * dialog visibility. ToolSet is excluded from XML, so only ToolList and the scalar options
 * persist.
 */
using System;
using System.Collections.Generic ;
using System.Xml.Serialization ;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Utility.CNC
{
	/// <summary>
	/// Summary description for DxfProperties.
	/// </summary>
	public class DxfToolProperty
	{
		/// <summary>
		/// Pairs a tool number with whether lines of that tool are imported.
		/// </summary>
		public DxfToolProperty(byte aTool, bool aImport)
		{
			this.Tool = aTool;
			this.Import = aImport;
		}

		public byte Tool
		{
			get;
			set;
		}

		public bool Import
		{
			get;
			set;
		}


	}


	[Serializable]
	public class DxfProperties
	{
		private ToolList myTools= new ToolList();
		private List<DxfToolProperty > myToolSet=new List<DxfToolProperty >();
		/// <summary>
		/// A unit factor of 1 leaves the coordinates unscaled.
		/// </summary>
		private double myUnit = 1;
		private bool myDefaultLImportOff=false;
		private ArcDetail myDinCircle = ArcDetail.Medium;
		/// <summary>
		/// Built from the double 0.2 through the decimal constructor.
		/// </summary>
		private decimal myVectorLength = new decimal (0.2);
		private bool myUseVectorLength=false;
		private bool myIgnoreZ = true;
		private bool myViewPropertiesDialog = true;
		

		public DxfProperties()
		{
			
		}


		public ToolList ToolList
		{
			get
			{
				return this.myTools;
			}
			set
			{
				this.myTools = value;
			}
		}



		/// <summary>
		/// Not serialized, so ToolSet is empty after loading from XML unless it is rebuilt.
		/// </summary>
		[XmlIgnore]
		public List<DxfToolProperty> ToolSet
		{
			get
			{
				return this.myToolSet;
			}
			set
			{
				myToolSet = value;
			}
		}

		public double Unit
		{
			get
			{
				return this.myUnit;
			}
			set
			{
				this.myUnit = value;
			}
		}



		public bool DefaultImportOff
		{
			get
			{
				return this.myDefaultLImportOff;
			}
			set
			{
				this.myDefaultLImportOff = value;
			}
		}



		public ArcDetail ArcDetail
		{
			get
			{
				return this.myDinCircle;
			}
			set
			{
				this.myDinCircle = value;
			}
		}


		

		public decimal VectorLength
		{
			get
			{
				return this.myVectorLength;
			}
			set
			{
				this.myVectorLength = value;
			}
		}

		public bool UseVectorLength
		{
			get
			{
				return this.myUseVectorLength ;
			}
			set
			{
				this.myUseVectorLength = value;
			}
		}

		/// <summary>
		/// Returns 0 when the vector length is switched off, so callers can use one value without
		/// checking UseVectorLength.
		/// </summary>
		public decimal GetVectorLength()
		{
			if (this.UseVectorLength) return this.myVectorLength;
			else
				return 0.0M;
		}

		/// <summary>
		/// The getter returns true without reading myIgnoreZ.
		/// </summary>
		public bool IgnoreZ
		{
			get
			{
				return true;
			}
			set
			{
				this.myIgnoreZ = value;
			}
		}

		public bool ViewPropertiesDialog
		{
			get
			{
				return this.myViewPropertiesDialog;
			}
			set
			{
				this.myViewPropertiesDialog = value;
			}
		}


	}

}
