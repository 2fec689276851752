/*
 * Event handlers and helpers for the axis settings control, which keep its per-axis steps-per-turn
 * and way-per-turn editors enabled or disabled to match the axis checkboxes and the rotate-axis
 * settings. Each axis checkbox first sets its own axis's editors through the SetAxisX to SetAxisB
 * helpers, and the X, Y and A handlers then run SetAxis so that rotation rules override that. A
 * timer keeps refreshing the resolutions and the compensation checkbox. The tool length is stored
 * through a write-only property and copied into the spin editor only when its button is clicked.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
	public partial class AxisSlave : DevExpress.XtraEditors.XtraUserControl
	{
		private void timer_Tick(object sender, EventArgs e)
		{
			SetResolutionX();
			SetResolutionY();
			SetResolutionZ();
			SetResolutionA();
			SetResolutionB();

			// Compensation can only be switched on with at least two points and both offsets
			// strictly positive, so a single point or an offset of 0 keeps the checkbox disabled;
			// this is re-checked on every tick.
			if (mySMCSettings.CompensationSettings.Points != null && mySMCSettings.CompensationSettings.Points.Count > 1 && mySMCSettings.CompensationSettings.Offset.X > 0 && mySMCSettings.CompensationSettings.Offset.Y > 0)
			{
				checkEditAxisCompensation.Enabled = true;
			}
			else
			{
				checkEditAxisCompensation.Enabled = false;
			}

		}

		/// <summary>
		/// With rotation on and A in use, A's editors are disabled and X and Y are re-enabled.
		/// Without A, X and/or Y are disabled when flagged as the rotate axis. With rotation off,
		/// A's editors follow its checkbox and X and Y are always enabled.
		/// </summary>
		public void SetAxis()
		{
			if (myRotateAxis != null && myRotateAxis.RotateOn)
			{
				if (checkBoxAUsed.Checked)
				{
					calcEditStepsTurnA.Enabled = false;
					calcEditWayTurnA.Enabled = false;

					calcEditStepsTurnX.Enabled = true;
					calcEditWayTurnX.Enabled = true;
					calcEditStepsTurnY.Enabled = true;
					calcEditWayTurnY.Enabled = true;
				}
				else
				{
					if (myRotateAxis != null && myRotateAxis.XRotateAxis)
					{
						calcEditStepsTurnX.Enabled = false;
						calcEditWayTurnX.Enabled = false;
					}
					if (myRotateAxis != null && myRotateAxis.YRotateAxis)
					{
						calcEditStepsTurnY.Enabled = false;
						calcEditWayTurnY.Enabled = false;
					}
				}
			}
			else
			{
				if (checkBoxAUsed.Checked)
				{
					calcEditStepsTurnA.Enabled = true;
					calcEditWayTurnA.Enabled = true;
				}
				else
				{
					calcEditStepsTurnA.Enabled = false;
					calcEditWayTurnA.Enabled = false;
				}

				calcEditStepsTurnX.Enabled = true;
				calcEditWayTurnX.Enabled = true;
				calcEditStepsTurnY.Enabled = true;
				calcEditWayTurnY.Enabled = true;
			}
		}

		private void checkEditDualDriveOnOff_CheckedChanged(object sender, EventArgs e)
		{
			radioGroupDualDrive.Enabled = checkEditDualDriveOnOff.Checked;
		}

		private void checkBoxXUsed_CheckedChanged(object sender, EventArgs e)
		{
			SetAxisX(checkBoxXUsed.Checked);

			// Only a checked box needs SetAxis, because unchecking has already disabled this
			// axis's editors.
			if (checkBoxXUsed.Checked)
			{
				SetAxis();
			}

		}

		private void checkBoxYUsed_CheckedChanged(object sender, EventArgs e)
		{
			SetAxisY(checkBoxYUsed.Checked);

			if (checkBoxYUsed.Checked)
			{
				SetAxis();
			}
		}

		private void checkBoxZUsed_CheckedChanged(object sender, EventArgs e)
		{
			SetAxisZ(checkBoxZUsed.Checked);
		}

		private void checkBoxAUsed_CheckedChanged(object sender, EventArgs e)
		{
			SetAxisA(checkBoxAUsed.Checked);
			SetAxis();

			// Turning A off also switches off the tangential knife, the embossing pen and Z2.
			if (!checkBoxAUsed.Checked)
			{
				myTangentialAxis.TGKnifeOn = false;
				myTangentialAxis.EmbossingPen = false;
				myZ2.On = false;
			}
		}

		private void checkBoxBUsed_CheckedChanged(object sender, EventArgs e)
		{
			SetAxisB(checkBoxBUsed.Checked);
		}

		private void SetAxisX(bool aOn)
		{
			calcEditStepsTurnX.Enabled = aOn;
			calcEditWayTurnX.Enabled = aOn;
		}

		private void SetAxisY(bool aOn)
		{
			calcEditStepsTurnY.Enabled = aOn;
			calcEditWayTurnY.Enabled = aOn;
		}

		private void SetAxisZ(bool aOn)
		{
			calcEditStepsTurnZ.Enabled = aOn;
			calcEditWayTurnZ.Enabled = aOn;
		}

		private void SetAxisA(bool aOn)
		{
			calcEditStepsTurnA.Enabled = aOn;
			calcEditWayTurnA.Enabled = aOn;
		}

		private void SetAxisB(bool aOn)
		{
			calcEditStepsTurnB.Enabled = aOn;
			calcEditWayTurnB.Enabled = aOn;
		}

		public double SetToollength
		{
			set
			{
				mySetToollength = value;
			}
		}

		/// <summary>
		/// The spin editor shows the stored tool length only after this click, not when the
		/// property is set.
		/// </summary>
		private void simpleButtonSetToollength_Click(object sender, EventArgs e)
		{
			spinEditToollength.Value = (decimal)mySetToollength;
		}

		private void simpleButtonAxisCompensationImport_Click(object sender, EventArgs e)
		{
			DlgAxisCompensationImport dlgAxisCompensationImport = new DlgAxisCompensationImport(mySMCSettings);
			dlgAxisCompensationImport.ShowDialog(this);
		}
	}
}
