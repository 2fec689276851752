/*
 * Shows AddMaterialControl in a fixed dialog. The OK and Abort buttons only close it, so the
 * caller reads the designer's DialogResult for each button. A timer keeps OK enabled only while
 * the control reports material text.
 */
using System;
using System.Windows.Forms;

using RaldaVia.SMC5D.Settings;
using RaldaVia.SMC5D.Settings.Laser;

namespace RaldaVia.SMC5D.Dialogs
{
	public partial class DlgAddMaterial : DevExpress.XtraEditors.XtraForm
	{
		public DlgAddMaterial()
		{
			InitializeComponent();
			// Polling begins at construction, so OK is disabled on the first tick if no text is
			// present yet.
			timer.Start();
		}

		/// <param name="aLaserPowerSettings"> null if the setting with this material name is still unknown</param>
		public void Init(LaserListSettings aLaserPowerListSettings, LaserMaterial aLaserPowerSettings)
		{
			addMaterialControl.Init(aLaserPowerListSettings);
			if (aLaserPowerSettings != null)
				addMaterialControl.Set(aLaserPowerSettings);
		}

		public AddMaterialControl AddMaterialControl
		{
			get { return addMaterialControl; }
		}

		private void simpleButtonOK_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void simpleButtonAbort_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			simpleButtonOK.Enabled = addMaterialControl.IsMaterialText;
		}




	}
}
