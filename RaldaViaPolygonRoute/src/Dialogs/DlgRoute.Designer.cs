namespace RaldaVia.PolygonRoute.Dialogs
{
    using System;
    using System.Windows.Forms;
    using System.Resources;
    using System.Globalization;
    using DevExpress.XtraEditors;

	public class DlgRoute : DevExpress.XtraEditors.XtraForm
	{
        private RaldaVia.Help.HelpSettings myHelpSettings;
        private ResourceManager myResourceManager;
        private string myCulture;
        private string myMessageCaption;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonAbort;
        private DevExpress.XtraEditors.CheckEdit checkBoxSmooth;
        private System.Windows.Forms.NumericUpDown numericUpDownSmooth;
        private DevExpress.XtraEditors.SimpleButton buttonHelp;
        private DevExpress.XtraEditors.CheckEdit checkBoxBezier;
        private System.Windows.Forms.Timer timer;
        private DevExpress.XtraEditors.CheckEdit checkBoxConnect;
        private System.Windows.Forms.Label labelMMWay;
        private DevExpress.XtraEditors.CheckEdit checkBoxWayOptimization;
        private DevExpress.XtraEditors.SpinEdit spinEditConnectMM;
        private DevExpress.XtraEditors.GroupControl groupControlSmooth;
        private DevExpress.XtraEditors.GroupControl groupControlProperties;
        private System.ComponentModel.IContainer components;

        public DlgRoute(string aCulture, RaldaVia.Help.HelpSettings aHelpSettings, string aMessageCaption)
		{
            myCulture = aCulture;
            myHelpSettings = aHelpSettings;
            myMessageCaption = aMessageCaption;

			InitializeComponent();
            InitRes();
            InitSmooth();
		}

        private void InitSmooth()
        {
            numericUpDownSmooth.Enabled = checkBoxSmooth.Checked;
        }

        private void InitRes()
        {
            try
            {
                myResourceManager = new ResourceManager("RaldaVia.PolygonRoute.Res.WinFormStrings", typeof(DlgRoute).Assembly);
            }
            catch (Exception tExcp)
            {
                throw tExcp;
            }
        }

        private string GetResourceString(string aName)
        {
            string tResStr;

            try
            {
                tResStr = myResourceManager.GetString(aName, new CultureInfo(myCulture));
                return tResStr;
            }
            catch
            {
                tResStr = "Resource error, string " + aName + " not found!";
            }
            return tResStr;
        }

        public bool MakeRound
        {
            get
            {
                return checkBoxBezier.Checked;
            }
            set
            {
                checkBoxBezier.Checked = value;
            }
        }

        public bool SmoothOn
        {
            get
            {
                return checkBoxSmooth.Checked;
            }
            set
            {
                checkBoxSmooth.Checked = value;
            }
        }

        public byte SmoothFactor
        {
            get
            {
                return (byte)numericUpDownSmooth.Value;
            }
            set
            {
                numericUpDownSmooth.Value = (int)value;
            }
        }

        public void DisableRoute()
        {
            checkBoxWayOptimization.Checked = false;
            checkBoxWayOptimization.Enabled = false;
            groupControlSmooth.Enabled = false;
        }

        public bool RouteOn
        {
            get
            {
                return checkBoxWayOptimization.Checked;
            }
            set
            {
                checkBoxWayOptimization.Checked = value;
                checkBoxConnect.Enabled = checkBoxWayOptimization.Checked;
            }
        }

        public bool RouteConnect
        {
            get
            {
                return checkBoxConnect.Checked;
            }
            set
            {
                checkBoxConnect.Checked = value;
                spinEditConnectMM.Enabled = value;
                labelMMWay.Enabled = value;
            }
        }

        public double RouteConnectValue
        {
            get
            {
                return (double)(decimal)spinEditConnectMM.EditValue;
            }
            set
            {
                spinEditConnectMM.EditValue = (decimal)value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RaldaVia.PolygonRoute.Dialogs.DlgRoute));
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
            this.checkBoxSmooth = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxBezier = new DevExpress.XtraEditors.CheckEdit();
            this.numericUpDownSmooth = new System.Windows.Forms.NumericUpDown();
            this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.spinEditConnectMM = new DevExpress.XtraEditors.SpinEdit();
            this.checkBoxConnect = new DevExpress.XtraEditors.CheckEdit();
            this.labelMMWay = new System.Windows.Forms.Label();
            this.checkBoxWayOptimization = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlSmooth = new DevExpress.XtraEditors.GroupControl();
            this.groupControlProperties = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSmooth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBezier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSmooth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditConnectMM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxConnect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxWayOptimization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSmooth)).BeginInit();
            this.groupControlSmooth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProperties)).BeginInit();
            this.groupControlProperties.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Name = "buttonOK";
            // 
            // buttonAbort
            // 
            resources.ApplyResources(this.buttonAbort, "buttonAbort");
            this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbort.Name = "buttonAbort";
            // 
            // checkBoxSmooth
            // 
            resources.ApplyResources(this.checkBoxSmooth, "checkBoxSmooth");
            this.checkBoxSmooth.Name = "checkBoxSmooth";
            this.checkBoxSmooth.Properties.AccessibleDescription = resources.GetString("checkBoxSmooth.Properties.AccessibleDescription");
            this.checkBoxSmooth.Properties.AccessibleName = resources.GetString("checkBoxSmooth.Properties.AccessibleName");
            this.checkBoxSmooth.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxSmooth.Properties.AutoHeight")));
            this.checkBoxSmooth.Properties.Caption = resources.GetString("checkBoxSmooth.Properties.Caption");
            this.checkBoxSmooth.Properties.DisplayValueChecked = resources.GetString("checkBoxSmooth.Properties.DisplayValueChecked");
            this.checkBoxSmooth.Properties.DisplayValueGrayed = resources.GetString("checkBoxSmooth.Properties.DisplayValueGrayed");
            this.checkBoxSmooth.Properties.DisplayValueUnchecked = resources.GetString("checkBoxSmooth.Properties.DisplayValueUnchecked");
            this.checkBoxSmooth.CheckedChanged += new System.EventHandler(this.checkBoxSmooth_CheckedChanged);
            // 
            // checkBoxBezier
            // 
            resources.ApplyResources(this.checkBoxBezier, "checkBoxBezier");
            this.checkBoxBezier.Name = "checkBoxBezier";
            this.checkBoxBezier.Properties.AccessibleDescription = resources.GetString("checkBoxBezier.Properties.AccessibleDescription");
            this.checkBoxBezier.Properties.AccessibleName = resources.GetString("checkBoxBezier.Properties.AccessibleName");
            this.checkBoxBezier.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxBezier.Properties.AutoHeight")));
            this.checkBoxBezier.Properties.Caption = resources.GetString("checkBoxBezier.Properties.Caption");
            this.checkBoxBezier.Properties.DisplayValueChecked = resources.GetString("checkBoxBezier.Properties.DisplayValueChecked");
            this.checkBoxBezier.Properties.DisplayValueGrayed = resources.GetString("checkBoxBezier.Properties.DisplayValueGrayed");
            this.checkBoxBezier.Properties.DisplayValueUnchecked = resources.GetString("checkBoxBezier.Properties.DisplayValueUnchecked");
            // 
            // numericUpDownSmooth
            // 
            resources.ApplyResources(this.numericUpDownSmooth, "numericUpDownSmooth");
            this.numericUpDownSmooth.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownSmooth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSmooth.Name = "numericUpDownSmooth";
            this.numericUpDownSmooth.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // spinEditConnectMM
            // 
            resources.ApplyResources(this.spinEditConnectMM, "spinEditConnectMM");
            this.spinEditConnectMM.Name = "spinEditConnectMM";
            this.spinEditConnectMM.Properties.AccessibleDescription = resources.GetString("spinEditConnectMM.Properties.AccessibleDescription");
            this.spinEditConnectMM.Properties.AccessibleName = resources.GetString("spinEditConnectMM.Properties.AccessibleName");
            this.spinEditConnectMM.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditConnectMM.Properties.AutoHeight")));
            this.spinEditConnectMM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditConnectMM.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditConnectMM.Properties.Mask.AutoComplete")));
            this.spinEditConnectMM.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditConnectMM.Properties.Mask.BeepOnError")));
            this.spinEditConnectMM.Properties.Mask.EditMask = resources.GetString("spinEditConnectMM.Properties.Mask.EditMask");
            this.spinEditConnectMM.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditConnectMM.Properties.Mask.IgnoreMaskBlank")));
            this.spinEditConnectMM.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditConnectMM.Properties.Mask.MaskType")));
            this.spinEditConnectMM.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditConnectMM.Properties.Mask.PlaceHolder")));
            this.spinEditConnectMM.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditConnectMM.Properties.Mask.SaveLiteral")));
            this.spinEditConnectMM.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditConnectMM.Properties.Mask.ShowPlaceHolders")));
            this.spinEditConnectMM.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditConnectMM.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditConnectMM.Properties.NullValuePrompt = resources.GetString("spinEditConnectMM.Properties.NullValuePrompt");
            this.spinEditConnectMM.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditConnectMM.Properties.NullValuePromptShowForEmptyValue")));
            // 
            // checkBoxConnect
            // 
            resources.ApplyResources(this.checkBoxConnect, "checkBoxConnect");
            this.checkBoxConnect.Name = "checkBoxConnect";
            this.checkBoxConnect.Properties.AccessibleDescription = resources.GetString("checkBoxConnect.Properties.AccessibleDescription");
            this.checkBoxConnect.Properties.AccessibleName = resources.GetString("checkBoxConnect.Properties.AccessibleName");
            this.checkBoxConnect.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxConnect.Properties.AutoHeight")));
            this.checkBoxConnect.Properties.Caption = resources.GetString("checkBoxConnect.Properties.Caption");
            this.checkBoxConnect.Properties.DisplayValueChecked = resources.GetString("checkBoxConnect.Properties.DisplayValueChecked");
            this.checkBoxConnect.Properties.DisplayValueGrayed = resources.GetString("checkBoxConnect.Properties.DisplayValueGrayed");
            this.checkBoxConnect.Properties.DisplayValueUnchecked = resources.GetString("checkBoxConnect.Properties.DisplayValueUnchecked");
            this.checkBoxConnect.CheckedChanged += new System.EventHandler(this.checkBoxConnect_CheckedChanged);
            // 
            // labelMMWay
            // 
            resources.ApplyResources(this.labelMMWay, "labelMMWay");
            this.labelMMWay.Name = "labelMMWay";
            // 
            // checkBoxWayOptimization
            // 
            resources.ApplyResources(this.checkBoxWayOptimization, "checkBoxWayOptimization");
            this.checkBoxWayOptimization.Name = "checkBoxWayOptimization";
            this.checkBoxWayOptimization.Properties.AccessibleDescription = resources.GetString("checkBoxWayOptimization.Properties.AccessibleDescription");
            this.checkBoxWayOptimization.Properties.AccessibleName = resources.GetString("checkBoxWayOptimization.Properties.AccessibleName");
            this.checkBoxWayOptimization.Properties.AutoHeight = ((bool)(resources.GetObject("checkBoxWayOptimization.Properties.AutoHeight")));
            this.checkBoxWayOptimization.Properties.Caption = resources.GetString("checkBoxWayOptimization.Properties.Caption");
            this.checkBoxWayOptimization.Properties.DisplayValueChecked = resources.GetString("checkBoxWayOptimization.Properties.DisplayValueChecked");
            this.checkBoxWayOptimization.Properties.DisplayValueGrayed = resources.GetString("checkBoxWayOptimization.Properties.DisplayValueGrayed");
            this.checkBoxWayOptimization.Properties.DisplayValueUnchecked = resources.GetString("checkBoxWayOptimization.Properties.DisplayValueUnchecked");
            this.checkBoxWayOptimization.CheckedChanged += new System.EventHandler(this.checkBoxRouteOn_CheckedChanged_1);
            // 
            // groupControlSmooth
            // 
            resources.ApplyResources(this.groupControlSmooth, "groupControlSmooth");
            this.groupControlSmooth.Controls.Add(this.checkBoxBezier);
            this.groupControlSmooth.Controls.Add(this.checkBoxSmooth);
            this.groupControlSmooth.Controls.Add(this.numericUpDownSmooth);
            this.groupControlSmooth.Name = "groupControlSmooth";
            // 
            // groupControlProperties
            // 
            resources.ApplyResources(this.groupControlProperties, "groupControlProperties");
            this.groupControlProperties.Controls.Add(this.spinEditConnectMM);
            this.groupControlProperties.Controls.Add(this.checkBoxConnect);
            this.groupControlProperties.Controls.Add(this.checkBoxWayOptimization);
            this.groupControlProperties.Controls.Add(this.labelMMWay);
            this.groupControlProperties.Name = "groupControlProperties";
            this.groupControlProperties.ShowCaption = false;
            // 
            // DlgRoute
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControlProperties);
            this.Controls.Add(this.groupControlSmooth);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgRoute";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSmooth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBezier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSmooth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditConnectMM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxConnect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxWayOptimization.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlSmooth)).EndInit();
            this.groupControlSmooth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlProperties)).EndInit();
            this.groupControlProperties.ResumeLayout(false);
            this.groupControlProperties.PerformLayout();
            this.ResumeLayout(false);

		}

        private void checkBoxSmooth_CheckedChanged(object sender, System.EventArgs e)
        {
            InitSmooth();
        }

        private void buttonHelp_Click(object sender, System.EventArgs e)
        {
            try
            {
                RaldaVia.Help.CHM tCHM = new RaldaVia.Help.CHM();
                tCHM.Show(myHelpSettings,this);
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show(this,
                    RaldaVia.Utility.Parser.StringInsert.Get(GetResourceString("cncGraF_6"),myHelpSettings.CHMFile),
                    myMessageCaption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }            
        }

        private void timer_Tick(object sender, System.EventArgs e)
        {
            if (checkBoxWayOptimization.Checked 
                || checkBoxSmooth.Checked 
                || checkBoxBezier.Checked)
            {
                buttonOK.Enabled = true;
            }
            else
            {
                buttonOK.Enabled = false;
            }
        }

        private void checkBoxRouteOn_CheckedChanged_1(object sender, System.EventArgs e)
        {
            checkBoxConnect.Enabled = checkBoxWayOptimization.Checked;
            spinEditConnectMM.Enabled = checkBoxConnect.Checked;
            labelMMWay.Enabled = checkBoxConnect.Checked;
        }

        private void checkBoxConnect_CheckedChanged(object sender, System.EventArgs e)
        {
            spinEditConnectMM.Enabled = checkBoxConnect.Checked;
            labelMMWay.Enabled = checkBoxConnect.Checked;
        }
	}
}
