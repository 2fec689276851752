using DevExpress.XtraEditors;
namespace RaldaVia.SMC5D.Dialogs.Settings
{
    partial class ConnectorType
    {
        /// <summary>
        /// Variable nnecessaria del designer.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Liberare le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectorType));
            this.labelControlIP = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPort = new DevExpress.XtraEditors.LabelControl();
            this.groupControlLanSettings = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditIP = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinEditConnectPort = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxEditConType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlConnectionsTyp = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPin8kHz = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl8kHz = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditkHz = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlSec = new DevExpress.XtraEditors.LabelControl();
            this.spinEditSecTime = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlSecurityTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditInterval = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditPin8kHz = new DevExpress.XtraEditors.CheckEdit();
            this.instancesControl = new InstancesControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLanSettings)).BeginInit();
            this.groupControlLanSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditConnectPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditConType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPin8kHz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8kHz)).BeginInit();
            this.groupControl8kHz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditkHz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSecTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPin8kHz.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlIP
            // 
            resources.ApplyResources(this.labelControlIP, "labelControlIP");
            this.labelControlIP.Name = "labelControlIP";
            // 
            // labelControlPort
            // 
            resources.ApplyResources(this.labelControlPort, "labelControlPort");
            this.labelControlPort.Name = "labelControlPort";
            // 
            // groupControlLanSettings
            // 
            resources.ApplyResources(this.groupControlLanSettings, "groupControlLanSettings");
            this.groupControlLanSettings.Controls.Add(this.comboBoxEditIP);
            this.groupControlLanSettings.Controls.Add(this.spinEditConnectPort);
            this.groupControlLanSettings.Controls.Add(this.labelControlPort);
            this.groupControlLanSettings.Controls.Add(this.labelControlIP);
            this.groupControlLanSettings.Name = "groupControlLanSettings";
            // 
            // comboBoxEditIP
            // 
            resources.ApplyResources(this.comboBoxEditIP, "comboBoxEditIP");
            this.comboBoxEditIP.Name = "comboBoxEditIP";
            this.comboBoxEditIP.Properties.AccessibleDescription = resources.GetString("comboBoxEditIP.Properties.AccessibleDescription");
            this.comboBoxEditIP.Properties.AccessibleName = resources.GetString("comboBoxEditIP.Properties.AccessibleName");
            this.comboBoxEditIP.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditIP.Properties.AutoHeight")));
            this.comboBoxEditIP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditIP.Properties.Buttons"))))});
            this.comboBoxEditIP.Properties.NullValuePrompt = resources.GetString("comboBoxEditIP.Properties.NullValuePrompt");
            this.comboBoxEditIP.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditIP.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditIP.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // spinEditConnectPort
            // 
            resources.ApplyResources(this.spinEditConnectPort, "spinEditConnectPort");
            this.spinEditConnectPort.Name = "spinEditConnectPort";
            this.spinEditConnectPort.Properties.AccessibleDescription = resources.GetString("spinEditConnectPort.Properties.AccessibleDescription");
            this.spinEditConnectPort.Properties.AccessibleName = resources.GetString("spinEditConnectPort.Properties.AccessibleName");
            this.spinEditConnectPort.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditConnectPort.Properties.AutoHeight")));
            this.spinEditConnectPort.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditConnectPort.Properties.Mask.AutoComplete")));
            this.spinEditConnectPort.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditConnectPort.Properties.Mask.BeepOnError")));
            this.spinEditConnectPort.Properties.Mask.EditMask = resources.GetString("spinEditConnectPort.Properties.Mask.EditMask");
            this.spinEditConnectPort.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditConnectPort.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditConnectPort.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditConnectPort.Properties.Mask.MaskType")));
            this.spinEditConnectPort.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditConnectPort.Properties.Mask.PlaceHolder")));
            this.spinEditConnectPort.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditConnectPort.Properties.Mask.SaveLiteral")));
            this.spinEditConnectPort.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditConnectPort.Properties.Mask.ShowPlaceHolders")));
            this.spinEditConnectPort.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditConnectPort.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditConnectPort.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditConnectPort.Properties.NullValuePrompt = resources.GetString("spinEditConnectPort.Properties.NullValuePrompt");
            this.spinEditConnectPort.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditConnectPort.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditConnectPort.Properties.ReadOnly = true;
            // 
            // comboBoxEditConType
            // 
            resources.ApplyResources(this.comboBoxEditConType, "comboBoxEditConType");
            this.comboBoxEditConType.Name = "comboBoxEditConType";
            this.comboBoxEditConType.Properties.AccessibleDescription = resources.GetString("comboBoxEditConType.Properties.AccessibleDescription");
            this.comboBoxEditConType.Properties.AccessibleName = resources.GetString("comboBoxEditConType.Properties.AccessibleName");
            this.comboBoxEditConType.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditConType.Properties.AutoHeight")));
            this.comboBoxEditConType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditConType.Properties.Buttons"))))});
            this.comboBoxEditConType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditConType.Properties.Items"),
            resources.GetString("comboBoxEditConType.Properties.Items1")});
            this.comboBoxEditConType.Properties.NullValuePrompt = resources.GetString("comboBoxEditConType.Properties.NullValuePrompt");
            this.comboBoxEditConType.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditConType.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditConType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditConType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditConType_SelectedIndexChanged);
            // 
            // labelControlConnectionsTyp
            // 
            resources.ApplyResources(this.labelControlConnectionsTyp, "labelControlConnectionsTyp");
            this.labelControlConnectionsTyp.Name = "labelControlConnectionsTyp";
            // 
            // comboBoxEditPin8kHz
            // 
            resources.ApplyResources(this.comboBoxEditPin8kHz, "comboBoxEditPin8kHz");
            this.comboBoxEditPin8kHz.Name = "comboBoxEditPin8kHz";
            this.comboBoxEditPin8kHz.Properties.AccessibleDescription = resources.GetString("comboBoxEditPin8kHz.Properties.AccessibleDescription");
            this.comboBoxEditPin8kHz.Properties.AccessibleName = resources.GetString("comboBoxEditPin8kHz.Properties.AccessibleName");
            this.comboBoxEditPin8kHz.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.comboBoxEditPin8kHz.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditPin8kHz.Properties.AutoHeight")));
            this.comboBoxEditPin8kHz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPin8kHz.Properties.Buttons"))))});
            this.comboBoxEditPin8kHz.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditPin8kHz.Properties.Items"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items1"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items2"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items3"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items4"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items5"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items6"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items7"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items8"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items9"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items10"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items11"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items12"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items13"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items14"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items15"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items16"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items17"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items18"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items19"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items20"),
            resources.GetString("comboBoxEditPin8kHz.Properties.Items21")});
            this.comboBoxEditPin8kHz.Properties.NullValuePrompt = resources.GetString("comboBoxEditPin8kHz.Properties.NullValuePrompt");
            this.comboBoxEditPin8kHz.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditPin8kHz.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditPin8kHz.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // groupControl8kHz
            // 
            resources.ApplyResources(this.groupControl8kHz, "groupControl8kHz");
            this.groupControl8kHz.Controls.Add(this.labelControl3);
            this.groupControl8kHz.Controls.Add(this.spinEditkHz);
            this.groupControl8kHz.Controls.Add(this.labelControlSec);
            this.groupControl8kHz.Controls.Add(this.spinEditSecTime);
            this.groupControl8kHz.Controls.Add(this.labelControlSecurityTime);
            this.groupControl8kHz.Controls.Add(this.comboBoxEditPin8kHz);
            this.groupControl8kHz.Controls.Add(this.labelControl2);
            this.groupControl8kHz.Controls.Add(this.spinEditInterval);
            this.groupControl8kHz.Controls.Add(this.labelControl1);
            this.groupControl8kHz.Controls.Add(this.checkEditPin8kHz);
            this.groupControl8kHz.Name = "groupControl8kHz";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // spinEditkHz
            // 
            resources.ApplyResources(this.spinEditkHz, "spinEditkHz");
            this.spinEditkHz.Name = "spinEditkHz";
            this.spinEditkHz.Properties.AccessibleDescription = resources.GetString("spinEditkHz.Properties.AccessibleDescription");
            this.spinEditkHz.Properties.AccessibleName = resources.GetString("spinEditkHz.Properties.AccessibleName");
            this.spinEditkHz.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditkHz.Properties.AutoHeight")));
            this.spinEditkHz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditkHz.Properties.Buttons"))))});
            this.spinEditkHz.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.spinEditkHz.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditkHz.Properties.Mask.AutoComplete")));
            this.spinEditkHz.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditkHz.Properties.Mask.BeepOnError")));
            this.spinEditkHz.Properties.Mask.EditMask = resources.GetString("spinEditkHz.Properties.Mask.EditMask");
            this.spinEditkHz.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditkHz.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditkHz.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditkHz.Properties.Mask.MaskType")));
            this.spinEditkHz.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditkHz.Properties.Mask.PlaceHolder")));
            this.spinEditkHz.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditkHz.Properties.Mask.SaveLiteral")));
            this.spinEditkHz.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditkHz.Properties.Mask.ShowPlaceHolders")));
            this.spinEditkHz.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditkHz.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditkHz.Properties.MaxValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spinEditkHz.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditkHz.Properties.NullValuePrompt = resources.GetString("spinEditkHz.Properties.NullValuePrompt");
            this.spinEditkHz.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditkHz.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlSec
            // 
            resources.ApplyResources(this.labelControlSec, "labelControlSec");
            this.labelControlSec.Name = "labelControlSec";
            // 
            // spinEditSecTime
            // 
            resources.ApplyResources(this.spinEditSecTime, "spinEditSecTime");
            this.spinEditSecTime.Name = "spinEditSecTime";
            this.spinEditSecTime.Properties.AccessibleDescription = resources.GetString("spinEditSecTime.Properties.AccessibleDescription");
            this.spinEditSecTime.Properties.AccessibleName = resources.GetString("spinEditSecTime.Properties.AccessibleName");
            this.spinEditSecTime.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditSecTime.Properties.AutoHeight")));
            this.spinEditSecTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditSecTime.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditSecTime.Properties.Mask.AutoComplete")));
            this.spinEditSecTime.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditSecTime.Properties.Mask.BeepOnError")));
            this.spinEditSecTime.Properties.Mask.EditMask = resources.GetString("spinEditSecTime.Properties.Mask.EditMask");
            this.spinEditSecTime.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditSecTime.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditSecTime.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditSecTime.Properties.Mask.MaskType")));
            this.spinEditSecTime.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditSecTime.Properties.Mask.PlaceHolder")));
            this.spinEditSecTime.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditSecTime.Properties.Mask.SaveLiteral")));
            this.spinEditSecTime.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditSecTime.Properties.Mask.ShowPlaceHolders")));
            this.spinEditSecTime.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditSecTime.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditSecTime.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.spinEditSecTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditSecTime.Properties.NullValuePrompt = resources.GetString("spinEditSecTime.Properties.NullValuePrompt");
            this.spinEditSecTime.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditSecTime.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlSecurityTime
            // 
            resources.ApplyResources(this.labelControlSecurityTime, "labelControlSecurityTime");
            this.labelControlSecurityTime.Name = "labelControlSecurityTime";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // spinEditInterval
            // 
            resources.ApplyResources(this.spinEditInterval, "spinEditInterval");
            this.spinEditInterval.Name = "spinEditInterval";
            this.spinEditInterval.Properties.AccessibleDescription = resources.GetString("spinEditInterval.Properties.AccessibleDescription");
            this.spinEditInterval.Properties.AccessibleName = resources.GetString("spinEditInterval.Properties.AccessibleName");
            this.spinEditInterval.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditInterval.Properties.AutoHeight")));
            this.spinEditInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditInterval.Properties.Buttons"))))});
            this.spinEditInterval.Properties.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditInterval.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditInterval.Properties.Mask.AutoComplete")));
            this.spinEditInterval.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditInterval.Properties.Mask.BeepOnError")));
            this.spinEditInterval.Properties.Mask.EditMask = resources.GetString("spinEditInterval.Properties.Mask.EditMask");
            this.spinEditInterval.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditInterval.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditInterval.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditInterval.Properties.Mask.MaskType")));
            this.spinEditInterval.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditInterval.Properties.Mask.PlaceHolder")));
            this.spinEditInterval.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditInterval.Properties.Mask.SaveLiteral")));
            this.spinEditInterval.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditInterval.Properties.Mask.ShowPlaceHolders")));
            this.spinEditInterval.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditInterval.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditInterval.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditInterval.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEditInterval.Properties.NullValuePrompt = resources.GetString("spinEditInterval.Properties.NullValuePrompt");
            this.spinEditInterval.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditInterval.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // checkEditPin8kHz
            // 
            resources.ApplyResources(this.checkEditPin8kHz, "checkEditPin8kHz");
            this.checkEditPin8kHz.Name = "checkEditPin8kHz";
            this.checkEditPin8kHz.Properties.AccessibleDescription = resources.GetString("checkEditPin8kHz.Properties.AccessibleDescription");
            this.checkEditPin8kHz.Properties.AccessibleName = resources.GetString("checkEditPin8kHz.Properties.AccessibleName");
            this.checkEditPin8kHz.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditPin8kHz.Properties.AutoHeight")));
            this.checkEditPin8kHz.Properties.Caption = resources.GetString("checkEditPin8kHz.Properties.Caption");
            this.checkEditPin8kHz.Properties.DisplayValueChecked = resources.GetString("checkEditPin8kHz.Properties.DisplayValueChecked");
            this.checkEditPin8kHz.Properties.DisplayValueGrayed = resources.GetString("checkEditPin8kHz.Properties.DisplayValueGrayed");
            this.checkEditPin8kHz.Properties.DisplayValueUnchecked = resources.GetString("checkEditPin8kHz.Properties.DisplayValueUnchecked");
            this.checkEditPin8kHz.CheckedChanged += new System.EventHandler(this.checkEditPin8kHz_CheckedChanged);
            // 
            // instancesControl
            // 
            resources.ApplyResources(this.instancesControl, "instancesControl");
            this.instancesControl.Name = "instancesControl";
            this.instancesControl.SingleInstance = true;
            this.instancesControl.SN0 = "";
            this.instancesControl.SN1 = "";
            this.instancesControl.SN2 = "";
            this.instancesControl.SN3 = "";
            // 
            // ConnectorType
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.instancesControl);
            this.Controls.Add(this.groupControl8kHz);
            this.Controls.Add(this.labelControlConnectionsTyp);
            this.Controls.Add(this.comboBoxEditConType);
            this.Controls.Add(this.groupControlLanSettings);
            this.Name = "ConnectorType";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLanSettings)).EndInit();
            this.groupControlLanSettings.ResumeLayout(false);
            this.groupControlLanSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditConnectPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditConType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPin8kHz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8kHz)).EndInit();
            this.groupControl8kHz.ResumeLayout(false);
            this.groupControl8kHz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditkHz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSecTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPin8kHz.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LabelControl labelControlIP;
        private LabelControl labelControlPort;
        private GroupControl groupControlLanSettings;
        private SpinEdit spinEditConnectPort;
        private ComboBoxEdit comboBoxEditConType;
        private LabelControl labelControlConnectionsTyp;
        private ComboBoxEdit comboBoxEditIP;
        private ComboBoxEdit comboBoxEditPin8kHz;
        private GroupControl groupControl8kHz;
        private LabelControl labelControl3;
        private SpinEdit spinEditkHz;
        private LabelControl labelControlSec;
        private SpinEdit spinEditSecTime;
        private LabelControl labelControlSecurityTime;
        private CheckEdit checkEditPin8kHz;
        private LabelControl labelControl2;
        private SpinEdit spinEditInterval;
        private LabelControl labelControl1;
        private InstancesControl instancesControl;
    }
}
