/*
 * Runs a panel for slave mode, made of an on/off check box, a text box for the master controller's
 * serial and a list of slave entries. The owner reads and writes these through On,
 * MasterControllerSN and SlaveControllers. The check box drives Enable, which switches the other
 * controls off or back on. Add and Edit open a DlgAddSn dialog and join its serial and name into
 * one list string, while Edit first splits an existing string back into those two parts, so the
 * joining and splitting rules must stay in step. InitializeComponent must run before any property
 * is used, because it creates every control.
 */
using System.Collections.Generic;
using RaldaVia.SMC5D.Settings;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
    /// <summary>
    /// Settings panel for slave mode. Slave entries are stored as display strings, "SN_Name" when a
    /// name is given and bare "SN" otherwise, and read back from the list as-is.
    /// </summary>
    public class ConnectorSlave : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit checkEditOnSlave;
        private DevExpress.XtraEditors.TextEdit textEditMasterController;
        private DevExpress.XtraEditors.LabelControl labelControlMaster;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlSlaveControllers;
        private DevExpress.XtraEditors.LabelControl labelControlSlave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;

        public ConnectorSlave(SoftwareVersion aSoftwareVersion)
        {
            // Creates every control field, which the properties and handlers below dereference, so
            // it must come first.
            InitializeComponent();
            string version = aSoftwareVersion.Version.ToString();
        }

        public bool On
        {
            get { return checkEditOnSlave.Checked; }
            set 
            { 
                checkEditOnSlave.Checked = value;
                // Assigning a value equal to the current one may not raise CheckedChanged, so
                // Enable is called directly to keep the other controls in step.
                Enable(value);
            }
        }

        public string MasterControllerSN
        {
            // Returns the editor's text as it stands, with no check that it holds a serial.
            get { return textEditMasterController.Text; }
            set { textEditMasterController.Text = value; }
        }

        public List<string> SlaveControllers
        {
            get
            {
                List<string> l = new List<string>();
                // Each item is cast to string, so only strings may be put in the list.
                foreach(string s in this.listBoxControlSlaveControllers.Items)
                {
                    l.Add(s);
                }
                return l;
            }
            set
            {
                // Entries are appended to whatever the list already holds; a null value throws.
                foreach(string s in value)
                {
                    // Duplicates are not checked, so adding the same entry twice keeps both
                    // copies.
                    listBoxControlSlaveControllers.Items.Add(s);    
                }
            }
        }

        private void simpleButtonDelete_Click(object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected.
            if (listBoxControlSlaveControllers.SelectedIndex != -1)
            {
                listBoxControlSlaveControllers.Items.RemoveAt(listBoxControlSlaveControllers.SelectedIndex);
            }
        }

        private void simpleButtonAdd_Click(object sender, System.EventArgs e)
        {
            DlgAddSn dlg = new DlgAddSn();
            // Nothing is added unless the dialog closes with OK, so Cancel leaves the list
            // unchanged.
            if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // Serial "1234" with name "Left" is stored as "1234_Left"; an empty name stores
                // just "1234".
                if (dlg.NameSN.Length > 0)
                {
                    // Edit treats everything before the first underscore as the serial, so this
                    // joined form is what it expects to split.
                    listBoxControlSlaveControllers.Items.Add(dlg.SN + "_" + dlg.NameSN);
                }
                else
                {
                    listBoxControlSlaveControllers.Items.Add(dlg.SN);
                }
            }
        }

        private void checkEditOnSlave_CheckedChanged(object sender, System.EventArgs e)
        {
            // Runs for user clicks and also when On changes the checked state, so the other
            // controls follow either way.
            Enable(checkEditOnSlave.Checked);
        }

        /// <summary>
        /// The checkbox itself is left enabled so slave mode can be switched back on.
        /// </summary>
        private void Enable(bool aOn)
        {
            // The labels are switched off too, so the whole block looks inactive when slave mode
            // is off.
            textEditMasterController.Enabled = aOn;
            labelControlMaster.Enabled = aOn;
            labelControlSlave.Enabled = aOn;
            listBoxControlSlaveControllers.Enabled = aOn;
            simpleButtonAdd.Enabled = aOn;
            simpleButtonDelete.Enabled = aOn;
            simpleButtonEdit.Enabled = aOn;

        }

        private void simpleButtonEdit_Click(object sender, System.EventArgs e)
        {
            if (listBoxControlSlaveControllers.SelectedIndex != -1)
            {
                DlgAddSn dlg = new DlgAddSn();
                // The cast works because Add, Edit and the SlaveControllers setter put only
                // strings into the list.
                string s = (string)listBoxControlSlaveControllers.SelectedItem;
                // Splits at the first underscore only: "1234_Left_A" gives serial "1234" and name
                // "Left_A".
                int index = s.IndexOf("_");
                if (index != -1)
                {
                    string sn = s.Substring(0, index);
                    string name = s.Substring(index + 1);
                    dlg.SN = sn;
                    dlg.NameSN = name;
                }
                else
                {
                    // With no underscore the whole entry is the serial, and the dialog's name
                    // keeps whatever value it starts with.
                    dlg.SN = s;
                }
                if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // Uses the same joining rule as Add, so "1234_Left" opened and confirmed
                    // unchanged is written back as "1234_Left".
                    if (dlg.NameSN.Length > 0)
                    {
                        // The edited entry replaces the old one at the same position.
                        listBoxControlSlaveControllers.Items[listBoxControlSlaveControllers.SelectedIndex] = dlg.SN + "_" + dlg.NameSN;
                    }
                    else
                    {
                        listBoxControlSlaveControllers.Items[listBoxControlSlaveControllers.SelectedIndex] = dlg.SN;
                    }
                }
            }
        }

        /// <summary>
        /// Releases the container only on an explicit dispose, then lets the base control dispose
        /// its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads the layout, captions and mask settings from the resource file and wires the Click
        /// and CheckedChanged handlers, so those handlers run only after this method has finished.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectorSlave));
            this.checkEditOnSlave = new DevExpress.XtraEditors.CheckEdit();
            this.textEditMasterController = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMaster = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControlSlaveControllers = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControlSlave = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnSlave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMasterController.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlSlaveControllers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkEditOnSlave
            // 
            resources.ApplyResources(this.checkEditOnSlave, "checkEditOnSlave");
            this.checkEditOnSlave.Name = "checkEditOnSlave";
            this.checkEditOnSlave.Properties.AccessibleDescription = resources.GetString("checkEditOnSlave.Properties.AccessibleDescription");
            this.checkEditOnSlave.Properties.AccessibleName = resources.GetString("checkEditOnSlave.Properties.AccessibleName");
            this.checkEditOnSlave.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditOnSlave.Properties.AutoHeight")));
            this.checkEditOnSlave.Properties.Caption = resources.GetString("checkEditOnSlave.Properties.Caption");
            this.checkEditOnSlave.Properties.DisplayValueChecked = resources.GetString("checkEditOnSlave.Properties.DisplayValueChecked");
            this.checkEditOnSlave.Properties.DisplayValueGrayed = resources.GetString("checkEditOnSlave.Properties.DisplayValueGrayed");
            this.checkEditOnSlave.Properties.DisplayValueUnchecked = resources.GetString("checkEditOnSlave.Properties.DisplayValueUnchecked");
            this.checkEditOnSlave.CheckedChanged += new System.EventHandler(this.checkEditOnSlave_CheckedChanged);
            // 
            // textEditMasterController
            // 
            resources.ApplyResources(this.textEditMasterController, "textEditMasterController");
            this.textEditMasterController.Name = "textEditMasterController";
            this.textEditMasterController.Properties.AccessibleDescription = resources.GetString("textEditMasterController.Properties.AccessibleDescription");
            this.textEditMasterController.Properties.AccessibleName = resources.GetString("textEditMasterController.Properties.AccessibleName");
            this.textEditMasterController.Properties.AutoHeight = ((bool)(resources.GetObject("textEditMasterController.Properties.AutoHeight")));
            this.textEditMasterController.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("textEditMasterController.Properties.Mask.AutoComplete")));
            this.textEditMasterController.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("textEditMasterController.Properties.Mask.BeepOnError")));
            this.textEditMasterController.Properties.Mask.EditMask = resources.GetString("textEditMasterController.Properties.Mask.EditMask");
            this.textEditMasterController.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("textEditMasterController.Properties.Mask.IgnoreMaskBlank")));
            this.textEditMasterController.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditMasterController.Properties.Mask.MaskType")));
            this.textEditMasterController.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("textEditMasterController.Properties.Mask.PlaceHolder")));
            this.textEditMasterController.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("textEditMasterController.Properties.Mask.SaveLiteral")));
            this.textEditMasterController.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditMasterController.Properties.Mask.ShowPlaceHolders")));
            this.textEditMasterController.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditMasterController.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditMasterController.Properties.NullValuePrompt = resources.GetString("textEditMasterController.Properties.NullValuePrompt");
            this.textEditMasterController.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("textEditMasterController.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelControlMaster
            // 
            resources.ApplyResources(this.labelControlMaster, "labelControlMaster");
            this.labelControlMaster.Name = "labelControlMaster";
            // 
            // listBoxControlSlaveControllers
            // 
            resources.ApplyResources(this.listBoxControlSlaveControllers, "listBoxControlSlaveControllers");
            this.listBoxControlSlaveControllers.Name = "listBoxControlSlaveControllers";
            // 
            // labelControlSlave
            // 
            resources.ApplyResources(this.labelControlSlave, "labelControlSlave");
            this.labelControlSlave.Name = "labelControlSlave";
            // 
            // simpleButtonDelete
            // 
            resources.ApplyResources(this.simpleButtonDelete, "simpleButtonDelete");
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // simpleButtonAdd
            // 
            resources.ApplyResources(this.simpleButtonAdd, "simpleButtonAdd");
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.simpleButtonEdit);
            this.groupControl1.Controls.Add(this.listBoxControlSlaveControllers);
            this.groupControl1.Controls.Add(this.simpleButtonAdd);
            this.groupControl1.Controls.Add(this.checkEditOnSlave);
            this.groupControl1.Controls.Add(this.simpleButtonDelete);
            this.groupControl1.Controls.Add(this.textEditMasterController);
            this.groupControl1.Controls.Add(this.labelControlSlave);
            this.groupControl1.Controls.Add(this.labelControlMaster);
            this.groupControl1.Name = "groupControl1";
            // 
            // simpleButtonEdit
            // 
            resources.ApplyResources(this.simpleButtonEdit, "simpleButtonEdit");
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.simpleButtonEdit.Click += new System.EventHandler(this.simpleButtonEdit_Click);
            // 
            // ConnectorSlave
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.groupControl1);
            this.Name = "ConnectorSlave";
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnSlave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMasterController.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlSlaveControllers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
