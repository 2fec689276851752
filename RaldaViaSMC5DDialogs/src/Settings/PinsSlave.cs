/*
 * A settings panel that turns the controls built by InitializeComponent into plain properties, so
 * a caller can load axis inversion flags, reference pin numbers, motor current settings, reference
 * sequence and 24 output flags into it and read them back. The constructor keeps the connector and
 * adapts the visible rows and the reference sequence labels to the software version.
 * SetConnectorType separately supplies the object that the simultaneous-XY checkbox writes to. Two
 * handlers go beyond storing values: the switch assist button reads live input states through the
 * connector to preset the reference switch inversion boxes, and checking the simultaneous-XY box
 * switches the connector type's Out8kHzOn flag off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
	public partial class PinsSlave : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Set once by the constructor; the switch assist handler uses its culture name for the
		/// dialog and queries its inputs.
		/// </summary>
		private Basics.Connector myConnector;
		/// <summary>
		/// Stays null until SetConnectorType is called, and the simultaneous-XY handler does
		/// nothing while it is null.
		/// </summary>
		private ConnectorType myConnectorType;

		public PinsSlave(Basics.Connector aConnector, SMC5D.Settings.SoftwareVersion aSoftwareversion)
		{
			// Must run before InitSoftwareVersion, which hides controls and edits radio items that
			// only exist once this has built them.
			InitializeComponent();
			myConnector = aConnector;

            this.InitSoftwareVersion(aSoftwareversion);
		}

        private void InitSoftwareVersion(SMC5D.Settings.SoftwareVersion aSoftwareversion)
        {
            // Any version other than the enum's default value gets the reduced layout: the A and B
            // rows, their pin selectors and the X2Y2 pin and invert controls are hidden, and the
            // first four sequences are relabelled as three-axis orders. Hidden controls keep their
            // values, so the matching properties still read and write them.
            if (aSoftwareversion.Version != default(SMC5D.Settings.SoftwareVersion.Vers))
            {
                this.checkBoxAReferenceSwitchInvert.Visible = false;
                this.checkBoxBReferenceSwitchInvert.Visible = false;
                this.checkBoxADriveDirectionInvert.Visible = false;
                this.checkEditBDriveDirectionInvert.Visible = false;
                this.checkBoxAReferenceDriveDirectionInvert.Visible = false;
                this.checkEditBReferenceDriveDirectionInvert.Visible = false;
                this.labelControlNumberA.Visible = false;
                this.comboBoxEditPinNumberA.Visible = false;
                this.labelControlNumberB.Visible = false;
                this.comboBoxEditPinNumberB.Visible = false;
                this.labelControlX2Y2.Visible = false;
                this.comboBoxEditPinNumberX2Y2.Visible = false;
                this.checkEditX2Y2Inver.Visible = false;
                this.radioGroupReferenceSequence.Properties.Items[0].Description = "ZXY";
                this.radioGroupReferenceSequence.Properties.Items[1].Description = "ZYX";
                this.radioGroupReferenceSequence.Properties.Items[2].Description = "XZY";
                this.radioGroupReferenceSequence.Properties.Items[3].Description = "YZX";

                // With the five radio items the designer creates, i starts at 4, removes the fifth
                // item, Count drops to 4 and the loop ends, leaving exactly four sequences.
                for (int i = 4; i < this.radioGroupReferenceSequence.Properties.Items.Count; i++)
                {
                    this.radioGroupReferenceSequence.Properties.Items.Remove(this.radioGroupReferenceSequence.Properties.Items[i]);
                }
            }
            // When Concept_Eco differs from the default value, this runs after the block above and
            // shows only the A axis controls again; B and X2Y2 stay hidden. The labels get A
            // appended as the last axis, e.g. "ZXY" becomes "ZXYA".
            if (aSoftwareversion.Version == SMC5D.Settings.SoftwareVersion.Vers.Concept_Eco)
            {
                this.checkBoxAReferenceSwitchInvert.Visible = true;
                this.checkBoxADriveDirectionInvert.Visible = true;
                this.checkBoxAReferenceDriveDirectionInvert.Visible = true;
                this.labelControlNumberA.Visible = true;
                comboBoxEditPinNumberA.Visible = true;
                this.radioGroupReferenceSequence.Properties.Items[0].Description = "ZXYA";
                this.radioGroupReferenceSequence.Properties.Items[1].Description = "ZYXA";
                this.radioGroupReferenceSequence.Properties.Items[2].Description = "XZYA";
                this.radioGroupReferenceSequence.Properties.Items[3].Description = "YZXA";

                // If the first block has already trimmed the list, Count is 4 here and the body
                // never runs.
                for (int i = 4; i < this.radioGroupReferenceSequence.Properties.Items.Count; i++)
                {
                    this.radioGroupReferenceSequence.Properties.Items.Remove(this.radioGroupReferenceSequence.Properties.Items[i]);
                }
            }
 

        }
                
        /// <summary>
        /// Only stores the reference; it is read solely by the simultaneous-XY handler.
        /// </summary>
        public void SetConnectorType(ConnectorType aConnectorType)
        {
            myConnectorType = aConnectorType;
        }

        #region --- Outputs

        /// <summary>
        /// Each OutputN property maps straight to checkEditOutN with no conversion. Outputs 1 to 4
        /// share a group with the motor current invert box; 5 to 14 and 15 to 24 sit in two further
        /// groups.
        /// </summary>
        public bool Output1
        {
            get { return this.checkEditOut1.Checked; }
            set { this.checkEditOut1.Checked = value; }
        }

        public bool Output2
        {
            get { return this.checkEditOut2.Checked; }
            set { this.checkEditOut2.Checked = value; }
        }

        public bool Output3
        {
            get { return this.checkEditOut3.Checked; }
            set { this.checkEditOut3.Checked = value; }
        }

        public bool Output4
        {
            get { return this.checkEditOut4.Checked; }
            set { this.checkEditOut4.Checked = value; }
        }

        public bool Output5
        {
            get { return this.checkEditOut5.Checked; }
            set { this.checkEditOut5.Checked = value; }
        }

        public bool Output6
        {
            get { return this.checkEditOut6.Checked; }
            set { this.checkEditOut6.Checked = value; }
        }

        public bool Output7
        {
            get { return this.checkEditOut7.Checked; }
            set { this.checkEditOut7.Checked = value; }
        }

        public bool Output8
        {
            get { return this.checkEditOut8.Checked; }
            set { this.checkEditOut8.Checked = value; }
        }

        public bool Output9
        {
            get { return this.checkEditOut9.Checked; }
            set { this.checkEditOut9.Checked = value; }
        }

        public bool Output10
        {
            get { return this.checkEditOut10.Checked; }
            set { this.checkEditOut10.Checked = value; }
        }

        public bool Output11
        {
            get { return this.checkEditOut11.Checked; }
            set { this.checkEditOut11.Checked = value; }
        }

        public bool Output12
        {
            get { return this.checkEditOut12.Checked; }
            set { this.checkEditOut12.Checked = value; }
        }

        public bool Output13
        {
            get { return this.checkEditOut13.Checked; }
            set { this.checkEditOut13.Checked = value; }
        }

        public bool Output14
        {
            get { return this.checkEditOut14.Checked; }
            set { this.checkEditOut14.Checked = value; }
        }

        public bool Output15
        {
            get { return this.checkEditOut15.Checked; }
            set { this.checkEditOut15.Checked = value; }
        }

        public bool Output16
        {
            get { return this.checkEditOut16.Checked; }
            set { this.checkEditOut16.Checked = value; }
        }

        public bool Output17
        {
            get { return this.checkEditOut17.Checked; }
            set { this.checkEditOut17.Checked = value; }
        }

        public bool Output18
        {
            get { return this.checkEditOut18.Checked; }
            set { this.checkEditOut18.Checked = value; }
        }

        public bool Output19
        {
            get { return this.checkEditOut19.Checked; }
            set { this.checkEditOut19.Checked = value; }
        }

        public bool Output20
        {
            get { return this.checkEditOut20.Checked; }
            set { this.checkEditOut20.Checked = value; }
        }

        public bool Output21
        {
            get { return this.checkEditOut21.Checked; }
            set { this.checkEditOut21.Checked = value; }
        }

        public bool Output22
        {
            get { return this.checkEditOut22.Checked; }
            set { this.checkEditOut22.Checked = value; }
        }

        public bool Output23
        {
            get { return this.checkEditOut23.Checked; }
            set { this.checkEditOut23.Checked = value; }
        }

        public bool Output24
        {
            get { return this.checkEditOut24.Checked; }
            set { this.checkEditOut24.Checked = value; }
        }

        #endregion
        #region --- ReferenceSwitchInvert

        /// <summary>
        /// These five flags are plain pass-throughs, but the switch assist handler may overwrite
        /// all of them from live input states after its dialog closes with OK.
        /// </summary>
        public bool XReferenceSwitchInvert 
        {
            get { return this.checkBoxXReferenceSwitchInvert.Checked;}
            set { this.checkBoxXReferenceSwitchInvert.Checked = value;}
        }

        public bool YReferenceSwitchInvert 
        {
            get { return this.checkBoxYReferenceSwitchInvert.Checked;}
            set { this.checkBoxYReferenceSwitchInvert.Checked = value;}
        }

        public bool ZReferenceSwitchInvert 
        {
            get { return this.checkBoxZReferenceSwitchInvert.Checked;}
            set { this.checkBoxZReferenceSwitchInvert.Checked = value;}
        }

        /// <summary>
        /// Its checkbox is hidden for non-default versions and shown again for Concept_Eco; the
        /// property works either way.
        /// </summary>
        public bool AReferenceSwitchInvert
        {
            get { return this.checkBoxAReferenceSwitchInvert.Checked; }
            set { this.checkBoxAReferenceSwitchInvert.Checked = value; }
        }

        /// <summary>
        /// Its checkbox stays hidden for every non-default version, yet the property still reads
        /// and writes it.
        /// </summary>
        public bool BReferenceSwitchInvert
        {
            get { return this.checkBoxBReferenceSwitchInvert.Checked; }
            set { this.checkBoxBReferenceSwitchInvert.Checked = value; }
        }


        #endregion
        #region --- ReferenceDriveDirectionInvert

        /// <summary>
        /// Reference drive direction flags are separate from the normal drive direction flags
        /// below; both sets map one checkbox per axis.
        /// </summary>
        public bool XReferenceDriveDirectionInvert 
        {
            get { return this.checkBoxXReferenceDriveDirectionInvert.Checked;}
            set {this.checkBoxXReferenceDriveDirectionInvert.Checked = value;}
        }

        public bool YReferenceDriveDirectionInvert 
        {
            get { return this.checkBoxYReferenceDriveDirectionInvert.Checked;}
            set { this.checkBoxYReferenceDriveDirectionInvert.Checked = value;}
        }

        public bool ZReferenceDriveDirectionInvert 
        {
            get { return this.checkBoxZReferenceDriveDirectionInvert.Checked;}
            set { this.checkBoxZReferenceDriveDirectionInvert.Checked = value;}
        }

        public bool AReferenceDriveDirectionInvert
        {
            get { return this.checkBoxAReferenceDriveDirectionInvert.Checked; }
            set { this.checkBoxAReferenceDriveDirectionInvert.Checked = value; }
        }

        public bool BReferenceDriveDirectionInvert
        {
            get { return this.checkEditBReferenceDriveDirectionInvert.Checked; }
            set { this.checkEditBReferenceDriveDirectionInvert.Checked = value; }
        }

        #endregion
        #region --- DriveDirectionInvert

        public bool XDriveDirectionInvert 
        {
            get { return this.checkBoxXDriveDirectionInvert.Checked;}
            set {this.checkBoxXDriveDirectionInvert.Checked = value;}
        }

        public bool YDriveDirectionInvert 
        {
            get { return this.checkBoxYDriveDirectionInvert.Checked;}
            set { this.checkBoxYDriveDirectionInvert.Checked = value;}
        }

        public bool ZDriveDirectionInvert 
        {
            get { return this.checkBoxZDriveDirectionInvert.Checked;}
            set { this.checkBoxZDriveDirectionInvert.Checked = value;}
        }

        public bool ADriveDirectionInvert
        {
            get { return this.checkBoxADriveDirectionInvert.Checked; }
            set { this.checkBoxADriveDirectionInvert.Checked = value; }
        }

        public bool BDriveDirectionInvert
        {
            get { return this.checkEditBDriveDirectionInvert.Checked; }
            set { this.checkEditBDriveDirectionInvert.Checked = value; }
        }

        #endregion



        #region --- MotorCurrentTime

        /// <summary>
        /// Backed by checkBoxElectricInvert, which the designer places in the group with outputs 1
        /// to 4, not in the motor current group.
        /// </summary>
        public bool MotorCurrentInvert
        {
            get { return this.checkBoxElectricInvert.Checked;}
            set {this.checkBoxElectricInvert.Checked = value; }
        }

        /// <summary>
        /// The spin editor is set up with a 500 to 5000 range in steps of 500. The getter casts the
        /// decimal value to int, dropping any fraction; the setter widens the int to decimal.
        /// </summary>
        public int MotorCurrentTime
        {
            get { return (int)this.spinEditMotorCurrentTime.Value; }
            set { this.spinEditMotorCurrentTime.Value = (decimal)(value); }
        }

        #endregion

        #region --- Reference Move Direction

        public int ReferenceMoveSequenceXY
        {
            get { return this.radioGroupReferenceSequence.SelectedIndex; }
            // Values 0 to 4 are passed through as the selected index; anything else, e.g. 7 or -1,
            // selects the first sequence instead.
            set { if(value <= 4 && value >= 0) { this.radioGroupReferenceSequence.SelectedIndex = value;} else {this.radioGroupReferenceSequence.SelectedIndex = 0;}}
        }

        public bool ReferenceXYSimultan
        {
            // Setting true changes checkEditRefXY.Checked, so the same CheckedChanged handler as a
            // click runs and can switch Out8kHzOn off when a connector type has been set.
            get { return this.checkEditRefXY.Checked; }
            set { this.checkEditRefXY.Checked = value; }
        }




        #endregion

        #region --- PinNumber




        /// <summary>
        /// Pin numbers travel as the combo text. Each combo hides its text editor, disallows null
        /// input and is filled from 24 resource entries. The switch assist handler parses this text
        /// with int.Parse, so it must hold a whole number when that button is used.
        /// </summary>
        public string PinNumberX 
        {
            get { return this.comboBoxEditPinNumberX.Text;}
            set { this.comboBoxEditPinNumberX.Text = value;}
        }

        public string PinNumberX2Y2
        {
            get { return this.comboBoxEditPinNumberX2Y2.Text; }
            set { this.comboBoxEditPinNumberX2Y2.Text = value; }
        }

        public string PinNumberY 
        {
            get { return this.comboBoxEditPinNumberY.Text;}
            set { this.comboBoxEditPinNumberY.Text = value;}
        }

        public string PinNumberZ 
        {
            get { return this.comboBoxEditPinNumberZ.Text;}
            set { this.comboBoxEditPinNumberZ.Text = value;}
        }

        public string PinNumberA
        {
            get { return this.comboBoxEditPinNumberA.Text; }
            set { this.comboBoxEditPinNumberA.Text = value; }
        }

        public string PinNumberB
        {
            get { return this.comboBoxEditPinNumberB.Text; }
            set { this.comboBoxEditPinNumberB.Text = value; }
        }

        /// <summary>
        /// Maps to checkEditX2Y2Inver, whose row is hidden for every non-default version.
        /// </summary>
        public bool X2Y2Invert
        {
            get { return this.checkEditX2Y2Inver.Checked; }
            set { this.checkEditX2Y2Inver.Checked = value; }
        }



        #endregion
        #region --- Motor current on off

        public bool MotorCurrentOn 
        {
            get 
            {
                // Index 0 means on; index 1 or any other index, including no selection, reports
                // off.
                if (this.comboBoxEditLimitingMotorCurrent.SelectedIndex == 0)
                    return true;
                else
                    return false;
            }
            set 
            {
                // true selects index 0 and false selects index 1, so the combo needs at least two
                // items; the designer supplies exactly two.
                if (value)
                    this.comboBoxEditLimitingMotorCurrent.SelectedIndex = 0;
                else
                    this.comboBoxEditLimitingMotorCurrent.SelectedIndex = 1;
            }
        }



        #endregion

        #region -- SwitchAssist

        private void simpleButtonReferenceAssist_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once ShowDialog returns, whatever result it
            // gives.
            using (DlgSwitchAssist dlg = new DlgSwitchAssist(this.myConnector.CultureName))
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Called once, before any of the five input queries below.
                    myConnector.RefreshGlobPos();

                    // For each axis the pin text is parsed to int, mapped through
                    // InputConverter.GetInput, and the invert box is set to whether that input is
                    // on now; e.g. if the X pin text is "3" and that input reports on, the X
                    // invert box becomes checked. int.Parse throws on empty or non-numeric text,
                    // which ends the handler before later axes are set.
                    checkBoxXReferenceSwitchInvert.Checked = myConnector.IsInputOn(Basics.InputConverter.GetInput(int.Parse(this.PinNumberX)), false);
                    checkBoxYReferenceSwitchInvert.Checked = myConnector.IsInputOn(Basics.InputConverter.GetInput(int.Parse(this.PinNumberY)), false);
                    checkBoxZReferenceSwitchInvert.Checked = myConnector.IsInputOn(Basics.InputConverter.GetInput(int.Parse(this.PinNumberZ)), false);
                    // A and B are set here even when their rows are hidden for the current
                    // software version.
                    checkBoxAReferenceSwitchInvert.Checked = myConnector.IsInputOn(Basics.InputConverter.GetInput(int.Parse(this.PinNumberA)), false);
                    checkBoxBReferenceSwitchInvert.Checked = myConnector.IsInputOn(Basics.InputConverter.GetInput(int.Parse(this.PinNumberB)), false);
                    

                }
            }
        }

        private void checkEditRefXY_CheckedChanged(object sender, EventArgs e)
        {
            // Only becoming checked has an effect; unchecking leaves Out8kHzOn as it is, and
            // nothing here sets it back to true.
            if (this.checkEditRefXY.Checked && myConnectorType != null)
            {
                this.myConnectorType.Out8kHzOn = false;
            }
        }
        #endregion
    }
}
