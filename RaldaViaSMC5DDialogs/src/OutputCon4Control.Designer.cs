namespace RaldaVia.SMC5D.Dialogs
{
    partial class OutputCon4Control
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputCon4Control));
            this.groupContronCon4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup23 = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup24 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup19 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup20 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup21 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup22 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup15 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup16 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup17 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup18 = new DevExpress.XtraEditors.RadioGroup();
            this.textEditOut1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditOut2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditOut3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditOut4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditOut5 = new DevExpress.XtraEditors.TextEdit();
            this.textEditOut6 = new DevExpress.XtraEditors.TextEdit();
            this.textEditOut7 = new DevExpress.XtraEditors.TextEdit();
            this.textEditOut8 = new DevExpress.XtraEditors.TextEdit();
            this.textEditOut9 = new DevExpress.XtraEditors.TextEdit();
            this.textEditOut10 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupContronCon4)).BeginInit();
            this.groupContronCon4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup23.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut10.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupContronCon4
            // 
            this.groupContronCon4.Controls.Add(this.textEditOut10);
            this.groupContronCon4.Controls.Add(this.textEditOut9);
            this.groupContronCon4.Controls.Add(this.textEditOut8);
            this.groupContronCon4.Controls.Add(this.textEditOut7);
            this.groupContronCon4.Controls.Add(this.textEditOut6);
            this.groupContronCon4.Controls.Add(this.textEditOut5);
            this.groupContronCon4.Controls.Add(this.textEditOut4);
            this.groupContronCon4.Controls.Add(this.textEditOut3);
            this.groupContronCon4.Controls.Add(this.textEditOut2);
            this.groupContronCon4.Controls.Add(this.textEditOut1);
            this.groupContronCon4.Controls.Add(this.labelControl1);
            this.groupContronCon4.Controls.Add(this.labelControl2);
            this.groupContronCon4.Controls.Add(this.radioGroup23);
            this.groupContronCon4.Controls.Add(this.radioGroup24);
            this.groupContronCon4.Controls.Add(this.labelControl9);
            this.groupContronCon4.Controls.Add(this.radioGroup19);
            this.groupContronCon4.Controls.Add(this.labelControl10);
            this.groupContronCon4.Controls.Add(this.radioGroup20);
            this.groupContronCon4.Controls.Add(this.labelControl11);
            this.groupContronCon4.Controls.Add(this.radioGroup21);
            this.groupContronCon4.Controls.Add(this.labelControl12);
            this.groupContronCon4.Controls.Add(this.radioGroup22);
            this.groupContronCon4.Controls.Add(this.labelControl5);
            this.groupContronCon4.Controls.Add(this.radioGroup15);
            this.groupContronCon4.Controls.Add(this.labelControl6);
            this.groupContronCon4.Controls.Add(this.radioGroup16);
            this.groupContronCon4.Controls.Add(this.labelControl7);
            this.groupContronCon4.Controls.Add(this.radioGroup17);
            this.groupContronCon4.Controls.Add(this.labelControl8);
            this.groupContronCon4.Controls.Add(this.radioGroup18);
            resources.ApplyResources(this.groupContronCon4, "groupContronCon4");
            this.groupContronCon4.Name = "groupContronCon4";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // radioGroup23
            // 
            resources.ApplyResources(this.radioGroup23, "radioGroup23");
            this.radioGroup23.Name = "radioGroup23";
            this.radioGroup23.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup23.Properties.Items"), resources.GetString("radioGroup23.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup23.Properties.Items2"), resources.GetString("radioGroup23.Properties.Items3"))});
            this.radioGroup23.SelectedIndexChanged += new System.EventHandler(this.radioGroup23_SelectedIndexChanged);
            // 
            // radioGroup24
            // 
            resources.ApplyResources(this.radioGroup24, "radioGroup24");
            this.radioGroup24.Name = "radioGroup24";
            this.radioGroup24.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup24.Properties.Items"), resources.GetString("radioGroup24.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup24.Properties.Items2"), resources.GetString("radioGroup24.Properties.Items3"))});
            this.radioGroup24.SelectedIndexChanged += new System.EventHandler(this.radioGroup24_SelectedIndexChanged);
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // radioGroup19
            // 
            resources.ApplyResources(this.radioGroup19, "radioGroup19");
            this.radioGroup19.Name = "radioGroup19";
            this.radioGroup19.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup19.Properties.Items"), resources.GetString("radioGroup19.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup19.Properties.Items2"), resources.GetString("radioGroup19.Properties.Items3"))});
            this.radioGroup19.SelectedIndexChanged += new System.EventHandler(this.radioGroup19_SelectedIndexChanged);
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // radioGroup20
            // 
            resources.ApplyResources(this.radioGroup20, "radioGroup20");
            this.radioGroup20.Name = "radioGroup20";
            this.radioGroup20.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup20.Properties.Items"), resources.GetString("radioGroup20.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup20.Properties.Items2"), resources.GetString("radioGroup20.Properties.Items3"))});
            this.radioGroup20.SelectedIndexChanged += new System.EventHandler(this.radioGroup20_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // radioGroup21
            // 
            resources.ApplyResources(this.radioGroup21, "radioGroup21");
            this.radioGroup21.Name = "radioGroup21";
            this.radioGroup21.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup21.Properties.Items"), resources.GetString("radioGroup21.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup21.Properties.Items2"), resources.GetString("radioGroup21.Properties.Items3"))});
            this.radioGroup21.SelectedIndexChanged += new System.EventHandler(this.radioGroup21_SelectedIndexChanged);
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // radioGroup22
            // 
            resources.ApplyResources(this.radioGroup22, "radioGroup22");
            this.radioGroup22.Name = "radioGroup22";
            this.radioGroup22.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup22.Properties.Items"), resources.GetString("radioGroup22.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup22.Properties.Items2"), resources.GetString("radioGroup22.Properties.Items3"))});
            this.radioGroup22.SelectedIndexChanged += new System.EventHandler(this.radioGroup22_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // radioGroup15
            // 
            resources.ApplyResources(this.radioGroup15, "radioGroup15");
            this.radioGroup15.Name = "radioGroup15";
            this.radioGroup15.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup15.Properties.Items"), resources.GetString("radioGroup15.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup15.Properties.Items2"), resources.GetString("radioGroup15.Properties.Items3"))});
            this.radioGroup15.SelectedIndexChanged += new System.EventHandler(this.radioGroup15_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // radioGroup16
            // 
            resources.ApplyResources(this.radioGroup16, "radioGroup16");
            this.radioGroup16.Name = "radioGroup16";
            this.radioGroup16.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup16.Properties.Items"), resources.GetString("radioGroup16.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup16.Properties.Items2"), resources.GetString("radioGroup16.Properties.Items3"))});
            this.radioGroup16.SelectedIndexChanged += new System.EventHandler(this.radioGroup16_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // radioGroup17
            // 
            resources.ApplyResources(this.radioGroup17, "radioGroup17");
            this.radioGroup17.Name = "radioGroup17";
            this.radioGroup17.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup17.Properties.Items"), resources.GetString("radioGroup17.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup17.Properties.Items2"), resources.GetString("radioGroup17.Properties.Items3"))});
            this.radioGroup17.SelectedIndexChanged += new System.EventHandler(this.radioGroup17_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // radioGroup18
            // 
            resources.ApplyResources(this.radioGroup18, "radioGroup18");
            this.radioGroup18.Name = "radioGroup18";
            this.radioGroup18.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup18.Properties.Items"), resources.GetString("radioGroup18.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup18.Properties.Items2"), resources.GetString("radioGroup18.Properties.Items3"))});
            this.radioGroup18.SelectedIndexChanged += new System.EventHandler(this.radioGroup18_SelectedIndexChanged);
            // 
            // textEditOut1
            // 
            resources.ApplyResources(this.textEditOut1, "textEditOut1");
            this.textEditOut1.Name = "textEditOut1";
            // 
            // textEditOut2
            // 
            resources.ApplyResources(this.textEditOut2, "textEditOut2");
            this.textEditOut2.Name = "textEditOut2";
            // 
            // textEditOut3
            // 
            resources.ApplyResources(this.textEditOut3, "textEditOut3");
            this.textEditOut3.Name = "textEditOut3";
            // 
            // textEditOut4
            // 
            resources.ApplyResources(this.textEditOut4, "textEditOut4");
            this.textEditOut4.Name = "textEditOut4";
            // 
            // textEditOut5
            // 
            resources.ApplyResources(this.textEditOut5, "textEditOut5");
            this.textEditOut5.Name = "textEditOut5";
            // 
            // textEditOut6
            // 
            resources.ApplyResources(this.textEditOut6, "textEditOut6");
            this.textEditOut6.Name = "textEditOut6";
            // 
            // textEditOut7
            // 
            resources.ApplyResources(this.textEditOut7, "textEditOut7");
            this.textEditOut7.Name = "textEditOut7";
            // 
            // textEditOut8
            // 
            resources.ApplyResources(this.textEditOut8, "textEditOut8");
            this.textEditOut8.Name = "textEditOut8";
            // 
            // textEditOut9
            // 
            resources.ApplyResources(this.textEditOut9, "textEditOut9");
            this.textEditOut9.Name = "textEditOut9";
            // 
            // textEditOut10
            // 
            resources.ApplyResources(this.textEditOut10, "textEditOut10");
            this.textEditOut10.Name = "textEditOut10";
            // 
            // OutputCon4Control
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupContronCon4);
            this.Name = "OutputCon4Control";
            ((System.ComponentModel.ISupportInitialize)(this.groupContronCon4)).EndInit();
            this.groupContronCon4.ResumeLayout(false);
            this.groupContronCon4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup23.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOut10.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupContronCon4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.RadioGroup radioGroup15;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.RadioGroup radioGroup16;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.RadioGroup radioGroup17;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.RadioGroup radioGroup18;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.RadioGroup radioGroup19;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.RadioGroup radioGroup20;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.RadioGroup radioGroup21;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.RadioGroup radioGroup22;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup radioGroup23;
        private DevExpress.XtraEditors.RadioGroup radioGroup24;
        private DevExpress.XtraEditors.TextEdit textEditOut10;
        private DevExpress.XtraEditors.TextEdit textEditOut9;
        private DevExpress.XtraEditors.TextEdit textEditOut8;
        private DevExpress.XtraEditors.TextEdit textEditOut7;
        private DevExpress.XtraEditors.TextEdit textEditOut6;
        private DevExpress.XtraEditors.TextEdit textEditOut5;
        private DevExpress.XtraEditors.TextEdit textEditOut4;
        private DevExpress.XtraEditors.TextEdit textEditOut3;
        private DevExpress.XtraEditors.TextEdit textEditOut2;
        private DevExpress.XtraEditors.TextEdit textEditOut1;
    }
}
