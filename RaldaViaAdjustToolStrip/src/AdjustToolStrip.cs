/*
 * Lets a user choose which links of a DevExpress Bar stay shown: InitAdjustToolStrip fills the
 * checkbox list view from the bar, checking each row from the held settings, and
 * SaveAdjustToolStrip writes the rows' checks back into those settings.
 */
using DevExpress.XtraBars;
using System.Windows.Forms;

namespace RaldaVia.AdjustToolStrip
{
    public partial class AdjustToolStrip : UserControl
    {
        public AdjustToolStrip()
        {
            InitializeComponent();
        }

        AdjustToolStripSettings myAdjustToolStripSettings = new AdjustToolStripSettings();
        public AdjustToolStripSettings AdjustToolStripSettings
        {
            get { return myAdjustToolStripSettings; }
            set { myAdjustToolStripSettings = value; }
        }

         public void InitAdjustToolStrip(Bar aToolStrip)
        {
            myToolStrip = aToolStrip;
            int i = 0;
            foreach (LinkPersistInfo item in myToolStrip.LinksPersistInfo)
            {
                ListViewItem listViewItem = new ListViewItem(item.Item.Caption);
                // Links whose item has image index 0 get no row, so they are left out of the
                // sequence on the next save.
                if (item.Item.ImageIndex != 0)
                {
                    listViewItem.Checked = myAdjustToolStripSettings.IsTrue(listViewItem.Text);

                    listViewItem.SubItems.Add(item.UserCaption);
                    if (item.Item.Images != null && item.Item.IsImageExist && item.Item.Visibility == BarItemVisibility.Always)
                    {
                        // i counts only rows that add an image, so each row's ImageIndex matches
                        // the position its image takes in the list view's image list.
                        listViewItem.ImageIndex = i++;
                        listViewSymbols.LargeImageList.Images.Add(((DevExpress.Utils.ImageCollection)item.Item.Images).Images[item.Item.ImageIndex]);
                    }
                    listViewSymbols.Items.Add(listViewItem);
                }
            }
        }

        public void SaveAdjustToolStrip()
        {
            // The sequence is rebuilt in list order, each row's check becoming Visible and its
            // caption becoming Text.
            myAdjustToolStripSettings.SymbolSequence.Clear();
            foreach (ListViewItem item in listViewSymbols.Items)
            {
                ToolStripSettings toolStripSettings = new ToolStripSettings(item.Checked, item.Text);
                myAdjustToolStripSettings.SymbolSequence.Add(toolStripSettings);
            }
        }

        private Bar myToolStrip;


    }
}
