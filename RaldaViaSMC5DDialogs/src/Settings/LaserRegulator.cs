/*
 * A settings page that exposes a single boolean, On, backed directly by a check box inside a group
 * box. The check box caption and its checked, unchecked and grayed display texts come from the
 * resource file applied in InitializeComponent. The value is held only in the check box, so
 * reading On returns whatever the user last ticked.
 */
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms; 

namespace RaldaVia.SMC5D.Dialogs.Settings
{
    /// <summary>
    /// Einstellungsseite zum Ein- und Ausschalten des Lasers
    /// </summary>
    public class LaserRegulator : DevExpress.XtraEditors.XtraUserControl
    {
        #region Initialisierung

        /// <summary>
        /// Konstruktor
        /// </summary>
        public LaserRegulator()
        {
            // Must run before On is used, because On reads and writes checkEditOn, which is null
            // until this call creates it.
            InitializeComponent();

        }


        #endregion



        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Vom Windows Form-Designer generierter Code
        private DevExpress.XtraEditors.GroupControl groupControlLaser;
        private DevExpress.XtraEditors.CheckEdit checkEditOn;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LaserRegulator));
            this.groupControlLaser = new DevExpress.XtraEditors.GroupControl();
            this.checkEditOn = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLaser)).BeginInit();
            this.groupControlLaser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlLaser
            // 
            resources.ApplyResources(this.groupControlLaser, "groupControlLaser");
            this.groupControlLaser.Controls.Add(this.checkEditOn);
            this.groupControlLaser.Name = "groupControlLaser";
            // 
            // checkEditOn
            // 
            resources.ApplyResources(this.checkEditOn, "checkEditOn");
            this.checkEditOn.Name = "checkEditOn";
            this.checkEditOn.Properties.AccessibleDescription = resources.GetString("checkEditOn.Properties.AccessibleDescription");
            this.checkEditOn.Properties.AccessibleName = resources.GetString("checkEditOn.Properties.AccessibleName");
            this.checkEditOn.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditOn.Properties.AutoHeight")));
            this.checkEditOn.Properties.Caption = resources.GetString("checkEditOn.Properties.Caption");
            this.checkEditOn.Properties.DisplayValueChecked = resources.GetString("checkEditOn.Properties.DisplayValueChecked");
            this.checkEditOn.Properties.DisplayValueGrayed = resources.GetString("checkEditOn.Properties.DisplayValueGrayed");
            this.checkEditOn.Properties.DisplayValueUnchecked = resources.GetString("checkEditOn.Properties.DisplayValueUnchecked");
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControlLaser);
            this.Name = "LaserRegulator";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLaser)).EndInit();
            this.groupControlLaser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOn.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Properties
        /// <summary>
        /// Schaltet den Laser an oder aus
        /// </summary>
        public bool On
        {
            // Returns the live check state; a grayed box still reads as Checked's bool value, not
            // as a third state.
            get { return checkEditOn.Checked; }
            set { checkEditOn.Checked = value; }
        }
        #endregion
    }
}
