/*
 * A DevExpress user control that shows an end mill's name, type, diameter and body length in
 * editors beside a picture panel. SetEndMill copies a tool's name and diameter into the editors
 * and Reset clears the name. The properties hand out the editor controls themselves, so callers
 * read values from them or subscribe to their events directly.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using RaldaVia.Tool.Settings;
using RaldaVia.Utility;

namespace RaldaVia.Tool{
    public class EndMillSimpleControl : XtraUserControl{
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlType;
        private DevExpress.XtraEditors.SpinEdit spinEditDiameter;
        private DevExpress.XtraEditors.LabelControl labelControlDiameter;
        private DevExpress.XtraEditors.LabelControl labelControlDiameterUnit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinEditBodyLength;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        public EndMillSimpleControl(){
            InitializeComponent();
            // This runs after InitializeComponent because it walks this.Controls, which is only
            // filled at the end of that method.
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp( this.Controls );
        }

        /// <summary>
        /// Only the name and the diameter are copied; the type and body length editors keep
        /// whatever they already hold.
        /// </summary>
        public void SetEndMill( RaldaVia.Tool.Settings.EndMill aEndMill )
        {
            textEditName.Text = aEndMill.Text;
            spinEditDiameter.Value = aEndMill.Diameter;
        }

        public TextEdit ToolName{
            get { return textEditName; }
            set { textEditName = value; }
        }

        public SpinEdit Diameter{
            get { return spinEditDiameter; }
            set { spinEditDiameter = value; }
        }

        public SpinEdit BodyLength
        {
            get { return spinEditBodyLength; }
            set { spinEditBodyLength = value; }
        }

        public void Reset(){
            textEditName.Text = "";
       }

        /// <summary>
        /// The type list holds three entries loaded from the resources, and its text box is
        /// disabled, so the user can only pick one of those entries.
        /// </summary>
        public DevExpress.XtraEditors.ComboBoxEdit TypeChange
        {
            get { return comboBoxEditType; }
        }

        protected override void Dispose(bool disposing){
            if (disposing && (components != null)){
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The diameter editor is limited to 0.1 through 100 in steps of 0.1, and the body length
        /// editor to at most 1,000,000.
        /// </summary>
        private void InitializeComponent(){
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EndMillSimpleControl));
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlType = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDiameter = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlDiameter = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDiameterUnit = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.comboBoxEditType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBodyLength = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDiameter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBodyLength.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlName
            // 
            resources.ApplyResources( this.labelControlName, "labelControlName" );
            this.labelControlName.Name = "labelControlName";
            // 
            // textEditName
            // 
            resources.ApplyResources( this.textEditName, "textEditName" );
            this.textEditName.Name = "textEditName";
            // 
            // labelControlType
            // 
            resources.ApplyResources( this.labelControlType, "labelControlType" );
            this.labelControlType.Name = "labelControlType";
            // 
            // spinEditDiameter
            // 
            resources.ApplyResources( this.spinEditDiameter, "spinEditDiameter" );
            this.spinEditDiameter.Name = "spinEditDiameter";
            this.spinEditDiameter.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
            this.spinEditDiameter.Properties.Increment = new decimal( new int[] {
            1,
            0,
            0,
            65536} );
            this.spinEditDiameter.Properties.Mask.EditMask = resources.GetString( "spinEditDiameter.Properties.Mask.EditMask" );
            this.spinEditDiameter.Properties.MaxValue = new decimal( new int[] {
            100,
            0,
            0,
            0} );
            this.spinEditDiameter.Properties.MinValue = new decimal( new int[] {
            1,
            0,
            0,
            65536} );
            // 
            // labelControlDiameter
            // 
            resources.ApplyResources( this.labelControlDiameter, "labelControlDiameter" );
            this.labelControlDiameter.Name = "labelControlDiameter";
            // 
            // labelControlDiameterUnit
            // 
            resources.ApplyResources( this.labelControlDiameterUnit, "labelControlDiameterUnit" );
            this.labelControlDiameterUnit.Name = "labelControlDiameterUnit";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = (( System.Drawing.Color )( resources.GetObject( "panelControl1.Appearance.BackColor" ) ));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.ContentImage = (( System.Drawing.Image )( resources.GetObject( "panelControl1.ContentImage" ) ));
            this.panelControl1.ContentImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            resources.ApplyResources( this.panelControl1, "panelControl1" );
            this.panelControl1.Name = "panelControl1";
            // 
            // comboBoxEditType
            // 
            resources.ApplyResources( this.comboBoxEditType, "comboBoxEditType" );
            this.comboBoxEditType.Name = "comboBoxEditType";
            this.comboBoxEditType.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject( "comboBoxEditType.Properties.Buttons" ))))} );
            this.comboBoxEditType.Properties.Items.AddRange( new object[] {
            resources.GetString( "comboBoxEditType.Properties.Items" ),
            resources.GetString( "comboBoxEditType.Properties.Items1" ),
            resources.GetString( "comboBoxEditType.Properties.Items2" )} );
            this.comboBoxEditType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControl2
            // 
            resources.ApplyResources( this.labelControl2, "labelControl2" );
            this.labelControl2.Name = "labelControl2";
            // 
            // spinEditBodyLength
            // 
            resources.ApplyResources( this.spinEditBodyLength, "spinEditBodyLength" );
            this.spinEditBodyLength.Name = "spinEditBodyLength";
            this.spinEditBodyLength.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
            this.spinEditBodyLength.Properties.Mask.EditMask = resources.GetString( "spinEditBodyLength.Properties.Mask.EditMask" );
            this.spinEditBodyLength.Properties.MaxValue = new decimal( new int[] {
            1000000,
            0,
            0,
            0} );
            // 
            // labelControl1
            // 
            resources.ApplyResources( this.labelControl1, "labelControl1" );
            this.labelControl1.Name = "labelControl1";
            // 
            // $this
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.labelControl2 );
            this.Controls.Add( this.spinEditBodyLength );
            this.Controls.Add( this.labelControl1 );
            this.Controls.Add( this.comboBoxEditType );
            this.Controls.Add( this.panelControl1 );
            this.Controls.Add( this.labelControlDiameterUnit );
            this.Controls.Add( this.labelControlDiameter );
            this.Controls.Add( this.spinEditDiameter );
            this.Controls.Add( this.labelControlType );
            this.Controls.Add( this.textEditName );
            this.Controls.Add( this.labelControlName );
            this.Name = "EndMillSimpleControl";
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDiameter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBodyLength.Properties)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
    }
}
