/*
 * Holds two serializable settings: the arc detail level, which defaults to Medium, and whether the
 * properties dialog is shown, which defaults to true.
 */
using System;

namespace RaldaVia.Utility.CNC
{
	/// <summary>
	/// Summary description for Properties.
	/// </summary>
	[Serializable]
	public class AIProperties
	{
		private Formulary.ArcDetail myArcSolution = Formulary.ArcDetail.Medium;		
		private bool myViewPropertiesDialog = true;

		public AIProperties()
		{
		}

		public Formulary.ArcDetail ArcSolution
		{
			get
			{
				return this.myArcSolution;
			}
			set
			{
				this.myArcSolution = value;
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
