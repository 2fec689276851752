using System;
using RaldaVia.Editor.Dialogs;

namespace RaldaVia.Editor.Settings
{
	/// <summary>
	/// The last choice of the bridge dialog: a bridge as wide as the tool diameter plus 1 mm, or
	/// the tool diameter plus a width in millimetres.
	/// </summary>
	[Serializable()]
	public class BridgeSettings
	{
		private bool myBridgeDiameterPlus1mm= true;
		private double myBridgeDiameterPlus= 1;

		public BridgeSettings()
		{
		}

		public bool BridgeDiameterPlus1mm
		{
			get { return myBridgeDiameterPlus1mm; }
			set { myBridgeDiameterPlus1mm = value; }
		}

		public double BridgeDiameterPlus
		{
			get { return myBridgeDiameterPlus; }
			set { myBridgeDiameterPlus = value; }
		}

		/// <summary>
		/// Shows the stored choice in the dialog.
		/// </summary>
		public void UpdateToDialog(DlgBridge aDlgBridge)
		{
			aDlgBridge.BridgeIsToolDiameter = myBridgeDiameterPlus1mm;
			aDlgBridge.BridgeIsMM = myBridgeDiameterPlus;
		}

		/// <summary>
		/// Takes the dialog's choice.
		/// </summary>
		public void UpdateToSettings(DlgBridge aDlgBridge)
		{
			myBridgeDiameterPlus1mm = aDlgBridge.BridgeIsToolDiameter;
			myBridgeDiameterPlus = aDlgBridge.BridgeIsMM;
		}
	}
}
