/*
 * Shows the stored output signals as rows of an editable tree list and writes the edits back into
 * the connector's settings. The constructor builds the controls. InitList then makes sure the
 * settings hold exactly two outputs and adds one row per output, tagging each row with its type in
 * a read-only ID column. Edits in the rows change nothing in the settings until UpdateOutputs is
 * called. UpdateOutputs clears the settings list and rebuilds it from the rows, in row order.
 */
namespace RaldaVia.SMC5D.Dialogs.Settings
{
    using System;

    using DevExpress.XtraEditors;

    using RaldaVia.SMC5D.Basics;
    using RaldaVia.SMC5D.Settings;
    using DevExpress.XtraTreeList.Nodes;
    using System.ComponentModel;
    using DevExpress.XtraTreeList;

    /// <summary>
    /// Panel for the two switching outputs, fired after homing and after parking.
    /// </summary>
    public class OutputSignals : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Gives access to the SMCSettings whose output list InitList may reset and UpdateOutputs
        /// replaces, so both methods change that shared list in place.
        /// </summary>
        private Connector myConnector;
        private DevExpress.XtraTreeList.TreeList treeListOutputs;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnOutput;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnInvert;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxPins;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditStatus;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditInvert;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnID;
        private DevExpress.XtraEditors.GroupControl groupControlOutputs;
        private LabelControl labelControlAfterReference;
        private LabelControl labelControlAfterPark;
        private System.ComponentModel.IContainer components;


        public OutputSignals(Connector aConnector)
        {
            myConnector = aConnector;
            // InitList reads the label texts and fills the tree list, so it must run after
            // InitializeComponent has created them.
            InitializeComponent();
            InitList();
        }

        private void InitList()
        {
            //
            // Check if there are exactly 2 outputs and if not
            // replace them by the two outputs with the defaults.
            //
            if (myConnector.SMCSettings.OutputSignals.Outputs.Count != 2)
            {
                // Any count other than two, including zero, replaces the whole list with the
                // defaults, and any earlier user settings are dropped.
                myConnector.SMCSettings.OutputSignals.Outputs.Clear();
                // The label texts come from the resources, so the default names follow the UI
                // language.
                myConnector.SMCSettings.OutputSignals.Outputs.Add(new OutputSignal(labelControlAfterReference.Text, Output.Con2Pin1, OutputSignal.OutputType.Reference));
                myConnector.SMCSettings.OutputSignals.Outputs.Add(new OutputSignal(labelControlAfterPark.Text, Output.Con4Pin15, OutputSignal.OutputType.Park));
            }

            //
            // Init List with Values from OutputSignals
            //
            TreeListNode node;
            // The keys passed to SetValue must match the FieldName of each column set in
            // InitializeComponent, since the column is found by that key.
            foreach (OutputSignal output in myConnector.SMCSettings.OutputSignals.Outputs)
            {
                node = treeListOutputs.AppendNode(null, null);
                node.SetValue("Status", output.ON);
                if (output.Type == OutputSignal.OutputType.Park)
                {
                    // The shown name is always taken from the label, not from the stored name, so
                    // it follows the current UI language.
                    node.SetValue("Name", labelControlAfterPark.Text);
                }
                if (output.Type == OutputSignal.OutputType.Reference)
                {
                    node.SetValue("Name", labelControlAfterReference.Text);
                }
                // The pin is shown as the text of its number, because the pin combo box column
                // edits strings. UpdateOutputs parses this text back into an Output.
                node.SetValue("Output", OutputConverter.GetOutputNumber(output.Output).ToString());
                node.SetValue("Invert", output.Invert);
                node.SetValue("ID", (int)output.Type);               
            }
        }

        /// <summary>
        /// Call this to keep the user's edits. The Name column is read-only and holds the label
        /// text, so the names stored in the settings are replaced by the current UI-language texts.
        /// </summary>
        public void UpdateOutputs()
        {
            //
            // Updates the OutputSignals due to the Values of the list
            //
            myConnector.SMCSettings.OutputSignals.Outputs.Clear();
            string s;
            string o;
            int p;
            foreach (TreeListNode node in treeListOutputs.Nodes)
            {
                s =  (string)node.GetValue("Name");
                o = (string)node.GetValue("Output");
                // The ID column stores the OutputType as an int, written in InitList, and it is
                // the only value that tells the two rows apart when writing back.
                p = (int)node.GetValue("ID");
                // The pin column holds the pin number as a string, so it is parsed back to an int
                // and mapped to an Output; text that is not a number makes int.Parse throw.
                OutputSignal output = new OutputSignal(s, OutputConverter.GetOutput(int.Parse(o)));
                // Status and Invert hold the bools written by InitList or toggled by the check
                // edits, so the casts match those cells.
                output.ON = (bool)node.GetValue("Status");
                output.Invert = (bool)node.GetValue("Invert");
                // The two-argument constructor is used here, so the type is set afterwards from
                // the row's ID.
                output.Type = (OutputSignal.OutputType)p;
                myConnector.SMCSettings.OutputSignals.Outputs.Add(output);
            }
        }
            
        #region Used Visual Studio Designer Support

        /// <summary>
        /// Disposes the designer's component container, if any, before the base control releases
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generierter Code
        /// <summary>
        /// The FieldName of each column set here is the key that InitList and UpdateOutputs use for
        /// that cell. Text editing is turned off on the pin combo box, so only its listed items can
        /// be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputSignals));
            this.treeListOutputs = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnOutput = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemComboBoxPins = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.treeListColumnInvert = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditInvert = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumnStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEditStatus = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.treeListColumnID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.groupControlOutputs = new DevExpress.XtraEditors.GroupControl();
            this.labelControlAfterReference = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAfterPark = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.treeListOutputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxPins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditInvert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOutputs)).BeginInit();
            this.groupControlOutputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeListOutputs
            // 
            resources.ApplyResources(this.treeListOutputs, "treeListOutputs");
            this.treeListOutputs.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnName,
            this.treeListColumnOutput,
            this.treeListColumnInvert,
            this.treeListColumnStatus,
            this.treeListColumnID});
            this.treeListOutputs.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListOutputs.Name = "treeListOutputs";
            this.treeListOutputs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxPins,
            this.repositoryItemCheckEditStatus,
            this.repositoryItemCheckEditInvert});
            // 
            // treeListColumnName
            // 
            resources.ApplyResources(this.treeListColumnName, "treeListColumnName");
            this.treeListColumnName.FieldName = "Name";
            this.treeListColumnName.Name = "treeListColumnName";
            this.treeListColumnName.OptionsColumn.AllowSort = false;
            this.treeListColumnName.OptionsColumn.ReadOnly = true;
            this.treeListColumnName.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            // 
            // treeListColumnOutput
            // 
            resources.ApplyResources(this.treeListColumnOutput, "treeListColumnOutput");
            this.treeListColumnOutput.ColumnEdit = this.repositoryItemComboBoxPins;
            this.treeListColumnOutput.FieldName = "Output";
            this.treeListColumnOutput.Name = "treeListColumnOutput";
            this.treeListColumnOutput.OptionsColumn.AllowMove = false;
            this.treeListColumnOutput.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnOutput.OptionsColumn.AllowSort = false;
            this.treeListColumnOutput.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repositoryItemComboBoxPins
            // 
            resources.ApplyResources(this.repositoryItemComboBoxPins, "repositoryItemComboBoxPins");
            this.repositoryItemComboBoxPins.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxPins.Buttons")))),
            });
            this.repositoryItemComboBoxPins.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxPins.Items"),
            resources.GetString("repositoryItemComboBoxPins.Items1"),
            resources.GetString("repositoryItemComboBoxPins.Items2"),
            resources.GetString("repositoryItemComboBoxPins.Items3"),
            resources.GetString("repositoryItemComboBoxPins.Items4"),
            resources.GetString("repositoryItemComboBoxPins.Items5"),
            resources.GetString("repositoryItemComboBoxPins.Items6"),
            resources.GetString("repositoryItemComboBoxPins.Items7"),
            resources.GetString("repositoryItemComboBoxPins.Items8"),
            resources.GetString("repositoryItemComboBoxPins.Items9"),
            resources.GetString("repositoryItemComboBoxPins.Items10"),
            resources.GetString("repositoryItemComboBoxPins.Items11"),
            resources.GetString("repositoryItemComboBoxPins.Items12"),
            resources.GetString("repositoryItemComboBoxPins.Items13"),
            resources.GetString("repositoryItemComboBoxPins.Items14"),
            resources.GetString("repositoryItemComboBoxPins.Items15"),
            resources.GetString("repositoryItemComboBoxPins.Items16"),
            resources.GetString("repositoryItemComboBoxPins.Items17"),
            resources.GetString("repositoryItemComboBoxPins.Items18"),
            resources.GetString("repositoryItemComboBoxPins.Items19"),
            resources.GetString("repositoryItemComboBoxPins.Items20"),
            resources.GetString("repositoryItemComboBoxPins.Items21"),
            resources.GetString("repositoryItemComboBoxPins.Items22"),
            resources.GetString("repositoryItemComboBoxPins.Items23")});
            this.repositoryItemComboBoxPins.Name = "repositoryItemComboBoxPins";
            this.repositoryItemComboBoxPins.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // treeListColumnInvert
            // 
            resources.ApplyResources(this.treeListColumnInvert, "treeListColumnInvert");
            this.treeListColumnInvert.ColumnEdit = this.repositoryItemCheckEditInvert;
            this.treeListColumnInvert.FieldName = "Invert";
            this.treeListColumnInvert.Name = "treeListColumnInvert";
            this.treeListColumnInvert.OptionsColumn.AllowSort = false;
            // 
            // repositoryItemCheckEditInvert
            // 
            resources.ApplyResources(this.repositoryItemCheckEditInvert, "repositoryItemCheckEditInvert");
            this.repositoryItemCheckEditInvert.Name = "repositoryItemCheckEditInvert";
            // 
            // treeListColumnStatus
            // 
            resources.ApplyResources(this.treeListColumnStatus, "treeListColumnStatus");
            this.treeListColumnStatus.ColumnEdit = this.repositoryItemCheckEditStatus;
            this.treeListColumnStatus.FieldName = "Status";
            this.treeListColumnStatus.Name = "treeListColumnStatus";
            this.treeListColumnStatus.OptionsColumn.AllowSort = false;
            // 
            // repositoryItemCheckEditStatus
            // 
            resources.ApplyResources(this.repositoryItemCheckEditStatus, "repositoryItemCheckEditStatus");
            this.repositoryItemCheckEditStatus.Name = "repositoryItemCheckEditStatus";
            // 
            // treeListColumnID
            // 
            resources.ApplyResources(this.treeListColumnID, "treeListColumnID");
            this.treeListColumnID.FieldName = "ID";
            this.treeListColumnID.Name = "treeListColumnID";
            this.treeListColumnID.OptionsColumn.AllowEdit = false;
            this.treeListColumnID.OptionsColumn.AllowFocus = false;
            this.treeListColumnID.OptionsColumn.AllowMove = false;
            this.treeListColumnID.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnID.OptionsColumn.AllowSize = false;
            this.treeListColumnID.OptionsColumn.AllowSort = false;
            this.treeListColumnID.OptionsColumn.ReadOnly = true;
            this.treeListColumnID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // groupControlOutputs
            // 
            resources.ApplyResources(this.groupControlOutputs, "groupControlOutputs");
            this.groupControlOutputs.Controls.Add(this.treeListOutputs);
            this.groupControlOutputs.Name = "groupControlOutputs";
            // 
            // labelControlAfterReference
            // 
            resources.ApplyResources(this.labelControlAfterReference, "labelControlAfterReference");
            this.labelControlAfterReference.Name = "labelControlAfterReference";
            // 
            // labelControlAfterPark
            // 
            resources.ApplyResources(this.labelControlAfterPark, "labelControlAfterPark");
            this.labelControlAfterPark.Name = "labelControlAfterPark";
            // 
            // OutputSignals
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.labelControlAfterPark);
            this.Controls.Add(this.labelControlAfterReference);
            this.Controls.Add(this.groupControlOutputs);
            this.Name = "OutputSignals";
            ((System.ComponentModel.ISupportInitialize)(this.treeListOutputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxPins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditInvert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOutputs)).EndInit();
            this.groupControlOutputs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
