namespace RaldaVia.SMC5D.Dialogs
{
    partial class MachPosControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MachPosControl));
            this.groupControlMachineposition = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupAxes = new DevExpress.XtraEditors.RadioGroup();
            this.buttonSetPosition = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMachineposition)).BeginInit();
            this.groupControlMachineposition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupAxes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlMachineposition
            // 
            resources.ApplyResources(this.groupControlMachineposition, "groupControlMachineposition");
            this.groupControlMachineposition.Controls.Add(this.radioGroupAxes);
            this.groupControlMachineposition.Controls.Add(this.buttonSetPosition);
            this.groupControlMachineposition.Name = "groupControlMachineposition";
            // 
            // radioGroupAxes
            // 
            resources.ApplyResources(this.radioGroupAxes, "radioGroupAxes");
            this.radioGroupAxes.Name = "radioGroupAxes";
            this.radioGroupAxes.Properties.AccessibleDescription = resources.GetString("radioGroupAxes.Properties.AccessibleDescription");
            this.radioGroupAxes.Properties.AccessibleName = resources.GetString("radioGroupAxes.Properties.AccessibleName");
            this.radioGroupAxes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAxes.Properties.Items"), resources.GetString("radioGroupAxes.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAxes.Properties.Items2"), resources.GetString("radioGroupAxes.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAxes.Properties.Items4"), resources.GetString("radioGroupAxes.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAxes.Properties.Items6"), resources.GetString("radioGroupAxes.Properties.Items7")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAxes.Properties.Items8"), resources.GetString("radioGroupAxes.Properties.Items9")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAxes.Properties.Items10"), resources.GetString("radioGroupAxes.Properties.Items11")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAxes.Properties.Items12"), resources.GetString("radioGroupAxes.Properties.Items13")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupAxes.Properties.Items14"), resources.GetString("radioGroupAxes.Properties.Items15"))});
            // 
            // buttonSetPosition
            // 
            resources.ApplyResources(this.buttonSetPosition, "buttonSetPosition");
            this.buttonSetPosition.Name = "buttonSetPosition";
            this.buttonSetPosition.Click += new System.EventHandler(this.buttonSetPosition_Click);
            // 
            // MachPosControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlMachineposition);
            this.Name = "MachPosControl";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMachineposition)).EndInit();
            this.groupControlMachineposition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupAxes.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlMachineposition;
        private DevExpress.XtraEditors.SimpleButton buttonSetPosition;
        private DevExpress.XtraEditors.RadioGroup radioGroupAxes;
    }
}
