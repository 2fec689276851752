/*
 * Connects the vacuum settings panel to VacuumArea lists. The On, InvertOutputs and Type
 * properties read and write the check boxes and radio group directly. SetAreas writes each area
 * into a tree list row, and GetAreas builds a new list from whatever rows are present. Outputs
 * travel as their number in text, converted through OutputConverter in both directions.
 */
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Settings;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
    public partial class Vacuum : DevExpress.XtraEditors.XtraUserControl
    {

        public bool On
        {
            get
            {
                return checkEditOn.Checked;
            }
            set
            {
                checkEditOn.Checked = value;
                // Syncs the panel here too, because CheckedChanged does not fire when the value is
                // unchanged. For example, setting false on an already unchecked box would
                // otherwise leave the panel enabled.
                panelControlVacuum.Enabled = checkEditOn.Checked;
            }
        }
        public bool InvertOutputs
        {
            get
            {
                return checkEditInvertOutputs.Checked;
            }
            set
            {
                checkEditInvertOutputs.Checked = value;
            }
        }
        public int Type
        {
            get
            {
                // This is the zero-based position among the three radio items.
                return radioGroupType.SelectedIndex;
            }
            set
            {
                radioGroupType.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Rows are appended after any rows already present, so loading twice shows each area
        /// twice.
        /// </summary>
        public void SetAreas(List<RaldaVia.SMC5D.Settings.VacuumArea> aList)
        {
            foreach (RaldaVia.SMC5D.Settings.VacuumArea vacuumRelay in aList)
            {
                TreeListNode tn = treeListVacuumAreas.AppendNode(null, null);
                SetNode(tn, vacuumRelay);
            }
        }
        private void SetNode(TreeListNode aNode, RaldaVia.SMC5D.Settings.VacuumArea aVacuumArea)
        {
            aNode.SetValue("StartX", aVacuumArea.XStart);
            aNode.SetValue("StartY", aVacuumArea.YStart);
            aNode.SetValue("EndX", aVacuumArea.XEnd);
            aNode.SetValue("EndY", aVacuumArea.YEnd);
            // Stores the output as its number in text, matching the string items of the combo
            // editor; GetAreas parses it back with Int32.Parse.
            aNode.SetValue("Output", OutputConverter.GetOutputNumber(aVacuumArea.Output).ToString());
        }
        public List<RaldaVia.SMC5D.Settings.VacuumArea> GetAreas()
        {
            List<RaldaVia.SMC5D.Settings.VacuumArea> vacuumRelayList = new List<RaldaVia.SMC5D.Settings.VacuumArea>();
            foreach (TreeListNode node in treeListVacuumAreas.Nodes)
            {
                RaldaVia.SMC5D.Settings.VacuumArea vacuumArea = new RaldaVia.SMC5D.Settings.VacuumArea();

                // These unbox to decimal, so each cell must hold a boxed decimal; null or another
                // type throws here.
                vacuumArea.XStart = (decimal)node.GetValue("StartX");
                vacuumArea.YStart = (decimal)node.GetValue("StartY");

                vacuumArea.XEnd = (decimal)node.GetValue("EndX");
                vacuumArea.YEnd = (decimal)node.GetValue("EndY");

                vacuumArea.Output = OutputConverter.GetOutput(Int32.Parse((string)node.GetValue("Output")));

                vacuumRelayList.Add(vacuumArea);
            }
            return vacuumRelayList;
        }
        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            TreeListNode tn = treeListVacuumAreas.AppendNode(null, null);
            SetNode(tn, new RaldaVia.SMC5D.Settings.VacuumArea());
        }

        private void simpleButtonDel_Click(object sender, EventArgs e)
        {
            // Removes the last row, not the selected one; does nothing when the list is empty.
            if (treeListVacuumAreas.Nodes.Count > 0)
            {
                treeListVacuumAreas.Nodes.RemoveAt(treeListVacuumAreas.Nodes.Count - 1);
            }
        }

        private void checkEditOn_CheckedChanged(object sender, EventArgs e)
        {
            panelControlVacuum.Enabled = checkEditOn.Checked;
        }
    }
}
