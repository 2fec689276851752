namespace RaldaVia.SMC5D.Dialogs
{
    partial class DlgLaserDutyMax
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgLaserDutyMax));
            this.labelSpeed1 = new System.Windows.Forms.Label();
            this.labelSpeed2 = new System.Windows.Forms.Label();
            this.labelMaxPower = new System.Windows.Forms.Label();
            this.trackBarControlMaxPower = new DevExpress.XtraEditors.TrackBarControl();
            this.comboBoxEditMaterialList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlMaterial = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDuty = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelStartPower = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.trackBarControlStartPower = new DevExpress.XtraEditors.TrackBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlMaxPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlMaxPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterialList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlStartPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlStartPower.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSpeed1
            // 
            resources.ApplyResources(this.labelSpeed1, "labelSpeed1");
            this.labelSpeed1.Name = "labelSpeed1";
            // 
            // labelSpeed2
            // 
            resources.ApplyResources(this.labelSpeed2, "labelSpeed2");
            this.labelSpeed2.Name = "labelSpeed2";
            // 
            // labelMaxPower
            // 
            resources.ApplyResources(this.labelMaxPower, "labelMaxPower");
            this.labelMaxPower.Name = "labelMaxPower";
            // 
            // trackBarControlMaxPower
            // 
            resources.ApplyResources(this.trackBarControlMaxPower, "trackBarControlMaxPower");
            this.trackBarControlMaxPower.Name = "trackBarControlMaxPower";
            this.trackBarControlMaxPower.Properties.Maximum = 1000;
            this.trackBarControlMaxPower.Properties.Minimum = 1;
            this.trackBarControlMaxPower.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarControlMaxPower.Value = 1;
            // 
            // comboBoxEditMaterialList
            // 
            resources.ApplyResources(this.comboBoxEditMaterialList, "comboBoxEditMaterialList");
            this.comboBoxEditMaterialList.Name = "comboBoxEditMaterialList";
            this.comboBoxEditMaterialList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditMaterialList.Properties.Buttons"))))});
            this.comboBoxEditMaterialList.Properties.ImmediatePopup = true;
            this.comboBoxEditMaterialList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlMaterial
            // 
            resources.ApplyResources(this.labelControlMaterial, "labelControlMaterial");
            this.labelControlMaterial.Name = "labelControlMaterial";
            // 
            // labelControlDuty
            // 
            resources.ApplyResources(this.labelControlDuty, "labelControlDuty");
            this.labelControlDuty.Name = "labelControlDuty";
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelStartPower
            // 
            resources.ApplyResources(this.labelStartPower, "labelStartPower");
            this.labelStartPower.Name = "labelStartPower";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // trackBarControlStartPower
            // 
            resources.ApplyResources(this.trackBarControlStartPower, "trackBarControlStartPower");
            this.trackBarControlStartPower.Name = "trackBarControlStartPower";
            this.trackBarControlStartPower.Properties.Maximum = 600;
            this.trackBarControlStartPower.Properties.Minimum = 1;
            this.trackBarControlStartPower.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarControlStartPower.Value = 1;
            // 
            // DlgLaserDutyMax
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelStartPower);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.trackBarControlStartPower);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.labelControlDuty);
            this.Controls.Add(this.comboBoxEditMaterialList);
            this.Controls.Add(this.labelControlMaterial);
            this.Controls.Add(this.labelMaxPower);
            this.Controls.Add(this.labelSpeed1);
            this.Controls.Add(this.labelSpeed2);
            this.Controls.Add(this.trackBarControlMaxPower);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgLaserDutyMax";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlMaxPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlMaxPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterialList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlStartPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControlStartPower)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelSpeed1;
        private System.Windows.Forms.Label labelSpeed2;
        private System.Windows.Forms.Label labelMaxPower;
        private DevExpress.XtraEditors.TrackBarControl trackBarControlMaxPower;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMaterialList;
        private DevExpress.XtraEditors.LabelControl labelControlMaterial;
        private DevExpress.XtraEditors.LabelControl labelControlDuty;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label labelStartPower;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TrackBarControl trackBarControlStartPower;
    }
}
