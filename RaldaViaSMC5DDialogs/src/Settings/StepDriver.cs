/*
 * Fills a read-only combo box with the names of the supplied driver entries. When a name is
 * picked, it copies that entry's frequency, step-direction time, name and tact-invert flag into an
 * embedded SMCSteppingDriverSettings control. That control is exposed through
 * SteppingDriverSettings.
 */
using RaldaVia.SMC5D.Settings;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
namespace RaldaVia.SMC5D.Dialogs.Settings
{
	public class StepDriver : XtraUserControl
	{
    private List<SteppingDriverSettings> mySMCSteppingDriverSettings;
    private System.ComponentModel.IContainer components = null;
    private SMCSteppingDriverSettings SMCSteppingDriverSettings;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditStepDrivers;
    private DevExpress.XtraEditors.LabelControl labelControlDriver;

    /// <summary>
    /// Init needs the combo box that InitializeComponent creates. The list is kept by reference,
    /// but the combo items are built only once here.
    /// </summary>
    public StepDriver(List<SteppingDriverSettings> aSteppingDriverList, RaldaVia.SMC5D.Settings.SoftwareVersion aSoftwareVersion)
    {
      InitializeComponent();
      mySMCSteppingDriverSettings = aSteppingDriverList;
      Init();
      SteppingDriverSettings.SoftwareVersion = aSoftwareVersion;
    }
    void Init()
    {
      comboBoxEditStepDrivers.Properties.Items.Clear();

      foreach (var driver in mySMCSteppingDriverSettings)
      {
        comboBoxEditStepDrivers.Properties.Items.Add(driver.Name);
      }
    }


    public SMCSteppingDriverSettings SteppingDriverSettings

    {
      get

      {
        return SMCSteppingDriverSettings;
      }
    }



    void comboBoxEditStepDrivers_SelectedIndexChanged(object sender, EventArgs e)
    {

      // Init added the items in list order, so item i is list entry i. For example, picking the
      // third name copies the entry at index 2.
      if (comboBoxEditStepDrivers.SelectedIndex < mySMCSteppingDriverSettings.Count)
      {
        SteppingDriverSettings.Freq = mySMCSteppingDriverSettings[comboBoxEditStepDrivers.SelectedIndex].Frequence;
        SteppingDriverSettings.StepDirectionTime = mySMCSteppingDriverSettings[comboBoxEditStepDrivers.SelectedIndex].StepDirectionTime;
        SteppingDriverSettings.Name = mySMCSteppingDriverSettings[comboBoxEditStepDrivers.SelectedIndex].Name;
        SteppingDriverSettings.TactInvert = mySMCSteppingDriverSettings[comboBoxEditStepDrivers.SelectedIndex].TactInvert;
      }
    }


    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    /// <summary>
    /// Until a driver is picked, the embedded settings hold these defaults: Freq 1,
    /// StepDirectionTime 5, TactInvert false. DisableTextEditor allows choosing only from the list,
    /// not typing.
    /// </summary>
    void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StepDriver));
      this.SMCSteppingDriverSettings = new SMCSteppingDriverSettings();
      comboBoxEditStepDrivers = new DevExpress.XtraEditors.ComboBoxEdit();
      labelControlDriver = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(comboBoxEditStepDrivers.Properties)).BeginInit();
      SuspendLayout();
      // 
      // SMCSteppingDriverSettings
      // 
      resources.ApplyResources(SMCSteppingDriverSettings, "SMCSteppingDriverSettings");
      SMCSteppingDriverSettings.Freq = 1;
      SMCSteppingDriverSettings.Name = "SMCSteppingDriverSettings";
      SMCSteppingDriverSettings.StepDirectionTime = 5;
      SMCSteppingDriverSettings.TactInvert = false;
      // 
      // comboBoxEditStepDrivers
      // 
      resources.ApplyResources(comboBoxEditStepDrivers, "comboBoxEditStepDrivers");
      comboBoxEditStepDrivers.Name = "comboBoxEditStepDrivers";
      comboBoxEditStepDrivers.Properties.AccessibleDescription = resources.GetString("comboBoxEditStepDrivers.Properties.AccessibleDescription");
      comboBoxEditStepDrivers.Properties.AccessibleName = resources.GetString("comboBoxEditStepDrivers.Properties.AccessibleName");
      comboBoxEditStepDrivers.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditStepDrivers.Properties.AutoHeight")));
      comboBoxEditStepDrivers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditStepDrivers.Properties.Buttons"))))});
      comboBoxEditStepDrivers.Properties.NullValuePrompt = resources.GetString("comboBoxEditStepDrivers.Properties.NullValuePrompt");
      comboBoxEditStepDrivers.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditStepDrivers.Properties.NullValuePromptShowForEmptyValue")));
      comboBoxEditStepDrivers.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      comboBoxEditStepDrivers.SelectedIndexChanged += comboBoxEditStepDrivers_SelectedIndexChanged;
      // 
      // labelControlDriver
      // 
      resources.ApplyResources(labelControlDriver, "labelControlDriver");
      labelControlDriver.Name = "labelControlDriver";
      // 
      // StepDriver
      // 
      resources.ApplyResources(this, "$this");
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(comboBoxEditStepDrivers);
      Controls.Add(labelControlDriver);
      Controls.Add(SMCSteppingDriverSettings);
      Name = "StepDriver";
      ((System.ComponentModel.ISupportInitialize)(comboBoxEditStepDrivers.Properties)).EndInit();
      ResumeLayout(false);
      PerformLayout();

    }

  }
}
