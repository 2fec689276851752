/*
 * Edits three controller values through spin boxes and exposes them as typed properties. The
 * designer ranges (1–255, 1–150 and 0–65000) keep the casts to byte and ushort in range.
 */
using System;
using System.Windows.Forms;

namespace RaldaVia.SMC5D.Dialogs
{
    public partial class XtraFormSMCSettings : DevExpress.XtraEditors.XtraForm
    {
		public XtraFormSMCSettings()
        {
            InitializeComponent();
        }

		public byte SecTime
		{
			get { return (byte)spinEditSecTime.Value; }
			set { spinEditSecTime.Value = value; }
		}

		public byte Freq
		{
			get { return (byte)spinEditFreq.Value; }
			set 
			{
				spinEditFreq.Value = value;
				SetFreq();
			}
		}

		public ushort StepDirectionTime
		{
			get { return (ushort) spinEditStepDirectionTimeDelay.Value; }
			set 
			{ 
				spinEditStepDirectionTimeDelay.Value = value;
				if ((ushort)spinEditStepDirectionTimeDelay.Value == 0)
					labelVariable.Visible = true;
				else
					labelVariable.Visible = false;
			}
		}


		private void simpleButtonOK_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void spinEditFreq_EditValueChanged(object sender, EventArgs e)
		{
			SetFreq();
		}

		/// <summary>
		/// Shows the half period in μs for a frequency in kHz: 1000 / (2 × Freq), rounded to three
		/// decimals. For example, 3 kHz gives 1000/6 = 166.667 μs.
		/// </summary>
		private void SetFreq()
		{
			if (Freq > 0)
				textBoxFreqL.Text = (Math.Round((double)(1000f / (2f * Freq)), 3)).ToString() + " μs";
			else
				textBoxFreqL.Text = "?";
		}

		/// <summary>
		/// A delay of 0 shows the "variable" hint, the same rule the StepDirectionTime setter
		/// applies.
		/// </summary>
		private void spinEditStepDirectionTimeDelay_EditValueChanged(object sender, EventArgs e)
		{
			if ((ushort)spinEditStepDirectionTimeDelay.Value == 0)
				labelVariable.Visible = true;
			else
				labelVariable.Visible = false;
		}

    }
}
