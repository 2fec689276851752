using System;
using RaldaVia.Editor.Dialogs;

namespace RaldaVia.Editor.Settings
{
	/// <summary>
	/// The last choice of the drill converter dialog, under the dialog's own names.
	/// </summary>
	[Serializable()]
	public class DrillConverterSettings
	{
		private bool myPoints= true;
		private bool myCrosses;
		private bool myDelInputDrills;
		private bool myM00;
		private bool myOnlyTool;
		private bool myCopyTools= true;
		private byte myTool= 1;

		public DrillConverterSettings()
		{
		}

		public bool Points
		{
			get { return myPoints; }
			set { myPoints = value; }
		}

		public bool Crosses
		{
			get { return myCrosses; }
			set { myCrosses = value; }
		}

		public bool DelInputDrills
		{
			get { return myDelInputDrills; }
			set { myDelInputDrills = value; }
		}

		public bool M00
		{
			get { return myM00; }
			set { myM00 = value; }
		}

		public bool OnlyTool
		{
			get { return myOnlyTool; }
			set { myOnlyTool = value; }
		}

		/// <summary>
		/// Whether the converted drills take over the tool properties of the vectors.
		/// </summary>
		public bool CopyTools
		{
			get { return myCopyTools; }
			set { myCopyTools = value; }
		}

		public byte Tool
		{
			get { return myTool; }
			set { myTool = value; }
		}

		/// <summary>
		/// Shows the stored choice in the dialog; the dialog's tool list comes from the data.
		/// </summary>
		public void UpdateToDialog(DlgDrillConverter aDlg)
		{
			aDlg.Points = myPoints;
			aDlg.Crosses = myCrosses;
			aDlg.DelInputDrills = myDelInputDrills;
			aDlg.M00 = myM00;
			aDlg.OnlyTool = myOnlyTool;
		}

		/// <summary>
		/// Takes the dialog's choice; the tool only while "only tool" is on, since the dialog has
		/// no tool to give without data.
		/// </summary>
		public void UpdateToSettings(DlgDrillConverter aDlg)
		{
			myPoints = aDlg.Points;
			myCrosses = aDlg.Crosses;
			myDelInputDrills = aDlg.DelInputDrills;
			myM00 = aDlg.M00;
			myOnlyTool = aDlg.OnlyTool;
			if (myOnlyTool)
			{
				myTool = aDlg.Tool;
			}
		}
	}
}
