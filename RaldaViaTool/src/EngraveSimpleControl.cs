/*
 * A DevExpress user control for editing an engraving tool: its name, type, diameter, side angle,
 * flat diameter and body length. GetEngrave builds a new Engrave from the editors, and SetEngrave
 * fills the editors from one. The diameter button opens DlgDiameter, seeded with the depth and
 * angle the host set through the write-only Depth and Angle properties. When that dialog is
 * confirmed, the rounded diameter goes into the diameter editor and is announced through
 * OnDiameter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using RaldaVia.Tool.Settings;
using RaldaVia.Utility;
using RaldaVia.Tool;

namespace RaldaVia.Tool{
    public class EngraveSimpleControl : XtraUserControl{
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControlDiameter;
        private DevExpress.XtraEditors.SpinEdit spinEditDiameter;
        private DevExpress.XtraEditors.LabelControl labelControlType;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlDiameterUnit;
        private LabelControl labelControlSideAngleUnit;
        private LabelControl labelControlSideAngle;
        private SpinEdit spinEditSideAngle;
        private LabelControl labelControlFlatDiameterUnit;
        private LabelControl labelControlFlatDiameter;
        private SpinEdit spinEditFlatDiameter;
        /// <summary>
        /// This is the angle handed to DlgDiameter; it starts at 60 and is replaced by the dialog's
        /// angle after each confirmed run, so the next opening starts from the last angle.
        /// </summary>
        private double myAngle = 60;
        private PanelControl panelControl1;
        /// <summary>
        /// This stays 0 until the host assigns Depth.
        /// </summary>
        private double myDepth;
        private SimpleButton simpleButtonDiameter;
        private ComboBoxEdit comboBoxEditType;
        private LabelControl labelControl1;
        private SpinEdit spinEditBodyLength;
        private LabelControl labelControl2;

        /// <summary>
        /// Raised only after the diameter dialog closes with OK, carrying the same rounded value
        /// that was written to the editor; with no subscribers, the null check skips it.
        /// </summary>
        public event DiameterEventHandle OnDiameter;
        public delegate void DiameterEventHandle(double aDiameter);

        public EngraveSimpleControl(){
            InitializeComponent();
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp( this.Controls );
        }

        /// <summary>
        /// The type comes from the combo box's visible text; the body length is not carried into
        /// the result.
        /// </summary>
        public Engrave GetEngrave()
        {
            return new Engrave
            {
                TypeName = comboBoxEditType.Text,
                Text = textEditName.Text,
                Diameter = spinEditDiameter.Value, 
                SideAngle = spinEditSideAngle.Value,
                FlatDiameter = spinEditFlatDiameter.Value
            };
        }

        /// <summary>
        /// TypeName and the body length editor are left untouched.
        /// </summary>
        public void SetEngrave(Engrave aEngrave)
        {
            textEditName.Text = aEngrave.Text;
            spinEditDiameter.Value = aEngrave.Diameter;
            spinEditSideAngle.Value = aEngrave.SideAngle;
            spinEditFlatDiameter.Value = aEngrave.FlatDiameter; 
        }

        public void Reset(){
            textEditName.Text = "";
       }

        public TextEdit ToolName{
            get { return textEditName; }
            set { textEditName = value; }
        }

        public SpinEdit Diameter{
            get { return spinEditDiameter; }
            set { spinEditDiameter = value; }
        }

        public SpinEdit SideAngle
        {
            get { return spinEditSideAngle; }
            set { spinEditSideAngle = value; }
        }

        public SpinEdit BodyLength
        {
            get { return spinEditBodyLength; }
            set { spinEditBodyLength = value; }
        }

        public SpinEdit FlatDiameter
        {
            get { return spinEditFlatDiameter; }
            set { spinEditFlatDiameter = value; }
        }

        public ComboBoxEdit TypeChange
        {
            get { return comboBoxEditType; }
        }

        public double Depth
        {
            set { myDepth = value; }
        }

        public double Angle
        {
            set { myAngle = value; }
        }

        private void simpleButtonDiameter_Click(object sender, EventArgs e)
        {
            DlgDiameter dlg = new DlgDiameter(myDepth, myAngle);
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                myAngle = dlg.Angle;
                // Rounds to three decimals, so 4.61880 becomes 4.619, before the value reaches
                // both the editor and the event.
                double diameter = Math.Round(dlg.Diameter,3);
                // This goes through the public Diameter property, so it writes to whatever
                // SpinEdit that property currently holds.
                Diameter.EditValue = diameter;
                if(OnDiameter!=null)
                    OnDiameter(diameter);
            }
        }

        protected override void Dispose(bool disposing){
            if (disposing && (components != null)){
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Spin limits are set here: diameter 0.1 to 100, side angle 1 to 120, flat diameter 0.1 to
        /// 10 and body length up to 1,000,000. The diameter button's Click event is wired to
        /// simpleButtonDiameter_Click.
        /// </summary>
        private void InitializeComponent(){
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EngraveSimpleControl));
            this.labelControlDiameter = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDiameter = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlType = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDiameterUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSideAngleUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSideAngle = new DevExpress.XtraEditors.LabelControl();
            this.spinEditSideAngle = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlFlatDiameterUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFlatDiameter = new DevExpress.XtraEditors.LabelControl();
            this.spinEditFlatDiameter = new DevExpress.XtraEditors.SpinEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonDiameter = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBodyLength = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDiameter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSideAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFlatDiameter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBodyLength.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlDiameter
            // 
            resources.ApplyResources( this.labelControlDiameter, "labelControlDiameter" );
            this.labelControlDiameter.Name = "labelControlDiameter";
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
            // labelControlType
            // 
            resources.ApplyResources( this.labelControlType, "labelControlType" );
            this.labelControlType.Name = "labelControlType";
            // 
            // textEditName
            // 
            resources.ApplyResources( this.textEditName, "textEditName" );
            this.textEditName.Name = "textEditName";
            // 
            // labelControlName
            // 
            resources.ApplyResources( this.labelControlName, "labelControlName" );
            this.labelControlName.Name = "labelControlName";
            // 
            // labelControlDiameterUnit
            // 
            resources.ApplyResources( this.labelControlDiameterUnit, "labelControlDiameterUnit" );
            this.labelControlDiameterUnit.Name = "labelControlDiameterUnit";
            // 
            // labelControlSideAngleUnit
            // 
            resources.ApplyResources( this.labelControlSideAngleUnit, "labelControlSideAngleUnit" );
            this.labelControlSideAngleUnit.Name = "labelControlSideAngleUnit";
            // 
            // labelControlSideAngle
            // 
            resources.ApplyResources( this.labelControlSideAngle, "labelControlSideAngle" );
            this.labelControlSideAngle.Name = "labelControlSideAngle";
            // 
            // spinEditSideAngle
            // 
            resources.ApplyResources( this.spinEditSideAngle, "spinEditSideAngle" );
            this.spinEditSideAngle.Name = "spinEditSideAngle";
            this.spinEditSideAngle.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
            this.spinEditSideAngle.Properties.Mask.EditMask = resources.GetString( "spinEditSideAngle.Properties.Mask.EditMask" );
            this.spinEditSideAngle.Properties.MaxValue = new decimal( new int[] {
            120,
            0,
            0,
            0} );
            this.spinEditSideAngle.Properties.MinValue = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            // 
            // labelControlFlatDiameterUnit
            // 
            resources.ApplyResources( this.labelControlFlatDiameterUnit, "labelControlFlatDiameterUnit" );
            this.labelControlFlatDiameterUnit.Name = "labelControlFlatDiameterUnit";
            // 
            // labelControlFlatDiameter
            // 
            resources.ApplyResources( this.labelControlFlatDiameter, "labelControlFlatDiameter" );
            this.labelControlFlatDiameter.Name = "labelControlFlatDiameter";
            // 
            // spinEditFlatDiameter
            // 
            resources.ApplyResources( this.spinEditFlatDiameter, "spinEditFlatDiameter" );
            this.spinEditFlatDiameter.Name = "spinEditFlatDiameter";
            this.spinEditFlatDiameter.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
            this.spinEditFlatDiameter.Properties.Increment = new decimal( new int[] {
            1,
            0,
            0,
            65536} );
            this.spinEditFlatDiameter.Properties.Mask.EditMask = resources.GetString( "spinEditFlatDiameter.Properties.Mask.EditMask" );
            this.spinEditFlatDiameter.Properties.MaxValue = new decimal( new int[] {
            10,
            0,
            0,
            0} );
            this.spinEditFlatDiameter.Properties.MinValue = new decimal( new int[] {
            1,
            0,
            0,
            65536} );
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
            // simpleButtonDiameter
            // 
            resources.ApplyResources( this.simpleButtonDiameter, "simpleButtonDiameter" );
            this.simpleButtonDiameter.Name = "simpleButtonDiameter";
            this.simpleButtonDiameter.Click += new System.EventHandler(this.simpleButtonDiameter_Click);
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
            // labelControl1
            // 
            resources.ApplyResources( this.labelControl1, "labelControl1" );
            this.labelControl1.Name = "labelControl1";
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
            // labelControl2
            // 
            resources.ApplyResources( this.labelControl2, "labelControl2" );
            this.labelControl2.Name = "labelControl2";
            // 
            // $this
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.labelControl2 );
            this.Controls.Add( this.spinEditBodyLength );
            this.Controls.Add( this.labelControl1 );
            this.Controls.Add( this.comboBoxEditType );
            this.Controls.Add( this.simpleButtonDiameter );
            this.Controls.Add( this.panelControl1 );
            this.Controls.Add( this.labelControlFlatDiameterUnit );
            this.Controls.Add( this.labelControlFlatDiameter );
            this.Controls.Add( this.spinEditFlatDiameter );
            this.Controls.Add( this.labelControlSideAngleUnit );
            this.Controls.Add( this.labelControlSideAngle );
            this.Controls.Add( this.spinEditSideAngle );
            this.Controls.Add( this.labelControlDiameterUnit );
            this.Controls.Add( this.labelControlDiameter );
            this.Controls.Add( this.spinEditDiameter );
            this.Controls.Add( this.labelControlType );
            this.Controls.Add( this.textEditName );
            this.Controls.Add( this.labelControlName );
            this.Name = "EngraveSimpleControl";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDiameter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSideAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFlatDiameter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBodyLength.Properties)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
    }
}
