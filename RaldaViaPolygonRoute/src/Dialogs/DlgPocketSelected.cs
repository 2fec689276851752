/*
 * Shows a small tool window for editing a coverage value between 10 and 90. Callers set the tool
 * label text, read or write Coverage, and subscribe to OnSetPocketEventHandler, which fires when
 * Set is clicked.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System;

namespace RaldaVia.PolygonRoute.Dialogs
{
	public class DlgPocketSelected : XtraForm
	{
		public delegate void SetPocketEventHandler();

		private System.ComponentModel.IContainer components;

		private SimpleButton buttonClose;

		private LabelControl labelToolNumber;

		private SimpleButton buttonSet;

		private LabelControl labelTool;

		private DevExpress.XtraEditors.PanelControl panelControlIcon;

		private DevExpress.Utils.Frames.NotePanel notePanel3;

		private System.Windows.Forms.Panel panelSelect;

		private SpinEdit spinEditcoverage;

		private LabelControl labelVectors;

		private LabelControl labelStartPoint;

		private GroupControl groupControlTool;

		public byte Coverage
		{
			get
			{
				// EditValue is unboxed as decimal first, so it must hold a decimal; the spin
				// limits of 10 to 90 keep the byte cast in range.
				return (byte)(decimal)this.spinEditcoverage.EditValue;
			}
			set
			{
				this.spinEditcoverage.EditValue = (decimal)value;
			}
		}

		public string Tool
		{
			set
			{
				this.labelTool.Text = value;
			}
		}

		public event RaldaVia.PolygonRoute.Dialogs.DlgPocketSelected.SetPocketEventHandler OnSetPocketEventHandler;

		public DlgPocketSelected()
		{
			this.InitializeComponent();
		}

		public void EnableSetDelButtons(bool aEnable)
		{
			this.buttonSet.Enabled = aEnable;
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Set raises an event with no arguments, so handlers read Coverage themselves. Its
		/// DialogResult of OK also closes the form when it is shown with ShowDialog.
		/// </summary>
		private void buttonSet_Click(object sender, EventArgs e)
		{
			if (this.OnSetPocketEventHandler != null)
			{
				this.OnSetPocketEventHandler();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(RaldaVia.PolygonRoute.Dialogs.DlgPocketSelected));
			this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
			this.labelTool = new DevExpress.XtraEditors.LabelControl();
			this.labelToolNumber = new DevExpress.XtraEditors.LabelControl();
			this.buttonSet = new DevExpress.XtraEditors.SimpleButton();
			this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
			this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
			this.panelSelect = new System.Windows.Forms.Panel();
			this.spinEditcoverage = new DevExpress.XtraEditors.SpinEdit();
			this.labelVectors = new DevExpress.XtraEditors.LabelControl();
			this.labelStartPoint = new DevExpress.XtraEditors.LabelControl();
			this.groupControlTool = new DevExpress.XtraEditors.GroupControl();
			((System.ComponentModel.ISupportInitialize)this.panelControlIcon).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.spinEditcoverage.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.groupControlTool).BeginInit();
			this.groupControlTool.SuspendLayout();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.buttonClose, "buttonClose");
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			componentResourceManager.ApplyResources(this.labelTool, "labelTool");
			this.labelTool.Name = "labelTool";
			componentResourceManager.ApplyResources(this.labelToolNumber, "labelToolNumber");
			this.labelToolNumber.Name = "labelToolNumber";
			componentResourceManager.ApplyResources(this.buttonSet, "buttonSet");
			this.buttonSet.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonSet.Name = "buttonSet";
			this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
			componentResourceManager.ApplyResources(this.panelControlIcon, "panelControlIcon");
			this.panelControlIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlIcon.ContentImage = (System.Drawing.Image)componentResourceManager.GetObject("panelControlIcon.ContentImage");
			this.panelControlIcon.Name = "panelControlIcon";
			componentResourceManager.ApplyResources(this.notePanel3, "notePanel3");
			this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.notePanel3.ForeColor = System.Drawing.Color.Black;
			this.notePanel3.Name = "notePanel3";
			this.notePanel3.TabStop = false;
			componentResourceManager.ApplyResources(this.panelSelect, "panelSelect");
			this.panelSelect.Name = "panelSelect";
			componentResourceManager.ApplyResources(this.spinEditcoverage, "spinEditcoverage");
			this.spinEditcoverage.Name = "spinEditcoverage";
			this.spinEditcoverage.Properties.AccessibleDescription = componentResourceManager.GetString("spinEditcoverage.Properties.AccessibleDescription");
			this.spinEditcoverage.Properties.AccessibleName = componentResourceManager.GetString("spinEditcoverage.Properties.AccessibleName");
			this.spinEditcoverage.Properties.AutoHeight = (bool)componentResourceManager.GetObject("spinEditcoverage.Properties.AutoHeight");
			this.spinEditcoverage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("spinEditcoverage.Properties.Buttons"))
			});
			this.spinEditcoverage.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)componentResourceManager.GetObject("spinEditcoverage.Properties.Mask.AutoComplete");
			this.spinEditcoverage.Properties.Mask.BeepOnError = (bool)componentResourceManager.GetObject("spinEditcoverage.Properties.Mask.BeepOnError");
			this.spinEditcoverage.Properties.Mask.EditMask = componentResourceManager.GetString("spinEditcoverage.Properties.Mask.EditMask");
			this.spinEditcoverage.Properties.Mask.IgnoreMaskBlank = (bool)componentResourceManager.GetObject("spinEditcoverage.Properties.Mask.IgnoreMaskBlank");
			this.spinEditcoverage.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)componentResourceManager.GetObject("spinEditcoverage.Properties.Mask.MaskType");
			this.spinEditcoverage.Properties.Mask.PlaceHolder = (char)componentResourceManager.GetObject("spinEditcoverage.Properties.Mask.PlaceHolder");
			this.spinEditcoverage.Properties.Mask.SaveLiteral = (bool)componentResourceManager.GetObject("spinEditcoverage.Properties.Mask.SaveLiteral");
			this.spinEditcoverage.Properties.Mask.ShowPlaceHolders = (bool)componentResourceManager.GetObject("spinEditcoverage.Properties.Mask.ShowPlaceHolders");
			this.spinEditcoverage.Properties.Mask.UseMaskAsDisplayFormat = (bool)componentResourceManager.GetObject("spinEditcoverage.Properties.Mask.UseMaskAsDisplayFormat");
			this.spinEditcoverage.Properties.MaxValue = new decimal(new int[]
			{
				90,
				0,
				0,
				0
			});
			this.spinEditcoverage.Properties.MinValue = new decimal(new int[]
			{
				10,
				0,
				0,
				0
			});
			this.spinEditcoverage.Properties.NullValuePrompt = componentResourceManager.GetString("spinEditcoverage.Properties.NullValuePrompt");
			this.spinEditcoverage.Properties.NullValuePromptShowForEmptyValue = (bool)componentResourceManager.GetObject("spinEditcoverage.Properties.NullValuePromptShowForEmptyValue");
			componentResourceManager.ApplyResources(this.labelVectors, "labelVectors");
			this.labelVectors.Name = "labelVectors";
			componentResourceManager.ApplyResources(this.labelStartPoint, "labelStartPoint");
			this.labelStartPoint.Name = "labelStartPoint";
			componentResourceManager.ApplyResources(this.groupControlTool, "groupControlTool");
			this.groupControlTool.Controls.Add(this.labelStartPoint);
			this.groupControlTool.Controls.Add(this.spinEditcoverage);
			this.groupControlTool.Controls.Add(this.labelVectors);
			this.groupControlTool.Name = "groupControlTool";
			this.groupControlTool.ShowCaption = false;
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.groupControlTool);
			base.Controls.Add(this.labelTool);
			base.Controls.Add(this.labelToolNumber);
			base.Controls.Add(this.panelSelect);
			base.Controls.Add(this.panelControlIcon);
			base.Controls.Add(this.notePanel3);
			base.Controls.Add(this.buttonSet);
			base.Controls.Add(this.buttonClose);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "DlgPocketSelected";
			base.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)this.panelControlIcon).EndInit();
			((System.ComponentModel.ISupportInitialize)this.spinEditcoverage.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.groupControlTool).EndInit();
			this.groupControlTool.ResumeLayout(false);
			this.groupControlTool.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
