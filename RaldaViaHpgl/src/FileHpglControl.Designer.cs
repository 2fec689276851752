namespace RaldaVia.Hpgl
{
    partial class FileHpglControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Alle verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">TRUE, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls FALSE.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileHpglControl));
			this.groupBoxHPGL = new DevExpress.XtraEditors.GroupControl();
			this.labelControlInit = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditCircleStage = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlMM = new DevExpress.XtraEditors.LabelControl();
			this.spinEditLength = new DevExpress.XtraEditors.SpinEdit();
			this.radioGroupCircle = new DevExpress.XtraEditors.RadioGroup();
			this.labelDinCircle = new DevExpress.XtraEditors.LabelControl();
			this.unitControl = new RaldaVia.Utility.Controls.UnitControl();
			this.checkBoxView = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxHPGL)).BeginInit();
			this.groupBoxHPGL.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCircleStage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupCircle.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBoxHPGL
			// 
			resources.ApplyResources(this.groupBoxHPGL, "groupBoxHPGL");
			this.groupBoxHPGL.Controls.Add(this.labelControlInit);
			this.groupBoxHPGL.Controls.Add(this.comboBoxEditCircleStage);
			this.groupBoxHPGL.Controls.Add(this.labelControlMM);
			this.groupBoxHPGL.Controls.Add(this.spinEditLength);
			this.groupBoxHPGL.Controls.Add(this.radioGroupCircle);
			this.groupBoxHPGL.Controls.Add(this.labelDinCircle);
			this.groupBoxHPGL.Controls.Add(this.unitControl);
			this.groupBoxHPGL.Name = "groupBoxHPGL";
			// 
			// labelControlInit
			// 
			resources.ApplyResources(this.labelControlInit, "labelControlInit");
			this.labelControlInit.Name = "labelControlInit";
			// 
			// comboBoxEditCircleStage
			// 
			resources.ApplyResources(this.comboBoxEditCircleStage, "comboBoxEditCircleStage");
			this.comboBoxEditCircleStage.Name = "comboBoxEditCircleStage";
			this.comboBoxEditCircleStage.Properties.AccessibleDescription = ((string)(resources.GetObject("comboBoxEditCircleStage.Properties.AccessibleDescription")));
			this.comboBoxEditCircleStage.Properties.AccessibleName = ((string)(resources.GetObject("comboBoxEditCircleStage.Properties.AccessibleName")));
			this.comboBoxEditCircleStage.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditCircleStage.Properties.AutoHeight")));
			this.comboBoxEditCircleStage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditCircleStage.Properties.Buttons"))))});
			this.comboBoxEditCircleStage.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditCircleStage.Properties.Items"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items1"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items2"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items3"),
            resources.GetString("comboBoxEditCircleStage.Properties.Items4")});
			this.comboBoxEditCircleStage.Properties.NullValuePrompt = resources.GetString("comboBoxEditCircleStage.Properties.NullValuePrompt");
			this.comboBoxEditCircleStage.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditCircleStage.Properties.NullValuePromptShowForEmptyValue")));
			this.comboBoxEditCircleStage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// labelControlMM
			// 
			resources.ApplyResources(this.labelControlMM, "labelControlMM");
			this.labelControlMM.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControlMM.Appearance.BackColor")));
			this.labelControlMM.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlMM.Appearance.FontSizeDelta")));
			this.labelControlMM.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlMM.Appearance.FontStyleDelta")));
			this.labelControlMM.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlMM.Appearance.GradientMode")));
			this.labelControlMM.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlMM.Appearance.Image")));
			this.labelControlMM.Name = "labelControlMM";
			// 
			// spinEditLength
			// 
			resources.ApplyResources(this.spinEditLength, "spinEditLength");
			this.spinEditLength.Name = "spinEditLength";
			this.spinEditLength.Properties.AccessibleDescription = ((string)(resources.GetObject("spinEditLength.Properties.AccessibleDescription")));
			this.spinEditLength.Properties.AccessibleName = ((string)(resources.GetObject("spinEditLength.Properties.AccessibleName")));
			this.spinEditLength.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditLength.Properties.AutoHeight")));
			this.spinEditLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditLength.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.spinEditLength.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditLength.Properties.Mask.AutoComplete")));
			this.spinEditLength.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.BeepOnError")));
			this.spinEditLength.Properties.Mask.EditMask = resources.GetString("spinEditLength.Properties.Mask.EditMask");
			this.spinEditLength.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.IgnoreMaskBlank")));
			this.spinEditLength.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditLength.Properties.Mask.MaskType")));
			this.spinEditLength.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditLength.Properties.Mask.PlaceHolder")));
			this.spinEditLength.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.SaveLiteral")));
			this.spinEditLength.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.ShowPlaceHolders")));
			this.spinEditLength.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditLength.Properties.Mask.UseMaskAsDisplayFormat")));
			this.spinEditLength.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.spinEditLength.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            65536});
			this.spinEditLength.Properties.NullValuePrompt = resources.GetString("spinEditLength.Properties.NullValuePrompt");
			this.spinEditLength.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditLength.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// radioGroupCircle
			// 
			resources.ApplyResources(this.radioGroupCircle, "radioGroupCircle");
			this.radioGroupCircle.Name = "radioGroupCircle";
			this.radioGroupCircle.Properties.AccessibleDescription = ((string)(resources.GetObject("radioGroupCircle.Properties.AccessibleDescription")));
			this.radioGroupCircle.Properties.AccessibleName = ((string)(resources.GetObject("radioGroupCircle.Properties.AccessibleName")));
			this.radioGroupCircle.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupCircle.Properties.Items"), resources.GetString("radioGroupCircle.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupCircle.Properties.Items2"), resources.GetString("radioGroupCircle.Properties.Items3"))});
			this.radioGroupCircle.SelectedIndexChanged += new System.EventHandler(this.RadioGroupCircleSelectedIndexChanged);
			// 
			// labelDinCircle
			// 
			resources.ApplyResources(this.labelDinCircle, "labelDinCircle");
			this.labelDinCircle.Name = "labelDinCircle";
			// 
			// unitControl
			// 
			resources.ApplyResources(this.unitControl, "unitControl");
			this.unitControl.Name = "unitControl";
			this.unitControl.Unit = 1D;
			// 
			// checkBoxView
			// 
			resources.ApplyResources(this.checkBoxView, "checkBoxView");
			this.checkBoxView.Name = "checkBoxView";
			this.checkBoxView.UseVisualStyleBackColor = true;
			// 
			// FileHpglControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.checkBoxView);
			this.Controls.Add(this.groupBoxHPGL);
			this.Name = "FileHpglControl";
			((System.ComponentModel.ISupportInitialize)(this.groupBoxHPGL)).EndInit();
			this.groupBoxHPGL.ResumeLayout(false);
			this.groupBoxHPGL.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCircleStage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditLength.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupCircle.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupBoxHPGL;
        private RaldaVia.Utility.Controls.UnitControl unitControl;

        private System.Windows.Forms.CheckBox checkBoxView;

        private DevExpress.XtraEditors.LabelControl labelDinCircle;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCircleStage;
        private DevExpress.XtraEditors.LabelControl labelControlMM;
        private DevExpress.XtraEditors.SpinEdit spinEditLength;
        private DevExpress.XtraEditors.RadioGroup radioGroupCircle;
		private DevExpress.XtraEditors.LabelControl labelControlInit;

    }
}
