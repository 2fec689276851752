using System;

namespace RaldaVia.SMC5D.Dialogs
{
    public class OutputCon3Control : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputCon3Control));
            this.groupContronCon3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup13 = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroup14 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup9 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup10 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup11 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup12 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup5 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup6 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup7 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup8 = new DevExpress.XtraEditors.RadioGroup();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupContronCon3)).BeginInit();
            this.groupContronCon3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup8.Properties)).BeginInit();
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
            // groupContronCon3
            // 
            this.groupContronCon3.Controls.Add(this.textEditOut10);
            this.groupContronCon3.Controls.Add(this.textEditOut9);
            this.groupContronCon3.Controls.Add(this.textEditOut8);
            this.groupContronCon3.Controls.Add(this.textEditOut7);
            this.groupContronCon3.Controls.Add(this.textEditOut6);
            this.groupContronCon3.Controls.Add(this.textEditOut5);
            this.groupContronCon3.Controls.Add(this.textEditOut4);
            this.groupContronCon3.Controls.Add(this.textEditOut3);
            this.groupContronCon3.Controls.Add(this.textEditOut2);
            this.groupContronCon3.Controls.Add(this.textEditOut1);
            this.groupContronCon3.Controls.Add(this.labelControl1);
            this.groupContronCon3.Controls.Add(this.labelControl2);
            this.groupContronCon3.Controls.Add(this.radioGroup13);
            this.groupContronCon3.Controls.Add(this.radioGroup14);
            this.groupContronCon3.Controls.Add(this.labelControl9);
            this.groupContronCon3.Controls.Add(this.radioGroup9);
            this.groupContronCon3.Controls.Add(this.labelControl10);
            this.groupContronCon3.Controls.Add(this.radioGroup10);
            this.groupContronCon3.Controls.Add(this.labelControl11);
            this.groupContronCon3.Controls.Add(this.radioGroup11);
            this.groupContronCon3.Controls.Add(this.labelControl12);
            this.groupContronCon3.Controls.Add(this.radioGroup12);
            this.groupContronCon3.Controls.Add(this.labelControl5);
            this.groupContronCon3.Controls.Add(this.radioGroup5);
            this.groupContronCon3.Controls.Add(this.labelControl6);
            this.groupContronCon3.Controls.Add(this.radioGroup6);
            this.groupContronCon3.Controls.Add(this.labelControl7);
            this.groupContronCon3.Controls.Add(this.radioGroup7);
            this.groupContronCon3.Controls.Add(this.labelControl8);
            this.groupContronCon3.Controls.Add(this.radioGroup8);
            resources.ApplyResources(this.groupContronCon3, "groupContronCon3");
            this.groupContronCon3.Name = "groupContronCon3";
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
            // radioGroup13
            // 
            resources.ApplyResources(this.radioGroup13, "radioGroup13");
            this.radioGroup13.Name = "radioGroup13";
            this.radioGroup13.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup13.Properties.Items"))), resources.GetString("radioGroup13.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup13.Properties.Items2"))), resources.GetString("radioGroup13.Properties.Items3"))});
            this.radioGroup13.SelectedIndexChanged += new System.EventHandler(this.radioGroup13_SelectedIndexChanged);
            // 
            // radioGroup14
            // 
            resources.ApplyResources(this.radioGroup14, "radioGroup14");
            this.radioGroup14.Name = "radioGroup14";
            this.radioGroup14.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup14.Properties.Items"))), resources.GetString("radioGroup14.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup14.Properties.Items2"))), resources.GetString("radioGroup14.Properties.Items3"))});
            this.radioGroup14.SelectedIndexChanged += new System.EventHandler(this.radioGroup14_SelectedIndexChanged);
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // radioGroup9
            // 
            resources.ApplyResources(this.radioGroup9, "radioGroup9");
            this.radioGroup9.Name = "radioGroup9";
            this.radioGroup9.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup9.Properties.Items"))), resources.GetString("radioGroup9.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup9.Properties.Items2"))), resources.GetString("radioGroup9.Properties.Items3"))});
            this.radioGroup9.SelectedIndexChanged += new System.EventHandler(this.radioGroup9_SelectedIndexChanged);
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // radioGroup10
            // 
            resources.ApplyResources(this.radioGroup10, "radioGroup10");
            this.radioGroup10.Name = "radioGroup10";
            this.radioGroup10.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup10.Properties.Items"))), resources.GetString("radioGroup10.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup10.Properties.Items2"))), resources.GetString("radioGroup10.Properties.Items3"))});
            this.radioGroup10.SelectedIndexChanged += new System.EventHandler(this.radioGroup10_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // radioGroup11
            // 
            resources.ApplyResources(this.radioGroup11, "radioGroup11");
            this.radioGroup11.Name = "radioGroup11";
            this.radioGroup11.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup11.Properties.Items"))), resources.GetString("radioGroup11.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup11.Properties.Items2"))), resources.GetString("radioGroup11.Properties.Items3"))});
            this.radioGroup11.SelectedIndexChanged += new System.EventHandler(this.radioGroup11_SelectedIndexChanged);
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // radioGroup12
            // 
            resources.ApplyResources(this.radioGroup12, "radioGroup12");
            this.radioGroup12.Name = "radioGroup12";
            this.radioGroup12.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup12.Properties.Items"))), resources.GetString("radioGroup12.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup12.Properties.Items2"))), resources.GetString("radioGroup12.Properties.Items3"))});
            this.radioGroup12.SelectedIndexChanged += new System.EventHandler(this.radioGroup12_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // radioGroup5
            // 
            resources.ApplyResources(this.radioGroup5, "radioGroup5");
            this.radioGroup5.Name = "radioGroup5";
            this.radioGroup5.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup5.Properties.Items"))), resources.GetString("radioGroup5.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup5.Properties.Items2"))), resources.GetString("radioGroup5.Properties.Items3"))});
            this.radioGroup5.SelectedIndexChanged += new System.EventHandler(this.radioGroup5_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // radioGroup6
            // 
            resources.ApplyResources(this.radioGroup6, "radioGroup6");
            this.radioGroup6.Name = "radioGroup6";
            this.radioGroup6.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup6.Properties.Items"))), resources.GetString("radioGroup6.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup6.Properties.Items2"))), resources.GetString("radioGroup6.Properties.Items3"))});
            this.radioGroup6.SelectedIndexChanged += new System.EventHandler(this.radioGroup6_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // radioGroup7
            // 
            resources.ApplyResources(this.radioGroup7, "radioGroup7");
            this.radioGroup7.Name = "radioGroup7";
            this.radioGroup7.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup7.Properties.Items"))), resources.GetString("radioGroup7.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup7.Properties.Items2"))), resources.GetString("radioGroup7.Properties.Items3"))});
            this.radioGroup7.SelectedIndexChanged += new System.EventHandler(this.radioGroup7_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // radioGroup8
            // 
            resources.ApplyResources(this.radioGroup8, "radioGroup8");
            this.radioGroup8.Name = "radioGroup8";
            this.radioGroup8.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup8.Properties.Items"))), resources.GetString("radioGroup8.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroup8.Properties.Items2"))), resources.GetString("radioGroup8.Properties.Items3"))});
            this.radioGroup8.SelectedIndexChanged += new System.EventHandler(this.radioGroup8_SelectedIndexChanged);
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
            // OutputCon3Control
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupContronCon3);
            this.Name = "OutputCon3Control";
            ((System.ComponentModel.ISupportInitialize)(this.groupContronCon3)).EndInit();
            this.groupContronCon3.ResumeLayout(false);
            this.groupContronCon3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup8.Properties)).EndInit();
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

        private DevExpress.XtraEditors.GroupControl groupContronCon3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.RadioGroup radioGroup5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.RadioGroup radioGroup6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.RadioGroup radioGroup7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.RadioGroup radioGroup8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.RadioGroup radioGroup9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.RadioGroup radioGroup10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.RadioGroup radioGroup11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.RadioGroup radioGroup12;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup radioGroup13;
        private DevExpress.XtraEditors.RadioGroup radioGroup14;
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

        private Basics.Switch mySwitch;

		public OutputCon3Control()
		{
			InitializeComponent();
		}

        #region Variables

        public string Out1Text
        {
            get { return this.textEditOut1.Text; }
            set { this.textEditOut1.Text = value; }
        }

        public string Out2Text
        {
            get { return this.textEditOut2.Text; }
            set { this.textEditOut2.Text = value; }
        }

        public string Out3Text
        {
            get { return this.textEditOut3.Text; }
            set { this.textEditOut3.Text = value; }
        }

        public string Out4Text
        {
            get { return this.textEditOut4.Text; }
            set { this.textEditOut4.Text = value; }
        }

        public string Out5Text
        {
            get { return this.textEditOut5.Text; }
            set { this.textEditOut5.Text = value; }
        }

        public string Out6Text
        {
            get { return this.textEditOut6.Text; }
            set { this.textEditOut6.Text = value; }
        }

        public string Out7Text
        {
            get { return this.textEditOut7.Text; }
            set { this.textEditOut7.Text = value; }
        }

        public string Out8Text
        {
            get { return this.textEditOut8.Text; }
            set { this.textEditOut8.Text = value; }
        }

        public string Out9Text
        {
            get { return this.textEditOut9.Text; }
            set { this.textEditOut9.Text = value; }
        }

        public string Out10Text
        {
            get { return this.textEditOut10.Text; }
            set { this.textEditOut10.Text = value; }
        }

        #endregion

        public void Start(Basics.Connector aConnector)
        {
            mySwitch = new Basics.Switch(aConnector);
            this.Init();
        }

        private void Init()
        {
            if(this.mySwitch.IsOutputOn(Basics.Output.Con3Pin5))
            {
                this.radioGroup5.SelectedIndex = 1;
            }else{
                this.radioGroup5.SelectedIndex = 0;
            }

            if (this.mySwitch.IsOutputOn(Basics.Output.Con3Pin6))
            {
                this.radioGroup6.SelectedIndex = 1;
            }
            else
            {
                this.radioGroup6.SelectedIndex = 0;
            }

            if (this.mySwitch.IsOutputOn(Basics.Output.Con3Pin7))
            {
                this.radioGroup7.SelectedIndex = 1;
            }
            else
            {
                this.radioGroup7.SelectedIndex = 0;
            }

            if (this.mySwitch.IsOutputOn(Basics.Output.Con3Pin8))
            {
                this.radioGroup8.SelectedIndex = 1;
            }
            else
            {
                this.radioGroup8.SelectedIndex = 0;
            }

            if (this.mySwitch.IsOutputOn(Basics.Output.Con3Pin9))
            {
                this.radioGroup9.SelectedIndex = 1;
            }
            else
            {
                this.radioGroup9.SelectedIndex = 0;
            }

            if (this.mySwitch.IsOutputOn(Basics.Output.Con3Pin10))
            {
                this.radioGroup10.SelectedIndex = 1;
            }
            else
            {
                this.radioGroup10.SelectedIndex = 0;
            }

            if (this.mySwitch.IsOutputOn(Basics.Output.Con3Pin11))
            {
                this.radioGroup11.SelectedIndex = 1;
            }
            else
            {
                this.radioGroup11.SelectedIndex = 0;
            }

            if (this.mySwitch.IsOutputOn(Basics.Output.Con3Pin12))
            {
                this.radioGroup12.SelectedIndex = 1;
            }
            else
            {
                this.radioGroup12.SelectedIndex = 0;
            }

            if (this.mySwitch.IsOutputOn(Basics.Output.Con3Pin13))
            {
                this.radioGroup13.SelectedIndex = 1;
            }
            else
            {
                this.radioGroup13.SelectedIndex = 0;
            }

            if (this.mySwitch.IsOutputOn(Basics.Output.Con3Pin14))
            {
                this.radioGroup14.SelectedIndex = 1;
            }
            else
            {
                this.radioGroup14.SelectedIndex = 0;
            }
        }

        private void radioGroup5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.radioGroup5.SelectedIndex == 0)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin5, false);
            }

            if (this.radioGroup5.SelectedIndex == 1)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin5, true);
            }
        }

        private void radioGroup6_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.radioGroup6.SelectedIndex == 0)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin6, false);
            }

            if (this.radioGroup6.SelectedIndex == 1)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin6, true);
            }
        }

        private void radioGroup7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.radioGroup7.SelectedIndex == 0)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin7, false);
            }

            if (this.radioGroup7.SelectedIndex == 1)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin7, true);
            }
        }

        private void radioGroup8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.radioGroup8.SelectedIndex == 0)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin8, false);
            }

            if (this.radioGroup8.SelectedIndex == 1)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin8, true);
            }
        }

        private void radioGroup9_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.radioGroup9.SelectedIndex == 0)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin9, false);
            }

            if (this.radioGroup9.SelectedIndex == 1)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin9, true);
            }
        }

        private void radioGroup10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.radioGroup10.SelectedIndex == 0)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin10, false);
            }

            if (this.radioGroup10.SelectedIndex == 1)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin10, true);
            }
        }

        private void radioGroup11_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.radioGroup11.SelectedIndex == 0)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin11, false);
            }

            if (this.radioGroup11.SelectedIndex == 1)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin11, true);
            }
        }

        private void radioGroup12_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.radioGroup12.SelectedIndex == 0)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin12, false);
            }

            if (this.radioGroup12.SelectedIndex == 1)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin12, true);
            }
        }

        private void radioGroup13_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.radioGroup13.SelectedIndex == 0)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin13, false);
            }

            if (this.radioGroup13.SelectedIndex == 1)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin13, true);
            }
        }

        private void radioGroup14_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.radioGroup14.SelectedIndex == 0)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin14, false);
            }

            if (this.radioGroup14.SelectedIndex == 1)
            {
                this.mySwitch.SetPin(Basics.Output.Con3Pin14, true);
            }
        }
    }
}
