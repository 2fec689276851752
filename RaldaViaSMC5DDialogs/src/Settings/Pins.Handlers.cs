/*
 * Event handlers for the pin settings control. After the reference-switch assistant dialog closes
 * with OK, the connector position is refreshed and each axis switch input is read into its invert
 * checkbox. Two other handlers tie the clamping pin selector's enabled state to its on/off check,
 * and clear Out8kHzOn on the connector type when the XY reference option is checked.
 */
#nullable disable
using System;
using System.Windows.Forms;
using RaldaVia.SMC5D.Basics;
using RaldaVia.Utility;
using DevExpress.XtraEditors;

namespace RaldaVia.SMC5D.Dialogs.Settings;

public partial class Pins : XtraUserControl
{
	private void simpleButtonReferenceAssist_Click(object sender, EventArgs e)
	{
		using DlgSwitchAssist dlgSwitchAssist = new DlgSwitchAssist(myConnector.CultureName);
		dlgSwitchAssist.StartPosition = FormStartPosition.CenterParent;
		if (dlgSwitchAssist.ShowDialog(this) == DialogResult.OK)
		{
			myConnector.RefreshGlobPos();
			// Each axis pin text is parsed with int.Parse, so non-numeric text throws. The number
			// is then mapped through InputConverter, and the box takes the raw input state read
			// with aInvert false.
			checkBoxXReferenceSwitchInvert.Checked = myConnector.IsInputOn(InputConverter.GetInput(int.Parse(PinNumberX)), aInvert: false);
			checkBoxYReferenceSwitchInvert.Checked = myConnector.IsInputOn(InputConverter.GetInput(int.Parse(PinNumberY)), aInvert: false);
			checkBoxZReferenceSwitchInvert.Checked = myConnector.IsInputOn(InputConverter.GetInput(int.Parse(PinNumberZ)), aInvert: false);
			checkBoxAReferenceSwitchInvert.Checked = myConnector.IsInputOn(InputConverter.GetInput(int.Parse(PinNumberA)), aInvert: false);
			checkBoxBReferenceSwitchInvert.Checked = myConnector.IsInputOn(InputConverter.GetInput(int.Parse(PinNumberB)), aInvert: false);
		}
	}

	private void checkEditClampingDeviceOnOff_CheckedChanged(object sender, EventArgs e)
	{
		comboBoxEditClampingDevicePinNumber.Enabled = checkEditClampingDeviceOnOff.Checked;
	}

	private void checkEditRefXY_CheckedChanged(object sender, EventArgs e)
	{
		// Only checking acts here: unchecking leaves Out8kHzOn as it is. Nothing happens while
		// myConnectorType is null.
		if (checkEditRefXY.Checked && myConnectorType != null)
		{
			myConnectorType.Out8kHzOn = false;
		}
	}
}
