/*
 * Provides a settings panel where backlash (play at a change of direction) is switched on or off
 * and a value is entered for each axis X, Y, Z, A and B, in millimetres or in steps. The owning
 * dialog reads and writes everything through the On, X to B and UnitMM properties. Their setters,
 * and the checkbox and radio-group events, all lead into SetBacklash and SetUnit, which recompute
 * which controls are enabled and which unit labels are visible. The software edition given to the
 * constructor is kept, and it decides at construction and on every unit change whether the A and B
 * rows appear. A button copies the current position, read through the connector's settings, into
 * all five editors.
 */
namespace RaldaVia.SMC5D.Dialogs.Settings
{
    using DevExpress.Utils.Frames;
    using DevExpress.XtraEditors;
    using RaldaVia.SMC5D.Basics;
    using RaldaVia.SMC5D.Properties;
    using RaldaVia.SMC5D.Settings;
    using RaldaVia.Utility;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Holds no axis values of its own: every property reads and writes the editor controls
    /// directly.
    /// </summary>
    public class Backlash : XtraUserControl
    {
        private LabelControl labelX;
        private LabelControl labelY;
        private LabelControl labelMMY;
        private LabelControl labelMMX;
        private LabelControl labelZ;
        private LabelControl labelMMZ;
        private LabelControl labelA;
        private LabelControl labelMMA;
        private GroupControl groupControlBacklash;
        private RadioGroup radioGroupUnit;
        private NotePanel notePanel3;
        private SimpleButton simpleButtonSetRXY;
        private CheckEdit checkEditOnOff;
        private LabelControl labelControlUnit;
        private CalcEdit calcEditA;
        private CalcEdit calcEditZ;
        private CalcEdit calcEditY;
        private CalcEdit calcEditX;
        private PanelControl panelControlIcon;
        private CalcEdit calcEditB;
        private LabelControl labelB;
        private LabelControl labelMMB;
        private Container components;
        /// <summary>
        /// Used only by the copy button, which passes its SMCSettings to the position getters.
        /// </summary>
        private Connector myConnector;
        private PanelControl panelControlBacklash;
        private PanelControl panelControlProperties;
        /// <summary>
        /// Source of the five axis values that the copy button writes into the editors.
        /// </summary>
        private GlobPosition myRPosition;
        /// <summary>
        /// Kept so that SetUnit can reapply the edition rules each time the unit changes;
        /// InitSoftwareVersion receives the same object as its parameter.
        /// </summary>
        private SoftwareVersion mySoftwareVersion;

        /// <summary>
        /// Order matters here: the controls exist only after InitializeComponent, Init must run
        /// before the edition check, and the note panel is docked after the designer layout so it
        /// sits at the top of the group.
        /// </summary>
        public Backlash(Connector aConnector, SoftwareVersion aSoftwareversion, GlobPosition aRPosition)
        {
            this.myConnector = aConnector;
            this.myRPosition = aRPosition;
            this.mySoftwareVersion = aSoftwareversion;
            NotePanel8_1 panel = new NotePanel8_1();
            this.InitializeComponent();
            panel.Text = "Play at retreat is undesirable play between the spindle and the cap or between the pinion and the toothed bar of the power drive. The play is generated in the course of a change in move direction. This function cancels the play. Play at retreat is entered for axis x, y, z and axis a in millimetres or in steps.";
            // The note is added to the group beside panelControlProperties, so it is not among the
            // controls later handed to AutoSelect.
            this.groupControlBacklash.Controls.Add(panel);
            panel.Dock = DockStyle.Top;
            panel.Show();
            // Init reads the checkbox state left by InitializeComponent. SetUnit is not run here,
            // so unit label visibility stays as the designer and InitSoftwareVersion leave it
            // until On, UnitMM or the radio group changes.
            this.Init();
            this.InitSoftwareVersion(aSoftwareversion);
            // Only the children of panelControlProperties are passed, and they include all five
            // editors.
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.panelControlProperties.Controls);
        }

        /// <summary>
        /// Edition rules: Premium shows both A and B, Concept_Eco shows A only, and every other
        /// edition hides both. SetUnit repeats these rules for the unit labels, so the two places
        /// must change together.
        /// </summary>
        private void InitSoftwareVersion(SoftwareVersion aSoftwareversion)
        {
            if (aSoftwareversion.Version != SoftwareVersion.Vers.Premium)
            {
                this.labelA.Visible = false;
                this.calcEditA.Visible = false;
                this.labelMMA.Visible = false;
                this.labelB.Visible = false;
                this.calcEditB.Visible = false;
                this.labelMMB.Visible = false;
            }
            // This runs after the hide block, so for Concept_Eco it brings A back while B stays
            // hidden.
            if (aSoftwareversion.Version == SoftwareVersion.Vers.Concept_Eco)
            {
                this.labelA.Visible = true;
                this.calcEditA.Visible = true;
                this.labelMMA.Visible = true;
            }
        }

        /// <summary>
        /// The setter calls SetBacklash itself because CheckedChanged fires only when the value
        /// actually changes. Without this call, setting the same value would leave the enabled
        /// states unrefreshed.
        /// </summary>
        public bool On
        {
            get { return this.checkEditOnOff.Checked; }
            set
            {
                this.checkEditOnOff.Checked = value;
                // When the value differs, CheckedChanged has already run SetBacklash by this
                // point, so it runs twice; both runs set the same state.
                this.SetBacklash(this.checkEditOnOff.Checked);
            }
        }

        /// <summary>
        /// An empty editor reads as zero. The same applies to Y, Z, A and B.
        /// </summary>
        public decimal X
        {
            get { return Convert.ToDecimal(this.calcEditX.EditValue); }
            // The decimal is stored boxed, and Convert.ToDecimal in the getter reads it back
            // unchanged.
            set { this.calcEditX.EditValue = value; }
        }

        public decimal Y
        {
            get { return Convert.ToDecimal(this.calcEditY.EditValue); }
            set { this.calcEditY.EditValue = value; }
        }

        public decimal Z
        {
            get { return Convert.ToDecimal(this.calcEditZ.EditValue); }
            set { this.calcEditZ.EditValue = value; }
        }

        public decimal A
        {
            get { return Convert.ToDecimal(this.calcEditA.EditValue); }
            set { this.calcEditA.EditValue = value; }
        }

        public decimal B
        {
            get { return Convert.ToDecimal(this.calcEditB.EditValue); }
            set { this.calcEditB.EditValue = value; }
        }

        /// <summary>
        /// EditValue 1 means steps, and any other int means millimetres. The cast throws if
        /// EditValue is null or not a boxed int.
        /// </summary>
        public bool UnitMM
        {
            get
            {
                // The setter writes the ints 0 and 1, while a user's choice yields the item values
                // that InitializeComponent loads from resources.
                if (((int)this.radioGroupUnit.EditValue) == 1)
                {
                    return false;
                }
                return true;
            }
            set
            {
                // EditValue and SelectedIndex are both set so the two stay consistent. SetUnit is
                // called directly because SelectedIndexChanged does not fire when the index is
                // already the requested one.
                if (value)
                {
                    this.radioGroupUnit.EditValue = 0;
                    this.radioGroupUnit.SelectedIndex = 0;
                }
                else
                {
                    this.radioGroupUnit.EditValue = 1;
                    this.radioGroupUnit.SelectedIndex = 1;
                }
                // If the index did change, SelectedIndexChanged has already called SetUnit, so
                // this second call repeats the same visibility.
                this.SetUnit();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The base class disposes the child controls through the Controls collection, so only
            // the components container is handled here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout, texts, images, editor masks and the two radio items come from the resource file
        /// for Backlash, and the three event handlers are wired here. The resource keys are literal
        /// strings that match the control names, so they must be changed together with the keys in
        /// the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Backlash));
            this.labelX = new DevExpress.XtraEditors.LabelControl();
            this.labelY = new DevExpress.XtraEditors.LabelControl();
            this.labelMMY = new DevExpress.XtraEditors.LabelControl();
            this.labelMMX = new DevExpress.XtraEditors.LabelControl();
            this.labelA = new DevExpress.XtraEditors.LabelControl();
            this.labelMMA = new DevExpress.XtraEditors.LabelControl();
            this.labelZ = new DevExpress.XtraEditors.LabelControl();
            this.labelMMZ = new DevExpress.XtraEditors.LabelControl();
            this.groupControlBacklash = new DevExpress.XtraEditors.GroupControl();
            this.panelControlProperties = new DevExpress.XtraEditors.PanelControl();
            this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
            this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
            this.calcEditX = new DevExpress.XtraEditors.CalcEdit();
            this.panelControlBacklash = new DevExpress.XtraEditors.PanelControl();
            this.checkEditOnOff = new DevExpress.XtraEditors.CheckEdit();
            this.calcEditB = new DevExpress.XtraEditors.CalcEdit();
            this.labelB = new DevExpress.XtraEditors.LabelControl();
            this.labelMMB = new DevExpress.XtraEditors.LabelControl();
            this.calcEditA = new DevExpress.XtraEditors.CalcEdit();
            this.radioGroupUnit = new DevExpress.XtraEditors.RadioGroup();
            this.calcEditZ = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButtonSetRXY = new DevExpress.XtraEditors.SimpleButton();
            this.calcEditY = new DevExpress.XtraEditors.CalcEdit();
            this.labelControlUnit = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBacklash)).BeginInit();
            this.groupControlBacklash.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlProperties)).BeginInit();
            this.panelControlProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBacklash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY.Properties)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.labelX, "labelX");
            this.labelX.Name = "labelX";
            resources.ApplyResources(this.labelY, "labelY");
            this.labelY.Name = "labelY";
            resources.ApplyResources(this.labelMMY, "labelMMY");
            this.labelMMY.Name = "labelMMY";
            resources.ApplyResources(this.labelMMX, "labelMMX");
            this.labelMMX.Name = "labelMMX";
            resources.ApplyResources(this.labelA, "labelA");
            this.labelA.Name = "labelA";
            resources.ApplyResources(this.labelMMA, "labelMMA");
            this.labelMMA.Name = "labelMMA";
            resources.ApplyResources(this.labelZ, "labelZ");
            this.labelZ.Name = "labelZ";
            resources.ApplyResources(this.labelMMZ, "labelMMZ");
            this.labelMMZ.Name = "labelMMZ";
            resources.ApplyResources(this.groupControlBacklash, "groupControlBacklash");
            this.groupControlBacklash.Controls.Add(this.panelControlProperties);
            this.groupControlBacklash.Name = "groupControlBacklash";
            resources.ApplyResources(this.panelControlProperties, "panelControlProperties");
            this.panelControlProperties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlProperties.Appearance.BackColor")));
            this.panelControlProperties.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControlProperties.Appearance.FontSizeDelta")));
            this.panelControlProperties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControlProperties.Appearance.FontStyleDelta")));
            this.panelControlProperties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlProperties.Appearance.GradientMode")));
            this.panelControlProperties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControlProperties.Appearance.Image")));
            this.panelControlProperties.Appearance.Options.UseBackColor = true;
            this.panelControlProperties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlProperties.Controls.Add(this.panelControlIcon);
            this.panelControlProperties.Controls.Add(this.notePanel3);
            this.panelControlProperties.Controls.Add(this.calcEditX);
            this.panelControlProperties.Controls.Add(this.panelControlBacklash);
            this.panelControlProperties.Controls.Add(this.labelMMX);
            this.panelControlProperties.Controls.Add(this.labelX);
            this.panelControlProperties.Controls.Add(this.labelMMZ);
            this.panelControlProperties.Controls.Add(this.checkEditOnOff);
            this.panelControlProperties.Controls.Add(this.calcEditB);
            this.panelControlProperties.Controls.Add(this.labelY);
            this.panelControlProperties.Controls.Add(this.labelB);
            this.panelControlProperties.Controls.Add(this.labelZ);
            this.panelControlProperties.Controls.Add(this.labelMMB);
            this.panelControlProperties.Controls.Add(this.labelMMY);
            this.panelControlProperties.Controls.Add(this.labelMMA);
            this.panelControlProperties.Controls.Add(this.calcEditA);
            this.panelControlProperties.Controls.Add(this.labelA);
            this.panelControlProperties.Controls.Add(this.radioGroupUnit);
            this.panelControlProperties.Controls.Add(this.calcEditZ);
            this.panelControlProperties.Controls.Add(this.simpleButtonSetRXY);
            this.panelControlProperties.Controls.Add(this.calcEditY);
            this.panelControlProperties.Controls.Add(this.labelControlUnit);
            this.panelControlProperties.Name = "panelControlProperties";
            resources.ApplyResources(this.panelControlIcon, "panelControlIcon");
            this.panelControlIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlIcon.ContentImage = global::RaldaVia.SMC5D.Properties.Resources.ico_info_64;
            this.panelControlIcon.Name = "panelControlIcon";
            resources.ApplyResources(this.notePanel3, "notePanel3");
            this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.notePanel3.ForeColor = System.Drawing.Color.Black;
            this.notePanel3.Name = "notePanel3";
            this.notePanel3.TabStop = false;
            resources.ApplyResources(this.calcEditX, "calcEditX");
            this.calcEditX.Name = "calcEditX";
            this.calcEditX.Properties.AccessibleDescription = resources.GetString("calcEditX.Properties.AccessibleDescription");
            this.calcEditX.Properties.AccessibleName = resources.GetString("calcEditX.Properties.AccessibleName");
            this.calcEditX.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditX.Properties.AutoHeight")));
            this.calcEditX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditX.Properties.Buttons"))))});
            this.calcEditX.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditX.Properties.Mask.AutoComplete")));
            this.calcEditX.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditX.Properties.Mask.BeepOnError")));
            this.calcEditX.Properties.Mask.EditMask = resources.GetString("calcEditX.Properties.Mask.EditMask");
            this.calcEditX.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditX.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditX.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditX.Properties.Mask.MaskType")));
            this.calcEditX.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditX.Properties.Mask.PlaceHolder")));
            this.calcEditX.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditX.Properties.Mask.SaveLiteral")));
            this.calcEditX.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditX.Properties.Mask.ShowPlaceHolders")));
            this.calcEditX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditX.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditX.Properties.NullValuePrompt = resources.GetString("calcEditX.Properties.NullValuePrompt");
            this.calcEditX.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditX.Properties.NullValuePromptShowForEmptyValue")));
            resources.ApplyResources(this.panelControlBacklash, "panelControlBacklash");
            this.panelControlBacklash.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBacklash.ContentImage = ((System.Drawing.Image)(resources.GetObject("panelControlBacklash.ContentImage")));
            this.panelControlBacklash.Name = "panelControlBacklash";
            resources.ApplyResources(this.checkEditOnOff, "checkEditOnOff");
            this.checkEditOnOff.Name = "checkEditOnOff";
            this.checkEditOnOff.Properties.AccessibleDescription = resources.GetString("checkEditOnOff.Properties.AccessibleDescription");
            this.checkEditOnOff.Properties.AccessibleName = resources.GetString("checkEditOnOff.Properties.AccessibleName");
            this.checkEditOnOff.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditOnOff.Properties.AutoHeight")));
            this.checkEditOnOff.Properties.Caption = resources.GetString("checkEditOnOff.Properties.Caption");
            this.checkEditOnOff.Properties.DisplayValueChecked = resources.GetString("checkEditOnOff.Properties.DisplayValueChecked");
            this.checkEditOnOff.Properties.DisplayValueGrayed = resources.GetString("checkEditOnOff.Properties.DisplayValueGrayed");
            this.checkEditOnOff.Properties.DisplayValueUnchecked = resources.GetString("checkEditOnOff.Properties.DisplayValueUnchecked");
            this.checkEditOnOff.CheckedChanged += new System.EventHandler(this.checkEditOnOff_CheckedChanged);
            resources.ApplyResources(this.calcEditB, "calcEditB");
            this.calcEditB.Name = "calcEditB";
            this.calcEditB.Properties.AccessibleDescription = resources.GetString("calcEditB.Properties.AccessibleDescription");
            this.calcEditB.Properties.AccessibleName = resources.GetString("calcEditB.Properties.AccessibleName");
            this.calcEditB.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditB.Properties.AutoHeight")));
            this.calcEditB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditB.Properties.Buttons"))))});
            this.calcEditB.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditB.Properties.Mask.AutoComplete")));
            this.calcEditB.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditB.Properties.Mask.BeepOnError")));
            this.calcEditB.Properties.Mask.EditMask = resources.GetString("calcEditB.Properties.Mask.EditMask");
            this.calcEditB.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditB.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditB.Properties.Mask.MaskType")));
            this.calcEditB.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditB.Properties.Mask.PlaceHolder")));
            this.calcEditB.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditB.Properties.Mask.SaveLiteral")));
            this.calcEditB.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditB.Properties.Mask.ShowPlaceHolders")));
            this.calcEditB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditB.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditB.Properties.NullValuePrompt = resources.GetString("calcEditB.Properties.NullValuePrompt");
            this.calcEditB.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditB.Properties.NullValuePromptShowForEmptyValue")));
            resources.ApplyResources(this.labelB, "labelB");
            this.labelB.Name = "labelB";
            resources.ApplyResources(this.labelMMB, "labelMMB");
            this.labelMMB.Name = "labelMMB";
            resources.ApplyResources(this.calcEditA, "calcEditA");
            this.calcEditA.Name = "calcEditA";
            this.calcEditA.Properties.AccessibleDescription = resources.GetString("calcEditA.Properties.AccessibleDescription");
            this.calcEditA.Properties.AccessibleName = resources.GetString("calcEditA.Properties.AccessibleName");
            this.calcEditA.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditA.Properties.AutoHeight")));
            this.calcEditA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditA.Properties.Buttons"))))});
            this.calcEditA.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditA.Properties.Mask.AutoComplete")));
            this.calcEditA.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditA.Properties.Mask.BeepOnError")));
            this.calcEditA.Properties.Mask.EditMask = resources.GetString("calcEditA.Properties.Mask.EditMask");
            this.calcEditA.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditA.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditA.Properties.Mask.MaskType")));
            this.calcEditA.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditA.Properties.Mask.PlaceHolder")));
            this.calcEditA.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditA.Properties.Mask.SaveLiteral")));
            this.calcEditA.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditA.Properties.Mask.ShowPlaceHolders")));
            this.calcEditA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditA.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditA.Properties.NullValuePrompt = resources.GetString("calcEditA.Properties.NullValuePrompt");
            this.calcEditA.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditA.Properties.NullValuePromptShowForEmptyValue")));
            resources.ApplyResources(this.radioGroupUnit, "radioGroupUnit");
            this.radioGroupUnit.Name = "radioGroupUnit";
            this.radioGroupUnit.Properties.AccessibleDescription = resources.GetString("radioGroupUnit.Properties.AccessibleDescription");
            this.radioGroupUnit.Properties.AccessibleName = resources.GetString("radioGroupUnit.Properties.AccessibleName");
            this.radioGroupUnit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupUnit.Properties.Items"), resources.GetString("radioGroupUnit.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupUnit.Properties.Items2"), resources.GetString("radioGroupUnit.Properties.Items3"))});
            this.radioGroupUnit.SelectedIndexChanged += new System.EventHandler(this.radioGroupUnit_SelectedIndexChanged);
            resources.ApplyResources(this.calcEditZ, "calcEditZ");
            this.calcEditZ.Name = "calcEditZ";
            this.calcEditZ.Properties.AccessibleDescription = resources.GetString("calcEditZ.Properties.AccessibleDescription");
            this.calcEditZ.Properties.AccessibleName = resources.GetString("calcEditZ.Properties.AccessibleName");
            this.calcEditZ.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditZ.Properties.AutoHeight")));
            this.calcEditZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditZ.Properties.Buttons"))))});
            this.calcEditZ.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditZ.Properties.Mask.AutoComplete")));
            this.calcEditZ.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditZ.Properties.Mask.BeepOnError")));
            this.calcEditZ.Properties.Mask.EditMask = resources.GetString("calcEditZ.Properties.Mask.EditMask");
            this.calcEditZ.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditZ.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditZ.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditZ.Properties.Mask.MaskType")));
            this.calcEditZ.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditZ.Properties.Mask.PlaceHolder")));
            this.calcEditZ.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditZ.Properties.Mask.SaveLiteral")));
            this.calcEditZ.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditZ.Properties.Mask.ShowPlaceHolders")));
            this.calcEditZ.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditZ.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditZ.Properties.NullValuePrompt = resources.GetString("calcEditZ.Properties.NullValuePrompt");
            this.calcEditZ.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditZ.Properties.NullValuePromptShowForEmptyValue")));
            resources.ApplyResources(this.simpleButtonSetRXY, "simpleButtonSetRXY");
            this.simpleButtonSetRXY.Name = "simpleButtonSetRXY";
            this.simpleButtonSetRXY.Click += new System.EventHandler(this.simpleButtonSetRXY_Click);
            resources.ApplyResources(this.calcEditY, "calcEditY");
            this.calcEditY.Name = "calcEditY";
            this.calcEditY.Properties.AccessibleDescription = resources.GetString("calcEditY.Properties.AccessibleDescription");
            this.calcEditY.Properties.AccessibleName = resources.GetString("calcEditY.Properties.AccessibleName");
            this.calcEditY.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditY.Properties.AutoHeight")));
            this.calcEditY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("calcEditY.Properties.Buttons"))))});
            this.calcEditY.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditY.Properties.Mask.AutoComplete")));
            this.calcEditY.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditY.Properties.Mask.BeepOnError")));
            this.calcEditY.Properties.Mask.EditMask = resources.GetString("calcEditY.Properties.Mask.EditMask");
            this.calcEditY.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditY.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditY.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditY.Properties.Mask.MaskType")));
            this.calcEditY.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditY.Properties.Mask.PlaceHolder")));
            this.calcEditY.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditY.Properties.Mask.SaveLiteral")));
            this.calcEditY.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditY.Properties.Mask.ShowPlaceHolders")));
            this.calcEditY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditY.Properties.NullValuePrompt = resources.GetString("calcEditY.Properties.NullValuePrompt");
            this.calcEditY.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("calcEditY.Properties.NullValuePromptShowForEmptyValue")));
            resources.ApplyResources(this.labelControlUnit, "labelControlUnit");
            this.labelControlUnit.Name = "labelControlUnit";
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControlBacklash);
            this.Name = "Backlash";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBacklash)).EndInit();
            this.groupControlBacklash.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlProperties)).EndInit();
            this.panelControlProperties.ResumeLayout(false);
            this.panelControlProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBacklash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Every input, label and the copy button follow the on/off checkbox. Hidden A/B controls
        /// are enabled too, but they stay invisible.
        /// </summary>
        private void Init()
        {
            // At construction this reflects the checkbox as InitializeComponent leaves it; after
            // that, Init is reached only through SetBacklash.
            this.calcEditX.Enabled = this.checkEditOnOff.Checked;
            this.calcEditY.Enabled = this.checkEditOnOff.Checked;
            this.calcEditZ.Enabled = this.checkEditOnOff.Checked;
            this.calcEditA.Enabled = this.checkEditOnOff.Checked;
            this.calcEditB.Enabled = this.checkEditOnOff.Checked;
            this.simpleButtonSetRXY.Enabled = this.checkEditOnOff.Checked;
            this.labelMMX.Enabled = this.checkEditOnOff.Checked;
            this.labelMMY.Enabled = this.checkEditOnOff.Checked;
            this.labelMMZ.Enabled = this.checkEditOnOff.Checked;
            this.labelMMA.Enabled = this.checkEditOnOff.Checked;
            this.labelMMB.Enabled = this.checkEditOnOff.Checked;
            this.radioGroupUnit.Enabled = this.checkEditOnOff.Checked;
            this.labelX.Enabled = this.checkEditOnOff.Checked;
            this.labelY.Enabled = this.checkEditOnOff.Checked;
            this.labelZ.Enabled = this.checkEditOnOff.Checked;
            this.labelA.Enabled = this.checkEditOnOff.Checked;
            this.labelB.Enabled = this.checkEditOnOff.Checked;
            this.labelControlUnit.Enabled = this.checkEditOnOff.Checked;
        }

        private void radioGroupUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires for user clicks, and for the UnitMM setter only when the index actually
            // changes.
            this.SetUnit();
        }

        /// <summary>
        /// Unit suffix labels are shown only for millimetres (index 0). In steps mode all of them
        /// are hidden. A and B labels appear only in the editions that show those axes.
        /// </summary>
        private void SetUnit()
        {
            // SelectedIndex decides here, while the UnitMM getter reads EditValue; the UnitMM
            // setter writes both so that they agree.
            if (this.radioGroupUnit.SelectedIndex == 0)
            {
                this.labelMMX.Visible = true;
                this.labelMMY.Visible = true;
                this.labelMMZ.Visible = true;
                // Example: in Concept_Eco, switching to steps hides all five labels, and switching
                // back to millimetres shows X, Y, Z and A again. B stays hidden because nothing in
                // this branch sets it true.
                if ((this.mySoftwareVersion.Version == SoftwareVersion.Vers.Premium) || (this.mySoftwareVersion.Version == SoftwareVersion.Vers.Concept_Eco))
                {
                    this.labelMMA.Visible = true;
                }
                // Labels of hidden axes are never set false in this branch; they keep the false
                // from InitSoftwareVersion or from an earlier pass in steps mode.
                if (this.mySoftwareVersion.Version == SoftwareVersion.Vers.Premium)
                {
                    this.labelMMB.Visible = true;
                }
            }
            else
            {
                this.labelMMX.Visible = false;
                this.labelMMY.Visible = false;
                this.labelMMZ.Visible = false;
                this.labelMMA.Visible = false;
                this.labelMMB.Visible = false;
            }
        }

        private void checkEditOnOff_CheckedChanged(object sender, EventArgs e)
        {
            // Runs only when Checked changes, whether through the user or through the On setter.
            this.SetBacklash(this.checkEditOnOff.Checked);
        }

        /// <summary>
        /// Init already sets the radio group's Enabled state. SetUnit runs afterwards so label
        /// visibility matches the current unit.
        /// </summary>
        private void SetBacklash(bool aOn)
        {
            this.radioGroupUnit.Enabled = aOn;
            this.Init();
            this.SetUnit();
        }

        /// <summary>
        /// Overwrites all five axis values, including A and B when they are hidden, with the
        /// current position from the connector's settings.
        /// </summary>
        private void simpleButtonSetRXY_Click(object sender, EventArgs e)
        {
            // Reachable only while the checkbox is on, because Init disables the button otherwise.
            // The unit selection is neither read nor changed, so the editors take whatever the
            // position getters return for the connector's current settings.
            this.calcEditX.EditValue = this.myRPosition.GetMMX(this.myConnector.SMCSettings);
            this.calcEditY.EditValue = this.myRPosition.GetMMY(this.myConnector.SMCSettings);
            this.calcEditZ.EditValue = this.myRPosition.GetMMZ(this.myConnector.SMCSettings);
            this.calcEditA.EditValue = this.myRPosition.GetMMA(this.myConnector.SMCSettings);
            this.calcEditB.EditValue = this.myRPosition.GetMMB(this.myConnector.SMCSettings);
        }
    }
}
