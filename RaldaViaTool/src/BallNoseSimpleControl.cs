/*
 * A DevExpress user control for editing a ball nose tool's name, diameter, body length and type.
 * SetBallNose copies a BallNose's name and diameter into the editors. The public properties hand
 * out the editor controls themselves, so callers read and write values through them. Reset clears
 * only the name.
 */
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraEditors;
using RaldaVia.Tool.Settings;
using System.Windows.Forms;

namespace RaldaVia.Tool {
    public class BallNoseSimpleControl : DevExpress.XtraEditors.XtraUserControl{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.LabelControl labelControlDiameter;
    private DevExpress.XtraEditors.SpinEdit spinEditDiameter;
    private DevExpress.XtraEditors.LabelControl labelControlType;
    private DevExpress.XtraEditors.TextEdit textEditName;
    private DevExpress.XtraEditors.LabelControl labelControlName;
    private DevExpress.XtraEditors.LabelControl labelControlDiameterUnit;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditType;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.SpinEdit spinEditBodyLength;
    private DevExpress.XtraEditors.LabelControl labelControl1;

        public BallNoseSimpleControl()
           : base() {
            InitializeComponent();

            // This runs after InitializeComponent because the child controls it walks over are
            // only added there.
            RaldaVia.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.Controls);
        }
        /// <summary>
        /// Only the name and diameter are copied, and body length and type keep their current
        /// values. A null argument throws on the first access.
        /// </summary>
        public void SetBallNose(BallNose aBallNose) {
            this.textEditName.Text = aBallNose.Text;
            spinEditDiameter.Value = aBallNose.Diameter;
            
        }
        /// <summary>
        /// This returns the text editor itself, not its text.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit ToolName {
            get {
                return textEditName;
            }
            set {
                textEditName = value;
            }
        }
        public DevExpress.XtraEditors.SpinEdit Diameter{
            get {
                return spinEditDiameter;
            }
            set {
                spinEditDiameter = value;
            }
        }
        /// <summary>
        /// Callers read or change the length through the editor's own value.
        /// </summary>
        public DevExpress.XtraEditors.SpinEdit BodyLength {
            get {
                return spinEditBodyLength;
            }
            set {
                spinEditBodyLength = value;
            }
        }

        /// <summary>
        /// Diameter, body length and type selection are left as they are.
        /// </summary>
        public void Reset() {
            this.textEditName.Text = "";
        }
    
        /// <summary>
        /// This exposes the type combo box read-only, and its items come from the resource file.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit TypeChange {
            get {
                return comboBoxEditType;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BallNoseSimpleControl));
            this.labelControlDiameter = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDiameter = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlType = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDiameterUnit = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBodyLength = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDiameter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBodyLength.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlDiameter
            // 
            resources.ApplyResources(this.labelControlDiameter, "labelControlDiameter");
            this.labelControlDiameter.Name = "labelControlDiameter";
            // 
            // spinEditDiameter
            // 
            resources.ApplyResources(this.spinEditDiameter, "spinEditDiameter");
            this.spinEditDiameter.Name = "spinEditDiameter";
            this.spinEditDiameter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDiameter.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditDiameter.Properties.Mask.EditMask = resources.GetString("spinEditDiameter.Properties.Mask.EditMask");
            this.spinEditDiameter.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditDiameter.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // labelControlType
            // 
            resources.ApplyResources(this.labelControlType, "labelControlType");
            this.labelControlType.Name = "labelControlType";
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            // 
            // labelControlName
            // 
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Name = "labelControlName";
            // 
            // labelControlDiameterUnit
            // 
            resources.ApplyResources(this.labelControlDiameterUnit, "labelControlDiameterUnit");
            this.labelControlDiameterUnit.Name = "labelControlDiameterUnit";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControl1.ContentImage")));
            this.panelControl1.ContentImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // comboBoxEditType
            // 
            resources.ApplyResources(this.comboBoxEditType, "comboBoxEditType");
            this.comboBoxEditType.Name = "comboBoxEditType";
            this.comboBoxEditType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditType.Properties.Buttons"))))});
            this.comboBoxEditType.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditType.Properties.Items"),
            resources.GetString("comboBoxEditType.Properties.Items1"),
            resources.GetString("comboBoxEditType.Properties.Items2")});
            this.comboBoxEditType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // spinEditBodyLength
            // 
            resources.ApplyResources(this.spinEditBodyLength, "spinEditBodyLength");
            this.spinEditBodyLength.Name = "spinEditBodyLength";
            this.spinEditBodyLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditBodyLength.Properties.Mask.EditMask = resources.GetString("spinEditBodyLength.Properties.Mask.EditMask");
            this.spinEditBodyLength.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // BallNoseSimpleControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.spinEditBodyLength);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEditType);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.labelControlDiameterUnit);
            this.Controls.Add(this.labelControlDiameter);
            this.Controls.Add(this.spinEditDiameter);
            this.Controls.Add(this.labelControlType);
            this.Controls.Add(this.textEditName);
            this.Controls.Add(this.labelControlName);
            this.Name = "BallNoseSimpleControl";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDiameter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBodyLength.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
