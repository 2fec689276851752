/*
 * Shows editable text for the numbered lines of three connector groups (eight input entries each,
 * and four, ten and ten output entries) and writes the edits back into a settings object. The
 * constructor builds the designer controls and then fills them from the settings' Text arrays.
 * When the form's control is created, all six controls are started with the shared Connector.
 * Pressing OK copies every text back into the same array slots before the form closes, while
 * closing the form any other way leaves the settings unchanged.
 */
using System;
using System.ComponentModel;

using DevExpress.XtraEditors;

using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Settings;

namespace RaldaVia.SMC5D.Dialogs
{
	/// <summary>
	/// Schnittstellen Konfiguration
	/// </summary>
	public class DlgInterface : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Settings supplied by the caller. SetText reads its Text arrays and SaveText assigns into
		/// those same arrays, so saved edits are visible through this object after the dialog
		/// closes.
		/// </summary>
		private SMC5dSettings mySMC5dSettings;
		/// <summary>
		/// Connector passed to each embedded control's Start method in OnCreateControl; this class
		/// only hands it on.
		/// </summary>
		private	Connector										myConnector;
		private DevExpress.XtraEditors.SimpleButton				simpleButtonOK;
		private OutputCon2Control outputCon2Control;
		private OutputCon3Control outputCon3Control;
		private InputCon2Control inputCon2Control;
		private InputCon3Control inputCon3Control;
		private OutputCon4Control outputCon4Control;
		private InputCon4Control inputCon4Control;
		
		/// <summary>
		/// InitializeComponent must run before SetText, because SetText writes into the controls it
		/// creates; in the other order those fields are still null. The designer's empty-string
		/// defaults are then overwritten by the settings texts.
		/// </summary>
		public DlgInterface(Connector aConnector, SMC5dSettings aSMC5dSettings)
		{
			InitializeComponent();
			mySMC5dSettings = aSMC5dSettings;	
			myConnector		= aConnector;
			SetText();
		}

		/// <summary>
		/// Starts the three input controls and then the three output controls with the stored
		/// connector, before the base class raises its CreateControl handling.
		/// </summary>
		protected override void OnCreateControl()
		{
			inputCon2Control.Start(myConnector);
			inputCon3Control.Start(myConnector);
			inputCon4Control.Start(myConnector);
			outputCon2Control.Start(myConnector);
			outputCon3Control.Start(myConnector);
			outputCon4Control.Start(myConnector);
			base.OnCreateControl();
		}
		
		/// <summary>
		/// Maps array index i to the property numbered i + 1, for example InputsCon3.Text[4] to
		/// inputCon3Control.In5Text. The input arrays are read at indexes 0–7, OutputsCon2 at 0–3,
		/// and OutputsCon3 and OutputsCon4 at 0–9. Any shorter array throws
		/// IndexOutOfRangeException here and stops the constructor.
		/// </summary>
		private void SetText()
		{
			inputCon2Control.In1Text	= mySMC5dSettings.InputsCon2.Text[0];
			inputCon2Control.In2Text	= mySMC5dSettings.InputsCon2.Text[1];
			inputCon2Control.In3Text	= mySMC5dSettings.InputsCon2.Text[2];;
			inputCon2Control.In4Text	= mySMC5dSettings.InputsCon2.Text[3];
			inputCon2Control.In5Text	= mySMC5dSettings.InputsCon2.Text[4];
			inputCon2Control.In6Text	= mySMC5dSettings.InputsCon2.Text[5];
			inputCon2Control.In7Text	= mySMC5dSettings.InputsCon2.Text[6];
			inputCon2Control.In8Text	= mySMC5dSettings.InputsCon2.Text[7];

			inputCon3Control.In1Text	= mySMC5dSettings.InputsCon3.Text[0];
			inputCon3Control.In2Text	= mySMC5dSettings.InputsCon3.Text[1];
			inputCon3Control.In3Text	= mySMC5dSettings.InputsCon3.Text[2];;
			inputCon3Control.In4Text	= mySMC5dSettings.InputsCon3.Text[3];;
			inputCon3Control.In5Text	= mySMC5dSettings.InputsCon3.Text[4];;
			inputCon3Control.In6Text	= mySMC5dSettings.InputsCon3.Text[5];;
			inputCon3Control.In7Text	= mySMC5dSettings.InputsCon3.Text[6];;
			inputCon3Control.In8Text	= mySMC5dSettings.InputsCon3.Text[7];;
			
			inputCon4Control.In1Text	= mySMC5dSettings.InputsCon4.Text[0];
			inputCon4Control.In2Text	= mySMC5dSettings.InputsCon4.Text[1];
			inputCon4Control.In3Text	= mySMC5dSettings.InputsCon4.Text[2];;
			inputCon4Control.In4Text	= mySMC5dSettings.InputsCon4.Text[3];;
			inputCon4Control.In5Text	= mySMC5dSettings.InputsCon4.Text[4];;
			inputCon4Control.In6Text	= mySMC5dSettings.InputsCon4.Text[5];;
			inputCon4Control.In7Text	= mySMC5dSettings.InputsCon4.Text[6];;
			inputCon4Control.In8Text	= mySMC5dSettings.InputsCon4.Text[7];;

			outputCon2Control.Out1Text = mySMC5dSettings.OutputsCon2.Text[0];
			outputCon2Control.Out2Text = mySMC5dSettings.OutputsCon2.Text[1];
			outputCon2Control.Out3Text = mySMC5dSettings.OutputsCon2.Text[2];
			outputCon2Control.Out4Text = mySMC5dSettings.OutputsCon2.Text[3];

			outputCon3Control.Out1Text = mySMC5dSettings.OutputsCon3.Text[0];
			outputCon3Control.Out2Text = mySMC5dSettings.OutputsCon3.Text[1];
			outputCon3Control.Out3Text = mySMC5dSettings.OutputsCon3.Text[2];
			outputCon3Control.Out4Text = mySMC5dSettings.OutputsCon3.Text[3];
			outputCon3Control.Out5Text = mySMC5dSettings.OutputsCon3.Text[4];
			outputCon3Control.Out6Text = mySMC5dSettings.OutputsCon3.Text[5];
			outputCon3Control.Out7Text = mySMC5dSettings.OutputsCon3.Text[6];
			outputCon3Control.Out8Text = mySMC5dSettings.OutputsCon3.Text[7];
			outputCon3Control.Out9Text = mySMC5dSettings.OutputsCon3.Text[8];
			outputCon3Control.Out10Text = mySMC5dSettings.OutputsCon3.Text[9];

			outputCon4Control.Out1Text = mySMC5dSettings.OutputsCon4.Text[0];
			outputCon4Control.Out2Text = mySMC5dSettings.OutputsCon4.Text[1];
			outputCon4Control.Out3Text = mySMC5dSettings.OutputsCon4.Text[2];
			outputCon4Control.Out4Text = mySMC5dSettings.OutputsCon4.Text[3];
			outputCon4Control.Out5Text = mySMC5dSettings.OutputsCon4.Text[4];
			outputCon4Control.Out6Text = mySMC5dSettings.OutputsCon4.Text[5];
			outputCon4Control.Out7Text = mySMC5dSettings.OutputsCon4.Text[6];
			outputCon4Control.Out8Text = mySMC5dSettings.OutputsCon4.Text[7];
			outputCon4Control.Out9Text = mySMC5dSettings.OutputsCon4.Text[8];
			outputCon4Control.Out10Text = mySMC5dSettings.OutputsCon4.Text[9];
		}

		/// <summary>
		/// Reverses SetText using exactly the same index-to-property mapping. If one method is
		/// changed, the other must be changed to match, or a saved text lands in a different slot
		/// from the one it was loaded from. For example, OutputsCon4.Text[9] must keep pairing with
		/// Out10Text in both methods.
		/// </summary>
		private void SaveText()
		{
			mySMC5dSettings.InputsCon2.Text[0] = inputCon2Control.In1Text;
			mySMC5dSettings.InputsCon2.Text[1] = inputCon2Control.In2Text;
			mySMC5dSettings.InputsCon2.Text[2] = inputCon2Control.In3Text;
			mySMC5dSettings.InputsCon2.Text[3] = inputCon2Control.In4Text;
			mySMC5dSettings.InputsCon2.Text[4] = inputCon2Control.In5Text;
			mySMC5dSettings.InputsCon2.Text[5] = inputCon2Control.In6Text;
			mySMC5dSettings.InputsCon2.Text[6] = inputCon2Control.In7Text;
			mySMC5dSettings.InputsCon2.Text[7] = inputCon2Control.In8Text;

			mySMC5dSettings.InputsCon3.Text[0] = inputCon3Control.In1Text;
			mySMC5dSettings.InputsCon3.Text[1] = inputCon3Control.In2Text;
			mySMC5dSettings.InputsCon3.Text[2] = inputCon3Control.In3Text;
			mySMC5dSettings.InputsCon3.Text[3] = inputCon3Control.In4Text;
			mySMC5dSettings.InputsCon3.Text[4] = inputCon3Control.In5Text;
			mySMC5dSettings.InputsCon3.Text[5] = inputCon3Control.In6Text;
			mySMC5dSettings.InputsCon3.Text[6] = inputCon3Control.In7Text;
			mySMC5dSettings.InputsCon3.Text[7] = inputCon3Control.In8Text;

			mySMC5dSettings.InputsCon4.Text[0] = inputCon4Control.In1Text;
			mySMC5dSettings.InputsCon4.Text[1] = inputCon4Control.In2Text;
			mySMC5dSettings.InputsCon4.Text[2] = inputCon4Control.In3Text;
			mySMC5dSettings.InputsCon4.Text[3] = inputCon4Control.In4Text;
			mySMC5dSettings.InputsCon4.Text[4] = inputCon4Control.In5Text;
			mySMC5dSettings.InputsCon4.Text[5] = inputCon4Control.In6Text;
			mySMC5dSettings.InputsCon4.Text[6] = inputCon4Control.In7Text;
			mySMC5dSettings.InputsCon4.Text[7] = inputCon4Control.In8Text;

			mySMC5dSettings.OutputsCon2.Text[0] = outputCon2Control.Out1Text;
			mySMC5dSettings.OutputsCon2.Text[1] = outputCon2Control.Out2Text;
			mySMC5dSettings.OutputsCon2.Text[2] = outputCon2Control.Out3Text;
			mySMC5dSettings.OutputsCon2.Text[3] = outputCon2Control.Out4Text;

			mySMC5dSettings.OutputsCon3.Text[0] = outputCon3Control.Out1Text;
			mySMC5dSettings.OutputsCon3.Text[1] = outputCon3Control.Out2Text;
			mySMC5dSettings.OutputsCon3.Text[2] = outputCon3Control.Out3Text;
			mySMC5dSettings.OutputsCon3.Text[3] = outputCon3Control.Out4Text;
			mySMC5dSettings.OutputsCon3.Text[4] = outputCon3Control.Out5Text;
			mySMC5dSettings.OutputsCon3.Text[5] = outputCon3Control.Out6Text;
			mySMC5dSettings.OutputsCon3.Text[6] = outputCon3Control.Out7Text;
			mySMC5dSettings.OutputsCon3.Text[7] = outputCon3Control.Out8Text;
			mySMC5dSettings.OutputsCon3.Text[8] = outputCon3Control.Out9Text;
			mySMC5dSettings.OutputsCon3.Text[9] = outputCon3Control.Out10Text;

			mySMC5dSettings.OutputsCon4.Text[0] = outputCon4Control.Out1Text;
			mySMC5dSettings.OutputsCon4.Text[1] = outputCon4Control.Out2Text;
			mySMC5dSettings.OutputsCon4.Text[2] = outputCon4Control.Out3Text;
			mySMC5dSettings.OutputsCon4.Text[3] = outputCon4Control.Out4Text;
			mySMC5dSettings.OutputsCon4.Text[4] = outputCon4Control.Out5Text;
			mySMC5dSettings.OutputsCon4.Text[5] = outputCon4Control.Out6Text;
			mySMC5dSettings.OutputsCon4.Text[6] = outputCon4Control.Out7Text;
			mySMC5dSettings.OutputsCon4.Text[7] = outputCon4Control.Out8Text;
			mySMC5dSettings.OutputsCon4.Text[8] = outputCon4Control.Out9Text;
			mySMC5dSettings.OutputsCon4.Text[9] = outputCon4Control.Out10Text;
		}

		/// <summary>
		/// Bereinigung der verwendeten Ressourcen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer component container only on explicit disposal;
			// finalizer-driven calls skip it. The null check covers a form whose designer code
			// never created a container.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always forwarded so the base form releases its own window and child controls.
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgInterface));
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.inputCon4Control = new RaldaVia.SMC5D.Dialogs.InputCon4Control();
            this.outputCon4Control = new RaldaVia.SMC5D.Dialogs.OutputCon4Control();
            this.inputCon3Control = new RaldaVia.SMC5D.Dialogs.InputCon3Control();
            this.inputCon2Control = new RaldaVia.SMC5D.Dialogs.InputCon2Control();
            this.outputCon3Control = new RaldaVia.SMC5D.Dialogs.OutputCon3Control();
            this.outputCon2Control = new RaldaVia.SMC5D.Dialogs.OutputCon2Control();
            this.SuspendLayout();
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // inputCon4Control
            // 
            this.inputCon4Control.In1Text = "";
            this.inputCon4Control.In2Text = "";
            this.inputCon4Control.In3Text = "";
            this.inputCon4Control.In4Text = "";
            this.inputCon4Control.In5Text = "";
            this.inputCon4Control.In6Text = "";
            this.inputCon4Control.In7Text = "";
            this.inputCon4Control.In8Text = "";
            resources.ApplyResources(this.inputCon4Control, "inputCon4Control");
            this.inputCon4Control.Name = "inputCon4Control";
            // 
            // outputCon4Control
            // 
            resources.ApplyResources(this.outputCon4Control, "outputCon4Control");
            this.outputCon4Control.Name = "outputCon4Control";
            this.outputCon4Control.Out10Text = "";
            this.outputCon4Control.Out1Text = "";
            this.outputCon4Control.Out2Text = "";
            this.outputCon4Control.Out3Text = "";
            this.outputCon4Control.Out4Text = "";
            this.outputCon4Control.Out5Text = "";
            this.outputCon4Control.Out6Text = "";
            this.outputCon4Control.Out7Text = "";
            this.outputCon4Control.Out8Text = "";
            this.outputCon4Control.Out9Text = "";
            // 
            // inputCon3Control
            // 
            this.inputCon3Control.In1Text = "";
            this.inputCon3Control.In2Text = "";
            this.inputCon3Control.In3Text = "";
            this.inputCon3Control.In4Text = "";
            this.inputCon3Control.In5Text = "";
            this.inputCon3Control.In6Text = "";
            this.inputCon3Control.In7Text = "";
            this.inputCon3Control.In8Text = "";
            resources.ApplyResources(this.inputCon3Control, "inputCon3Control");
            this.inputCon3Control.Name = "inputCon3Control";
            // 
            // inputCon2Control
            // 
            this.inputCon2Control.In1Text = "";
            this.inputCon2Control.In2Text = "";
            this.inputCon2Control.In3Text = "";
            this.inputCon2Control.In4Text = "";
            this.inputCon2Control.In5Text = "";
            this.inputCon2Control.In6Text = "";
            this.inputCon2Control.In7Text = "";
            this.inputCon2Control.In8Text = "";
            resources.ApplyResources(this.inputCon2Control, "inputCon2Control");
            this.inputCon2Control.Name = "inputCon2Control";
            // 
            // outputCon3Control
            // 
            resources.ApplyResources(this.outputCon3Control, "outputCon3Control");
            this.outputCon3Control.Name = "outputCon3Control";
            this.outputCon3Control.Out10Text = "";
            this.outputCon3Control.Out1Text = "";
            this.outputCon3Control.Out2Text = "";
            this.outputCon3Control.Out3Text = "";
            this.outputCon3Control.Out4Text = "";
            this.outputCon3Control.Out5Text = "";
            this.outputCon3Control.Out6Text = "";
            this.outputCon3Control.Out7Text = "";
            this.outputCon3Control.Out8Text = "";
            this.outputCon3Control.Out9Text = "";
            // 
            // outputCon2Control
            // 
            resources.ApplyResources(this.outputCon2Control, "outputCon2Control");
            this.outputCon2Control.Name = "outputCon2Control";
            this.outputCon2Control.Out1Text = "";
            this.outputCon2Control.Out2Text = "";
            this.outputCon2Control.Out3Text = "";
            this.outputCon2Control.Out4Text = "";
            // 
            // DlgInterface
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.inputCon4Control);
            this.Controls.Add(this.outputCon4Control);
            this.Controls.Add(this.inputCon3Control);
            this.Controls.Add(this.inputCon2Control);
            this.Controls.Add(this.outputCon3Control);
            this.Controls.Add(this.outputCon2Control);
            this.Controls.Add(this.simpleButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgInterface";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs however the form is closed, including the Close call in the OK handler. It calls
		/// Stop on the three input controls; the output controls are not stopped in this class. The
		/// base call comes last, so handlers attached to Closing run after the Stop calls.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			inputCon2Control.Stop();
			inputCon3Control.Stop();
			inputCon4Control.Stop();
			base.OnClosing (e);
		}

		#region Button OK
		/// <summary>
		/// Saves before closing so the settings receive the edited texts. Because the button's
		/// DialogResult is OK, a modal ShowDialog caller gets DialogResult.OK. Closing through the
		/// title bar skips this handler, so the edits are discarded.
		/// </summary>
		private void simpleButtonOK_Click(object sender, System.EventArgs e)
		{
			SaveText();
			this.Close();
		}
		#endregion

	}
}
