/*
 * Turns a depth and an apex angle, entered in two spin editors, into a cutting diameter when
 * Accept is clicked. The constructor loads both editors with decimal values and hooks a
 * focus-leave handler that caps the angle at 120. Accept stores its result in a field that
 * Diameter reads back. Close leaves that field at zero. Depth and Angle read the editors directly,
 * so they show the last edits even after a cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace RaldaVia.Tool {
    /// <summary>
    /// Dialog that computes a pointed tool's cutting diameter from a depth and an apex angle in
    /// degrees.
    /// </summary>
    public class DlgDiameter : DevExpress.XtraEditors.XtraForm {
        private DevExpress.XtraEditors.SimpleButton buttonAccept;
        private DevExpress.XtraEditors.SimpleButton buttonClose;

        private DevExpress.XtraEditors.LabelControl labelApexAngle;
        private DevExpress.XtraEditors.LabelControl labelDepth;
        private DevExpress.XtraEditors.LabelControl labelMM1;
       
        private System.Windows.Forms.ImageList imageList;

        private DevExpress.XtraEditors.LabelControl labelGrade;
        private DevExpress.XtraEditors.SpinEdit spinEditAngle;
        private DevExpress.XtraEditors.SpinEdit spinEditDepth;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageApex;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This stays 0 unless Accept is clicked, so a cancelled dialog reports a diameter of 0.
        /// </summary>
        private double myDiameter;
       

        public DlgDiameter(double aDepth, double aAngle) {
            InitializeComponent();
            // Values are boxed as decimal because the Depth and Angle getters and the Accept
            // handler unbox EditValue as decimal; a boxed double here would make those casts
            // throw.
            this.spinEditDepth.EditValue = (decimal)aDepth;
            this.spinEditAngle.EditValue = (decimal)aAngle;
            spinEditAngle.Leave += new EventHandler(textBoxExAngle_Leave);
        }

        /// <summary>
        /// The components container owns the image list, so disposing it releases the tab image
        /// before the form itself is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Returns the value stored by the last Accept click. It is not recomputed from the
        /// editors, so later edits do not change it.
        /// </summary>
        public double Diameter {
            get {
                return myDiameter;
            }
        }
         public double Depth {
            get {
                // The unboxing needs EditValue to hold a boxed decimal. A null value or another
                // boxed type throws.
                return (double)(decimal)spinEditDepth.EditValue;
            }
            set {
                spinEditDepth.EditValue=value;
            }
        }
         public double Angle {
            get {
                return (double)(decimal)spinEditAngle.EditValue;
            }
            set {
                spinEditAngle.EditValue=value; 
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgDiameter));
            this.spinEditDepth = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAngle = new DevExpress.XtraEditors.SpinEdit();
            this.labelMM1 = new DevExpress.XtraEditors.LabelControl();
            this.labelGrade = new DevExpress.XtraEditors.LabelControl();
            this.labelDepth = new DevExpress.XtraEditors.LabelControl();
            this.labelApexAngle = new DevExpress.XtraEditors.LabelControl();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.buttonAccept = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageApex = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageApex.SuspendLayout();
            this.SuspendLayout();
            // 
            // spinEditDepth
            // 
            resources.ApplyResources(this.spinEditDepth, "spinEditDepth");
            this.spinEditDepth.Name = "spinEditDepth";
            this.spinEditDepth.Properties.AccessibleDescription = resources.GetString("spinEditDepth.Properties.AccessibleDescription");
            this.spinEditDepth.Properties.AccessibleName = resources.GetString("spinEditDepth.Properties.AccessibleName");
            this.spinEditDepth.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditDepth.Properties.AutoHeight")));
            this.spinEditDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditDepth.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditDepth.Properties.Mask.AutoComplete")));
            this.spinEditDepth.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditDepth.Properties.Mask.BeepOnError")));
            this.spinEditDepth.Properties.Mask.EditMask = resources.GetString("spinEditDepth.Properties.Mask.EditMask");
            this.spinEditDepth.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditDepth.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditDepth.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditDepth.Properties.Mask.MaskType")));
            this.spinEditDepth.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditDepth.Properties.Mask.PlaceHolder")));
            this.spinEditDepth.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditDepth.Properties.Mask.SaveLiteral")));
            this.spinEditDepth.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditDepth.Properties.Mask.ShowPlaceHolders")));
            this.spinEditDepth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditDepth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditDepth.Properties.NullValuePrompt = resources.GetString("spinEditDepth.Properties.NullValuePrompt");
            this.spinEditDepth.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditDepth.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // spinEditAngle
            // 
            resources.ApplyResources(this.spinEditAngle, "spinEditAngle");
            this.spinEditAngle.Name = "spinEditAngle";
            this.spinEditAngle.Properties.AccessibleDescription = resources.GetString("spinEditAngle.Properties.AccessibleDescription");
            this.spinEditAngle.Properties.AccessibleName = resources.GetString("spinEditAngle.Properties.AccessibleName");
            this.spinEditAngle.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditAngle.Properties.AutoHeight")));
            this.spinEditAngle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAngle.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditAngle.Properties.Mask.AutoComplete")));
            this.spinEditAngle.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditAngle.Properties.Mask.BeepOnError")));
            this.spinEditAngle.Properties.Mask.EditMask = resources.GetString("spinEditAngle.Properties.Mask.EditMask");
            this.spinEditAngle.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditAngle.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditAngle.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditAngle.Properties.Mask.MaskType")));
            this.spinEditAngle.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditAngle.Properties.Mask.PlaceHolder")));
            this.spinEditAngle.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditAngle.Properties.Mask.SaveLiteral")));
            this.spinEditAngle.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditAngle.Properties.Mask.ShowPlaceHolders")));
            this.spinEditAngle.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditAngle.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditAngle.Properties.NullValuePrompt = resources.GetString("spinEditAngle.Properties.NullValuePrompt");
            this.spinEditAngle.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditAngle.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // labelMM1
            // 
            resources.ApplyResources(this.labelMM1, "labelMM1");
            this.labelMM1.Name = "labelMM1";
            // 
            // labelGrade
            // 
            resources.ApplyResources(this.labelGrade, "labelGrade");
            this.labelGrade.Name = "labelGrade";
            // 
            // labelDepth
            // 
            resources.ApplyResources(this.labelDepth, "labelDepth");
            this.labelDepth.Name = "labelDepth";
            // 
            // labelApexAngle
            // 
            resources.ApplyResources(this.labelApexAngle, "labelApexAngle");
            this.labelApexAngle.Name = "labelApexAngle";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.White;
            this.imageList.Images.SetKeyName(0, "toolPoint.ico");
            // 
            // buttonAccept
            // 
            resources.ApplyResources(this.buttonAccept, "buttonAccept");
            this.buttonAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Name = "buttonClose";
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Images = this.imageList;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageApex;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageApex});
            // 
            // xtraTabPageApex
            // 
            resources.ApplyResources(this.xtraTabPageApex, "xtraTabPageApex");
            this.xtraTabPageApex.Controls.Add(this.spinEditDepth);
            this.xtraTabPageApex.Controls.Add(this.spinEditAngle);
            this.xtraTabPageApex.Controls.Add(this.labelApexAngle);
            this.xtraTabPageApex.Controls.Add(this.labelMM1);
            this.xtraTabPageApex.Controls.Add(this.labelDepth);
            this.xtraTabPageApex.Controls.Add(this.labelGrade);
            this.xtraTabPageApex.ImageIndex = 0;
            this.xtraTabPageApex.Name = "xtraTabPageApex";
            // 
            // DlgDiameter
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonAccept);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgDiameter";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageApex.ResumeLayout(false);
            this.xtraTabPageApex.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The button's DialogResult is OK, so one click both stores the diameter here and ends a
        /// modal ShowDialog with OK.
        /// </summary>
        private void buttonAccept_Click(object sender, EventArgs e) {
         
                // The diameter is 2 × depth × tan(angle / 2). With depth 1 and 90°, tan 45° = 1,
                // giving 2. With 120°, the result is about 3.46 per unit of depth. A depth of 0
                // gives 0.
                myDiameter = Math.Tan(RaldaVia.Utility.Formulary.MathEx.Radian((double)(decimal)spinEditAngle.EditValue / 2)) * (double)(decimal)spinEditDepth.EditValue * 2;
        }
        private void textBoxExAngle_Leave(object sender, EventArgs e) {
            // The cap applies only when the field loses focus. Angles passed to the constructor or
            // the Angle setter are not capped.
            if ((double)(decimal)spinEditAngle.EditValue > 120)
                spinEditAngle.EditValue = 120.0M;
        }
    }
}
