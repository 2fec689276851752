/*
 * Lets the user choose between a single instance and several, and holds four serial-number texts.
 * The first radio option means single instance. Choosing it, by the user or through
 * SingleInstance, runs Init, which disables the four text boxes and their labels. The other option
 * enables them.
 */
using System.Windows.Forms;

namespace RaldaVia.SMC5D.Dialogs
{
    public partial class InstancesControl : UserControl
    {
        public InstancesControl()
        {
            InitializeComponent();

            RaldaVia.Utility.AutoSelect.EnableAutoSelectAllOnFirstMouseUp(this.groupControlInstances.Controls);
        }

        private void Init()
        {
            // The edits and their labels all follow one flag, so all eight are enabled or disabled
            // together.
            this.textEditSN1.Enabled = !this.SingleInstance;
            this.textEditSN2.Enabled = !this.SingleInstance;
            this.textEditSN3.Enabled = !this.SingleInstance;
            this.textEditSN4.Enabled = !this.SingleInstance;
            this.labelControlInstance1.Enabled = !this.SingleInstance;
            this.labelControlInstance2.Enabled = !this.SingleInstance;
            this.labelControlInstance3.Enabled = !this.SingleInstance;
            this.labelControlInstance4.Enabled = !this.SingleInstance;
        }

        public bool SingleInstance
        {
            get
            {
                // Any index other than 0 reads as false, including -1 when nothing is selected.
                if (this.radioGroupInstances.SelectedIndex == 0)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value == true)
                {
                    this.radioGroupInstances.SelectedIndex = 0;
                }
                else
                {
                    this.radioGroupInstances.SelectedIndex = 1;
                }

                // Init is called here directly as well as through the selection-change handler, so
                // the enabled state is refreshed even when the assigned value leaves the index
                // unchanged.
                this.Init();
            }
        }

        /// <summary>
        /// SN0 to SN3 map to textEditSN1 to textEditSN4, so each control name is one index higher
        /// than its property.
        /// </summary>
        public string SN0
        {
            get { return this.textEditSN1.Text; }
            set { this.textEditSN1.Text = value; }
        }

        public string SN1
        {
            get { return this.textEditSN2.Text; }
            set { this.textEditSN2.Text = value; }
        }
        public string SN2
        {
            get { return this.textEditSN3.Text; }
            set { this.textEditSN3.Text = value; }
        }
        public string SN3
        {
            get { return this.textEditSN4.Text; }
            set { this.textEditSN4.Text = value; }
        }

        private void radioGroupInstances_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.Init();
        }
    }
}
