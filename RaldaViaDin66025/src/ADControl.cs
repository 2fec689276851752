/*
 * A user control that lets three numbered analog outputs be switched on and given a value, in one
 * of two modes chosen by a two-item radio group. In mode 0 (plain), every check box and spin
 * editor is disabled. In mode 1 (expanded), the check boxes are usable and each spin editor is
 * enabled only while its check box is checked. Init applies that rule to all three outputs, and
 * both the ExpandedType setter and the radio group's change handler go through it.
 */
using System;
using System.Windows.Forms;

namespace RaldaVia.Din66025
{
    public partial class ADControl : UserControl
    {
        public ADControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Derived from the radio selection: index 0 gives false, any other index gives true.
        /// </summary>
        public bool ExpandedType {
            get {
                if (radioGroupType.SelectedIndex == 0) {
                    return false;
                }
                else {
                    return true;
                }
            }
            set {
                if (value) {
                    radioGroupType.SelectedIndex = 1;
                } else {
                    radioGroupType.SelectedIndex = 0;
                }
                // Applies the enable rule directly instead of relying on SelectedIndexChanged
                // alone, so it also runs when the index already had the requested value.
                Init(value);
            }
        }

        /// <summary>
        /// Example: expanded mode with only AD1 checked enables all three check boxes but only
        /// spinEditAD1.
        /// </summary>
        private void Init(bool aExpandedOn) {
            checkEditAD0.Enabled = aExpandedOn;
            checkEditAD1.Enabled = aExpandedOn;
            checkEditAD2.Enabled = aExpandedOn;
            if (checkEditAD0.Checked & aExpandedOn) {
                spinEditAD0.Enabled = true;
            } else {
                spinEditAD0.Enabled = false;
            }
            if (checkEditAD1.Checked & aExpandedOn) {
                spinEditAD1.Enabled = true;
            } else {
                spinEditAD1.Enabled = false;
            }
            if (checkEditAD2.Checked & aExpandedOn) {
                spinEditAD2.Enabled = true;
            } else {
                spinEditAD2.Enabled = false;
            }
        }

        public bool AD0On {
            get { 
                return checkEditAD0.Checked;
            }
            set {
                checkEditAD0.Checked = value;
                // Setting Checked can run checkEditAD0_CheckedChanged, which looks only at the
                // check box, so this line reapplies the expanded-mode condition afterwards.
                if(ExpandedType && checkEditAD0.Checked) {
                    spinEditAD0.Enabled = true;
                }
                else {
                    spinEditAD0.Enabled = false;
                }
            }
        }

        public int AD0Number {
            get {
                // EditValue is unboxed as decimal, which matches what the setter stores. The
                // designer caps the value at 1000000, well within int range.
                return (int)(decimal)spinEditAD0.EditValue;
            }
            set {
                spinEditAD0.EditValue = (decimal)value;
            }
        }

        public bool AD1On {
            get {
                return checkEditAD1.Checked;
            }
            set {
                checkEditAD1.Checked = value;
                if (ExpandedType && checkEditAD1.Checked) {
                    spinEditAD1.Enabled = true;
                } else {
                    spinEditAD1.Enabled = false;
                }
            }
        }

        public int AD1Number {
            get {
                return (int)(decimal)spinEditAD1.EditValue;
            }
            set {
                spinEditAD1.EditValue = (decimal)value;
            }
        }

        public bool AD2On {
            get {
                return checkEditAD2.Checked;
            }
            set {
                checkEditAD2.Checked = value;
                if (ExpandedType && checkEditAD2.Checked) {
                    spinEditAD2.Enabled = true;
                } else {
                    spinEditAD2.Enabled = false;
                }
            }
        }

        public int AD2Number {
            get {
                return (int)(decimal)spinEditAD2.EditValue;
            }
            set {
                spinEditAD2.EditValue = (decimal)value;
            }
        }

        private void radioGroupType_SelectedIndexChanged(object sender, EventArgs e) {
            if (radioGroupType.SelectedIndex == 0) {
                this.Init(false);
            } else {
                this.Init(true);
            }
        }

        /// <summary>
        /// Follows the check box alone. Init and the AD0On setter take the mode into account.
        /// </summary>
        private void checkEditAD0_CheckedChanged(object sender, EventArgs e) {
            spinEditAD0.Enabled = checkEditAD0.Checked;
        }

        private void checkEditAD1_CheckedChanged(object sender, EventArgs e) {
            spinEditAD1.Enabled = checkEditAD1.Checked;
        }

        private void checkEditAD2_CheckedChanged(object sender, EventArgs e) {
            spinEditAD2.Enabled = checkEditAD2.Checked;
        }

    }
}
