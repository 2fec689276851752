namespace RaldaVia.SMC5D.Dialogs
{
    partial class UpdateControl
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
            if( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container( );
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( UpdateControl ) );
            this.simpleButtonFile = new DevExpress.XtraEditors.SimpleButton();
            this.textEditFile = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFile = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControlPercent = new DevExpress.XtraEditors.ProgressBarControl();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.labelControlFertig = new DevExpress.XtraEditors.LabelControl();
            this.labelControlHandwheelMode = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditOK = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditHandwheelMode = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlHandwheelMode2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlHandwheelMode4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlHandwheelMode3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlJoystickMode = new DevExpress.XtraEditors.LabelControl();
            this.labelControlJoystickMode2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlJoystickMode4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditHandwheelMode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonFile
            // 
            resources.ApplyResources(this.simpleButtonFile, "simpleButtonFile");
            this.simpleButtonFile.Name = "simpleButtonFile";
            this.simpleButtonFile.Click += new System.EventHandler(this.simpleButtonFile_Click);
            // 
            // textEditFile
            // 
            resources.ApplyResources(this.textEditFile, "textEditFile");
            this.textEditFile.Name = "textEditFile";
            this.textEditFile.Properties.AccessibleDescription = resources.GetString("textEditFile.Properties.AccessibleDescription");
            this.textEditFile.Properties.AccessibleName = resources.GetString("textEditFile.Properties.AccessibleName");
            this.textEditFile.Properties.AutoHeight = ((bool)(resources.GetObject("textEditFile.Properties.AutoHeight")));
            this.textEditFile.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditFile.Properties.Mask.AutoComplete")));
            this.textEditFile.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditFile.Properties.Mask.BeepOnError")));
            this.textEditFile.Properties.Mask.EditMask = resources.GetString("textEditFile.Properties.Mask.EditMask");
            this.textEditFile.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditFile.Properties.Mask.IgnoreMaskBlank")));
            this.textEditFile.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditFile.Properties.Mask.MaskType")));
            this.textEditFile.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditFile.Properties.Mask.PlaceHolder")));
            this.textEditFile.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditFile.Properties.Mask.SaveLiteral")));
            this.textEditFile.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditFile.Properties.Mask.ShowPlaceHolders")));
            this.textEditFile.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditFile.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditFile.Properties.NullValuePrompt = resources.GetString("textEditFile.Properties.NullValuePrompt");
            this.textEditFile.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditFile.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlFile
            // 
            resources.ApplyResources(this.labelControlFile, "labelControlFile");
            this.labelControlFile.Name = "labelControlFile";
            // 
            // simpleButtonUpdate
            // 
            resources.ApplyResources(this.simpleButtonUpdate, "simpleButtonUpdate");
            this.simpleButtonUpdate.Name = "simpleButtonUpdate";
            this.simpleButtonUpdate.Click += new System.EventHandler(this.simpleButtonUpdate_Click);
            // 
            // progressBarControlPercent
            // 
            resources.ApplyResources(this.progressBarControlPercent, "progressBarControlPercent");
            this.progressBarControlPercent.Name = "progressBarControlPercent";
            this.progressBarControlPercent.Properties.AccessibleDescription = resources.GetString("progressBarControlPercent.Properties.AccessibleDescription");
            this.progressBarControlPercent.Properties.AccessibleName = resources.GetString("progressBarControlPercent.Properties.AccessibleName");
            this.progressBarControlPercent.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("progressBarControlPercent.Properties.Appearance.FontSizeDelta")));
            this.progressBarControlPercent.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("progressBarControlPercent.Properties.Appearance.FontStyleDelta")));
            this.progressBarControlPercent.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("progressBarControlPercent.Properties.Appearance.GradientMode")));
            this.progressBarControlPercent.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("progressBarControlPercent.Properties.Appearance.Image")));
            this.progressBarControlPercent.Properties.AppearanceDisabled.FontSizeDelta = ((int)(resources.GetObject("progressBarControlPercent.Properties.AppearanceDisabled.FontSizeDelta")));
            this.progressBarControlPercent.Properties.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("progressBarControlPercent.Properties.AppearanceDisabled.FontStyleDelta")));
            this.progressBarControlPercent.Properties.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("progressBarControlPercent.Properties.AppearanceDisabled.GradientMode")));
            this.progressBarControlPercent.Properties.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("progressBarControlPercent.Properties.AppearanceDisabled.Image")));
            this.progressBarControlPercent.Properties.AppearanceFocused.FontSizeDelta = ((int)(resources.GetObject("progressBarControlPercent.Properties.AppearanceFocused.FontSizeDelta")));
            this.progressBarControlPercent.Properties.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("progressBarControlPercent.Properties.AppearanceFocused.FontStyleDelta")));
            this.progressBarControlPercent.Properties.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("progressBarControlPercent.Properties.AppearanceFocused.GradientMode")));
            this.progressBarControlPercent.Properties.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("progressBarControlPercent.Properties.AppearanceFocused.Image")));
            this.progressBarControlPercent.Properties.AppearanceReadOnly.FontSizeDelta = ((int)(resources.GetObject("progressBarControlPercent.Properties.AppearanceReadOnly.FontSizeDelta")));
            this.progressBarControlPercent.Properties.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("progressBarControlPercent.Properties.AppearanceReadOnly.FontStyleDelta")));
            this.progressBarControlPercent.Properties.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("progressBarControlPercent.Properties.AppearanceReadOnly.GradientMode")));
            this.progressBarControlPercent.Properties.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("progressBarControlPercent.Properties.AppearanceReadOnly.Image")));
            this.progressBarControlPercent.Properties.AutoHeight = ((bool)(resources.GetObject("progressBarControlPercent.Properties.AutoHeight")));
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // labelControlFertig
            // 
            resources.ApplyResources(this.labelControlFertig, "labelControlFertig");
            this.labelControlFertig.Name = "labelControlFertig";
            // 
            // labelControlHandwheelMode
            // 
            resources.ApplyResources(this.labelControlHandwheelMode, "labelControlHandwheelMode");
            this.labelControlHandwheelMode.Name = "labelControlHandwheelMode";
            // 
            // pictureEditOK
            // 
            resources.ApplyResources(this.pictureEditOK, "pictureEditOK");
            this.pictureEditOK.EditValue = global::RaldaVia.SMC5D.Properties.Resources.ok321;
            this.pictureEditOK.Name = "pictureEditOK";
            this.pictureEditOK.Properties.AccessibleDescription = resources.GetString("pictureEditOK.Properties.AccessibleDescription");
            this.pictureEditOK.Properties.AccessibleName = resources.GetString("pictureEditOK.Properties.AccessibleName");
            this.pictureEditOK.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditOK.Properties.Appearance.BackColor")));
            this.pictureEditOK.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("pictureEditOK.Properties.Appearance.FontSizeDelta")));
            this.pictureEditOK.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("pictureEditOK.Properties.Appearance.FontStyleDelta")));
            this.pictureEditOK.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pictureEditOK.Properties.Appearance.GradientMode")));
            this.pictureEditOK.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("pictureEditOK.Properties.Appearance.Image")));
            this.pictureEditOK.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditOK.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // pictureEditHandwheelMode
            // 
            resources.ApplyResources(this.pictureEditHandwheelMode, "pictureEditHandwheelMode");
            this.pictureEditHandwheelMode.EditValue = global::RaldaVia.SMC5D.Properties.Resources.ico_error_32;
            this.pictureEditHandwheelMode.Name = "pictureEditHandwheelMode";
            this.pictureEditHandwheelMode.Properties.AccessibleDescription = resources.GetString("pictureEditHandwheelMode.Properties.AccessibleDescription");
            this.pictureEditHandwheelMode.Properties.AccessibleName = resources.GetString("pictureEditHandwheelMode.Properties.AccessibleName");
            this.pictureEditHandwheelMode.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditHandwheelMode.Properties.Appearance.BackColor")));
            this.pictureEditHandwheelMode.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("pictureEditHandwheelMode.Properties.Appearance.FontSizeDelta")));
            this.pictureEditHandwheelMode.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("pictureEditHandwheelMode.Properties.Appearance.FontStyleDelta")));
            this.pictureEditHandwheelMode.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("pictureEditHandwheelMode.Properties.Appearance.GradientMode")));
            this.pictureEditHandwheelMode.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("pictureEditHandwheelMode.Properties.Appearance.Image")));
            this.pictureEditHandwheelMode.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditHandwheelMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // labelControlHandwheelMode2
            // 
            resources.ApplyResources(this.labelControlHandwheelMode2, "labelControlHandwheelMode2");
            this.labelControlHandwheelMode2.Name = "labelControlHandwheelMode2";
            // 
            // labelControlHandwheelMode4
            // 
            resources.ApplyResources(this.labelControlHandwheelMode4, "labelControlHandwheelMode4");
            this.labelControlHandwheelMode4.Name = "labelControlHandwheelMode4";
            // 
            // labelControlHandwheelMode3
            // 
            resources.ApplyResources(this.labelControlHandwheelMode3, "labelControlHandwheelMode3");
            this.labelControlHandwheelMode3.Name = "labelControlHandwheelMode3";
            // 
            // labelControlJoystickMode
            // 
            resources.ApplyResources(this.labelControlJoystickMode, "labelControlJoystickMode");
            this.labelControlJoystickMode.Name = "labelControlJoystickMode";
            // 
            // labelControlJoystickMode2
            // 
            resources.ApplyResources(this.labelControlJoystickMode2, "labelControlJoystickMode2");
            this.labelControlJoystickMode2.Name = "labelControlJoystickMode2";
            // 
            // labelControlJoystickMode4
            // 
            resources.ApplyResources(this.labelControlJoystickMode4, "labelControlJoystickMode4");
            this.labelControlJoystickMode4.Name = "labelControlJoystickMode4";
            // 
            // UpdateControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlJoystickMode4);
            this.Controls.Add(this.labelControlJoystickMode2);
            this.Controls.Add(this.labelControlJoystickMode);
            this.Controls.Add(this.labelControlHandwheelMode4);
            this.Controls.Add(this.labelControlHandwheelMode3);
            this.Controls.Add(this.labelControlHandwheelMode2);
            this.Controls.Add(this.pictureEditHandwheelMode);
            this.Controls.Add(this.labelControlHandwheelMode);
            this.Controls.Add(this.pictureEditOK);
            this.Controls.Add(this.labelControlFertig);
            this.Controls.Add(this.progressBarControlPercent);
            this.Controls.Add(this.simpleButtonUpdate);
            this.Controls.Add(this.labelControlFile);
            this.Controls.Add(this.textEditFile);
            this.Controls.Add(this.simpleButtonFile);
            this.Name = "UpdateControl";
            ((System.ComponentModel.ISupportInitialize)(this.textEditFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControlPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditHandwheelMode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButtonFile;
        private DevExpress.XtraEditors.TextEdit textEditFile;
        private DevExpress.XtraEditors.LabelControl labelControlFile;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUpdate;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControlPercent;
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraEditors.LabelControl labelControlFertig;
        private DevExpress.XtraEditors.PictureEdit pictureEditOK;
        private DevExpress.XtraEditors.LabelControl labelControlHandwheelMode;
        private DevExpress.XtraEditors.PictureEdit pictureEditHandwheelMode;
        private DevExpress.XtraEditors.LabelControl labelControlHandwheelMode2;
        private DevExpress.XtraEditors.LabelControl labelControlHandwheelMode4;
        private DevExpress.XtraEditors.LabelControl labelControlHandwheelMode3;
        private DevExpress.XtraEditors.LabelControl labelControlJoystickMode;
        private DevExpress.XtraEditors.LabelControl labelControlJoystickMode2;
        private DevExpress.XtraEditors.LabelControl labelControlJoystickMode4;
    }
}
