/*
 * Offers axis combinations as radio items whose descriptions are strings of axis letters, and
 * reports the chosen one when the set-position button is clicked. Init strips the letters of every
 * axis the settings mark as off, then drops items left empty and items whose text repeats
 * another's. GetSelectedAxes turns the selected description back into axis types by looking for
 * each letter. Its result goes to SetPressed subscribers or is tested by IsSelected.
 */
using System.Collections.Generic;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Settings;
using DevExpress.XtraEditors;

namespace RaldaVia.SMC5D.Dialogs
{
    public partial class MachPosControl : XtraUserControl
    {
        /// <summary>
        /// Subscribers receive the axes named by the selected item's description.
        /// </summary>
        public delegate void SetPressedDelegate(SelectedAxes aSelectedAxes);
        public event SetPressedDelegate SetPressed;

        public MachPosControl()
        {
            InitializeComponent();
        }

        public void Init(SMCSettings aSMCSettings)
        {
            if (aSMCSettings.AxisX.On != true)
            {
                this.Reset('X');
            }
            if (aSMCSettings.AxisY.On != true)
            {
                this.Reset('Y');
            }
            if (aSMCSettings.AxisZ.On != true)
            {
                this.Reset('Z');
            }
            if (aSMCSettings.AxisA.On != true)
            {
                this.Reset('A');
            }
            if (aSMCSettings.AxisB.On != true)
            {
                this.Reset('B');
            }

            // These run after all Reset calls because empty and repeated descriptions only appear
            // once the letters have been stripped.
            this.DelEmptySelections();
            this.RemoveDouble();
        }

        private void Reset(char aAxis)
        {
            for (int i = 0; i < this.radioGroupAxes.Properties.Items.Count; i++)
            {
                // Splitting on the letter and joining the pieces removes every occurrence of it;
                // "XZ" with Z off splits into "X" and "" and becomes "X". The whole description is
                // also uppercased here.
                string[] lItems = this.radioGroupAxes.Properties.Items[i].Description.ToUpper().Split(aAxis);
                string lNewItem = "";

                for (int j = 0; j < lItems.Length; j++)
                {
                    lNewItem += lItems[j];
                }

                this.radioGroupAxes.Properties.Items[i].Description = lNewItem;
            }
        }

        private void DelEmptySelections()
        {
            for (int i = 0; i < this.radioGroupAxes.Properties.Items.Count; i++)
            {
                if (this.radioGroupAxes.Properties.Items[i].Description.Length == 0)
                {
                    this.radioGroupAxes.Properties.Items.Remove(this.radioGroupAxes.Properties.Items[i]);
                    // Removing an item shifts the later items down, so the scan restarts from
                    // index 0 after the loop increment.
                    i = -1;
                }
            }
        }

        private void RemoveDouble()
        {
            for (int i = 0; i < this.radioGroupAxes.Properties.Items.Count; i++)
            {
                for (int j = i + 1; j < this.radioGroupAxes.Properties.Items.Count; j++)
                {
                    if (this.radioGroupAxes.Properties.Items[i].Description == this.radioGroupAxes.Properties.Items[j].Description)
                    {
                        // The earlier of two equal items is removed, so the last occurrence
                        // survives. For "X", "XY", "X" the first is dropped, giving "XY", "X", and
                        // the scan restarts.
                        this.radioGroupAxes.Properties.Items.RemoveAt(i);
                        i = -1;
                        break;
                    }
                }
            }
        }

        public bool IsSelected(SMCAxisType aSMCAxisType)
        {
            // An index of -1 means no item is selected.
            if (this.radioGroupAxes.SelectedIndex == -1)
            {
                return false;
            }

            return this.GetSelectedAxes(this.radioGroupAxes.SelectedIndex).IsSelected(aSMCAxisType);
        }

        public void EnableSetPos(bool aEnable)
        {
            this.buttonSetPosition.Enabled = aEnable;
        }

        private void buttonSetPosition_Click(object sender, System.EventArgs e)
        {
            // Nothing is raised when there is no subscriber or no selection.
            if (this.SetPressed != null && this.radioGroupAxes.SelectedIndex != -1)
            {
                this.SetPressed.Invoke(this.GetSelectedAxes(this.radioGroupAxes.SelectedIndex));
            }
        }

        private SelectedAxes GetSelectedAxes(int aIndex)
        {
            List<SMCAxisType> lListOfSelectedAxes = new List<SMCAxisType>();

            // The search is case-sensitive, and descriptions are uppercased only if Reset has run.
            // The list is always built in X, Y, Z, A, B order, whatever the order of letters in
            // the text.
            if (this.radioGroupAxes.Properties.Items[aIndex].Description.IndexOf("X") != -1)
            {
                lListOfSelectedAxes.Add(SMCAxisType.X);
            }
            if (this.radioGroupAxes.Properties.Items[aIndex].Description.IndexOf("Y") != -1)
            {
                lListOfSelectedAxes.Add(SMCAxisType.Y);
            }
            if (this.radioGroupAxes.Properties.Items[aIndex].Description.IndexOf("Z") != -1)
            {
                lListOfSelectedAxes.Add(SMCAxisType.Z);
            }
            if (this.radioGroupAxes.Properties.Items[aIndex].Description.IndexOf("A") != -1)
            {
                lListOfSelectedAxes.Add(SMCAxisType.A);
            }
            if (this.radioGroupAxes.Properties.Items[aIndex].Description.IndexOf("B") != -1)
            {
                lListOfSelectedAxes.Add(SMCAxisType.B);
            }

            return new SelectedAxes(lListOfSelectedAxes);
        }
    }
}
