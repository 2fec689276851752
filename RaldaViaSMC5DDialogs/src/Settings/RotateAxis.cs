/*
 * Settings panel for a rotary axis whose public properties read and write its editors directly.
 * The on/off check enables or disables the related editors and labels. A 250 ms timer, started
 * when the control is created, keeps the read-only extent field at diameter times pi, or at zero
 * while the axis is off. Alignment is held as the radio group index: 0 means X and 1 means Y.
 */
#nullable disable
using RaldaVia.Utility;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;

namespace RaldaVia.SMC5D.Dialogs.Settings;

public class RotateAxis : XtraUserControl
{
	private LabelControl labelRotateStepsTurn;

	private LabelControl labelRotateAlignment;

	private LabelControl labelExtentMM;

	private LabelControl labelRotateDiameter;

	private LabelControl labelDiameterMM;

	private LabelControl labelExtent;

	private System.Windows.Forms.Timer timer;

	private GroupControl groupControlAxisOfRotation;

	private CalcEdit calcEditRotateStepsTurn;

	private CalcEdit calcEditRotateDiameter;

	private PanelControl panelControlRotateAxes;

	private CalcEdit calcEditExtent;

	private CheckEdit checkEditOnOff;

	private RadioGroup radioGroupRotateAlignment;

	private PanelControl panelControlZ2;

	private IContainer components;

	public decimal RotateStepsTurn
	{
		get
		{
			return calcEditRotateStepsTurn.Value;
		}
		set
		{
			calcEditRotateStepsTurn.Value = value;
		}
	}

	public bool RotateOn
	{
		get
		{
			return checkEditOnOff.Checked;
		}
		set
		{
			checkEditOnOff.Checked = value;
		}
	}

	public decimal RotateAxisDiameter
	{
		get
		{
			return calcEditRotateDiameter.Value;
		}
		set
		{
			calcEditRotateDiameter.Value = value;
		}
	}

	public bool XRotateAxis
	{
		get
		{
			return radioGroupRotateAlignment.SelectedIndex == 0;
		}
		// Setting false always selects index 1, so XRotateAxis = false has the same effect as
		// YRotateAxis = true.
		set
		{
			if (value)
			{
				radioGroupRotateAlignment.SelectedIndex = 0;
			}
			else
			{
				radioGroupRotateAlignment.SelectedIndex = 1;
			}
		}
	}

	public bool YRotateAxis
	{
		get
		{
			return radioGroupRotateAlignment.SelectedIndex == 1;
		}
		// Setting false changes nothing and leaves the current selection in place.
		set
		{
			if (value)
			{
				radioGroupRotateAlignment.SelectedIndex = 1;
			}
		}
	}

	public RotateAxis()
	{
		InitializeComponent();
		InitRotate();
		AutoSelect.EnableAutoSelectAllOnFirstMouseUp(panelControlRotateAxes.Controls);
	}

	protected override void OnCreateControl()
	{
		// The extent is only recalculated once the timer is running, which starts here rather than
		// in the constructor.
		timer.Start();
		base.OnCreateControl();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void SetRotateRange()
	{
		if (RotateOn)
		{
			decimal aRadius = RotateAxisDiameter;
			// The diameter is passed as aRadius, and GetExtent multiplies it by pi. For example, a
			// diameter of 50 gives 157.0796..., which is rounded to 157.080 and converted back to
			// decimal through a string.
			calcEditExtent.Value = Convert.ToDecimal(Math.Round(GetExtent(aRadius), 3).ToString());
		}
		else
		{
			calcEditExtent.Value = decimal.Zero;
		}
	}

	private decimal GetExtent(decimal aRadius)
	{
		// The value is converted to double so it can be multiplied by Math.PI. The cast back to
		// decimal throws OverflowException if the result exceeds the decimal range.
		return (decimal)((double)aRadius * Math.PI);
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RaldaVia.SMC5D.Dialogs.Settings.RotateAxis));
		this.labelRotateStepsTurn = new DevExpress.XtraEditors.LabelControl();
		this.labelRotateAlignment = new DevExpress.XtraEditors.LabelControl();
		this.labelExtentMM = new DevExpress.XtraEditors.LabelControl();
		this.labelRotateDiameter = new DevExpress.XtraEditors.LabelControl();
		this.labelDiameterMM = new DevExpress.XtraEditors.LabelControl();
		this.labelExtent = new DevExpress.XtraEditors.LabelControl();
		this.timer = new System.Windows.Forms.Timer(this.components);
		this.groupControlAxisOfRotation = new DevExpress.XtraEditors.GroupControl();
		this.panelControlRotateAxes = new DevExpress.XtraEditors.PanelControl();
		this.calcEditRotateStepsTurn = new DevExpress.XtraEditors.CalcEdit();
		this.panelControlZ2 = new DevExpress.XtraEditors.PanelControl();
		this.radioGroupRotateAlignment = new DevExpress.XtraEditors.RadioGroup();
		this.checkEditOnOff = new DevExpress.XtraEditors.CheckEdit();
		this.calcEditExtent = new DevExpress.XtraEditors.CalcEdit();
		this.calcEditRotateDiameter = new DevExpress.XtraEditors.CalcEdit();
		((System.ComponentModel.ISupportInitialize)(this.groupControlAxisOfRotation)).BeginInit();
		this.groupControlAxisOfRotation.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.panelControlRotateAxes)).BeginInit();
		this.panelControlRotateAxes.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.calcEditRotateStepsTurn.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.panelControlZ2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.radioGroupRotateAlignment.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.checkEditOnOff.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.calcEditExtent.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.calcEditRotateDiameter.Properties)).BeginInit();
		this.SuspendLayout();
		// 
		// labelRotateStepsTurn
		// 
		resources.ApplyResources(this.labelRotateStepsTurn, "labelRotateStepsTurn");
		this.labelRotateStepsTurn.Name = "labelRotateStepsTurn";
		// 
		// labelRotateAlignment
		// 
		resources.ApplyResources(this.labelRotateAlignment, "labelRotateAlignment");
		this.labelRotateAlignment.Name = "labelRotateAlignment";
		// 
		// labelExtentMM
		// 
		resources.ApplyResources(this.labelExtentMM, "labelExtentMM");
		this.labelExtentMM.Name = "labelExtentMM";
		// 
		// labelRotateDiameter
		// 
		resources.ApplyResources(this.labelRotateDiameter, "labelRotateDiameter");
		this.labelRotateDiameter.Name = "labelRotateDiameter";
		// 
		// labelDiameterMM
		// 
		resources.ApplyResources(this.labelDiameterMM, "labelDiameterMM");
		this.labelDiameterMM.Name = "labelDiameterMM";
		// 
		// labelExtent
		// 
		resources.ApplyResources(this.labelExtent, "labelExtent");
		this.labelExtent.Name = "labelExtent";
		this.labelExtent.Click += new System.EventHandler(this.labelExtent_Click);
		// 
		// timer
		// 
		this.timer.Interval = 250;
		this.timer.Tick += new System.EventHandler(this.timer_Tick);
		// 
		// groupControlAxisOfRotation
		// 
		resources.ApplyResources(this.groupControlAxisOfRotation, "groupControlAxisOfRotation");
		this.groupControlAxisOfRotation.Controls.Add(this.panelControlRotateAxes);
		this.groupControlAxisOfRotation.Name = "groupControlAxisOfRotation";
		// 
		// panelControlRotateAxes
		// 
		resources.ApplyResources(this.panelControlRotateAxes, "panelControlRotateAxes");
		this.panelControlRotateAxes.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlRotateAxes.Appearance.BackColor")));
		this.panelControlRotateAxes.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControlRotateAxes.Appearance.FontSizeDelta")));
		this.panelControlRotateAxes.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControlRotateAxes.Appearance.FontStyleDelta")));
		this.panelControlRotateAxes.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlRotateAxes.Appearance.GradientMode")));
		this.panelControlRotateAxes.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControlRotateAxes.Appearance.Image")));
		this.panelControlRotateAxes.Appearance.Options.UseBackColor = true;
		this.panelControlRotateAxes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.panelControlRotateAxes.Controls.Add(this.calcEditRotateStepsTurn);
		this.panelControlRotateAxes.Controls.Add(this.panelControlZ2);
		this.panelControlRotateAxes.Controls.Add(this.labelRotateAlignment);
		this.panelControlRotateAxes.Controls.Add(this.radioGroupRotateAlignment);
		this.panelControlRotateAxes.Controls.Add(this.labelExtentMM);
		this.panelControlRotateAxes.Controls.Add(this.checkEditOnOff);
		this.panelControlRotateAxes.Controls.Add(this.labelRotateStepsTurn);
		this.panelControlRotateAxes.Controls.Add(this.calcEditExtent);
		this.panelControlRotateAxes.Controls.Add(this.labelRotateDiameter);
		this.panelControlRotateAxes.Controls.Add(this.calcEditRotateDiameter);
		this.panelControlRotateAxes.Controls.Add(this.labelDiameterMM);
		this.panelControlRotateAxes.Controls.Add(this.labelExtent);
		this.panelControlRotateAxes.Name = "panelControlRotateAxes";
		// 
		// calcEditRotateStepsTurn
		// 
		resources.ApplyResources(this.calcEditRotateStepsTurn, "calcEditRotateStepsTurn");
		this.calcEditRotateStepsTurn.Name = "calcEditRotateStepsTurn";
		this.calcEditRotateStepsTurn.Properties.AccessibleDescription = resources.GetString("calcEditRotateStepsTurn.Properties.AccessibleDescription");
		this.calcEditRotateStepsTurn.Properties.AccessibleName = resources.GetString("calcEditRotateStepsTurn.Properties.AccessibleName");
		this.calcEditRotateStepsTurn.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditRotateStepsTurn.Properties.AutoHeight")));
		this.calcEditRotateStepsTurn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditRotateStepsTurn.Properties.Buttons"))))});
		this.calcEditRotateStepsTurn.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditRotateStepsTurn.Properties.Mask.AutoComplete")));
		this.calcEditRotateStepsTurn.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditRotateStepsTurn.Properties.Mask.BeepOnError")));
		this.calcEditRotateStepsTurn.Properties.Mask.EditMask = resources.GetString("calcEditRotateStepsTurn.Properties.Mask.EditMask");
		this.calcEditRotateStepsTurn.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditRotateStepsTurn.Properties.Mask.IgnoreMaskBlank")));
		this.calcEditRotateStepsTurn.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditRotateStepsTurn.Properties.Mask.MaskType")));
		this.calcEditRotateStepsTurn.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditRotateStepsTurn.Properties.Mask.PlaceHolder")));
		this.calcEditRotateStepsTurn.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditRotateStepsTurn.Properties.Mask.SaveLiteral")));
		this.calcEditRotateStepsTurn.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditRotateStepsTurn.Properties.Mask.ShowPlaceHolders")));
		this.calcEditRotateStepsTurn.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditRotateStepsTurn.Properties.Mask.UseMaskAsDisplayFormat")));
		this.calcEditRotateStepsTurn.Properties.NullValuePrompt = resources.GetString("calcEditRotateStepsTurn.Properties.NullValuePrompt");
		this.calcEditRotateStepsTurn.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditRotateStepsTurn.Properties.NullValuePromptShowForEmptyValue")));
		// 
		// panelControlZ2
		// 
		resources.ApplyResources(this.panelControlZ2, "panelControlZ2");
		this.panelControlZ2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.panelControlZ2.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlZ2.ContentImage")));
		this.panelControlZ2.Name = "panelControlZ2";
		// 
		// radioGroupRotateAlignment
		// 
		resources.ApplyResources(this.radioGroupRotateAlignment, "radioGroupRotateAlignment");
		this.radioGroupRotateAlignment.Name = "radioGroupRotateAlignment";
		this.radioGroupRotateAlignment.Properties.AccessibleDescription = resources.GetString("radioGroupRotateAlignment.Properties.AccessibleDescription");
		this.radioGroupRotateAlignment.Properties.AccessibleName = resources.GetString("radioGroupRotateAlignment.Properties.AccessibleName");
		this.radioGroupRotateAlignment.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupRotateAlignment.Properties.Items"), resources.GetString("radioGroupRotateAlignment.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupRotateAlignment.Properties.Items2"), resources.GetString("radioGroupRotateAlignment.Properties.Items3"))});
		// 
		// checkEditOnOff
		// 
		resources.ApplyResources(this.checkEditOnOff, "checkEditOnOff");
		this.checkEditOnOff.Name = "checkEditOnOff";
		this.checkEditOnOff.Properties.AccessibleDescription = resources.GetString("checkEditOnOff.Properties.AccessibleDescription");
		this.checkEditOnOff.Properties.AccessibleName = resources.GetString("checkEditOnOff.Properties.AccessibleName");
		this.checkEditOnOff.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditOnOff.Properties.AutoHeight")));
		this.checkEditOnOff.Properties.Caption = resources.GetString("checkEditOnOff.Properties.Caption");
		this.checkEditOnOff.Properties.DisplayValueChecked = resources.GetString("checkEditOnOff.Properties.DisplayValueChecked");
		this.checkEditOnOff.Properties.DisplayValueGrayed = resources.GetString("checkEditOnOff.Properties.DisplayValueGrayed");
		this.checkEditOnOff.Properties.DisplayValueUnchecked = resources.GetString("checkEditOnOff.Properties.DisplayValueUnchecked");
		this.checkEditOnOff.CheckedChanged += new System.EventHandler(this.checkEditOnOff_CheckedChanged);
		// 
		// calcEditExtent
		// 
		resources.ApplyResources(this.calcEditExtent, "calcEditExtent");
		this.calcEditExtent.Name = "calcEditExtent";
		this.calcEditExtent.Properties.AccessibleDescription = resources.GetString("calcEditExtent.Properties.AccessibleDescription");
		this.calcEditExtent.Properties.AccessibleName = resources.GetString("calcEditExtent.Properties.AccessibleName");
		this.calcEditExtent.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditExtent.Properties.AutoHeight")));
		this.calcEditExtent.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditExtent.Properties.Mask.AutoComplete")));
		this.calcEditExtent.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditExtent.Properties.Mask.BeepOnError")));
		this.calcEditExtent.Properties.Mask.EditMask = resources.GetString("calcEditExtent.Properties.Mask.EditMask");
		this.calcEditExtent.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditExtent.Properties.Mask.IgnoreMaskBlank")));
		this.calcEditExtent.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditExtent.Properties.Mask.MaskType")));
		this.calcEditExtent.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditExtent.Properties.Mask.PlaceHolder")));
		this.calcEditExtent.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditExtent.Properties.Mask.SaveLiteral")));
		this.calcEditExtent.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditExtent.Properties.Mask.ShowPlaceHolders")));
		this.calcEditExtent.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditExtent.Properties.Mask.UseMaskAsDisplayFormat")));
		this.calcEditExtent.Properties.NullValuePrompt = resources.GetString("calcEditExtent.Properties.NullValuePrompt");
		this.calcEditExtent.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditExtent.Properties.NullValuePromptShowForEmptyValue")));
		this.calcEditExtent.Properties.ReadOnly = true;
		// 
		// calcEditRotateDiameter
		// 
		resources.ApplyResources(this.calcEditRotateDiameter, "calcEditRotateDiameter");
		this.calcEditRotateDiameter.Name = "calcEditRotateDiameter";
		this.calcEditRotateDiameter.Properties.AccessibleDescription = resources.GetString("calcEditRotateDiameter.Properties.AccessibleDescription");
		this.calcEditRotateDiameter.Properties.AccessibleName = resources.GetString("calcEditRotateDiameter.Properties.AccessibleName");
		this.calcEditRotateDiameter.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditRotateDiameter.Properties.AutoHeight")));
		this.calcEditRotateDiameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditRotateDiameter.Properties.Buttons"))))});
		this.calcEditRotateDiameter.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditRotateDiameter.Properties.Mask.AutoComplete")));
		this.calcEditRotateDiameter.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditRotateDiameter.Properties.Mask.BeepOnError")));
		this.calcEditRotateDiameter.Properties.Mask.EditMask = resources.GetString("calcEditRotateDiameter.Properties.Mask.EditMask");
		this.calcEditRotateDiameter.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditRotateDiameter.Properties.Mask.IgnoreMaskBlank")));
		this.calcEditRotateDiameter.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditRotateDiameter.Properties.Mask.MaskType")));
		this.calcEditRotateDiameter.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditRotateDiameter.Properties.Mask.PlaceHolder")));
		this.calcEditRotateDiameter.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditRotateDiameter.Properties.Mask.SaveLiteral")));
		this.calcEditRotateDiameter.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditRotateDiameter.Properties.Mask.ShowPlaceHolders")));
		this.calcEditRotateDiameter.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditRotateDiameter.Properties.Mask.UseMaskAsDisplayFormat")));
		this.calcEditRotateDiameter.Properties.NullValuePrompt = resources.GetString("calcEditRotateDiameter.Properties.NullValuePrompt");
		this.calcEditRotateDiameter.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditRotateDiameter.Properties.NullValuePromptShowForEmptyValue")));
		// 
		// RotateAxis
		// 
		resources.ApplyResources(this, "$this");
		this.Controls.Add(this.groupControlAxisOfRotation);
		this.Name = "RotateAxis";
		((System.ComponentModel.ISupportInitialize)(this.groupControlAxisOfRotation)).EndInit();
		this.groupControlAxisOfRotation.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.panelControlRotateAxes)).EndInit();
		this.panelControlRotateAxes.ResumeLayout(false);
		this.panelControlRotateAxes.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.calcEditRotateStepsTurn.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.panelControlZ2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.radioGroupRotateAlignment.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.checkEditOnOff.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.calcEditExtent.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.calcEditRotateDiameter.Properties)).EndInit();
		this.ResumeLayout(false);
	}

	private void timer_Tick(object sender, EventArgs e)
	{
		// Recomputing on every tick lets diameter edits show up in the extent field within 250 ms
		// without a change handler on the diameter editor.
		SetRotateRange();
	}

	private void checkEditOnOff_CheckedChanged(object sender, EventArgs e)
	{
		InitRotate();
	}

	/// <summary>
	/// Runs from the constructor and on every on/off change, so the enabled state always follows
	/// the check. The extent editor itself is not toggled here.
	/// </summary>
	private void InitRotate()
	{
		calcEditRotateStepsTurn.Enabled = checkEditOnOff.Checked;
		calcEditRotateDiameter.Enabled = checkEditOnOff.Checked;
		radioGroupRotateAlignment.Enabled = checkEditOnOff.Checked;
		labelRotateStepsTurn.Enabled = checkEditOnOff.Checked;
		labelRotateDiameter.Enabled = checkEditOnOff.Checked;
		labelDiameterMM.Enabled = checkEditOnOff.Checked;
		labelExtent.Enabled = checkEditOnOff.Checked;
		labelExtentMM.Enabled = checkEditOnOff.Checked;
		labelRotateAlignment.Enabled = checkEditOnOff.Checked;
	}

	private void labelExtent_Click(object sender, EventArgs e)
	{
	}
}
