namespace RaldaVia.SMC5D.Dialogs
{
    partial class ManualMove3Control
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualMove3Control));
            this.groupControlManualMove = new DevExpress.XtraEditors.GroupControl();
            this.spinEditXY = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlXY = new DevExpress.XtraEditors.LabelControl();
            this.spinEditZ = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlZ = new DevExpress.XtraEditors.LabelControl();
            this.buttonXPYP = new DevExpress.XtraEditors.SimpleButton();
            this.buttonXPlus = new DevExpress.XtraEditors.SimpleButton();
            this.buttonXPYM = new DevExpress.XtraEditors.SimpleButton();
            this.buttonYPlus = new DevExpress.XtraEditors.SimpleButton();
            this.buttonXMYM = new DevExpress.XtraEditors.SimpleButton();
            this.buttonZPlus = new DevExpress.XtraEditors.SimpleButton();
            this.buttonYMinus = new DevExpress.XtraEditors.SimpleButton();
            this.buttonZMinus = new DevExpress.XtraEditors.SimpleButton();
            this.buttonXMYP = new DevExpress.XtraEditors.SimpleButton();
            this.buttonXMinus = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlManualMove)).BeginInit();
            this.groupControlManualMove.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlManualMove
            // 
            resources.ApplyResources(this.groupControlManualMove, "groupControlManualMove");
            this.groupControlManualMove.Controls.Add(this.spinEditXY);
            this.groupControlManualMove.Controls.Add(this.labelControlXY);
            this.groupControlManualMove.Controls.Add(this.spinEditZ);
            this.groupControlManualMove.Controls.Add(this.labelControlZ);
            this.groupControlManualMove.Controls.Add(this.buttonXPYP);
            this.groupControlManualMove.Controls.Add(this.buttonXPlus);
            this.groupControlManualMove.Controls.Add(this.buttonXPYM);
            this.groupControlManualMove.Controls.Add(this.buttonYPlus);
            this.groupControlManualMove.Controls.Add(this.buttonXMYM);
            this.groupControlManualMove.Controls.Add(this.buttonZPlus);
            this.groupControlManualMove.Controls.Add(this.buttonYMinus);
            this.groupControlManualMove.Controls.Add(this.buttonZMinus);
            this.groupControlManualMove.Controls.Add(this.buttonXMYP);
            this.groupControlManualMove.Controls.Add(this.buttonXMinus);
            this.groupControlManualMove.Name = "groupControlManualMove";
            // 
            // spinEditXY
            // 
            resources.ApplyResources(this.spinEditXY, "spinEditXY");
            this.spinEditXY.Name = "spinEditXY";
            this.spinEditXY.Properties.AccessibleDescription = resources.GetString("spinEditXY.Properties.AccessibleDescription");
            this.spinEditXY.Properties.AccessibleName = resources.GetString("spinEditXY.Properties.AccessibleName");
            this.spinEditXY.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditXY.Properties.AutoHeight")));
            this.spinEditXY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditXY.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.spinEditXY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditXY.Properties.Mask.AutoComplete")));
            this.spinEditXY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditXY.Properties.Mask.BeepOnError")));
            this.spinEditXY.Properties.Mask.EditMask = resources.GetString("spinEditXY.Properties.Mask.EditMask");
            this.spinEditXY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditXY.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditXY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditXY.Properties.Mask.MaskType")));
            this.spinEditXY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditXY.Properties.Mask.PlaceHolder")));
            this.spinEditXY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditXY.Properties.Mask.SaveLiteral")));
            this.spinEditXY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditXY.Properties.Mask.ShowPlaceHolders")));
            this.spinEditXY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditXY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditXY.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditXY.Properties.NullValuePrompt = resources.GetString("spinEditXY.Properties.NullValuePrompt");
            this.spinEditXY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditXY.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditXY.EditValueChanged += new System.EventHandler(this.spinEditXY_EditValueChanged);
            // 
            // labelControlXY
            // 
            resources.ApplyResources(this.labelControlXY, "labelControlXY");
            this.labelControlXY.Name = "labelControlXY";
            // 
            // spinEditZ
            // 
            resources.ApplyResources(this.spinEditZ, "spinEditZ");
            this.spinEditZ.Name = "spinEditZ";
            this.spinEditZ.Properties.AccessibleDescription = resources.GetString("spinEditZ.Properties.AccessibleDescription");
            this.spinEditZ.Properties.AccessibleName = resources.GetString("spinEditZ.Properties.AccessibleName");
            this.spinEditZ.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditZ.Properties.AutoHeight")));
            this.spinEditZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditZ.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.spinEditZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditZ.Properties.Mask.AutoComplete")));
            this.spinEditZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditZ.Properties.Mask.BeepOnError")));
            this.spinEditZ.Properties.Mask.EditMask = resources.GetString("spinEditZ.Properties.Mask.EditMask");
            this.spinEditZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditZ.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditZ.Properties.Mask.MaskType")));
            this.spinEditZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditZ.Properties.Mask.PlaceHolder")));
            this.spinEditZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditZ.Properties.Mask.SaveLiteral")));
            this.spinEditZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditZ.Properties.Mask.ShowPlaceHolders")));
            this.spinEditZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditZ.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditZ.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditZ.Properties.NullValuePrompt = resources.GetString("spinEditZ.Properties.NullValuePrompt");
            this.spinEditZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditZ.Properties.NullValuePromptShowForEmptyValue")));
            this.spinEditZ.EditValueChanged += new System.EventHandler(this.spinEditZ_EditValueChanged);
            // 
            // labelControlZ
            // 
            resources.ApplyResources(this.labelControlZ, "labelControlZ");
            this.labelControlZ.Name = "labelControlZ";
            // 
            // buttonXPYP
            // 
            resources.ApplyResources(this.buttonXPYP, "buttonXPYP");
            this.buttonXPYP.Image = ((System.Drawing.Image)(resources.GetObject("buttonXPYP.Image")));
            this.buttonXPYP.Name = "buttonXPYP";
            this.buttonXPYP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXPYP_MouseDown);
            this.buttonXPYP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonXPlus
            // 
            resources.ApplyResources(this.buttonXPlus, "buttonXPlus");
            this.buttonXPlus.Image = ((System.Drawing.Image)(resources.GetObject("buttonXPlus.Image")));
            this.buttonXPlus.Name = "buttonXPlus";
            this.buttonXPlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXPlus_MouseDown);
            this.buttonXPlus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonXPYM
            // 
            resources.ApplyResources(this.buttonXPYM, "buttonXPYM");
            this.buttonXPYM.Image = ((System.Drawing.Image)(resources.GetObject("buttonXPYM.Image")));
            this.buttonXPYM.Name = "buttonXPYM";
            this.buttonXPYM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXPYM_MouseDown);
            this.buttonXPYM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonYPlus
            // 
            resources.ApplyResources(this.buttonYPlus, "buttonYPlus");
            this.buttonYPlus.Image = ((System.Drawing.Image)(resources.GetObject("buttonYPlus.Image")));
            this.buttonYPlus.Name = "buttonYPlus";
            this.buttonYPlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonYPlus_MouseDown);
            this.buttonYPlus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonXMYM
            // 
            resources.ApplyResources(this.buttonXMYM, "buttonXMYM");
            this.buttonXMYM.Image = ((System.Drawing.Image)(resources.GetObject("buttonXMYM.Image")));
            this.buttonXMYM.Name = "buttonXMYM";
            this.buttonXMYM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXMYM_MouseDown);
            this.buttonXMYM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonZPlus
            // 
            resources.ApplyResources(this.buttonZPlus, "buttonZPlus");
            this.buttonZPlus.Image = ((System.Drawing.Image)(resources.GetObject("buttonZPlus.Image")));
            this.buttonZPlus.Name = "buttonZPlus";
            this.buttonZPlus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZPlus_MouseDown);
            this.buttonZPlus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonYMinus
            // 
            resources.ApplyResources(this.buttonYMinus, "buttonYMinus");
            this.buttonYMinus.Image = ((System.Drawing.Image)(resources.GetObject("buttonYMinus.Image")));
            this.buttonYMinus.Name = "buttonYMinus";
            this.buttonYMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonYMinus_MouseDown);
            this.buttonYMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonZMinus
            // 
            resources.ApplyResources(this.buttonZMinus, "buttonZMinus");
            this.buttonZMinus.Image = ((System.Drawing.Image)(resources.GetObject("buttonZMinus.Image")));
            this.buttonZMinus.Name = "buttonZMinus";
            this.buttonZMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonZMinus_MouseDown);
            this.buttonZMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonXMYP
            // 
            resources.ApplyResources(this.buttonXMYP, "buttonXMYP");
            this.buttonXMYP.Image = ((System.Drawing.Image)(resources.GetObject("buttonXMYP.Image")));
            this.buttonXMYP.Name = "buttonXMYP";
            this.buttonXMYP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXMYP_MouseDown);
            this.buttonXMYP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // buttonXMinus
            // 
            resources.ApplyResources(this.buttonXMinus, "buttonXMinus");
            this.buttonXMinus.Image = ((System.Drawing.Image)(resources.GetObject("buttonXMinus.Image")));
            this.buttonXMinus.Name = "buttonXMinus";
            this.buttonXMinus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonXMinus_MouseDown);
            this.buttonXMinus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MouseUp);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlManualMove);
            this.Name = "ManualMove3Control";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlManualMove)).EndInit();
            this.groupControlManualMove.ResumeLayout(false);
            this.groupControlManualMove.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditZ.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlManualMove;
        private DevExpress.XtraEditors.SimpleButton buttonXPYP;
        private DevExpress.XtraEditors.SimpleButton buttonXPlus;
        private DevExpress.XtraEditors.SimpleButton buttonXPYM;
        private DevExpress.XtraEditors.SimpleButton buttonYPlus;
        private DevExpress.XtraEditors.SimpleButton buttonXMYM;
        private DevExpress.XtraEditors.SimpleButton buttonZPlus;
        private DevExpress.XtraEditors.SimpleButton buttonYMinus;
        private DevExpress.XtraEditors.SimpleButton buttonZMinus;
        private DevExpress.XtraEditors.SimpleButton buttonXMYP;
        private DevExpress.XtraEditors.SimpleButton buttonXMinus;
        private DevExpress.XtraEditors.SpinEdit spinEditXY;
        private DevExpress.XtraEditors.LabelControl labelControlXY;
        private DevExpress.XtraEditors.SpinEdit spinEditZ;
        private DevExpress.XtraEditors.LabelControl labelControlZ;
    }
}
