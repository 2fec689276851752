/*
 * Jogging panel for the X, Y and Z axes that does nothing until Init supplies a Connector. Init
 * builds the ManualMove used for motion, loads the stored jog speeds into the two spin edits, caps
 * them at the configured maxima and hides buttons for axes that are switched off. Each direction
 * button starts a move on MouseDown and calls Stop on MouseUp. Editing a spin edit writes the
 * speed back into the connector's settings, where the next press reads it.
 */
using System;
using System.Windows.Forms;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Move;

namespace RaldaVia.SMC5D.Dialogs
{
	/// <summary>
	/// Control for jogging the 3 axes
	/// </summary>
	public partial class ManualMove3Control : UserControl
	{  
		/// <summary>
		/// Both fields stay null until Init, and every handler checks one of them first, so presses
		/// and edits before Init have no effect.
		/// </summary>
		Connector myConnector;
		ManualMove myManualMove;
      
		public ManualMove3Control()
		{
			InitializeComponent();
		}
   
		public void Init(Connector aConnector)
		{
			myConnector   = aConnector;
			myManualMove = new ManualMove(aConnector);
         
			// myConnector is already set at this point, so the XY and Z setters write the loaded
			// values back into the same settings.
			XY = myConnector.SMCSettings.ManualMove.SpeedXY;
			Z  = myConnector.SMCSettings.ManualMove.SpeedZ;
         
			// Replaces the designer cap of 10000 with the limits from the settings.
			spinEditXY.Properties.MaxValue = (decimal)myConnector.SMCSettings.MaximumSpeedXY;
			spinEditZ.Properties.MaxValue  = (decimal)myConnector.SMCSettings.AxisZ.MaximumSpeed;

			UpdateControl();
		}
      
		private void UpdateControl()
		{
			if (myConnector != null)
			{
				buttonXPlus.Visible   = myConnector.SMCSettings.AxisX.On;
				buttonXMinus.Visible  = myConnector.SMCSettings.AxisX.On;
				buttonYPlus.Visible   = myConnector.SMCSettings.AxisY.On;
				buttonYMinus.Visible  = myConnector.SMCSettings.AxisY.On;
				buttonZPlus.Visible   = myConnector.SMCSettings.AxisZ.On;
				buttonZMinus.Visible  = myConnector.SMCSettings.AxisZ.On;
            
				// Diagonals need both X and Y. With X on and Y off, the X buttons stay visible
				// while the Y buttons and all four diagonals are hidden.
				bool ShowDiagonal = true;
				if (! ((myConnector.SMCSettings.AxisX.On) && (myConnector.SMCSettings.AxisY.On)))
					ShowDiagonal = false;
            
				buttonXPYP.Visible  = ShowDiagonal;
				buttonXPYM.Visible  = ShowDiagonal;
				buttonXMYM.Visible  = ShowDiagonal;
				buttonXMYP.Visible  = ShowDiagonal;
			}
		}

		/// <summary>
		/// The two flags give the X and Y directions, true meaning plus, so this is X minus and Y
		/// plus. The speed is read from the settings at the moment of the press, not from the spin
		/// edit.
		/// </summary>
		private void buttonXMYP_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
				myManualMove.StepXY(false, true, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
		}

		private void buttonXPYP_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
				myManualMove.StepXY(true, true, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
		}

		private void buttonXPYM_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
				myManualMove.StepXY(true, false, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
		}

		private void buttonXMYM_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
				myManualMove.StepXY(false, false, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
		}

		private void buttonXPlus_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
				myManualMove.Step(MoveAxis.X, true, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
		}

		private void buttonXMinus_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
				myManualMove.Step(MoveAxis.X, false, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
		}

		private void buttonYPlus_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
				myManualMove.Step(MoveAxis.Y, true, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
		}

		private void buttonYMinus_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
				myManualMove.Step(MoveAxis.Y, false, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
		}

		/// <summary>
		/// Z moves use SpeedZ, while all X, Y and diagonal moves use SpeedXY.
		/// </summary>
		private void buttonZPlus_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
				myManualMove.Step(MoveAxis.Z, true, (float)myConnector.SMCSettings.ManualMove.SpeedZ);
		}

		private void buttonZMinus_MouseDown(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
				myManualMove.Step(MoveAxis.Z, false, (float)myConnector.SMCSettings.ManualMove.SpeedZ);
		}

		/// <summary>
		/// Wired to MouseUp of all ten direction buttons, so releasing any of them calls Stop.
		/// </summary>
		private void MouseUp(object sender, MouseEventArgs e)
		{
			if (myManualMove != null)
				myManualMove.Stop();
		}

      

		/// <summary>
		/// Keeps the stored speed in step with every change to the editor, whether typed, spun or
		/// set through the XY property.
		/// </summary>
		private void spinEditXY_EditValueChanged(object sender, EventArgs e)
		{
			if (myConnector != null)
				myConnector.SMCSettings.ManualMove.SpeedXY = (decimal)spinEditXY.EditValue;
		}

		private void spinEditZ_EditValueChanged(object sender, EventArgs e)
		{
			if (myConnector != null)
				myConnector.SMCSettings.ManualMove.SpeedZ = (decimal)spinEditZ.EditValue;
		}

		/// <summary>
		/// Setting this updates the editor, whose change handler already stores the value, and then
		/// stores it again directly.
		/// </summary>
		public decimal XY
		{
			get
			{ return (decimal)spinEditXY.EditValue; }
			set
			{
				spinEditXY.EditValue = value;
				if (myConnector != null)
					myConnector.SMCSettings.ManualMove.SpeedXY = (decimal)spinEditXY.EditValue;
			}
		}
		public decimal Z
		{
			get
			{ return (decimal)spinEditZ.EditValue; }
			set
			{
				spinEditZ.EditValue = value;
				if (myConnector != null)
					myConnector.SMCSettings.ManualMove.SpeedZ = (decimal)spinEditZ.EditValue;
			}
		}

	}
}
