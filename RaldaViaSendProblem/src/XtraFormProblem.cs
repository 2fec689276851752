/*
 * Builds a fixed-size dialog whose controls are created and placed from localized resources in
 * InitializeComponent. Only the Mill File checkbox and the description editor are exposed, through
 * read-only properties, and Backup.ShowProblemDlg reads both after ShowDialog returns OK to decide
 * what goes into the archive.
 */
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RaldaVia.SendProblem
{
    /// <summary>
    /// Problem dialog. The create button closes it with OK, the abort button with Abort.
    /// </summary>
    internal class XtraFormProblem : XtraForm
    {
        private IContainer components;
        private GroupControl groupControlContent;
        private DevExpress.Utils.Frames.NotePanel notePanel3;
        private CheckEdit checkEditConfigData;
        /// <summary>
        /// Starts ticked because InitializeComponent sets its EditValue to true, so Backup adds the
        /// mill file unless the user unticks it.
        /// </summary>
        private CheckEdit checkEditMillFile;
        private SimpleButton simpleButtonCreateZip;
        private SimpleButton simpleButtonAbort;
        private CheckEdit checkEditComments;
        /// <summary>
        /// Backup writes its text to description.txt and adds that file only when the text is
        /// non-empty.
        /// </summary>
        private MemoEdit memoEditDescription;
        private LabelControl labelControlDescription;
        private PanelControl panelControlSupport;
        private PanelControl panelControlIcon;

        public XtraFormProblem()
        {
            // Creates every control, so the properties below need it to run first.
            InitializeComponent();
        }

        /// <summary>
        /// Reflects the checkbox state at the moment it is read.
        /// </summary>
        public bool SendMillFile
        {
            get 
            { 
                // Backup reads this only when the dialog closed with OK, together with a check
                // that the mill file path is non-empty.
                return checkEditMillFile.Checked; 
            }
        }

        /// <summary>
        /// Exposes the editor itself, so callers read its Text after the dialog closes.
        /// </summary>
        public DevExpress.XtraEditors.MemoEdit MemoEdit 
        {
            get 
            {
                return memoEditDescription;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container stays null when the designer adds no components that need disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormProblem));
            this.groupControlContent = new DevExpress.XtraEditors.GroupControl();
            this.checkEditComments = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMillFile = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditConfigData = new DevExpress.XtraEditors.CheckEdit();
            this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
            this.simpleButtonCreateZip = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditDescription = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlDescription = new DevExpress.XtraEditors.LabelControl();
            this.panelControlSupport = new DevExpress.XtraEditors.PanelControl();
            this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlContent)).BeginInit();
            this.groupControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditComments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMillFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConfigData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSupport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlContent
            // 
            resources.ApplyResources(this.groupControlContent, "groupControlContent");
            this.groupControlContent.Controls.Add(this.checkEditComments);
            this.groupControlContent.Controls.Add(this.checkEditMillFile);
            this.groupControlContent.Controls.Add(this.checkEditConfigData);
            this.groupControlContent.Name = "groupControlContent";
            // 
            // checkEditComments
            // 
            resources.ApplyResources(this.checkEditComments, "checkEditComments");
            this.checkEditComments.Name = "checkEditComments";
            this.checkEditComments.Properties.AccessibleDescription = resources.GetString("checkEditComments.Properties.AccessibleDescription");
            this.checkEditComments.Properties.AccessibleName = resources.GetString("checkEditComments.Properties.AccessibleName");
            this.checkEditComments.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditComments.Properties.AutoHeight")));
            this.checkEditComments.Properties.Caption = resources.GetString("checkEditComments.Properties.Caption");
            this.checkEditComments.Properties.DisplayValueChecked = resources.GetString("checkEditComments.Properties.DisplayValueChecked");
            this.checkEditComments.Properties.DisplayValueGrayed = resources.GetString("checkEditComments.Properties.DisplayValueGrayed");
            this.checkEditComments.Properties.DisplayValueUnchecked = resources.GetString("checkEditComments.Properties.DisplayValueUnchecked");
            // 
            // checkEditMillFile
            // 
            resources.ApplyResources(this.checkEditMillFile, "checkEditMillFile");
            this.checkEditMillFile.Name = "checkEditMillFile";
            this.checkEditMillFile.EditValue = true;
            this.checkEditMillFile.Properties.AccessibleDescription = resources.GetString("checkEditMillFile.Properties.AccessibleDescription");
            this.checkEditMillFile.Properties.AccessibleName = resources.GetString("checkEditMillFile.Properties.AccessibleName");
            this.checkEditMillFile.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditMillFile.Properties.AutoHeight")));
            this.checkEditMillFile.Properties.Caption = resources.GetString("checkEditMillFile.Properties.Caption");
            this.checkEditMillFile.Properties.DisplayValueChecked = resources.GetString("checkEditMillFile.Properties.DisplayValueChecked");
            this.checkEditMillFile.Properties.DisplayValueGrayed = resources.GetString("checkEditMillFile.Properties.DisplayValueGrayed");
            this.checkEditMillFile.Properties.DisplayValueUnchecked = resources.GetString("checkEditMillFile.Properties.DisplayValueUnchecked");
            // 
            // checkEditConfigData
            // 
            resources.ApplyResources(this.checkEditConfigData, "checkEditConfigData");
            this.checkEditConfigData.Name = "checkEditConfigData";
            this.checkEditConfigData.Properties.AccessibleDescription = resources.GetString("checkEditConfigData.Properties.AccessibleDescription");
            this.checkEditConfigData.Properties.AccessibleName = resources.GetString("checkEditConfigData.Properties.AccessibleName");
            this.checkEditConfigData.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditConfigData.Properties.AutoHeight")));
            this.checkEditConfigData.Properties.Caption = resources.GetString("checkEditConfigData.Properties.Caption");
            this.checkEditConfigData.Properties.DisplayValueChecked = resources.GetString("checkEditConfigData.Properties.DisplayValueChecked");
            this.checkEditConfigData.Properties.DisplayValueGrayed = resources.GetString("checkEditConfigData.Properties.DisplayValueGrayed");
            this.checkEditConfigData.Properties.DisplayValueUnchecked = resources.GetString("checkEditConfigData.Properties.DisplayValueUnchecked");
            // 
            // notePanel3
            // 
            resources.ApplyResources(this.notePanel3, "notePanel3");
            this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.notePanel3.ForeColor = System.Drawing.Color.Black;
            this.notePanel3.Name = "notePanel3";
            this.notePanel3.TabStop = false;
            // 
            // simpleButtonCreateZip
            // 
            resources.ApplyResources(this.simpleButtonCreateZip, "simpleButtonCreateZip");
            this.simpleButtonCreateZip.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonCreateZip.Name = "simpleButtonCreateZip";
            // 
            // simpleButtonAbort
            // 
            resources.ApplyResources(this.simpleButtonAbort, "simpleButtonAbort");
            this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.simpleButtonAbort.Name = "simpleButtonAbort";
            // 
            // memoEditDescription
            // 
            resources.ApplyResources(this.memoEditDescription, "memoEditDescription");
            this.memoEditDescription.Name = "memoEditDescription";
            this.memoEditDescription.Properties.AccessibleDescription = resources.GetString("memoEditDescription.Properties.AccessibleDescription");
            this.memoEditDescription.Properties.AccessibleName = resources.GetString("memoEditDescription.Properties.AccessibleName");
            this.memoEditDescription.Properties.NullValuePrompt = resources.GetString("memoEditDescription.Properties.NullValuePrompt");
            this.memoEditDescription.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("memoEditDescription.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlDescription
            // 
            resources.ApplyResources(this.labelControlDescription, "labelControlDescription");
            this.labelControlDescription.Name = "labelControlDescription";
            // 
            // panelControlSupport
            // 
            resources.ApplyResources(this.panelControlSupport, "panelControlSupport");
            this.panelControlSupport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSupport.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlSupport.ContentImage")));
            this.panelControlSupport.Name = "panelControlSupport";
            // 
            // panelControlIcon
            // 
            resources.ApplyResources(this.panelControlIcon, "panelControlIcon");
            this.panelControlIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlIcon.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlIcon.ContentImage")));
            this.panelControlIcon.Name = "panelControlIcon";
            // 
            // XtraFormProblem
            // 
            resources.ApplyResources(this, "$this");
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("XtraFormProblem.Appearance.BackColor")));
            this.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("XtraFormProblem.Appearance.GradientMode")));
            this.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("XtraFormProblem.Appearance.Image")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlIcon);
            this.Controls.Add(this.panelControlSupport);
            this.Controls.Add(this.labelControlDescription);
            this.Controls.Add(this.memoEditDescription);
            this.Controls.Add(this.simpleButtonAbort);
            this.Controls.Add(this.simpleButtonCreateZip);
            this.Controls.Add(this.notePanel3);
            this.Controls.Add(this.groupControlContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormProblem";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.groupControlContent)).EndInit();
            this.groupControlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditComments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMillFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConfigData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSupport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
