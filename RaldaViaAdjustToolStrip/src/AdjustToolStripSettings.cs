/*
 * Stores per-caption visibility for bar links and applies it: SymbolSequence holds
 * ToolStripSettings entries, which XML serialization writes as repeated ToolStripSettings
 * elements, IsTrue looks a caption up, SetAdjustToolStrip shows or hides each link of a Bar
 * accordingly, and Reset shows every link again and marks its stored entries visible.
 */
using DevExpress.XtraBars;
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace RaldaVia.AdjustToolStrip
{
    [Serializable]
    public class AdjustToolStripSettings
    {

        [XmlElement(Type = typeof(ToolStripSettings), ElementName = "ToolStripSettings")]
        public ArrayList SymbolSequence
        {
            get { return mySymbolSequence; }
            set { mySymbolSequence = value; }
        }

        ArrayList mySymbolSequence = new ArrayList();

        public void SetAdjustToolStrip(Bar aToolStrip)
        {
            foreach (LinkPersistInfo item in aToolStrip.LinksPersistInfo)
            {
                // Captions with no stored entry count as visible, so links not yet saved appear;
                // the link's Visible and its item's Visibility are set together.
                bool isTrue = IsTrue(item.Item.Caption);
                item.Visible = isTrue;
                if (isTrue)
                {
                    item.Item.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    item.Item.Visibility = BarItemVisibility.Never;
                }
            }
        }

        public void Reset(Bar aToolStrip)
        {
            foreach (LinkPersistInfo item in aToolStrip.LinksPersistInfo)
            {
                item.Visible = true;
                item.Item.Visibility = BarItemVisibility.Always;
                ListViewItem listViewItem = new ListViewItem(item.Item.Caption);
                Reset(listViewItem.Text);
            }
        }

        private void Reset(string aText)
        {
            // Every entry whose caption matches exactly is set visible, not just the first;
            // entries for captions absent from the bar stay unchanged.
            for (int i = 0; i < mySymbolSequence.Count ; i++)
            {
                if (((ToolStripSettings)mySymbolSequence[i]).Text.Equals(aText))
                {
                    ((ToolStripSettings)mySymbolSequence[i]).Visible = true;
                }
            }
        }

        public bool IsTrue (string aText)
        {
            // Returns Visible of the first exact, case-sensitive match; with an entry (false,
            // "Print"), IsTrue("Print") is false while IsTrue("print") is true.
            for (int i = 0; i < mySymbolSequence.Count; i++)
            {
                if (((ToolStripSettings)mySymbolSequence[i]).Text.Equals(aText))
                {
                    return ((ToolStripSettings)mySymbolSequence[i]).Visible;
                }
            }
            return true;
        }
    }

    [Serializable]
    public class ToolStripSettings
    {
        /// <summary>
        /// XML deserialization uses this constructor; such entries start visible with an empty
        /// caption.
        /// </summary>
        public ToolStripSettings()
        {
        }

        public ToolStripSettings(bool aVisible, string aText)
        {
            myVisible = aVisible;
            myText = aText;
        }

        private bool myVisible = true;
        private string myText = "";

        public bool Visible
        {
            get { return myVisible; }
            set { myVisible = value; }
        }

        public string Text
        {
            get { return myText; }
            set { myText = value; }
        }
    }
}
