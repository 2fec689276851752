/*
 * Settings for HPGL import: the first line to write, the unit factor, the arc detail and an
 * optional vector length. It also holds flags for exact loading, PU handling and dialog
 * visibility.
 */
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Utility.CNC
{
	/// <summary>
	/// Summary description for HpglProperties.
	/// </summary>
	public class HpglProperties
	{
		/// <summary>
		/// Has no initializer, so it starts at the ArcDetail value that equals zero.
		/// </summary>
		private ArcDetail myHpglCircle;
		private bool myUseVectorLength=false;
		private bool myLoadExactly = false;
		private bool myPUOff = false;
		private string myHpglFirstLine = "IN;";
		/// <summary>
		/// Default unit factor is 0.025, which matches radio entry 1 in UnitControl.
		/// </summary>
		private double myUnit = 0.025;		
		private bool myViewPropertiesDialog = true;
		private decimal myVectorLength = (decimal) 0.2;

		public HpglProperties()
		{
			
		}


		public string HpglFirstLine
		{
			get
			{
				return this.myHpglFirstLine;
			}
			set
			{
				this.myHpglFirstLine = value;
			}
		}

		public double Unit
		{
			get
			{
				return this.myUnit ;
			}
			set
			{
				this.myUnit = value;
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


		public ArcDetail ArcSolution
		{
			get
			{
				return this.myHpglCircle;
			}
			set
			{
				this.myHpglCircle = value;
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
		/// Returns 0 when UseVectorLength is false, else the stored length.
		/// </summary>
		public decimal  GetVectorLength()
		{
			if (this.UseVectorLength) return this.myVectorLength;
			else
				return 0.0M;
		}


		/// <summary>
		/// Plain flag holder; the code that reads it is not in this class.
		/// </summary>
		public bool LoadExactly
		{
			get
			{
				return this.myLoadExactly;
			}
			set
			{
				this.myLoadExactly = value;
			}
		}



		public bool PUOff
		{
			get
			{
				return this.myPUOff;
			}
			set
			{
				this.myPUOff = value;
			}
		}


	}
}
