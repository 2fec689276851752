/*
 * Lists the tools that the polygon list's active tools use as rows of an editable tree. The user
 * can change each tool's diameter, alignment, add flag and direction, and pressing OK writes those
 * edits back into the tool objects. The cells hold localized texts, not enum values. CreateList
 * turns each ToolProperty into texts through GetResourceString, and SetCorrection maps the texts
 * back by comparing them with the same lookups, so both must use the same keys and culture. The
 * remaining properties only move route, smoothing and intersect settings between the caller and
 * the controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using System.Reflection;
using System.Resources;
using System.Globalization;

using RaldaVia.Utility;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Parser;
using RaldaVia.Help;

namespace RaldaVia.PolygonRoute.Dialogs
{
    public partial class DlgRadius : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Passed to the help viewer; its CHMFile also fills the warning shown when opening help
        /// fails.
        /// </summary>
        HelpSettings myHelpSettings;
        ToolList mySelectedToolList;
        /// <summary>
        /// Created by InitRes; every GetResourceString call depends on it, so it must exist before
        /// CreateList runs.
        /// </summary>
        ResourceManager myResourceManager;
        /// <summary>
        /// Its tools are read to build the rows and changed in place by SetCorrection; the dialog
        /// keeps no separate copy.
        /// </summary>
        PolygonList myPolygonList;
        /// <summary>
        /// Culture name; a new CultureInfo is built from it on each string lookup.
        /// </summary>
        string myCulture;

        string myMessageCaption;

        /// <summary>
        /// Order matters here. InitializeComponent wires the check box handlers, and InitRes must
        /// come before any string lookup. Setting the synchronization box fires its handler while
        /// the tree is still empty, so the real Direction cells come from CreateList, which reads
        /// that box. aAllowAbort only enables or disables the Abort button.
        /// </summary>
        public DlgRadius(string aCulture,PolygonList aPolygonList,HelpSettings aHelpSettings,bool aAllowAbort,string aMessageCaption,bool aSynchronizeWithDirection)
        {
            myCulture = aCulture;
            myPolygonList = aPolygonList;
            myHelpSettings = aHelpSettings;
            myMessageCaption = aMessageCaption;

            InitializeComponent();

            this.buttonAbort.Enabled = aAllowAbort;

            InitRes();
            this.checkBoxSynchronizeWithDirection.Checked = aSynchronizeWithDirection;
            CreateList();
        }
        /// <summary>
        /// Casts the spin edit's decimal value to byte; the designer limits the control to 10
        /// through 90.
        /// </summary>
        public byte Coverage
        {
            get { return (byte)(decimal)this.spinEditcoverage.EditValue; }
            set { this.spinEditcoverage.EditValue = (decimal)value; }
        }
        /// <summary>
        /// Same cast as Coverage, with a designer range of 1 to 60.
        /// </summary>
        public byte SmoothFactor
        {
            get { return (byte)(decimal)this.spinEditSmooth.EditValue; }
            set { this.spinEditSmooth.EditValue = (decimal)value; }
        }
        public bool CollisionMonitoring
        {
            get { return true; }
            set { this.checkBoxCollisionMonitoring.Checked = value; }
        }

        /// <summary>
        /// This and the other intersect properties pass straight through to the intersector
        /// control, whose designer defaults are false, 0 and 1.
        /// </summary>
        public bool Intersect
        {
            get { return this.intersectorControl.Intersect; }
            set { this.intersectorControl.Intersect = value; }
        }
        /// <summary>
        /// Read-only; the state is set only by the constructor and by the user.
        /// </summary>
        public bool SynchronizeWithDirection
        {
            get { return this.checkBoxSynchronizeWithDirection.Checked; }
        }
        public int IntersectType
        {
            get { return this.intersectorControl.IntersectType; }
            set { this.intersectorControl.IntersectType = value; }

        }
        public int IntersectValue
        {
            get { return this.intersectorControl.IntersectValue; }
            set { this.intersectorControl.IntersectValue = value; }
        }
        /// <summary>
        /// The setter enables the spin edit itself, so the control state is right even when the
        /// value does not change and no CheckedChanged event fires.
        /// </summary>
        public bool SmoothOn
        {
            get { return this.checkBoxSmoothOn.Checked; }
            set
            {
                this.checkBoxSmoothOn.Checked = value;
                this.spinEditSmooth.Enabled = this.checkBoxSmoothOn.Checked;
            }
        }
        /// <summary>
        /// Only enables the connect check box; the distance editor follows RouteConnect instead.
        /// </summary>
        public bool RouteOn
        {
            get { return this.checkBoxWayOptimization.Checked; }
            set
            {
                this.checkBoxWayOptimization.Checked = value;
                this.checkBoxConnect.Enabled = this.checkBoxWayOptimization.Checked;
            }
        }
        public bool RouteConnect
        {
            get { return this.checkBoxConnect.Checked; }
            set
            {
                this.checkBoxConnect.Checked = value;
                this.spinEditConnectMM.Enabled = value;
                this.labelMMWay.Enabled = value;
            }
        }
        /// <summary>
        /// Converts between the spin edit's decimal and double; the designer range is 1 to 60.
        /// </summary>
        public double RouteConnectValue
        {
            get { return (double)(decimal)this.spinEditConnectMM.EditValue; }
            set { this.spinEditConnectMM.EditValue = (decimal)value; }
        }

        /// <summary>
        /// Loads the WinFormStrings resources from this assembly; strings are looked up by name
        /// later in GetResourceString.
        /// </summary>
        void InitRes()
        {
            try
            {
                myResourceManager = new ResourceManager("RaldaVia.PolygonRoute.Res.WinFormStrings", typeof(DlgRadius).Assembly);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns an error text instead of throwing when the lookup fails, for example on an
        /// invalid culture name. The text contains the key, so two failed keys still give different
        /// texts for SetCorrection to compare. A key missing from a resource set that does load
        /// makes ResourceManager.GetString return null rather than throw.
        /// </summary>
        string GetResourceString(string aName)
        {
            try
            {
                return myResourceManager.GetString(aName, new CultureInfo(this.myCulture));
            }
            catch
            {
                return "Resource error, string " + aName + " not found!";
            }
        }
        /// <summary>
        /// Rebuilds all rows. A tool gets a row only when IsToolUsed reports it for the active
        /// tools; other tools never appear and SetCorrection never changes them.
        /// </summary>
        void CreateList()
        {
            this.treeList.Nodes.Clear();
            this.mySelectedToolList = this.myPolygonList.Tools;

            // These items are the same texts that SetCorrection compares against, so a key must
            // not change on one side only.
            this.repositoryItemComboBoxYesNo.Items.Clear();
            this.repositoryItemComboBoxYesNo.Items.Add(GetResourceString("cncGraF_Yes"));
            this.repositoryItemComboBoxYesNo.Items.Add(GetResourceString("cncGraF_No"));

            this.repositoryItemComboBoxDirection.Items.Clear();
            this.repositoryItemComboBoxDirection.Items.Add(GetResourceString("cncGraF_8"));
            this.repositoryItemComboBoxDirection.Items.Add(GetResourceString("cncGraF_9"));
            this.repositoryItemComboBoxDirection.Items.Add(GetResourceString("cncGraF_10"));

            this.repositoryItemComboBoxAlign.Items.Clear();
            this.repositoryItemComboBoxAlign.Items.Add(GetResourceString("cncGraF_Left"));
            this.repositoryItemComboBoxAlign.Items.Add(GetResourceString("cncGraF_Right"));
            this.repositoryItemComboBoxAlign.Items.Add(GetResourceString("cncGraF_InsideClosed"));
            this.repositoryItemComboBoxAlign.Items.Add(GetResourceString("cncGraF_ExternalClosed"));
            this.repositoryItemComboBoxAlign.Items.Add(GetResourceString("cncGraF_Pocket"));

            // The cncGraF_8 text is also offered as an alignment, and SetCorrection reads it as
            // radius correction off.
            this.repositoryItemComboBoxAlign.Items.Add(GetResourceString("cncGraF_8"));




            // BeginUnboundLoad and EndUnboundLoad batch the appends so the tree does not refresh
            // once per row.
            this.treeList.BeginUnboundLoad();
            foreach (ToolProperty tp in this.mySelectedToolList.List)
            {
                if (this.mySelectedToolList.IsToolUsed(this.myPolygonList.ActiveTools, tp.T))
                {
                    // A 10 by 10 swatch filled with the tool's ARGB color, shown in the read-only
                    // Color column.
                    Bitmap bmp = new Bitmap(10, 10, PixelFormat.Format32bppArgb);
                    Graphics.FromImage(bmp).Clear(Color.FromArgb(tp.Argb));


                    // Nodes are appended at root level, so the tree is flat and SetCorrection's
                    // loop over Nodes reaches every row.
                    DevExpress.XtraTreeList.Nodes.TreeListNode treeListNode = this.treeList.AppendNode(null, null);

                    treeListNode.SetValue("Color",bmp);
                    treeListNode.SetValue("Tool", tp.T);
                    // Stored as decimal because SetCorrection unboxes it with (double)(decimal);
                    // unboxing a boxed double as decimal throws InvalidCastException.
                    treeListNode.SetValue("Diameter", (decimal)tp.Diameter);
                    // Inside and External have no case, so their Align cell stays empty.
                    // SetCorrection then keeps their RadiusPType, and the synchronization handler
                    // finds them by that empty cell.
                    switch (tp.RadiusPType)
                    {
                        case RadiusType.Left:
                            treeListNode.SetValue("Align", GetResourceString("cncGraF_Left"));
                            break;
                        case RadiusType.Right:
                            treeListNode.SetValue("Align", GetResourceString("cncGraF_Right"));
                            break;
                        case RadiusType.ExternalClosed:
                            treeListNode.SetValue("Align", GetResourceString("cncGraF_ExternalClosed"));
                            break;
                        case RadiusType.InsideClosed:
                            treeListNode.SetValue("Align", GetResourceString("cncGraF_InsideClosed"));
                            break;
                        case RadiusType.Pocket:
                            treeListNode.SetValue("Align", GetResourceString("cncGraF_Pocket"));
                            break;

                    }

                    // Correction off overrides the alignment chosen above. For example, a Left
                    // tool with RadiusCorrection false shows the cncGraF_8 text; saving keeps
                    // RadiusPType Left and RadiusCorrection false.
                    if (tp.RadiusCorrection == false)
                    {
                        treeListNode.SetValue("Align", GetResourceString("cncGraF_8"));
                    }

                    if (tp.AddToEditing == true)
                    {
                        treeListNode.SetValue("Add", GetResourceString("cncGraF_Yes"));
                    }
                    else
                    {
                        treeListNode.SetValue("Add", GetResourceString("cncGraF_No"));
                    }

                    // With synchronization on, an Inside tool gets the cncGraF_10 direction and an
                    // External tool gets cncGraF_9, taken from its type instead of Clockwise;
                    // continue skips the Clockwise switch.
                    if (this.checkBoxSynchronizeWithDirection.Checked)
                    {
                        if ((tp.RadiusPType == RadiusType.Inside || tp.RadiusPType == RadiusType.External))
                        {
                            switch (tp.RadiusPType)
                            {
                                case RadiusType.Inside:
                                    treeListNode.SetValue("Direction", GetResourceString("cncGraF_10"));
                                    break;
                                case RadiusType.External:
                                    treeListNode.SetValue("Direction", GetResourceString("cncGraF_9"));
                                    break;
                            }


                            continue;
                        }
                    }

                    // Clockwise 1 gives cncGraF_9, 2 gives cncGraF_10 and any other value gives
                    // cncGraF_8, the reverse of the mapping in SetCorrection.
                    switch (tp.Clockwise)
                    {
                        case 1:
                            treeListNode.SetValue("Direction", GetResourceString("cncGraF_9"));
                            break;
                        case 2:
                            treeListNode.SetValue("Direction", GetResourceString("cncGraF_10"));
                            break;
                        default:
                            treeListNode.SetValue("Direction", GetResourceString("cncGraF_8"));
                            break;
                    }

                }
            }

            this.treeList.EndUnboundLoad();
        }

        /// <summary>
        /// Writes the edits into the tools before closing; the button's DialogResult OK is what
        /// ShowDialog returns.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.SetCorrection();
            this.Close();
        }
        /// <summary>
        /// Copies each row into the ToolProperty with that row's tool number. Texts are compared,
        /// not item indices, so the result depends on each key's text being unique in the current
        /// culture.
        /// </summary>
        void SetCorrection()
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in this.treeList.Nodes)
            {

                // Unboxing to byte succeeds only if the stored tp.T is a byte.
                byte tool = (byte)node.GetValue("Tool");

                ToolProperty tp = myPolygonList.Tools.GetTool(tool);

                tp.Diameter = (double)(decimal)node.GetValue("Diameter");

                string rt = (string)node.GetValue("Align");
                // Any Align other than the cncGraF_8 text, including an empty cell, turns
                // correction on.
                if (rt != GetResourceString("cncGraF_8"))
                {
                    tp.RadiusCorrection = true;
                }
                else
                {
                    tp.RadiusCorrection = false;
                }

                // Only the exact Yes text sets the flag; anything else, including an empty cell,
                // clears it.
                if ((string)node.GetValue("Add") == GetResourceString("cncGraF_Yes"))
                {
                    tp.AddToEditing = true;
                }
                else
                {
                    tp.AddToEditing = false;
                }

                // These are separate ifs. If none matches, as with an empty cell or the cncGraF_8
                // text, RadiusPType keeps its previous value.
                if (rt == GetResourceString("cncGraF_Left"))
                {
                    tp.RadiusPType = RadiusType.Left;
                }
                if (rt == GetResourceString("cncGraF_Right"))
                {
                    tp.RadiusPType = RadiusType.Right;
                }
                if (rt == GetResourceString("cncGraF_Inside"))
                {
                    tp.RadiusPType = RadiusType.Inside;
                }
                if (rt == GetResourceString("cncGraF_External"))
                {
                    tp.RadiusPType = RadiusType.External;
                }
                if (rt == GetResourceString("cncGraF_InsideClosed"))
                {
                    tp.RadiusPType = RadiusType.InsideClosed;
                }
                if (rt == GetResourceString("cncGraF_ExternalClosed"))
                {
                    tp.RadiusPType = RadiusType.ExternalClosed;
                }
                if (rt == GetResourceString("cncGraF_Pocket"))
                {
                    tp.RadiusPType = RadiusType.Pocket;
                }


                // cncGraF_8 gives 0 and cncGraF_9 gives 1; every other value, including an empty
                // cell, gives 2.
                string dir = (string)node.GetValue("Direction");
                if (dir == GetResourceString("cncGraF_8")) { tp.Clockwise = 0; }
                else if (dir == GetResourceString("cncGraF_9")) { tp.Clockwise = 1; }
                else { tp.Clockwise = 2; }
            }
        }

        /// <summary>
        /// Writes nothing back, so the tools keep their old values; the button's DialogResult is
        /// Abort.
        /// </summary>
        private void buttonAbort_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Only an IOException is caught. It shows the cncGraF_6 message with the CHM file name
        /// inserted, under the caller's caption.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            try
            {
                new CHM().Show(myHelpSettings, this);
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show(this, StringInsert.Get(GetResourceString("cncGraF_6"), myHelpSettings.CHMFile), myMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void checkBoxSmoothOn_CheckedChanged(object sender, EventArgs e)
        {
            this.spinEditSmooth.Enabled = this.checkBoxSmoothOn.Checked;
        }

        /// <summary>
        /// Turning route optimization off disables the connect box; the distance editor and its
        /// label follow whether connect is checked.
        /// </summary>
        private void checkBoxWayOptimization_CheckedChanged(object sender, EventArgs e)
        {

            this.checkBoxConnect.Enabled = this.checkBoxWayOptimization.Checked;
            this.spinEditConnectMM.Enabled = this.checkBoxConnect.Checked;
            this.labelMMWay.Enabled = this.checkBoxConnect.Checked;
        }

        private void checkBoxConnect_CheckedChanged(object sender, EventArgs e)
        {
            this.spinEditConnectMM.Enabled = this.checkBoxConnect.Checked;
            this.labelMMWay.Enabled = this.checkBoxConnect.Checked;
        }

        /// <summary>
        /// Only switching synchronisation on rewrites Direction cells. Switching it off leaves them
        /// as they are. Rows whose Align matches neither text, and whose empty Align does not belong
        /// to an inside or external tool, are left untouched.
        /// </summary>
        private void checkBoxSynchronizeWithDirection_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxSynchronizeWithDirection.Checked)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in this.treeList.Nodes)
                {

                    string rt = (string)node.GetValue("Align");
                    // Reads the type from the stored tool, not from the row, so it reflects the
                    // state before SetCorrection has run.
                    RadiusType type = myPolygonList.Tools.GetTool((byte)node.GetValue("Tool")).RadiusPType;
                    if (rt == GetResourceString("cncGraF_Inside") || (string.IsNullOrEmpty(rt) && type == RadiusType.Inside))
                    {
                        node.SetValue("Direction", GetResourceString("cncGraF_10"));
                        continue;
                    }
                    if (rt == GetResourceString("cncGraF_External") || (string.IsNullOrEmpty(rt) && type == RadiusType.External))
                    {
                        node.SetValue("Direction", GetResourceString("cncGraF_9"));
                        continue;
                    }
                }

            }
        }


    }
}
