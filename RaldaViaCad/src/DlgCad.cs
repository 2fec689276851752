/*
 * Shows a CAD control that fills the window, loads it with a settings object and saves those
 * settings when the form closes. When the control raises its mill-pressed event, the drawing is
 * saved as a copy in the config folder. Once that save reports completion, the file path is sent
 * over a named pipe. The pipe connects on a pool thread, so a send made before it connects is
 * skipped.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using DevExpress.XtraEditors;

namespace RaldaVia.Cad
{
	public class DlgCad : XtraForm
	{
		private CADControlConfig myCADControlConfig;
		private System.ComponentModel.IContainer components;
		private readonly PipeClient myPipeClient = new PipeClient("cncGraF PRO");

		private CADControl myCADControl = new CADControl();

		public DlgCad(CADControlConfig aCADControlConfig)
		{
			InitializeComponent();
			// A null config is replaced by a default one, so later code never sees null.
			if (aCADControlConfig == null)
			{
				aCADControlConfig = new CADControlConfig();
			}
			myCADControlConfig = aCADControlConfig;
			myCADControl = new CADControl();

			myCADControl.Dock = DockStyle.Fill;
			myCADControl.XMax = myCADControlConfig.AxisXLength;
			myCADControl.YMax = myCADControlConfig.AxisYLength;
			Controls.Add(myCADControl);
			myCADControl.Init(myCADControlConfig, new C_Cad().ConfigDirectory, Text, Icon);
			myCADControl.OnMillPressedEventHandler += CadControlCadOnOnMillPressedEventHandler;

			Text = "NC-ZENSANIA(Y) CAD [?]";
		}
		
		protected override void OnClosed(EventArgs e)
		{
			CADControlConfig.Save(new C_Cad().ConfigDirectory + C_Cad.SettingsFile, myCADControlConfig);
			myCADControl.CloseCad();
			base.OnClosed(e);
		}

		private void CadControlCadOnOnMillPressedEventHandler(Object source)
		{
			myCADControl.SaveAsCopy(new C_Cad().ConfigDirectory + C_Cad.CadDrawing);
			// The save-complete handler is attached only when the drawing has elements, so an
			// empty drawing is never sent over the pipe.
			if(myCADControl.Elements > 0)
			{
				myCADControl.OnFileSavedAsCopy += CadControlCadOnOnFileSaved;
				myCADControl.SaveAsCopy(new C_Cad().ConfigDirectory + C_Cad.CadDrawing);
			}
		}

		private void CadControlCadOnOnFileSaved(Object source)
		{
			// Detaching here keeps later saves from sending again; the message is "1," followed by
			// the full drawing path.
			myCADControl.OnFileSavedAsCopy -= CadControlCadOnOnFileSaved;
			myPipeClient.Send("1," + new C_Cad().ConfigDirectory + C_Cad.CadDrawing);
		}

		protected override void OnCreateControl()
		{
			ThreadPool.QueueUserWorkItem(b => myPipeClient.Connect());
			base.OnCreateControl();
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			if (myPipeClient != null)
			{
				myPipeClient.Close();
			}
			base.OnClosing(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgCad));
			SuspendLayout();
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Name = "DlgCad";
			ShowIcon = false;
			WindowState = FormWindowState.Maximized;
			ResumeLayout(false);
		}
	}
}
