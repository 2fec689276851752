/*
 * Lets the user pick a laser material and set maximum and start power, writing each change
 * straight into the connector's INIT_LASER settings. The constructor seeds both track bars and
 * their percentage labels from INIT_LASER. UpdateMaterialList then fills the combo box from the
 * material file and only afterwards attaches the change handlers, so the seeding writes nothing
 * back. Powers are in tenths of a percent, so 755 shows as 75.5%.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Core;
using RaldaVia.SMC5D.Settings.Laser;

namespace RaldaVia.SMC5D.Dialogs
{
    internal partial class DlgLaserDutyMax : DevExpress.XtraEditors.XtraForm
    {
        Connector myConnector;
        /// <summary>
        /// Static, so every dialog instance shares it; it serialises the read-change-write of
        /// INIT_LASER in the track-bar handlers and the duty plus/minus methods.
        /// </summary>
        private static object myThisLock = new object();
        private string myMaterialConfigFile = "";
        LaserListSettings myLaserPowerListSettings;

        public DlgLaserDutyMax(Connector aConnector, string aMaterialConfigFile)
        {
            this.InitializeComponent();
            this.myConnector = aConnector;
            this.trackBarControlMaxPower.Value = (int)aConnector.SMCSettings.INIT_LASER.MaxPower;
            this.labelMaxPower.Text = (aConnector.SMCSettings.INIT_LASER.MaxPower / 10f).ToString() + "%";
            
            trackBarControlStartPower.Value = (int)aConnector.SMCSettings.INIT_LASER.StartPower;
            this.labelStartPower.Text = (aConnector.SMCSettings.INIT_LASER.StartPower / 10f).ToString() + "%";

            myMaterialConfigFile = aMaterialConfigFile;
            UpdateMaterialList();
        }

        /// <summary>
        /// Handlers are detached first so that clearing the items and setting SelectedIndex do not
        /// push a material into INIT_LASER. Removing a handler that is not attached does nothing,
        /// and the final += never stacks duplicates across repeated calls.
        /// </summary>
        public void UpdateMaterialList()
        {
            this.comboBoxEditMaterialList.EditValueChanged -= comboBoxEditMaterialList_EditValueChanged;
            this.trackBarControlMaxPower.EditValueChanged -= trackBarControlMaxPower_EditValueChanged;
            this.trackBarControlStartPower.EditValueChanged -= trackBarControlStartPower_EditValueChanged;
            this.comboBoxEditMaterialList.Properties.Items.Clear();
            // When Load returns null, empty settings are used, leaving the combo box empty with
            // nothing selected.
            this.myLaserPowerListSettings = LaserListSettings.Load(myMaterialConfigFile);
            if (this.myLaserPowerListSettings == null)
            {
                this.myLaserPowerListSettings = new LaserListSettings();
            }
            
            foreach (LaserMaterial material in this.myLaserPowerListSettings.List)
            {
                this.comboBoxEditMaterialList.Properties.Items.Add(material.ID + "," + material.Material + " " + material.MaterialThickness);
                // The first item is selected as a fallback, and any later item whose ID equals the
                // current INIT_LASER.ID takes over, the last match winning. Item indexes equal
                // List indexes, which the combo box change handler relies on.
                if (comboBoxEditMaterialList.Properties.Items.Count == 1 || material.ID == myConnector.SMCSettings.INIT_LASER.ID)
                {
                    this.comboBoxEditMaterialList.SelectedIndex = comboBoxEditMaterialList.Properties.Items.Count - 1;
                }
            }
            this.comboBoxEditMaterialList.EditValueChanged += comboBoxEditMaterialList_EditValueChanged;
            this.trackBarControlMaxPower.EditValueChanged += trackBarControlMaxPower_EditValueChanged;
            this.trackBarControlStartPower.EditValueChanged += trackBarControlStartPower_EditValueChanged;

        }

        /// <summary>
        /// The max-power track bar's value in tenths of a percent, 1 to 1000, a ushort like
        /// INIT_LASER.MaxPower.
        /// </summary>
        public ushort Speed
        {
            get { return (ushort)trackBarControlMaxPower.Value; }
            set
            {
                // Out-of-range values are ignored: with the designer's range of 1 to 1000, setting
                // 0 or 1200 leaves the bar unchanged.
                if (trackBarControlMaxPower.Properties.Maximum >= value && trackBarControlMaxPower.Properties.Minimum <= value)
                {
                    trackBarControlMaxPower.Value = value;
                }
            }
        }

        void comboBoxEditMaterialList_EditValueChanged(object sender, EventArgs e)
        {
            // Setting the bars below may raise their own handlers, which write single fields.
            // Assigning lIL last makes the whole material record the final INIT_LASER.
            INIT_LASER lIL = this.myLaserPowerListSettings.List[this.comboBoxEditMaterialList.SelectedIndex].Get(myConnector.SMCSettings);
            trackBarControlStartPower.Value = lIL.StartPower;
            trackBarControlMaxPower.Value = lIL.MaxPower;


            myConnector.SMCSettings.INIT_LASER = lIL;
        }

        void trackBarControlMaxPower_EditValueChanged(object sender, EventArgs e)
        {
            lock (myThisLock)
            {
                INIT_LASER lLaser = myConnector.SMCSettings.INIT_LASER;
                // Only MaxPower changes; the record is assigned back so its other fields stay as
                // they were.
                lLaser.MaxPower = (ushort)trackBarControlMaxPower.Value;
                this.labelMaxPower.Text = (lLaser.MaxPower / 10f).ToString() + "%";
                myConnector.SMCSettings.INIT_LASER = lLaser;
            }
        }

        void trackBarControlStartPower_EditValueChanged(object sender, EventArgs e)
        {
            lock (myThisLock)
            {
                INIT_LASER lLaser = myConnector.SMCSettings.INIT_LASER;
                // The start bar runs from 1 to 600, so at most 60%.
                lLaser.StartPower = (ushort)trackBarControlStartPower.Value;

                this.labelStartPower.Text = (lLaser.StartPower / 10f).ToString() + "%";
                myConnector.SMCSettings.INIT_LASER = lLaser;
            }
        }

        public void SpindleSpeedPlus()
        {
            lock (myThisLock)
            {
                   
                // Capped at the max-power bar's Maximum, 1000 by design, stepping by one; the bars
                // and labels are not updated.
                if (myConnector.SMCSettings.INIT_LASER.Manual_Duty_max < this.trackBarControlMaxPower.Properties.Maximum)
                {
                    INIT_LASER lLaser = myConnector.SMCSettings.INIT_LASER;
                    lLaser.Manual_Duty_max ++;
                    myConnector.SMCSettings.INIT_LASER = lLaser;
                }
            }
        }

        public void SpindleSpeedMinus()
        {
            lock (myThisLock)
            {
                // Never goes below 1: from 1 a call does nothing.
                if (myConnector.SMCSettings.INIT_LASER.Manual_Duty_max > 1)
                {
                    INIT_LASER lLaser = myConnector.SMCSettings.INIT_LASER;
                    lLaser.Manual_Duty_max --;
                    myConnector.SMCSettings.INIT_LASER = lLaser;
                }
            }
        }
    }
}
