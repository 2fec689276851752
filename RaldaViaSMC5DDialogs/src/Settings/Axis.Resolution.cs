/*
 * Recomputes one axis's resolution and maximum speed from its way-per-turn and steps-per-turn
 * editors, with one method each for the Y, Z, A and B axes. Each method shows the resolution
 * rounded to seven decimals and passes the unrounded value, together with the shared myFrequence,
 * to SpeedArea.GetMaxSpeed. All four swallow any exception, so fields not yet written keep their
 * previous text.
 */
namespace RaldaVia.SMC5D.Dialogs.Settings
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using RaldaVia.SMC5D.Basics;
    using DevExpress.XtraEditors.Controls;

    public partial class Axis : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Fills the Y resolution field, or blanks it when way or steps is zero, then fills the Y
        /// max-speed field.
        /// </summary>
        private void SetResolutionY()
        {
            try
            {
                double dWay = (double)this.calcEditWayTurnY.Value;
                // The explicit decimal-to-int conversion truncates toward zero, so 200.7 becomes
                // 200; a value beyond the int range throws and lands in the empty catch.
                int dSteps = (int)this.calcEditStepsTurnY.Value;

                // Either input being zero leaves the resolution field empty.
                if (dWay != 0 && dSteps != 0)
                {
                    // ToString follows the current culture, so the decimal separator depends on
                    // the machine.
                    this.buttonEditResolutionY.Text = Math.Round(StepCalc.GetAxisResolution(dSteps, dWay), 7).ToString();
                }
                else
                {
                    this.buttonEditResolutionY.Text = "";
                }

                // This line runs outside the zero check, so the max speed is recomputed even when
                // the resolution field was blanked.
                this.buttonEditMaxSpeedY.Text = SpeedArea.GetMaxSpeed(SpeedArea.Axis.Y, StepCalc.GetAxisResolution(dSteps, dWay), myFrequence).ToString();

            }
            catch
            {
                // bewusst leer 
            }
        }

        /// <summary>
        /// Same steps as SetResolutionY, using the Z editors and SpeedArea.Axis.Z.
        /// </summary>
        private void SetResolutionZ()
        {
            try
            {
                double dWay = (double)this.calcEditWayTurnZ.Value;
                int dSteps = (int)this.calcEditStepsTurnZ.Value;

                if (dWay != 0 && dSteps != 0)
                {
                    this.buttonEditResolutionZ.Text = Math.Round(StepCalc.GetAxisResolution(dSteps, dWay), 7).ToString();
                }
                else
                {
                    this.buttonEditResolutionZ.Text = "";
                }

                this.buttonEditMaxSpeedZ.Text = SpeedArea.GetMaxSpeed(SpeedArea.Axis.Z, StepCalc.GetAxisResolution(dSteps, dWay), myFrequence).ToString();

            }
            catch
            {
                // bewusst leer 
            }
        }

        /// <summary>
        /// Same steps as SetResolutionY, using the A editors and SpeedArea.Axis.A.
        /// </summary>
        private void SetResolutionA()
        {
            try
            {
                double dWay = (double)this.calcEditWayTurnA.Value;
                int dSteps = (int)this.calcEditStepsTurnA.Value;

                if (dWay != 0 && dSteps != 0)
                {
                    this.buttonEditResolutionA.Text = Math.Round(StepCalc.GetAxisResolution(dSteps, dWay), 7).ToString();
                }
                else
                {
                    this.buttonEditResolutionA.Text = "";
                }

                this.buttonEditMaxSpeedA.Text = SpeedArea.GetMaxSpeed(SpeedArea.Axis.A, StepCalc.GetAxisResolution(dSteps, dWay), myFrequence).ToString();

            }
            catch
            {
                // bewusst leer 
            }
        }

        /// <summary>
        /// Same steps as SetResolutionY, using the B editors and SpeedArea.Axis.B.
        /// </summary>
        private void SetResolutionB()
        {
            try
            {
                double dWay = (double)this.calcEditWayTurnB.Value;
                int dSteps = (int)this.calcEditStepsTurnB.Value;

                if (dWay != 0 && dSteps != 0)
                {
                    this.buttonEditResolutionB.Text = Math.Round(StepCalc.GetAxisResolution(dSteps, dWay), 7).ToString();
                }
                else
                {
                    this.buttonEditResolutionB.Text = "";
                }

                this.buttonEditMaxSpeedB.Text = SpeedArea.GetMaxSpeed(SpeedArea.Axis.B, StepCalc.GetAxisResolution(dSteps, dWay), myFrequence).ToString();

            }
            catch
            {
                // bewusst leer 
            }
        }
    }
}
