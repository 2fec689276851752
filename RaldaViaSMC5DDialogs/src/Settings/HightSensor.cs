/*
 * A settings panel for the height sensor's X and Y scan offsets, which are held in two calc
 * editors and exposed as decimal properties. The button fills both editors from the current
 * position in the GlobPosition passed to the constructor, converting each axis through StepCalc
 * with the connector. The constructor stores the connector and position after InitializeComponent
 * builds the controls. It then enables select-all on the first mouse-up for the panel's controls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;


using RaldaVia.Utility;
using RaldaVia.SMC5D;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Properties;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
	/// <summary>
	/// HightSensor
	/// </summary>
	public class HightSensor : XtraUserControl
	{
		private DevExpress.XtraEditors.GroupControl groupControlHeightSensor;
		private System.ComponentModel.Container components;
		/// <summary>
		/// The position is read only when the button is clicked, so it supplies whatever X and Y it
		/// holds at that moment.
		/// </summary>
		private GlobPosition myRPosition;
		private PanelControl panelControlHeightSensor;
		private PanelControl panelControl1;
		private CalcEdit calcEditScanOffsetX;
		private SimpleButton simpleButtonSetRelativeCoordinate;
		private LabelControl labelX;
		private LabelControl labelXmm;
		private LabelControl labelYmm;
		private LabelControl labelY;
		private CalcEdit calcEditScanOffsetY;
		private Connector myConnector;

		/// <summary>
		/// HightSensor
		/// </summary>
		/// <param name="aConnector"></param>
		/// <param name="aRPosition"></param>
		public HightSensor(Connector aConnector, GlobPosition aRPosition)
		{
			// Required designer support
			InitializeComponent();

			myConnector = aConnector;
			myRPosition = aRPosition;
			// This must run after InitializeComponent, because the panel and its child controls
			// exist only from that point.
			AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.panelControlHeightSensor.Controls);
		}

		/// <summary>
		/// ScanOffsetX
		/// </summary>
		public decimal ScanOffsetX
		{
			get
			{
				return this.calcEditScanOffsetX.Value;
			}
			set
			{
				// The properties read and write the editor value directly, so callers get exactly
				// what was typed or last assigned.
				this.calcEditScanOffsetX.Value = value;
			}
		}

		/// <summary>
		/// ScanOffsetY
		/// </summary>
		public decimal ScanOffsetY
		{
			get
			{
				return this.calcEditScanOffsetY.Value;
			}
			set
			{
				this.calcEditScanOffsetY.Value = value;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HightSensor));
			this.groupControlHeightSensor = new DevExpress.XtraEditors.GroupControl();
			this.panelControlHeightSensor = new DevExpress.XtraEditors.PanelControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.calcEditScanOffsetX = new DevExpress.XtraEditors.CalcEdit();
			this.simpleButtonSetRelativeCoordinate = new DevExpress.XtraEditors.SimpleButton();
			this.labelX = new DevExpress.XtraEditors.LabelControl();
			this.labelXmm = new DevExpress.XtraEditors.LabelControl();
			this.labelYmm = new DevExpress.XtraEditors.LabelControl();
			this.labelY = new DevExpress.XtraEditors.LabelControl();
			this.calcEditScanOffsetY = new DevExpress.XtraEditors.CalcEdit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlHeightSensor)).BeginInit();
			this.groupControlHeightSensor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlHeightSensor)).BeginInit();
			this.panelControlHeightSensor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditScanOffsetX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditScanOffsetY.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControlHeightSensor
			// 
			resources.ApplyResources(this.groupControlHeightSensor, "groupControlHeightSensor");
			this.groupControlHeightSensor.Controls.Add(this.panelControlHeightSensor);
			this.groupControlHeightSensor.Name = "groupControlHeightSensor";
			// 
			// panelControlHeightSensor
			// 
			resources.ApplyResources(this.panelControlHeightSensor, "panelControlHeightSensor");
			this.panelControlHeightSensor.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlHeightSensor.Appearance.BackColor")));
			this.panelControlHeightSensor.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControlHeightSensor.Appearance.FontSizeDelta")));
			this.panelControlHeightSensor.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControlHeightSensor.Appearance.FontStyleDelta")));
			this.panelControlHeightSensor.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlHeightSensor.Appearance.GradientMode")));
			this.panelControlHeightSensor.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControlHeightSensor.Appearance.Image")));
			this.panelControlHeightSensor.Appearance.Options.UseBackColor = true;
			this.panelControlHeightSensor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlHeightSensor.Controls.Add(this.panelControl1);
			this.panelControlHeightSensor.Controls.Add(this.calcEditScanOffsetX);
			this.panelControlHeightSensor.Controls.Add(this.simpleButtonSetRelativeCoordinate);
			this.panelControlHeightSensor.Controls.Add(this.labelX);
			this.panelControlHeightSensor.Controls.Add(this.labelXmm);
			this.panelControlHeightSensor.Controls.Add(this.labelYmm);
			this.panelControlHeightSensor.Controls.Add(this.labelY);
			this.panelControlHeightSensor.Controls.Add(this.calcEditScanOffsetY);
			this.panelControlHeightSensor.Name = "panelControlHeightSensor";
			// 
			// panelControl1
			// 
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.ContentImage = global::RaldaVia.SMC5D.Properties.Resources.scanner_offset;
			this.panelControl1.Name = "panelControl1";
			// 
			// calcEditScanOffsetX
			// 
			resources.ApplyResources(this.calcEditScanOffsetX, "calcEditScanOffsetX");
			this.calcEditScanOffsetX.Name = "calcEditScanOffsetX";
			this.calcEditScanOffsetX.Properties.AccessibleDescription = resources.GetString("calcEditScanOffsetX.Properties.AccessibleDescription");
			this.calcEditScanOffsetX.Properties.AccessibleName = resources.GetString("calcEditScanOffsetX.Properties.AccessibleName");
			this.calcEditScanOffsetX.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditScanOffsetX.Properties.AutoHeight")));
			this.calcEditScanOffsetX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditScanOffsetX.Properties.Buttons"))))});
			this.calcEditScanOffsetX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditScanOffsetX.Properties.Mask.AutoComplete")));
			this.calcEditScanOffsetX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditScanOffsetX.Properties.Mask.BeepOnError")));
			this.calcEditScanOffsetX.Properties.Mask.EditMask = resources.GetString("calcEditScanOffsetX.Properties.Mask.EditMask");
			this.calcEditScanOffsetX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditScanOffsetX.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditScanOffsetX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditScanOffsetX.Properties.Mask.MaskType")));
			this.calcEditScanOffsetX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditScanOffsetX.Properties.Mask.PlaceHolder")));
			this.calcEditScanOffsetX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditScanOffsetX.Properties.Mask.SaveLiteral")));
			this.calcEditScanOffsetX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditScanOffsetX.Properties.Mask.ShowPlaceHolders")));
			this.calcEditScanOffsetX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditScanOffsetX.Properties.Mask.UseMaskAsDisplayFormat")));
			this.calcEditScanOffsetX.Properties.NullValuePrompt = resources.GetString("calcEditScanOffsetX.Properties.NullValuePrompt");
			this.calcEditScanOffsetX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditScanOffsetX.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// simpleButtonSetRelativeCoordinate
			// 
			resources.ApplyResources(this.simpleButtonSetRelativeCoordinate, "simpleButtonSetRelativeCoordinate");
			this.simpleButtonSetRelativeCoordinate.Name = "simpleButtonSetRelativeCoordinate";
			this.simpleButtonSetRelativeCoordinate.Click += new System.EventHandler(this.SimpleButtonSetRelativeCoordinateClick);
			// 
			// labelX
			// 
			resources.ApplyResources(this.labelX, "labelX");
			this.labelX.Name = "labelX";
			// 
			// labelXmm
			// 
			resources.ApplyResources(this.labelXmm, "labelXmm");
			this.labelXmm.Name = "labelXmm";
			// 
			// labelYmm
			// 
			resources.ApplyResources(this.labelYmm, "labelYmm");
			this.labelYmm.Name = "labelYmm";
			// 
			// labelY
			// 
			resources.ApplyResources(this.labelY, "labelY");
			this.labelY.Name = "labelY";
			// 
			// calcEditScanOffsetY
			// 
			resources.ApplyResources(this.calcEditScanOffsetY, "calcEditScanOffsetY");
			this.calcEditScanOffsetY.Name = "calcEditScanOffsetY";
			this.calcEditScanOffsetY.Properties.AccessibleDescription = resources.GetString("calcEditScanOffsetY.Properties.AccessibleDescription");
			this.calcEditScanOffsetY.Properties.AccessibleName = resources.GetString("calcEditScanOffsetY.Properties.AccessibleName");
			this.calcEditScanOffsetY.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditScanOffsetY.Properties.AutoHeight")));
			this.calcEditScanOffsetY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditScanOffsetY.Properties.Buttons"))))});
			this.calcEditScanOffsetY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditScanOffsetY.Properties.Mask.AutoComplete")));
			this.calcEditScanOffsetY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditScanOffsetY.Properties.Mask.BeepOnError")));
			this.calcEditScanOffsetY.Properties.Mask.EditMask = resources.GetString("calcEditScanOffsetY.Properties.Mask.EditMask");
			this.calcEditScanOffsetY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditScanOffsetY.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditScanOffsetY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditScanOffsetY.Properties.Mask.MaskType")));
			this.calcEditScanOffsetY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditScanOffsetY.Properties.Mask.PlaceHolder")));
			this.calcEditScanOffsetY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditScanOffsetY.Properties.Mask.SaveLiteral")));
			this.calcEditScanOffsetY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditScanOffsetY.Properties.Mask.ShowPlaceHolders")));
			this.calcEditScanOffsetY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditScanOffsetY.Properties.Mask.UseMaskAsDisplayFormat")));
			this.calcEditScanOffsetY.Properties.NullValuePrompt = resources.GetString("calcEditScanOffsetY.Properties.NullValuePrompt");
			this.calcEditScanOffsetY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditScanOffsetY.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.groupControlHeightSensor);
			this.Name = "HightSensor";
			((System.ComponentModel.ISupportInitialize)(this.groupControlHeightSensor)).EndInit();
			this.groupControlHeightSensor.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlHeightSensor)).EndInit();
			this.panelControlHeightSensor.ResumeLayout(false);
			this.panelControlHeightSensor.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditScanOffsetX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditScanOffsetY.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region events

		private void SimpleButtonSetRelativeCoordinateClick(object sender, EventArgs e)
		{
			// Each axis uses its own conversion, GetMMX for X and GetMMY for Y. Any offsets
			// already entered are overwritten.
			this.calcEditScanOffsetX.Value = (decimal)StepCalc.GetMMX(myConnector, myRPosition.X);
			this.calcEditScanOffsetY.Value = (decimal)StepCalc.GetMMY(myConnector, myRPosition.Y);
		}
		#endregion

	}
}
