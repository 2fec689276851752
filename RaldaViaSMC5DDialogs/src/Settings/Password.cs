/*
 * A settings page that lets the user set or remove the password held in the SMCSettings passed to
 * the constructor, and shows whether one is active. Setting asks for a login only when a password
 * already exists, then opens a new-password dialog and copies its password and clause into the
 * settings. Deleting requires a successful login and then clears the password. SetKeySymbol keeps
 * the status image and the delete button in step with whether the password string is empty; it
 * runs at construction and after each change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RaldaVia.SMC5D.Settings;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
    /// <summary>
    /// Dialogseite für Sicherheitszwecke.
    /// </summary>
    public class Password : DevExpress.XtraEditors.XtraUserControl
    {
        #region Initialisierung

        /// <summary>
        /// Konstruktor mit Parameter
        /// </summary>
        /// <param name="aSettings">Einstellungsdatensatz</param>
        public Password(SMCSettings aSettings)
        {
            InitializeComponent();

            // Must be assigned before SetKeySymbol, which reads mySMCSettings.Password; a null
            // argument would fail there.
            mySMCSettings = aSettings;
            
            SetKeySymbol();
        }


        #endregion

        #region Dispose

        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Vom Komponenten-Designer generierter Code

        private SMCSettings mySMCSettings;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSetPassword;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelPassword;
        private DevExpress.XtraEditors.GroupControl groupControlPassword;
        private DevExpress.XtraEditors.PanelControl panelControlSecSettings;
        private DevExpress.XtraEditors.PanelControl panelControl1;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Password));
            this.simpleButtonSetPassword = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDelPassword = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlPassword = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControlSecSettings = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPassword)).BeginInit();
            this.groupControlPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSecSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonSetPassword
            // 
            resources.ApplyResources(this.simpleButtonSetPassword, "simpleButtonSetPassword");
            this.simpleButtonSetPassword.Name = "simpleButtonSetPassword";
            this.simpleButtonSetPassword.Click += new System.EventHandler(this.simpleButtonSetPassword_Click);
            // 
            // simpleButtonDelPassword
            // 
            resources.ApplyResources(this.simpleButtonDelPassword, "simpleButtonDelPassword");
            this.simpleButtonDelPassword.Name = "simpleButtonDelPassword";
            this.simpleButtonDelPassword.Click += new System.EventHandler(this.simpleButtonDelPassword_Click);
            // 
            // groupControlPassword
            // 
            resources.ApplyResources(this.groupControlPassword, "groupControlPassword");
            this.groupControlPassword.Controls.Add(this.panelControl1);
            this.groupControlPassword.Name = "groupControlPassword";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl1.Appearance.BackColor")));
            this.panelControl1.Appearance.FontSizeDelta = ((int)(resources.GetObject("panelControl1.Appearance.FontSizeDelta")));
            this.panelControl1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("panelControl1.Appearance.FontStyleDelta")));
            this.panelControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControl1.Appearance.GradientMode")));
            this.panelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("panelControl1.Appearance.Image")));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButtonSetPassword);
            this.panelControl1.Controls.Add(this.panelControlSecSettings);
            this.panelControl1.Controls.Add(this.simpleButtonDelPassword);
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControlSecSettings
            // 
            resources.ApplyResources(this.panelControlSecSettings, "panelControlSecSettings");
            this.panelControlSecSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSecSettings.ContentImage = global::RaldaVia.SMC5D.Properties.Resources.secury_settings_off;
            this.panelControlSecSettings.Name = "panelControlSecSettings";
            // 
            // Password
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlPassword);
            this.Name = "Password";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPassword)).EndInit();
            this.groupControlPassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSecSettings)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Ereignisse

        /// <summary>
        /// Taste Passwort setzen wurde gedrückt
        /// </summary>
        private void simpleButtonSetPassword_Click(object sender, EventArgs e)
        {
            // An empty password counts as no password, so the login step is skipped and the first
            // password can be set without one.
            if (mySMCSettings.Password.Password.Length > 0)
            {
                DlgLogin myDlg = new DlgLogin(mySMCSettings.Password);

                // Only OK, a right password, goes on to the new password dialog; Abort, closing
                // the login or any other result leaves the password unchanged.
                if (myDlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }

            DlgNewPassword myNewDlg = new DlgNewPassword();

            // On any result other than OK, both password and clause keep their old values.
            if (myNewDlg.ShowDialog(this) == DialogResult.OK)
            {
                mySMCSettings.Password.Password = myNewDlg.Password;
                mySMCSettings.Password.Clause = myNewDlg.Clause;
            }
            
            // Runs on cancel too; it then just redraws the current state.
            SetKeySymbol();
       }

        /// <summary>
        /// Taste Passwort löschen wurde gedrückt
        /// </summary>
        private void simpleButtonDelPassword_Click(object sender, EventArgs e)
        {
            // The delete button is disabled while the password is empty, so this normally runs
            // only with a password set.
            DlgLogin myDlg = new DlgLogin(mySMCSettings.Password);

            if (myDlg.ShowDialog(this) == DialogResult.OK)
            {
                mySMCSettings.Password.Clear();
                // After Clear this switches to the off image and disables the delete button,
                // provided Clear leaves an empty password.
                SetKeySymbol();
            }
        }
        #endregion

        #region Helper

        /// <summary>
        /// Ikone für den Sicherheitsstatus setzen
        /// </summary>
        private void SetKeySymbol()
        {
            // For example, a three-character password has Length 3 and shows the on image with
            // delete enabled; an empty string shows the off image.
            if (mySMCSettings.Password.Password.Length > 0)
            {
                panelControlSecSettings.ContentImage = global::RaldaVia.SMC5D.Properties.Resources.secury_settings_on;
                simpleButtonDelPassword.Enabled = true;
            }
            else
            {
                panelControlSecSettings.ContentImage = global::RaldaVia.SMC5D.Properties.Resources.secury_settings_off;
                // Deleting is blocked when nothing is set, which also prevents a pointless login
                // prompt.
                simpleButtonDelPassword.Enabled = false;
            }
        }
        #endregion
    }
}
