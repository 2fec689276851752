/*
 * Wraps the intersect options: the check box turns the radio group on or off, and only the third
 * radio choice turns on the spin edit, whose range the designer sets to 1..60. The properties read
 * and write those controls directly and repeat the same enabling rules, so values set from code
 * show the same state as user clicks.
 */
namespace RaldaVia.PolygonRoute.Dialogs
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public partial class IntersectorControl : UserControl
    {
        #region Constructor

        public IntersectorControl()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Eigenschaften

        public bool Intersect
        {
            get
            {
                return checkBoxIntersectOn.Checked;
            }
            set
            {
                checkBoxIntersectOn.Checked = value;
                radioGroupIntersect.Enabled = value;
            }
        }

        public int IntersectType
        {
            get
            {
                return radioGroupIntersect.SelectedIndex;
            }
            set
            {
                radioGroupIntersect.SelectedIndex = value;
                // Indices other than 0, 1 or 2 leave the spin edit's enabled state unchanged.
                if (value == 0)
                {
                    spinEditIntersectMM.Enabled = false;
                }
                if (value == 1)
                {
                    spinEditIntersectMM.Enabled = false;
                }
                if (value == 2)
                {
                    spinEditIntersectMM.Enabled = true;
                }
            }
        }

        public int IntersectValue
        {
            get
            {
                // Unboxes EditValue, so it must hold a boxed decimal; the int cast drops any
                // fraction, so 2.7 becomes 2.
                return (int)(decimal)spinEditIntersectMM.EditValue;
            }
            set
            {
                spinEditIntersectMM.EditValue = (decimal)value;
            }
        }

        #endregion Eigenschaften

        #region Ereignisse

        private void checkBoxIntersectOn_CheckedChanged(object sender, EventArgs e)
        {
            radioGroupIntersect.Enabled = checkBoxIntersectOn.Checked;
        }

        private void radioGroupIntersect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroupIntersect.SelectedIndex == 2)
            {
                spinEditIntersectMM.Enabled = true;
            }
            else
            {
                spinEditIntersectMM.Enabled = false;
            }
        }

        #endregion Ereignisse
    }
}
