/*
 * Loads an EmergencySettings object into a fixed dialog, lets the user edit it, and writes the
 * values back only when OK is clicked. Set stores the object and fills the controls through
 * SetToDlg, and simpleButtonOK_Click copies them back through SetFromDlg before closing. The
 * master emergency checkbox enables or disables nearly every control. The milling and delay
 * checkboxes then gate their own sub-controls through FilterExt and StartDelay. Tool numbers are
 * kept as comma-separated text in a read-only box that only the plus and minus buttons change.
 */
#region Imports

using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Settings;
using System.Collections.Generic;

#endregion // Imports

namespace RaldaVia.SMC5D.Dialogs
{
    /// <summary>
    /// Represents a dialog for editing the emergency stop settings.
    /// </summary>
    public class XtraFormShowEmergencyStop : XtraForm
    {
        #region Private members
        /// <summary>
        /// The instance that SetToDlg reads and SetFromDlg writes into. It stays null until Set is
        /// called, so Set must run before the form is shown or GetText is used.
        /// </summary>
        private EmergencySettings myEmergencySettings;
        #endregion // Private members

        public XtraFormShowEmergencyStop()
        {
            InitializeComponent();
            // Adds the boxed integers 1 to 99, which is 99 items, and selects the first one, tool
            // 1. simpleButtonPlus_Click relies on these items being ints when it casts EditValue.
            for (int i = 1; i < 100; i++)
            {
                comboBoxEditTool.Properties.Items.Add(i);
            }
            comboBoxEditTool.SelectedIndex = 0;
        }

        /// <summary>
        /// Stores the settings object and fills every control from it, including the initial
        /// enabled state.
        /// </summary>
        public void Set(EmergencySettings aEmergencySettings)
        {
            myEmergencySettings = aEmergencySettings;
            SetToDlg();
        }

        private Boolean IfMilling
        {
            get
            {
                return checkEditMilling.Checked;
            }
            set
            {
                checkEditMilling.Checked = value;
            }
        }
        /// <summary>
        /// The getter splits on commas without trimming, so empty text yields a one-element array
        /// holding "". The setter trims each entry and joins the entries with commas, so {" 3","5
        /// "} becomes "3,5". A null value leaves the text unchanged.
        /// </summary>
        private String[] MillingTxx
        {
            get
            {
                string[] mx = textEditTool.Text.Split(',');
                return mx;
            }
            set
            {
                if (value != null)
                {
                    String txt = "";
                    for (int i = 0; i < value.Length; i++)
                    {
                        txt += value[i].Trim();
                        if (i < value.Length - 1)
                        {
                            txt += ",";
                        }
                    }
                    textEditTool.Text = txt;
                }
            }
        }
        private Boolean Tool
        {
            get
            {
                return checkEditTool.Checked;
            }
            set
            {
                checkEditTool.Checked = value;
            }
        }
        private Boolean Output
        {
            get
            {
                return checkEditOutput.Checked;
            }
            set
            {
                checkEditOutput.Checked = value;
            }
        }
        private Boolean DelOn
        {
            get
            {
                return checkEditDelay.Checked;
            }
            set
            {
                checkEditDelay.Checked = value;
            }
        }
        /// <summary>
        /// The spin editor holds a boxed decimal, so the getter must unbox it as decimal before
        /// converting to int. The setter boxes a decimal for the same reason. The designer limits
        /// the value to 1 through 9999.
        /// </summary>
        private int Del
        {
            get
            {
                return (int)(decimal)spinEditDeleSec.EditValue;
            }
            set
            {
                spinEditDeleSec.EditValue = (decimal)value;
            }
        }

        /// <summary>
        /// The three radio items map to invert (index 0), no invert (index 1) and automatic (index
        /// 2), the same mapping SetToDlg and SetFromDlg use.
        /// </summary>
        public string InvertText
        {
            get { return this.radioGroupInvert.Properties.Items[0].Description; }
        }

        public string NoInvertText
        {
            get { return this.radioGroupInvert.Properties.Items[1].Description; }
        }

        public string AutomaticallyText
        {
            get { return this.radioGroupInvert.Properties.Items[2].Description; }
        }

        private void SetToDlg()
        {
            checkEditEmergencyInput.Checked = myEmergencySettings.On;

            comboBoxEditEmergencyPin.Text = InputConverter.GetInputNumber(myEmergencySettings.Input).ToString();
            Output = myEmergencySettings.OutputOn;
            comboBoxEditOutput.Text = OutputConverter.GetOutputNumber(myEmergencySettings.Output).ToString();
            // Invert picks index 0 or 1 first, and Automatically then overrides it with index 2,
            // so Automatically wins whatever Invert holds.
            if (myEmergencySettings.Invert)
            {
                radioGroupInvert.SelectedIndex = 0;
            }
            else
            {
                radioGroupInvert.SelectedIndex = 1;
            }
            if (myEmergencySettings.Automatically)
            {
                radioGroupInvert.SelectedIndex = 2;
            }
            textEditErrorMessageValue.Text = myEmergencySettings.Text;

            // In radioGroupType, index 1 means ReduceJobSpeed and index 0 means it is off.
            if (myEmergencySettings.ReduceJobSpeed)
            {
                radioGroupType.SelectedIndex = 1;
            }
            else
            {
                radioGroupType.SelectedIndex = 0;
            }
            this.spinEditSpeedPercent.EditValue = (decimal)myEmergencySettings.JobSpeed;

            IfMilling = myEmergencySettings.IfMilling;
            MillingTxx = myEmergencySettings.MillingTs;
            Tool = myEmergencySettings.Tool;
            DelOn = myEmergencySettings.DelOn;
            Del = myEmergencySettings.Del;
            // Only the exact string "IgnoreIfScanArea" checks the box. When saving, an unchecked
            // box writes "", so any other stored value is replaced.
            if ("IgnoreIfScanArea" == myEmergencySettings.IgnoreConditionString)
            {
                checkEditIgnoreIfScanArea.Checked = true;
            }
            else
            {
                checkEditIgnoreIfScanArea.Checked = false;
            }
            // Runs after all the Checked assignments above, which may raise the milling and delay
            // handlers and enable sub-controls. This call lets the master checkbox state win,
            // because it disables everything when the emergency input is off.
            Set(checkEditEmergencyInput.Checked);
        }

        private void SetFromDlg()
        {
            myEmergencySettings.On = checkEditEmergencyInput.Checked;
            // int.Parse throws if the combo text is not an integer. The pin and output combos
            // cannot be typed into, so their text comes from the resource item lists or from
            // SetToDlg.
            myEmergencySettings.Input = InputConverter.GetInput(int.Parse(comboBoxEditEmergencyPin.Text));
            myEmergencySettings.OutputOn = Output;
            myEmergencySettings.Output = OutputConverter.GetOutput(int.Parse(comboBoxEditOutput.Text));
            // With index 2 only Automatically is set to true, and Invert keeps whatever value it
            // had before.
            if (radioGroupInvert.SelectedIndex != 2)
            {
                myEmergencySettings.Automatically = false;
                if (radioGroupInvert.SelectedIndex == 0)
                {
                    myEmergencySettings.Invert = true;
                }
                else
                {
                    myEmergencySettings.Invert = false;
                }
            }
            else
            {
                myEmergencySettings.Automatically = true;
            }
            myEmergencySettings.Text = textEditErrorMessageValue.Text;
            if (radioGroupType.SelectedIndex == 0)
            {
                myEmergencySettings.ReduceJobSpeed = false;
            }
            else
            {
                myEmergencySettings.ReduceJobSpeed = true;
            }
            // The spin editor's maximum of 100 keeps the value inside the Byte range.
            myEmergencySettings.JobSpeed = (Byte)(decimal)this.spinEditSpeedPercent.EditValue;

            myEmergencySettings.IfMilling = IfMilling;
            myEmergencySettings.MillingTs = MillingTxx;
            myEmergencySettings.Tool = Tool;
            myEmergencySettings.DelOn = DelOn;
            myEmergencySettings.Del = Del;
            if (checkEditIgnoreIfScanArea.Checked)
            {
                myEmergencySettings.IgnoreConditionString = "IgnoreIfScanArea";
            }
            else
            {
                myEmergencySettings.IgnoreConditionString = "";
            }
        }

        /// <summary>
        /// Only this path writes the edits back. Closing the form any other way leaves the settings
        /// object as it was.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            SetFromDlg();
            Close();
        }

        /// <summary>
        /// Returns the stored text, which reflects the dialog's edits only after OK has been
        /// clicked.
        /// </summary>
        public string GetText()
        {
            return myEmergencySettings.Text;
        }

        private void checkEditEmergencyInput_CheckedChanged(object sender, EventArgs e)
        {
            Set(checkEditEmergencyInput.Checked);
        }

        /// <summary>
        /// The master switch. The tool and output controls go through FilterExt, and the delay
        /// seconds go through StartDelay, so that enabling does not open a group whose own checkbox
        /// is off.
        /// </summary>
        private void Set(Boolean aEnabled)
        {
            comboBoxEditEmergencyPin.Enabled = aEnabled;
            radioGroupInvert.Enabled = aEnabled;
            textEditErrorMessageValue.Enabled = aEnabled;
            labelControlFilter.Enabled = aEnabled;
            checkEditMilling.Enabled = aEnabled;
            checkEditIgnoreIfScanArea.Enabled = aEnabled;
            FilterExt(aEnabled);

            checkEditDelay.Enabled = aEnabled;
            StartDelay(aEnabled);

            radioGroupType.Enabled = aEnabled;
            spinEditSpeedPercent.Enabled = aEnabled;
            labelControlPercent.Enabled = aEnabled;
        }

        private void checkEditMilling_CheckedChanged(object sender, EventArgs e)
        {
            FilterExt(checkEditMilling.Checked);
        }

        /// <summary>
        /// Disabling always applies. Enabling applies only when milling is checked. For example, if
        /// the master switch is on and milling is off, FilterExt(true) changes nothing. If milling
        /// is then unchecked, FilterExt(false) disables the group.
        /// </summary>
        private void FilterExt(Boolean aEnabled)
        {
            if (checkEditMilling.Checked || (!aEnabled))
            {
                checkEditTool.Enabled = aEnabled;
                simpleButtonMinus.Enabled = aEnabled;
                simpleButtonPlus.Enabled = aEnabled;
                comboBoxEditTool.Enabled = aEnabled;
                textEditTool.Enabled = aEnabled;
                checkEditOutput.Enabled = aEnabled;
                comboBoxEditOutput.Enabled = aEnabled;
            }
        }

        private void checkEditDelay_CheckedChanged(object sender, EventArgs e)
        {
            StartDelay(checkEditDelay.Checked);
        }

        /// <summary>
        /// Uses the same pattern as FilterExt: turning off always disables the seconds editor and
        /// its label, while turning on needs the delay box to be checked.
        /// </summary>
        private void StartDelay(Boolean aEnabled)
        {

            if (checkEditDelay.Checked || (!aEnabled) )
            {
                spinEditDeleSec.Enabled = aEnabled;
                labelControl1Sec.Enabled = aEnabled;
            }
        }

        /// <summary>
        /// Appends the selected tool number and allows duplicates, so "3" plus tool 7 becomes
        /// "3,7". Empty text takes the number without a leading comma.
        /// </summary>
        private void simpleButtonPlus_Click(object sender, EventArgs e)
        {
            int tool = (int)comboBoxEditTool.EditValue;
            if (textEditTool.Text.Length > 0)
            {
                textEditTool.Text += "," + tool;
            }
            else
            {
                textEditTool.Text = tool.ToString();
            }
        }

        /// <summary>
        /// Removes the last entry by rebuilding every element except the final one, with commas
        /// only between entries. So "3,7,9" becomes "3,7", a single "3" becomes "", and empty text
        /// stays "".
        /// </summary>
        private void simpleButtonMinus_Click(object sender, EventArgs e)
        {
            string[] txt = textEditTool.Text.Split(',');
            String mx = "";
            for (int i = 0; i < txt.Length - 1; i++)
            {
                mx += txt[i].Trim();
                if (i < txt.Length - 2)
                {
                    mx += ",";
                }
            }
            textEditTool.Text = mx;
        }

        #region Designer

        /// <summary>
        /// A designer container that Dispose releases along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.RadioGroup radioGroupInvert;
        private DevExpress.XtraEditors.TextEdit textEditErrorMessageValue;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditEmergencyPin;
        private DevExpress.XtraEditors.CheckEdit checkEditEmergencyInput;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlFilter;
        private DevExpress.XtraEditors.CheckEdit checkEditMilling;
        private DevExpress.XtraEditors.CheckEdit checkEditTool;
        private DevExpress.XtraEditors.CheckEdit checkEditDelay;
        private DevExpress.XtraEditors.SpinEdit spinEditDeleSec;
        private DevExpress.XtraEditors.LabelControl labelControl1Sec;
        private DevExpress.XtraEditors.CheckEdit checkEditOutput;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditOutput;
        private DevExpress.XtraEditors.CheckEdit checkEditIgnoreIfScanArea;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMinus;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPlus;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTool;
        private DevExpress.XtraEditors.TextEdit textEditTool;
        private DevExpress.XtraEditors.RadioGroup radioGroupType;
        private DevExpress.XtraEditors.SpinEdit spinEditSpeedPercent;
        private DevExpress.XtraEditors.LabelControl labelControlPercent;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from localized resources. The tool text is read-only, the pin,
        /// output and tool combos cannot be typed into, the delay spin is limited to 1 through 9999
        /// and the speed spin to at most 100.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormShowEmergencyStop));
            this.radioGroupInvert = new DevExpress.XtraEditors.RadioGroup();
            this.textEditErrorMessageValue = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditEmergencyPin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditEmergencyInput = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlFilter = new DevExpress.XtraEditors.LabelControl();
            this.checkEditMilling = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTool = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDelay = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditDeleSec = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1Sec = new DevExpress.XtraEditors.LabelControl();
            this.checkEditOutput = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditOutput = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditIgnoreIfScanArea = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonMinus = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPlus = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditTool = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditTool = new DevExpress.XtraEditors.TextEdit();
            this.radioGroupType = new DevExpress.XtraEditors.RadioGroup();
            this.spinEditSpeedPercent = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlPercent = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupInvert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErrorMessageValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEmergencyPin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmergencyInput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMilling.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDeleSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIgnoreIfScanArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedPercent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroupInvert
            // 
            resources.ApplyResources(this.radioGroupInvert, "radioGroupInvert");
            this.radioGroupInvert.Name = "radioGroupInvert";
            this.radioGroupInvert.Properties.AccessibleDescription = resources.GetString("radioGroupInvert.Properties.AccessibleDescription");
            this.radioGroupInvert.Properties.AccessibleName = resources.GetString("radioGroupInvert.Properties.AccessibleName");
            this.radioGroupInvert.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupInvert.Properties.Items"), resources.GetString("radioGroupInvert.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupInvert.Properties.Items2"), resources.GetString("radioGroupInvert.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupInvert.Properties.Items4"), resources.GetString("radioGroupInvert.Properties.Items5"))});
            // 
            // textEditErrorMessageValue
            // 
            resources.ApplyResources(this.textEditErrorMessageValue, "textEditErrorMessageValue");
            this.textEditErrorMessageValue.Name = "textEditErrorMessageValue";
            this.textEditErrorMessageValue.Properties.AccessibleDescription = resources.GetString("textEditErrorMessageValue.Properties.AccessibleDescription");
            this.textEditErrorMessageValue.Properties.AccessibleName = resources.GetString("textEditErrorMessageValue.Properties.AccessibleName");
            this.textEditErrorMessageValue.Properties.AutoHeight = ((bool)(resources.GetObject("textEditErrorMessageValue.Properties.AutoHeight")));
            this.textEditErrorMessageValue.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditErrorMessageValue.Properties.Mask.AutoComplete")));
            this.textEditErrorMessageValue.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditErrorMessageValue.Properties.Mask.BeepOnError")));
            this.textEditErrorMessageValue.Properties.Mask.EditMask = resources.GetString("textEditErrorMessageValue.Properties.Mask.EditMask");
            this.textEditErrorMessageValue.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditErrorMessageValue.Properties.Mask.IgnoreMaskBlank")));
            this.textEditErrorMessageValue.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditErrorMessageValue.Properties.Mask.MaskType")));
            this.textEditErrorMessageValue.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditErrorMessageValue.Properties.Mask.PlaceHolder")));
            this.textEditErrorMessageValue.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditErrorMessageValue.Properties.Mask.SaveLiteral")));
            this.textEditErrorMessageValue.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditErrorMessageValue.Properties.Mask.ShowPlaceHolders")));
            this.textEditErrorMessageValue.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditErrorMessageValue.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditErrorMessageValue.Properties.NullValuePrompt = resources.GetString("textEditErrorMessageValue.Properties.NullValuePrompt");
            this.textEditErrorMessageValue.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditErrorMessageValue.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // comboBoxEditEmergencyPin
            // 
            resources.ApplyResources(this.comboBoxEditEmergencyPin, "comboBoxEditEmergencyPin");
            this.comboBoxEditEmergencyPin.Name = "comboBoxEditEmergencyPin";
            this.comboBoxEditEmergencyPin.Properties.AccessibleDescription = resources.GetString("comboBoxEditEmergencyPin.Properties.AccessibleDescription");
            this.comboBoxEditEmergencyPin.Properties.AccessibleName = resources.GetString("comboBoxEditEmergencyPin.Properties.AccessibleName");
            this.comboBoxEditEmergencyPin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditEmergencyPin.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditEmergencyPin.Properties.AutoHeight")));
            this.comboBoxEditEmergencyPin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditEmergencyPin.Properties.Buttons"))))});
            this.comboBoxEditEmergencyPin.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items1"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items2"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items3"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items4"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items5"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items6"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items7"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items8"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items9"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items10"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items11"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items12"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items13"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items14"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items15"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items16"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items17"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items18"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items19"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items20"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items21"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items22"),
            resources.GetString("comboBoxEditEmergencyPin.Properties.Items23")});
            this.comboBoxEditEmergencyPin.Properties.NullValuePrompt = resources.GetString("comboBoxEditEmergencyPin.Properties.NullValuePrompt");
            this.comboBoxEditEmergencyPin.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditEmergencyPin.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditEmergencyPin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // checkEditEmergencyInput
            // 
            resources.ApplyResources(this.checkEditEmergencyInput, "checkEditEmergencyInput");
            this.checkEditEmergencyInput.Name = "checkEditEmergencyInput";
            this.checkEditEmergencyInput.Properties.AccessibleDescription = resources.GetString("checkEditEmergencyInput.Properties.AccessibleDescription");
            this.checkEditEmergencyInput.Properties.AccessibleName = resources.GetString("checkEditEmergencyInput.Properties.AccessibleName");
            this.checkEditEmergencyInput.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditEmergencyInput.Properties.AutoHeight")));
            this.checkEditEmergencyInput.Properties.Caption = resources.GetString("checkEditEmergencyInput.Properties.Caption");
            this.checkEditEmergencyInput.Properties.DisplayValueChecked = resources.GetString("checkEditEmergencyInput.Properties.DisplayValueChecked");
            this.checkEditEmergencyInput.Properties.DisplayValueGrayed = resources.GetString("checkEditEmergencyInput.Properties.DisplayValueGrayed");
            this.checkEditEmergencyInput.Properties.DisplayValueUnchecked = resources.GetString("checkEditEmergencyInput.Properties.DisplayValueUnchecked");
            this.checkEditEmergencyInput.CheckedChanged += new System.EventHandler(this.checkEditEmergencyInput_CheckedChanged);
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // labelControlFilter
            // 
            resources.ApplyResources(this.labelControlFilter, "labelControlFilter");
            this.labelControlFilter.Name = "labelControlFilter";
            // 
            // checkEditMilling
            // 
            resources.ApplyResources(this.checkEditMilling, "checkEditMilling");
            this.checkEditMilling.Name = "checkEditMilling";
            this.checkEditMilling.Properties.AccessibleDescription = resources.GetString("checkEditMilling.Properties.AccessibleDescription");
            this.checkEditMilling.Properties.AccessibleName = resources.GetString("checkEditMilling.Properties.AccessibleName");
            this.checkEditMilling.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditMilling.Properties.AutoHeight")));
            this.checkEditMilling.Properties.Caption = resources.GetString("checkEditMilling.Properties.Caption");
            this.checkEditMilling.Properties.DisplayValueChecked = resources.GetString("checkEditMilling.Properties.DisplayValueChecked");
            this.checkEditMilling.Properties.DisplayValueGrayed = resources.GetString("checkEditMilling.Properties.DisplayValueGrayed");
            this.checkEditMilling.Properties.DisplayValueUnchecked = resources.GetString("checkEditMilling.Properties.DisplayValueUnchecked");
            this.checkEditMilling.CheckedChanged += new System.EventHandler(this.checkEditMilling_CheckedChanged);
            // 
            // checkEditTool
            // 
            resources.ApplyResources(this.checkEditTool, "checkEditTool");
            this.checkEditTool.Name = "checkEditTool";
            this.checkEditTool.Properties.AccessibleDescription = resources.GetString("checkEditTool.Properties.AccessibleDescription");
            this.checkEditTool.Properties.AccessibleName = resources.GetString("checkEditTool.Properties.AccessibleName");
            this.checkEditTool.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditTool.Properties.AutoHeight")));
            this.checkEditTool.Properties.Caption = resources.GetString("checkEditTool.Properties.Caption");
            this.checkEditTool.Properties.DisplayValueChecked = resources.GetString("checkEditTool.Properties.DisplayValueChecked");
            this.checkEditTool.Properties.DisplayValueGrayed = resources.GetString("checkEditTool.Properties.DisplayValueGrayed");
            this.checkEditTool.Properties.DisplayValueUnchecked = resources.GetString("checkEditTool.Properties.DisplayValueUnchecked");
            // 
            // checkEditDelay
            // 
            resources.ApplyResources(this.checkEditDelay, "checkEditDelay");
            this.checkEditDelay.Name = "checkEditDelay";
            this.checkEditDelay.Properties.AccessibleDescription = resources.GetString("checkEditDelay.Properties.AccessibleDescription");
            this.checkEditDelay.Properties.AccessibleName = resources.GetString("checkEditDelay.Properties.AccessibleName");
            this.checkEditDelay.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditDelay.Properties.AutoHeight")));
            this.checkEditDelay.Properties.Caption = resources.GetString("checkEditDelay.Properties.Caption");
            this.checkEditDelay.Properties.DisplayValueChecked = resources.GetString("checkEditDelay.Properties.DisplayValueChecked");
            this.checkEditDelay.Properties.DisplayValueGrayed = resources.GetString("checkEditDelay.Properties.DisplayValueGrayed");
            this.checkEditDelay.Properties.DisplayValueUnchecked = resources.GetString("checkEditDelay.Properties.DisplayValueUnchecked");
            this.checkEditDelay.CheckedChanged += new System.EventHandler(this.checkEditDelay_CheckedChanged);
            // 
            // spinEditDeleSec
            // 
            resources.ApplyResources(this.spinEditDeleSec, "spinEditDeleSec");
            this.spinEditDeleSec.Name = "spinEditDeleSec";
            this.spinEditDeleSec.Properties.AccessibleDescription = resources.GetString("spinEditDeleSec.Properties.AccessibleDescription");
            this.spinEditDeleSec.Properties.AccessibleName = resources.GetString("spinEditDeleSec.Properties.AccessibleName");
            this.spinEditDeleSec.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDeleSec.Properties.AutoHeight")));
            this.spinEditDeleSec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditDeleSec.Properties.Buttons"))))});
            this.spinEditDeleSec.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDeleSec.Properties.Mask.AutoComplete")));
            this.spinEditDeleSec.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDeleSec.Properties.Mask.BeepOnError")));
            this.spinEditDeleSec.Properties.Mask.EditMask = resources.GetString("spinEditDeleSec.Properties.Mask.EditMask");
            this.spinEditDeleSec.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDeleSec.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDeleSec.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDeleSec.Properties.Mask.MaskType")));
            this.spinEditDeleSec.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDeleSec.Properties.Mask.PlaceHolder")));
            this.spinEditDeleSec.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDeleSec.Properties.Mask.SaveLiteral")));
            this.spinEditDeleSec.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDeleSec.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDeleSec.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDeleSec.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDeleSec.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEditDeleSec.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditDeleSec.Properties.NullValuePrompt = resources.GetString("spinEditDeleSec.Properties.NullValuePrompt");
            this.spinEditDeleSec.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDeleSec.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControl1Sec
            // 
            resources.ApplyResources(this.labelControl1Sec, "labelControl1Sec");
            this.labelControl1Sec.Name = "labelControl1Sec";
            // 
            // checkEditOutput
            // 
            resources.ApplyResources(this.checkEditOutput, "checkEditOutput");
            this.checkEditOutput.Name = "checkEditOutput";
            this.checkEditOutput.Properties.AccessibleDescription = resources.GetString("checkEditOutput.Properties.AccessibleDescription");
            this.checkEditOutput.Properties.AccessibleName = resources.GetString("checkEditOutput.Properties.AccessibleName");
            this.checkEditOutput.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditOutput.Properties.AutoHeight")));
            this.checkEditOutput.Properties.Caption = resources.GetString("checkEditOutput.Properties.Caption");
            this.checkEditOutput.Properties.DisplayValueChecked = resources.GetString("checkEditOutput.Properties.DisplayValueChecked");
            this.checkEditOutput.Properties.DisplayValueGrayed = resources.GetString("checkEditOutput.Properties.DisplayValueGrayed");
            this.checkEditOutput.Properties.DisplayValueUnchecked = resources.GetString("checkEditOutput.Properties.DisplayValueUnchecked");
            // 
            // comboBoxEditOutput
            // 
            resources.ApplyResources(this.comboBoxEditOutput, "comboBoxEditOutput");
            this.comboBoxEditOutput.Name = "comboBoxEditOutput";
            this.comboBoxEditOutput.Properties.AccessibleDescription = resources.GetString("comboBoxEditOutput.Properties.AccessibleDescription");
            this.comboBoxEditOutput.Properties.AccessibleName = resources.GetString("comboBoxEditOutput.Properties.AccessibleName");
            this.comboBoxEditOutput.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditOutput.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditOutput.Properties.AutoHeight")));
            this.comboBoxEditOutput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditOutput.Properties.Buttons"))))});
            this.comboBoxEditOutput.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditOutput.Properties.Items"),
            resources.GetString("comboBoxEditOutput.Properties.Items1"),
            resources.GetString("comboBoxEditOutput.Properties.Items2"),
            resources.GetString("comboBoxEditOutput.Properties.Items3"),
            resources.GetString("comboBoxEditOutput.Properties.Items4"),
            resources.GetString("comboBoxEditOutput.Properties.Items5"),
            resources.GetString("comboBoxEditOutput.Properties.Items6"),
            resources.GetString("comboBoxEditOutput.Properties.Items7"),
            resources.GetString("comboBoxEditOutput.Properties.Items8"),
            resources.GetString("comboBoxEditOutput.Properties.Items9"),
            resources.GetString("comboBoxEditOutput.Properties.Items10"),
            resources.GetString("comboBoxEditOutput.Properties.Items11"),
            resources.GetString("comboBoxEditOutput.Properties.Items12"),
            resources.GetString("comboBoxEditOutput.Properties.Items13"),
            resources.GetString("comboBoxEditOutput.Properties.Items14"),
            resources.GetString("comboBoxEditOutput.Properties.Items15"),
            resources.GetString("comboBoxEditOutput.Properties.Items16"),
            resources.GetString("comboBoxEditOutput.Properties.Items17"),
            resources.GetString("comboBoxEditOutput.Properties.Items18"),
            resources.GetString("comboBoxEditOutput.Properties.Items19"),
            resources.GetString("comboBoxEditOutput.Properties.Items20"),
            resources.GetString("comboBoxEditOutput.Properties.Items21"),
            resources.GetString("comboBoxEditOutput.Properties.Items22"),
            resources.GetString("comboBoxEditOutput.Properties.Items23")});
            this.comboBoxEditOutput.Properties.NullValuePrompt = resources.GetString("comboBoxEditOutput.Properties.NullValuePrompt");
            this.comboBoxEditOutput.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditOutput.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditOutput.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // checkEditIgnoreIfScanArea
            // 
            resources.ApplyResources(this.checkEditIgnoreIfScanArea, "checkEditIgnoreIfScanArea");
            this.checkEditIgnoreIfScanArea.Name = "checkEditIgnoreIfScanArea";
            this.checkEditIgnoreIfScanArea.Properties.AccessibleDescription = resources.GetString("checkEditIgnoreIfScanArea.Properties.AccessibleDescription");
            this.checkEditIgnoreIfScanArea.Properties.AccessibleName = resources.GetString("checkEditIgnoreIfScanArea.Properties.AccessibleName");
            this.checkEditIgnoreIfScanArea.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditIgnoreIfScanArea.Properties.AutoHeight")));
            this.checkEditIgnoreIfScanArea.Properties.Caption = resources.GetString("checkEditIgnoreIfScanArea.Properties.Caption");
            this.checkEditIgnoreIfScanArea.Properties.DisplayValueChecked = resources.GetString("checkEditIgnoreIfScanArea.Properties.DisplayValueChecked");
            this.checkEditIgnoreIfScanArea.Properties.DisplayValueGrayed = resources.GetString("checkEditIgnoreIfScanArea.Properties.DisplayValueGrayed");
            this.checkEditIgnoreIfScanArea.Properties.DisplayValueUnchecked = resources.GetString("checkEditIgnoreIfScanArea.Properties.DisplayValueUnchecked");
            // 
            // simpleButtonMinus
            // 
            resources.ApplyResources(this.simpleButtonMinus, "simpleButtonMinus");
            this.simpleButtonMinus.Name = "simpleButtonMinus";
            this.simpleButtonMinus.Click += new System.EventHandler(this.simpleButtonMinus_Click);
            // 
            // simpleButtonPlus
            // 
            resources.ApplyResources(this.simpleButtonPlus, "simpleButtonPlus");
            this.simpleButtonPlus.Name = "simpleButtonPlus";
            this.simpleButtonPlus.Click += new System.EventHandler(this.simpleButtonPlus_Click);
            // 
            // comboBoxEditTool
            // 
            resources.ApplyResources(this.comboBoxEditTool, "comboBoxEditTool");
            this.comboBoxEditTool.Name = "comboBoxEditTool";
            this.comboBoxEditTool.Properties.AccessibleDescription = resources.GetString("comboBoxEditTool.Properties.AccessibleDescription");
            this.comboBoxEditTool.Properties.AccessibleName = resources.GetString("comboBoxEditTool.Properties.AccessibleName");
            this.comboBoxEditTool.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxEditTool.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditTool.Properties.AutoHeight")));
            this.comboBoxEditTool.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditTool.Properties.Buttons"))))});
            this.comboBoxEditTool.Properties.NullValuePrompt = resources.GetString("comboBoxEditTool.Properties.NullValuePrompt");
            this.comboBoxEditTool.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboBoxEditTool.Properties.NullValuePromptShowForEmptyValue")));
            this.comboBoxEditTool.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // textEditTool
            // 
            resources.ApplyResources(this.textEditTool, "textEditTool");
            this.textEditTool.Name = "textEditTool";
            this.textEditTool.Properties.AccessibleDescription = resources.GetString("textEditTool.Properties.AccessibleDescription");
            this.textEditTool.Properties.AccessibleName = resources.GetString("textEditTool.Properties.AccessibleName");
            this.textEditTool.Properties.AutoHeight = ((bool)(resources.GetObject("textEditTool.Properties.AutoHeight")));
            this.textEditTool.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditTool.Properties.Mask.AutoComplete")));
            this.textEditTool.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditTool.Properties.Mask.BeepOnError")));
            this.textEditTool.Properties.Mask.EditMask = resources.GetString("textEditTool.Properties.Mask.EditMask");
            this.textEditTool.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditTool.Properties.Mask.IgnoreMaskBlank")));
            this.textEditTool.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditTool.Properties.Mask.MaskType")));
            this.textEditTool.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditTool.Properties.Mask.PlaceHolder")));
            this.textEditTool.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditTool.Properties.Mask.SaveLiteral")));
            this.textEditTool.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditTool.Properties.Mask.ShowPlaceHolders")));
            this.textEditTool.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditTool.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditTool.Properties.NullValuePrompt = resources.GetString("textEditTool.Properties.NullValuePrompt");
            this.textEditTool.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditTool.Properties.NullValuePromptShowForEmptyValue")));
            this.textEditTool.Properties.ReadOnly = true;
            // 
            // radioGroupType
            // 
            resources.ApplyResources(this.radioGroupType, "radioGroupType");
            this.radioGroupType.Name = "radioGroupType";
            this.radioGroupType.Properties.AccessibleDescription = resources.GetString("radioGroupType.Properties.AccessibleDescription");
            this.radioGroupType.Properties.AccessibleName = resources.GetString("radioGroupType.Properties.AccessibleName");
            this.radioGroupType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupType.Properties.Items"), resources.GetString("radioGroupType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupType.Properties.Items2"), resources.GetString("radioGroupType.Properties.Items3"))});
            // 
            // spinEditSpeedPercent
            // 
            resources.ApplyResources(this.spinEditSpeedPercent, "spinEditSpeedPercent");
            this.spinEditSpeedPercent.Name = "spinEditSpeedPercent";
            this.spinEditSpeedPercent.Properties.AccessibleDescription = resources.GetString("spinEditSpeedPercent.Properties.AccessibleDescription");
            this.spinEditSpeedPercent.Properties.AccessibleName = resources.GetString("spinEditSpeedPercent.Properties.AccessibleName");
            this.spinEditSpeedPercent.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditSpeedPercent.Properties.AutoHeight")));
            this.spinEditSpeedPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditSpeedPercent.Properties.Buttons"))))});
            this.spinEditSpeedPercent.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditSpeedPercent.Properties.Mask.AutoComplete")));
            this.spinEditSpeedPercent.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditSpeedPercent.Properties.Mask.BeepOnError")));
            this.spinEditSpeedPercent.Properties.Mask.EditMask = resources.GetString("spinEditSpeedPercent.Properties.Mask.EditMask");
            this.spinEditSpeedPercent.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditSpeedPercent.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditSpeedPercent.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditSpeedPercent.Properties.Mask.MaskType")));
            this.spinEditSpeedPercent.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditSpeedPercent.Properties.Mask.PlaceHolder")));
            this.spinEditSpeedPercent.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditSpeedPercent.Properties.Mask.SaveLiteral")));
            this.spinEditSpeedPercent.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditSpeedPercent.Properties.Mask.ShowPlaceHolders")));
            this.spinEditSpeedPercent.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditSpeedPercent.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditSpeedPercent.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditSpeedPercent.Properties.NullValuePrompt = resources.GetString("spinEditSpeedPercent.Properties.NullValuePrompt");
            this.spinEditSpeedPercent.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditSpeedPercent.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlPercent
            // 
            resources.ApplyResources(this.labelControlPercent, "labelControlPercent");
            this.labelControlPercent.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControlPercent.Appearance.BackColor")));
            this.labelControlPercent.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControlPercent.Appearance.FontSizeDelta")));
            this.labelControlPercent.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControlPercent.Appearance.FontStyleDelta")));
            this.labelControlPercent.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("labelControlPercent.Appearance.GradientMode")));
            this.labelControlPercent.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlPercent.Appearance.Image")));
            this.labelControlPercent.Name = "labelControlPercent";
            // 
            // XtraFormShowEmergencyStop
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlPercent);
            this.Controls.Add(this.spinEditSpeedPercent);
            this.Controls.Add(this.textEditErrorMessageValue);
            this.Controls.Add(this.radioGroupType);
            this.Controls.Add(this.textEditTool);
            this.Controls.Add(this.simpleButtonMinus);
            this.Controls.Add(this.simpleButtonPlus);
            this.Controls.Add(this.comboBoxEditTool);
            this.Controls.Add(this.checkEditIgnoreIfScanArea);
            this.Controls.Add(this.comboBoxEditOutput);
            this.Controls.Add(this.checkEditOutput);
            this.Controls.Add(this.labelControl1Sec);
            this.Controls.Add(this.checkEditDelay);
            this.Controls.Add(this.spinEditDeleSec);
            this.Controls.Add(this.checkEditTool);
            this.Controls.Add(this.checkEditMilling);
            this.Controls.Add(this.labelControlFilter);
            this.Controls.Add(this.radioGroupInvert);
            this.Controls.Add(this.comboBoxEditEmergencyPin);
            this.Controls.Add(this.checkEditEmergencyInput);
            this.Controls.Add(this.simpleButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormShowEmergencyStop";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupInvert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditErrorMessageValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEmergencyPin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEmergencyInput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMilling.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDeleSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIgnoreIfScanArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedPercent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion // Designer
    }
}
