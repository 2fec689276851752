/*
 * A settings panel where the user picks an auto tool changer type from a three-entry combo box.
 * The choice flows through SetMask, which docks one shared AutotoolMask into the type panel for
 * entries 1 and 2 and sets its tool flag and picture, or takes it out again for any other index.
 * The mask is created once in the constructor from the connector and is exposed to callers. IsOn
 * reads the combo selection back. SetMask also writes SelectedIndex, which can fire the change
 * handler and call SetMask again with the same index.
 */
using System;
using System.Text;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using RaldaVia.Utility;
using RaldaVia.SMC5D;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Dialogs;
using RaldaVia.SMC5D.Properties;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
	/// <summary>
	/// Autotool
	/// </summary>
	public class Autotool : XtraUserControl
	{
		private DevExpress.XtraEditors.LabelControl labelControlType;
		private DevExpress.XtraEditors.PanelControl panelControlPanelType;
		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditTypes;
		private DevExpress.XtraEditors.GroupControl groupControlAtutoToolChanger;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// One instance serves both changer types. SetMask only re-parents and reconfigures it and
		/// never recreates it.
		/// </summary>
		private AutotoolMask myAutotoolMask;

		/// <summary>
		/// Autotool
		/// </summary>
		public Autotool(Connector aConnector)
		{
			// Required designer support
			InitializeComponent();

			myAutotoolMask = new AutotoolMask(aConnector);

		}

		/// <summary>
		/// AutotoolMask
		/// </summary>
		public AutotoolMask AutotoolMask
		{
			get
			{
				return myAutotoolMask;
			}
		}


		/// <summary>
		/// Dispose
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code 
		/// <summary>
		/// InitializeComponent
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Autotool));
			this.labelControlType = new DevExpress.XtraEditors.LabelControl();
			this.panelControlPanelType = new DevExpress.XtraEditors.PanelControl();
			this.imageComboBoxEditTypes = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.groupControlAtutoToolChanger = new DevExpress.XtraEditors.GroupControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.panelControlPanelType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditTypes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlAtutoToolChanger)).BeginInit();
			this.groupControlAtutoToolChanger.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelControlType
			// 
			resources.ApplyResources(this.labelControlType, "labelControlType");
			this.labelControlType.Name = "labelControlType";
			// 
			// panelControlPanelType
			// 
			resources.ApplyResources(this.panelControlPanelType, "panelControlPanelType");
			this.panelControlPanelType.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlPanelType.Appearance.BackColor")));
			this.panelControlPanelType.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControlPanelType.Appearance.FontSizeDelta")));
			this.panelControlPanelType.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControlPanelType.Appearance.FontStyleDelta")));
			this.panelControlPanelType.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlPanelType.Appearance.GradientMode")));
			this.panelControlPanelType.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControlPanelType.Appearance.Image")));
			this.panelControlPanelType.Appearance.Options.UseBackColor = true;
			this.panelControlPanelType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlPanelType.Name = "panelControlPanelType";
			// 
			// imageComboBoxEditTypes
			// 
			resources.ApplyResources(this.imageComboBoxEditTypes, "imageComboBoxEditTypes");
			this.imageComboBoxEditTypes.Name = "imageComboBoxEditTypes";
			this.imageComboBoxEditTypes.Properties.AccessibleDescription = resources.GetString("imageComboBoxEditTypes.Properties.AccessibleDescription");
			this.imageComboBoxEditTypes.Properties.AccessibleName = resources.GetString("imageComboBoxEditTypes.Properties.AccessibleName");
			this.imageComboBoxEditTypes.Properties.AutoHeight = ((bool)(resources.GetObject("imageComboBoxEditTypes.Properties.AutoHeight")));
			this.imageComboBoxEditTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imageComboBoxEditTypes.Properties.Buttons"))))});
			this.imageComboBoxEditTypes.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("imageComboBoxEditTypes.Properties.GlyphAlignment")));
			this.imageComboBoxEditTypes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditTypes.Properties.Items"), resources.GetObject("imageComboBoxEditTypes.Properties.Items1"), ((int)(resources.GetObject("imageComboBoxEditTypes.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditTypes.Properties.Items3"), resources.GetObject("imageComboBoxEditTypes.Properties.Items4"), ((int)(resources.GetObject("imageComboBoxEditTypes.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imageComboBoxEditTypes.Properties.Items6"), resources.GetObject("imageComboBoxEditTypes.Properties.Items7"), ((int)(resources.GetObject("imageComboBoxEditTypes.Properties.Items8"))))});
			this.imageComboBoxEditTypes.Properties.NullValuePrompt = resources.GetString("imageComboBoxEditTypes.Properties.NullValuePrompt");
			this.imageComboBoxEditTypes.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("imageComboBoxEditTypes.Properties.NullValuePromptShowForEmptyValue")));
			this.imageComboBoxEditTypes.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEditTypes_SelectedIndexChanged);
			// 
			// groupControlAtutoToolChanger
			// 
			resources.ApplyResources(this.groupControlAtutoToolChanger, "groupControlAtutoToolChanger");
			this.groupControlAtutoToolChanger.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlAtutoToolChanger.Appearance.BackColor")));
			this.groupControlAtutoToolChanger.Appearance.FontSizeDelta = ((int)(resources.GetObject("groupControlAtutoToolChanger.Appearance.FontSizeDelta")));
			this.groupControlAtutoToolChanger.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("groupControlAtutoToolChanger.Appearance.FontStyleDelta")));
			this.groupControlAtutoToolChanger.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("groupControlAtutoToolChanger.Appearance.GradientMode")));
			this.groupControlAtutoToolChanger.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("groupControlAtutoToolChanger.Appearance.Image")));
			this.groupControlAtutoToolChanger.Appearance.Options.UseBackColor = true;
			this.groupControlAtutoToolChanger.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.groupControlAtutoToolChanger.Controls.Add(this.panelControl1);
			this.groupControlAtutoToolChanger.Controls.Add(this.panelControlPanelType);
			this.groupControlAtutoToolChanger.Name = "groupControlAtutoToolChanger";
			// 
			// panelControl1
			// 
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
			this.panelControl1.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControl1.Appearance.FontSizeDelta")));
			this.panelControl1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControl1.Appearance.FontStyleDelta")));
			this.panelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl1.Appearance.GradientMode")));
			this.panelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl1.Appearance.Image")));
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.imageComboBoxEditTypes);
			this.panelControl1.Controls.Add(this.labelControlType);
			this.panelControl1.Name = "panelControl1";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("Autotool.Appearance.BackColor")));
			this.Appearance.FontSizeDelta = ((int)(resources.GetObject("Autotool.Appearance.FontSizeDelta")));
			this.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("Autotool.Appearance.FontStyleDelta")));
			this.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Autotool.Appearance.GradientMode")));
			this.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("Autotool.Appearance.Image")));
			this.Appearance.Options.UseBackColor = true;
			this.Controls.Add(this.groupControlAtutoToolChanger);
			this.Name = "Autotool";
			((System.ComponentModel.ISupportInitialize)(this.panelControlPanelType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditTypes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlAtutoToolChanger)).EndInit();
			this.groupControlAtutoToolChanger.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion




		#region events
        private void imageComboBoxEditTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen. That value reaches the default branch,
            // which resets the combo to 0.
            SetMask(this.imageComboBoxEditTypes.SelectedIndex);
        }
        #endregion
		#region methods

		/// <summary>
		/// SetMask
		/// </summary>
		public void SetMask(int aMasktype)
		{
			switch(aMasktype)
			{
				case 1:
					imageComboBoxEditTypes.SelectedIndex = 1;
					// IndexOf returns -1 only when the mask is not yet a child. When SetMask
					// re-enters through the change handler, this check stops the mask from being
					// added twice.
					if(panelControlPanelType.Controls.IndexOf(myAutotoolMask)== -1)
					{
						this.myAutotoolMask.Dock = System.Windows.Forms.DockStyle.Top;
						this.panelControlPanelType.Controls.Add(this.myAutotoolMask);
					}
					// Apart from the picture, the SetTool flag is the only difference between type
					// 1 (false) and type 2 (true).
					myAutotoolMask.SetTool(false);
					myAutotoolMask.ContentImage = Resources.autotool_changer_down;
					myAutotoolMask.Show();
					break;
				case 2:
					imageComboBoxEditTypes.SelectedIndex = 2;
					if(panelControlPanelType.Controls.IndexOf(myAutotoolMask) == -1)
					{
						this.myAutotoolMask.Dock = System.Windows.Forms.DockStyle.Top;
						this.panelControlPanelType.Controls.Add(this.myAutotoolMask);
					}
					myAutotoolMask.SetTool(true);
					myAutotoolMask.ContentImage = Resources.autotool_changer_side;
					myAutotoolMask.Show();
					break;
				// Covers 0, -1 and any out-of-range index. Removing a control that is not in the
				// collection does nothing, so this branch can be repeated.
				default:
					imageComboBoxEditTypes.SelectedIndex = 0;
					panelControlPanelType.Controls.Remove(myAutotoolMask);
					break;
			}
		}

		/// <summary>
		/// isOn
		/// </summary>
		public bool IsOn()
		{
			// Any index other than 0 counts as on, and that includes -1.
			if(this.imageComboBoxEditTypes.SelectedIndex == 0)
				return false;
			else
				return true;
		}
		#endregion
	}
}
