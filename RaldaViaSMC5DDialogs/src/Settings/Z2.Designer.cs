namespace RaldaVia.SMC5D.Dialogs.Settings
{
    partial class Z2
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Z2));
			this.checkBoxRelayForSpindleZ2 = new DevExpress.XtraEditors.CheckEdit();
			this.labelMM2 = new DevExpress.XtraEditors.LabelControl();
			this.labelZ2MM1 = new DevExpress.XtraEditors.LabelControl();
			this.labelOffsetZ2Y = new DevExpress.XtraEditors.LabelControl();
			this.labelOffsetZ2X = new DevExpress.XtraEditors.LabelControl();
			this.labelMode = new DevExpress.XtraEditors.LabelControl();
			this.calcEditOffsetX = new DevExpress.XtraEditors.CalcEdit();
			this.calcEditOffsetY = new DevExpress.XtraEditors.CalcEdit();
			this.groupControlZ2 = new DevExpress.XtraEditors.GroupControl();
			this.panelControlZ2p = new DevExpress.XtraEditors.PanelControl();
			this.checkEditOffForZ = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditAllowTangent = new DevExpress.XtraEditors.CheckEdit();
			this.radioGroupMode = new DevExpress.XtraEditors.RadioGroup();
			this.panelControlZ2 = new DevExpress.XtraEditors.PanelControl();
			this.comboBoxEditRelayForSpindleZ2 = new DevExpress.XtraEditors.ComboBoxEdit();
			this.checkEditOnOff = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRelayForSpindleZ2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlZ2)).BeginInit();
			this.groupControlZ2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControlZ2p)).BeginInit();
			this.panelControlZ2p.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOffForZ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAllowTangent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupMode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlZ2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRelayForSpindleZ2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOnOff.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// checkBoxRelayForSpindleZ2
			// 
			resources.ApplyResources(this.checkBoxRelayForSpindleZ2, "checkBoxRelayForSpindleZ2");
			this.checkBoxRelayForSpindleZ2.Name = "checkBoxRelayForSpindleZ2";
			this.checkBoxRelayForSpindleZ2.Properties.AccessibleDescription = resources.GetString("checkBoxRelayForSpindleZ2.Properties.AccessibleDescription");
			this.checkBoxRelayForSpindleZ2.Properties.AccessibleName = resources.GetString("checkBoxRelayForSpindleZ2.Properties.AccessibleName");
			this.checkBoxRelayForSpindleZ2.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxRelayForSpindleZ2.Properties.AutoHeight")));
			this.checkBoxRelayForSpindleZ2.Properties.Caption = resources.GetString("checkBoxRelayForSpindleZ2.Properties.Caption");
			this.checkBoxRelayForSpindleZ2.Properties.DisplayValueChecked = resources.GetString("checkBoxRelayForSpindleZ2.Properties.DisplayValueChecked");
			this.checkBoxRelayForSpindleZ2.Properties.DisplayValueGrayed = resources.GetString("checkBoxRelayForSpindleZ2.Properties.DisplayValueGrayed");
			this.checkBoxRelayForSpindleZ2.Properties.DisplayValueUnchecked = resources.GetString("checkBoxRelayForSpindleZ2.Properties.DisplayValueUnchecked");
			this.checkBoxRelayForSpindleZ2.CheckedChanged += new System.EventHandler(this.CheckBoxRelayForSpindleZ2CheckedChanged);
			// 
			// labelMM2
			// 
			resources.ApplyResources(this.labelMM2, "labelMM2");
			this.labelMM2.Name = "labelMM2";
			// 
			// labelZ2MM1
			// 
			resources.ApplyResources(this.labelZ2MM1, "labelZ2MM1");
			this.labelZ2MM1.Name = "labelZ2MM1";
			// 
			// labelOffsetZ2Y
			// 
			resources.ApplyResources(this.labelOffsetZ2Y, "labelOffsetZ2Y");
			this.labelOffsetZ2Y.Name = "labelOffsetZ2Y";
			// 
			// labelOffsetZ2X
			// 
			resources.ApplyResources(this.labelOffsetZ2X, "labelOffsetZ2X");
			this.labelOffsetZ2X.Name = "labelOffsetZ2X";
			// 
			// labelMode
			// 
			resources.ApplyResources(this.labelMode, "labelMode");
			this.labelMode.Name = "labelMode";
			// 
			// calcEditOffsetX
			// 
			resources.ApplyResources(this.calcEditOffsetX, "calcEditOffsetX");
			this.calcEditOffsetX.Name = "calcEditOffsetX";
			this.calcEditOffsetX.Properties.AccessibleDescription = resources.GetString("calcEditOffsetX.Properties.AccessibleDescription");
			this.calcEditOffsetX.Properties.AccessibleName = resources.GetString("calcEditOffsetX.Properties.AccessibleName");
			this.calcEditOffsetX.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditOffsetX.Properties.AutoHeight")));
			this.calcEditOffsetX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditOffsetX.Properties.Buttons"))))});
			this.calcEditOffsetX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditOffsetX.Properties.Mask.AutoComplete")));
			this.calcEditOffsetX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.BeepOnError")));
			this.calcEditOffsetX.Properties.Mask.EditMask = resources.GetString("calcEditOffsetX.Properties.Mask.EditMask");
			this.calcEditOffsetX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditOffsetX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditOffsetX.Properties.Mask.MaskType")));
			this.calcEditOffsetX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditOffsetX.Properties.Mask.PlaceHolder")));
			this.calcEditOffsetX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.SaveLiteral")));
			this.calcEditOffsetX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.ShowPlaceHolders")));
			this.calcEditOffsetX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditOffsetX.Properties.Mask.UseMaskAsDisplayFormat")));
			this.calcEditOffsetX.Properties.NullValuePrompt = resources.GetString("calcEditOffsetX.Properties.NullValuePrompt");
			this.calcEditOffsetX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditOffsetX.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// calcEditOffsetY
			// 
			resources.ApplyResources(this.calcEditOffsetY, "calcEditOffsetY");
			this.calcEditOffsetY.Name = "calcEditOffsetY";
			this.calcEditOffsetY.Properties.AccessibleDescription = resources.GetString("calcEditOffsetY.Properties.AccessibleDescription");
			this.calcEditOffsetY.Properties.AccessibleName = resources.GetString("calcEditOffsetY.Properties.AccessibleName");
			this.calcEditOffsetY.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditOffsetY.Properties.AutoHeight")));
			this.calcEditOffsetY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditOffsetY.Properties.Buttons"))))});
			this.calcEditOffsetY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditOffsetY.Properties.Mask.AutoComplete")));
			this.calcEditOffsetY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.BeepOnError")));
			this.calcEditOffsetY.Properties.Mask.EditMask = resources.GetString("calcEditOffsetY.Properties.Mask.EditMask");
			this.calcEditOffsetY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditOffsetY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditOffsetY.Properties.Mask.MaskType")));
			this.calcEditOffsetY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditOffsetY.Properties.Mask.PlaceHolder")));
			this.calcEditOffsetY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.SaveLiteral")));
			this.calcEditOffsetY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.ShowPlaceHolders")));
			this.calcEditOffsetY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditOffsetY.Properties.Mask.UseMaskAsDisplayFormat")));
			this.calcEditOffsetY.Properties.NullValuePrompt = resources.GetString("calcEditOffsetY.Properties.NullValuePrompt");
			this.calcEditOffsetY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditOffsetY.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// groupControlZ2
			// 
			resources.ApplyResources(this.groupControlZ2, "groupControlZ2");
			this.groupControlZ2.Controls.Add(this.panelControlZ2p);
			this.groupControlZ2.Name = "groupControlZ2";
			// 
			// panelControlZ2p
			// 
			resources.ApplyResources(this.panelControlZ2p, "panelControlZ2p");
			this.panelControlZ2p.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlZ2p.Appearance.BackColor")));
			this.panelControlZ2p.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControlZ2p.Appearance.FontSizeDelta")));
			this.panelControlZ2p.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControlZ2p.Appearance.FontStyleDelta")));
			this.panelControlZ2p.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlZ2p.Appearance.GradientMode")));
			this.panelControlZ2p.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControlZ2p.Appearance.Image")));
			this.panelControlZ2p.Appearance.Options.UseBackColor = true;
			this.panelControlZ2p.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlZ2p.Controls.Add(this.checkEditOffForZ);
			this.panelControlZ2p.Controls.Add(this.checkEditAllowTangent);
			this.panelControlZ2p.Controls.Add(this.radioGroupMode);
			this.panelControlZ2p.Controls.Add(this.panelControlZ2);
			this.panelControlZ2p.Controls.Add(this.labelMM2);
			this.panelControlZ2p.Controls.Add(this.comboBoxEditRelayForSpindleZ2);
			this.panelControlZ2p.Controls.Add(this.labelZ2MM1);
			this.panelControlZ2p.Controls.Add(this.labelOffsetZ2Y);
			this.panelControlZ2p.Controls.Add(this.checkEditOnOff);
			this.panelControlZ2p.Controls.Add(this.checkBoxRelayForSpindleZ2);
			this.panelControlZ2p.Controls.Add(this.calcEditOffsetY);
			this.panelControlZ2p.Controls.Add(this.labelOffsetZ2X);
			this.panelControlZ2p.Controls.Add(this.labelMode);
			this.panelControlZ2p.Controls.Add(this.calcEditOffsetX);
			this.panelControlZ2p.Name = "panelControlZ2p";
			// 
			// checkEditOffForZ
			// 
			resources.ApplyResources(this.checkEditOffForZ, "checkEditOffForZ");
			this.checkEditOffForZ.Name = "checkEditOffForZ";
			this.checkEditOffForZ.Properties.AccessibleDescription = resources.GetString("checkEditOffForZ.Properties.AccessibleDescription");
			this.checkEditOffForZ.Properties.AccessibleName = resources.GetString("checkEditOffForZ.Properties.AccessibleName");
			this.checkEditOffForZ.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditOffForZ.Properties.AutoHeight")));
			this.checkEditOffForZ.Properties.Caption = resources.GetString("checkEditOffForZ.Properties.Caption");
			this.checkEditOffForZ.Properties.DisplayValueChecked = resources.GetString("checkEditOffForZ.Properties.DisplayValueChecked");
			this.checkEditOffForZ.Properties.DisplayValueGrayed = resources.GetString("checkEditOffForZ.Properties.DisplayValueGrayed");
			this.checkEditOffForZ.Properties.DisplayValueUnchecked = resources.GetString("checkEditOffForZ.Properties.DisplayValueUnchecked");
			// 
			// checkEditAllowTangent
			// 
			resources.ApplyResources(this.checkEditAllowTangent, "checkEditAllowTangent");
			this.checkEditAllowTangent.Name = "checkEditAllowTangent";
			this.checkEditAllowTangent.Properties.AccessibleDescription = resources.GetString("checkEditAllowTangent.Properties.AccessibleDescription");
			this.checkEditAllowTangent.Properties.AccessibleName = resources.GetString("checkEditAllowTangent.Properties.AccessibleName");
			this.checkEditAllowTangent.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditAllowTangent.Properties.AutoHeight")));
			this.checkEditAllowTangent.Properties.Caption = resources.GetString("checkEditAllowTangent.Properties.Caption");
			this.checkEditAllowTangent.Properties.DisplayValueChecked = resources.GetString("checkEditAllowTangent.Properties.DisplayValueChecked");
			this.checkEditAllowTangent.Properties.DisplayValueGrayed = resources.GetString("checkEditAllowTangent.Properties.DisplayValueGrayed");
			this.checkEditAllowTangent.Properties.DisplayValueUnchecked = resources.GetString("checkEditAllowTangent.Properties.DisplayValueUnchecked");
			// 
			// radioGroupMode
			// 
			resources.ApplyResources(this.radioGroupMode, "radioGroupMode");
			this.radioGroupMode.Name = "radioGroupMode";
			this.radioGroupMode.Properties.AccessibleDescription = resources.GetString("radioGroupMode.Properties.AccessibleDescription");
			this.radioGroupMode.Properties.AccessibleName = resources.GetString("radioGroupMode.Properties.AccessibleName");
			this.radioGroupMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupMode.Properties.Items"), resources.GetString("radioGroupMode.Properties.Items1")),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupMode.Properties.Items2"), resources.GetString("radioGroupMode.Properties.Items3"))});
			// 
			// panelControlZ2
			// 
			resources.ApplyResources(this.panelControlZ2, "panelControlZ2");
			this.panelControlZ2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlZ2.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlZ2.ContentImage")));
			this.panelControlZ2.Name = "panelControlZ2";
			// 
			// comboBoxEditRelayForSpindleZ2
			// 
			resources.ApplyResources(this.comboBoxEditRelayForSpindleZ2, "comboBoxEditRelayForSpindleZ2");
			this.comboBoxEditRelayForSpindleZ2.Name = "comboBoxEditRelayForSpindleZ2";
			this.comboBoxEditRelayForSpindleZ2.Properties.AccessibleDescription = resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.AccessibleDescription");
			this.comboBoxEditRelayForSpindleZ2.Properties.AccessibleName = resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.AccessibleName");
			this.comboBoxEditRelayForSpindleZ2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.comboBoxEditRelayForSpindleZ2.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditRelayForSpindleZ2.Properties.AutoHeight")));
			this.comboBoxEditRelayForSpindleZ2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditRelayForSpindleZ2.Properties.Buttons"))))});
			this.comboBoxEditRelayForSpindleZ2.Properties.Items.AddRange(new object[] {
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items1"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items2"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items3"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items4"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items5"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items6"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items7"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items8"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items9"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items10"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items11"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items12"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items13"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items14"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items15"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items16"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items17"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items18"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items19"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items20"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items21"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items22"),
			resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.Items23")});
			this.comboBoxEditRelayForSpindleZ2.Properties.NullValuePrompt = resources.GetString("comboBoxEditRelayForSpindleZ2.Properties.NullValuePrompt");
			this.comboBoxEditRelayForSpindleZ2.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditRelayForSpindleZ2.Properties.NullValuePromptShowForEmptyValue")));
			this.comboBoxEditRelayForSpindleZ2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
			this.checkEditOnOff.CheckedChanged += new System.EventHandler(this.CheckEditOnOffCheckedChanged);
			// 
			// Z2
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupControlZ2);
			this.Name = "Z2";
			((System.ComponentModel.ISupportInitialize)(this.checkBoxRelayForSpindleZ2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditOffsetY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlZ2)).EndInit();
			this.groupControlZ2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControlZ2p)).EndInit();
			this.panelControlZ2p.ResumeLayout(false);
			this.panelControlZ2p.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOffForZ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAllowTangent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupMode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlZ2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRelayForSpindleZ2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOnOff.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private DevExpress.XtraEditors.LabelControl labelOffsetZ2X;
		private DevExpress.XtraEditors.LabelControl labelOffsetZ2Y;
		private DevExpress.XtraEditors.LabelControl labelMM2;
		private DevExpress.XtraEditors.LabelControl labelZ2MM1;
		private DevExpress.XtraEditors.CheckEdit checkBoxRelayForSpindleZ2;
		private DevExpress.XtraEditors.LabelControl labelMode;
		private DevExpress.XtraEditors.CalcEdit calcEditOffsetY;
		private DevExpress.XtraEditors.CalcEdit calcEditOffsetX;
		private DevExpress.XtraEditors.GroupControl groupControlZ2;
		private DevExpress.XtraEditors.RadioGroup radioGroupMode;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRelayForSpindleZ2;
		private DevExpress.XtraEditors.PanelControl panelControlZ2;
		private DevExpress.XtraEditors.CheckEdit checkEditOnOff;
		private DevExpress.XtraEditors.PanelControl panelControlZ2p;
		private DevExpress.XtraEditors.CheckEdit checkEditAllowTangent;
		private DevExpress.XtraEditors.CheckEdit checkEditOffForZ;
    }
}
