using System;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.License;

namespace RaldaVia.SMC5D.Dialogs
{
    public partial class LicensedTo
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private SMCInfo mySMCInfo = null;
        private string mySMC_SN = "";

        private bool myStartCheck = false;
        private Crypto myCrypto = new Crypto();

        /// <summary> 
        /// Die verwendeten Ressourcen bereinigen.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicensedTo));
            this.textEditFirmwareVersion = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFirmware = new DevExpress.XtraEditors.LabelControl();
            this.textEditID = new DevExpress.XtraEditors.TextEdit();
            this.textEditSN = new DevExpress.XtraEditors.TextEdit();
            this.labelControlID = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSN = new DevExpress.XtraEditors.LabelControl();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.groupControlInfo = new DevExpress.XtraEditors.GroupControl();
            this.textEditJoystick = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditHFirmwareVersion = new DevExpress.XtraEditors.TextEdit();
            this.labelControlHFirmware = new DevExpress.XtraEditors.LabelControl();
            this.textEditControllerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirmwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInfo)).BeginInit();
            this.groupControlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditJoystick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHFirmwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditControllerName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditFirmwareVersion
            // 
            this.textEditFirmwareVersion.AllowDrop = true;
            resources.ApplyResources(this.textEditFirmwareVersion, "textEditFirmwareVersion");
            this.textEditFirmwareVersion.Name = "textEditFirmwareVersion";
            this.textEditFirmwareVersion.Properties.ReadOnly = true;
            // 
            // labelControlFirmware
            // 
            resources.ApplyResources(this.labelControlFirmware, "labelControlFirmware");
            this.labelControlFirmware.Name = "labelControlFirmware";
            // 
            // textEditID
            // 
            resources.ApplyResources(this.textEditID, "textEditID");
            this.textEditID.Name = "textEditID";
            this.textEditID.Properties.ReadOnly = true;
            // 
            // textEditSN
            // 
            resources.ApplyResources(this.textEditSN, "textEditSN");
            this.textEditSN.Name = "textEditSN";
            this.textEditSN.Properties.ReadOnly = true;
            // 
            // labelControlID
            // 
            resources.ApplyResources(this.labelControlID, "labelControlID");
            this.labelControlID.Name = "labelControlID";
            // 
            // labelControlSN
            // 
            resources.ApplyResources(this.labelControlSN, "labelControlSN");
            this.labelControlSN.Name = "labelControlSN";
            // 
            // timer
            // 
            this.timer.Interval = 2000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // groupControlInfo
            // 
            this.groupControlInfo.Controls.Add(this.textEditControllerName);
            this.groupControlInfo.Controls.Add(this.labelControl2);
            this.groupControlInfo.Controls.Add(this.textEditJoystick);
            this.groupControlInfo.Controls.Add(this.labelControl1);
            this.groupControlInfo.Controls.Add(this.textEditHFirmwareVersion);
            this.groupControlInfo.Controls.Add(this.labelControlHFirmware);
            this.groupControlInfo.Controls.Add(this.textEditFirmwareVersion);
            this.groupControlInfo.Controls.Add(this.textEditSN);
            this.groupControlInfo.Controls.Add(this.labelControlFirmware);
            this.groupControlInfo.Controls.Add(this.labelControlSN);
            this.groupControlInfo.Controls.Add(this.textEditID);
            this.groupControlInfo.Controls.Add(this.labelControlID);
            resources.ApplyResources(this.groupControlInfo, "groupControlInfo");
            this.groupControlInfo.Name = "groupControlInfo";
            // 
            // textEditJoystick
            // 
            resources.ApplyResources(this.textEditJoystick, "textEditJoystick");
            this.textEditJoystick.Name = "textEditJoystick";
            this.textEditJoystick.Properties.ReadOnly = true;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // textEditHFirmwareVersion
            // 
            resources.ApplyResources(this.textEditHFirmwareVersion, "textEditHFirmwareVersion");
            this.textEditHFirmwareVersion.Name = "textEditHFirmwareVersion";
            this.textEditHFirmwareVersion.Properties.ReadOnly = true;
            // 
            // labelControlHFirmware
            // 
            resources.ApplyResources(this.labelControlHFirmware, "labelControlHFirmware");
            this.labelControlHFirmware.Name = "labelControlHFirmware";
            // 
            // textEditControllerName
            // 
            resources.ApplyResources(this.textEditControllerName, "textEditControllerName");
            this.textEditControllerName.Name = "textEditControllerName";
            this.textEditControllerName.Properties.ReadOnly = true;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // LicensedTo
            // 
            this.Controls.Add(this.groupControlInfo);
            this.Name = "LicensedTo";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.textEditFirmwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInfo)).EndInit();
            this.groupControlInfo.ResumeLayout(false);
            this.groupControlInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditJoystick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHFirmwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditControllerName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraEditors.LabelControl labelControlID;
        private DevExpress.XtraEditors.LabelControl labelControlSN;
        private DevExpress.XtraEditors.TextEdit textEditID;
        private DevExpress.XtraEditors.TextEdit textEditSN;
        private DevExpress.XtraEditors.TextEdit textEditFirmwareVersion;
        private DevExpress.XtraEditors.LabelControl labelControlFirmware;
        private DevExpress.XtraEditors.GroupControl groupControlInfo;
        private DevExpress.XtraEditors.TextEdit textEditHFirmwareVersion;
        private DevExpress.XtraEditors.LabelControl labelControlHFirmware;
        private DevExpress.XtraEditors.TextEdit textEditJoystick;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditControllerName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
