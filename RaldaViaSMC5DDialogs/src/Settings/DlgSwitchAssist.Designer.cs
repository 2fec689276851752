namespace RaldaVia.SMC5D.Dialogs.Settings
{
  partial class DlgSwitchAssist
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (DlgSwitchAssist));
      this.richEditControl = new DevExpress.XtraRichEdit.RichEditControl();
      this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonAbort = new DevExpress.XtraEditors.SimpleButton();
      this.SuspendLayout();
      // 
      // richEditControl
      // 
      resources.ApplyResources(this.richEditControl, "richEditControl");
      this.richEditControl.EnableToolTips = true;
      this.richEditControl.Name = "richEditControl";
      this.richEditControl.Options.Bookmarks.AllowNameResolution = false;
      this.richEditControl.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
      this.richEditControl.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
      this.richEditControl.ReadOnly = true;
      // 
      // simpleButtonOK
      // 
      resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
      this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.simpleButtonOK.Name = "simpleButtonOK";
      // 
      // simpleButtonAbort
      // 
      resources.ApplyResources(this.simpleButtonAbort, "simpleButtonAbort");
      this.simpleButtonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
      this.simpleButtonAbort.Name = "simpleButtonAbort";
      // 
      // DlgSwitchAssist
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.simpleButtonAbort);
      this.Controls.Add(this.simpleButtonOK);
      this.Controls.Add(this.richEditControl);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgSwitchAssist";
      this.ShowInTaskbar = false;
      this.ResumeLayout(false);
    }
    
    #endregion

    private DevExpress.XtraRichEdit.RichEditControl richEditControl;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
    private DevExpress.XtraEditors.SimpleButton simpleButtonAbort;
  }
}
