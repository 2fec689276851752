/*
 * Shows ten two-choice radio groups, one for each output from Con4Pin15 to Con4Pin24, and mirrors
 * them onto a Switch built from the connector given to Start. Start reads each output's current
 * state into its group through Init. After that, each selection change calls SetPin for the
 * matching output, with index 0 for off and index 1 for on. Start has to run before any selection
 * changes, because the handlers use the Switch that only Start creates. The ten text properties
 * pass straight through to their editors and are independent of the pins here.
 */
using RaldaVia.SMC5D.Basics;
using System;
using System.Windows.Forms;

namespace RaldaVia.SMC5D.Dialogs
{
    public partial class OutputCon4Control : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// InitializeComponent builds the layout from resources and attaches the ten
        /// SelectedIndexChanged handlers, but no Switch exists yet, so the groups stay unconnected
        /// until Start.
        /// </summary>
        public OutputCon4Control()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Each OutNText property reads and writes its editor's Text directly, with no checks or
        /// storage of its own; for example, setting Out3Text to "Pump" shows "Pump" in
        /// textEditOut3.
        /// </summary>
        public string Out1Text { get { return textEditOut1.Text; } set { textEditOut1.Text = value; } }
        public string Out2Text { get { return textEditOut2.Text; } set { textEditOut2.Text = value; } }
        public string Out3Text { get { return textEditOut3.Text; } set { textEditOut3.Text = value; } }
        public string Out4Text { get { return textEditOut4.Text; } set { textEditOut4.Text = value; } }
        public string Out5Text { get { return textEditOut5.Text; } set { textEditOut5.Text = value; } }
        public string Out6Text { get { return textEditOut6.Text; } set { textEditOut6.Text = value; } }
        public string Out7Text { get { return textEditOut7.Text; } set { textEditOut7.Text = value; } }
        public string Out8Text { get { return textEditOut8.Text; } set { textEditOut8.Text = value; } }
        public string Out9Text { get { return textEditOut9.Text; } set { textEditOut9.Text = value; } }
        public string Out10Text { get { return textEditOut10.Text; } set { textEditOut10.Text = value; } }

        /// <summary>
        /// Only Start assigns this, and every handler below dereferences it, so it is null until
        /// then; calling Start again replaces it with a Switch over the new connector.
        /// </summary>
        Switch mySwitch;
        public void Start(Connector aConnector)
        {
			// The Switch must exist before Init runs, since Init queries it for every pin.
			mySwitch = new Switch(aConnector);
			Init();
        }

        /// <summary>
        /// Each output maps to one group, with on selecting index 1 and off index 0. Setting
        /// SelectedIndex can raise that group's SelectedIndexChanged handler, which then calls
        /// SetPin with the state just read, so pins may be written back with their own values
        /// during start-up.
        /// </summary>
        private void Init()
        {
            if (mySwitch.IsOutputOn(Output.Con4Pin15)) { radioGroup15.SelectedIndex = 1; }
            else radioGroup15.SelectedIndex = 0;

            if (mySwitch.IsOutputOn(Output.Con4Pin16)) { radioGroup16.SelectedIndex = 1; }
            else radioGroup16.SelectedIndex = 0;

            if (mySwitch.IsOutputOn(Output.Con4Pin17)) { radioGroup17.SelectedIndex = 1; }
            else radioGroup17.SelectedIndex = 0;

            if (mySwitch.IsOutputOn(Output.Con4Pin18)) { radioGroup18.SelectedIndex = 1; }
            else radioGroup18.SelectedIndex = 0;

            if (mySwitch.IsOutputOn(Output.Con4Pin19)) { radioGroup19.SelectedIndex = 1; }
            else radioGroup19.SelectedIndex = 0;

            if (mySwitch.IsOutputOn(Output.Con4Pin20)) { radioGroup20.SelectedIndex = 1; }
            else radioGroup20.SelectedIndex = 0;

            if (mySwitch.IsOutputOn(Output.Con4Pin21)) { radioGroup21.SelectedIndex = 1; }
            else radioGroup21.SelectedIndex = 0;

            if (mySwitch.IsOutputOn(Output.Con4Pin22)) { radioGroup22.SelectedIndex = 1; }
            else radioGroup22.SelectedIndex = 0;

            if (mySwitch.IsOutputOn(Output.Con4Pin23)) { radioGroup23.SelectedIndex = 1; }
            else radioGroup23.SelectedIndex = 0;

            if (mySwitch.IsOutputOn(Output.Con4Pin24)) { radioGroup24.SelectedIndex = 1; }
            else radioGroup24.SelectedIndex = 0;
        }

        /// <summary>
        /// All ten handlers follow this pattern: index 0 switches the pin off and index 1 switches
        /// it on, while any other index, such as -1 when nothing is selected, leaves the pin
        /// untouched. Both checks run, but at most one can match.
        /// </summary>
        private void radioGroup15_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup15.SelectedIndex == 0)
            {
                mySwitch.SetPin(Output.Con4Pin15, false);
            }
            if (radioGroup15.SelectedIndex == 1)
            {
                mySwitch.SetPin(Output.Con4Pin15, true);
            }
        }

        private void radioGroup16_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup16.SelectedIndex == 0)
            {
                mySwitch.SetPin(Output.Con4Pin16, false);
            }
            if (radioGroup16.SelectedIndex == 1)
            {
                mySwitch.SetPin(Output.Con4Pin16, true);
            }
        }

        private void radioGroup17_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup17.SelectedIndex == 0)
            {
                mySwitch.SetPin(Output.Con4Pin17, false);
            }
            if (radioGroup17.SelectedIndex == 1)
            {
                mySwitch.SetPin(Output.Con4Pin17, true);
            }
        }

        private void radioGroup18_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup18.SelectedIndex == 0)
            {
                mySwitch.SetPin(Output.Con4Pin18, false);
            }
            if (radioGroup18.SelectedIndex == 1)
            {
                mySwitch.SetPin(Output.Con4Pin18, true);
            }
        }

        private void radioGroup19_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup19.SelectedIndex == 0)
            {
                mySwitch.SetPin(Output.Con4Pin19, false);
            }
            if (radioGroup19.SelectedIndex == 1)
            {
                mySwitch.SetPin(Output.Con4Pin19, true);
            }
        }

        private void radioGroup20_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup20.SelectedIndex == 0)
            {
                mySwitch.SetPin(Output.Con4Pin20, false);
            }
            if (radioGroup20.SelectedIndex == 1)
            {
                mySwitch.SetPin(Output.Con4Pin20, true);
            }
        }

        private void radioGroup21_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup21.SelectedIndex == 0)
            {
                mySwitch.SetPin(Output.Con4Pin21, false);
            }
            if (radioGroup21.SelectedIndex == 1)
            {
                mySwitch.SetPin(Output.Con4Pin21, true);
            }
        }

        private void radioGroup22_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup22.SelectedIndex == 0)
            {
                mySwitch.SetPin(Output.Con4Pin22, false);
            }
            if (radioGroup22.SelectedIndex == 1)
            {
                mySwitch.SetPin(Output.Con4Pin22, true);
            }
        }

        private void radioGroup23_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup23.SelectedIndex == 0)
            {
                mySwitch.SetPin(Output.Con4Pin23, false);
            }
            if (radioGroup23.SelectedIndex == 1)
            {
                mySwitch.SetPin(Output.Con4Pin23, true);
            }
        }

        /// <summary>
        /// Last handler, with the same rule applied to Con4Pin24 for the group the designer wires
        /// as radioGroup24.
        /// </summary>
        private void radioGroup24_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup24.SelectedIndex == 0)
            {
                mySwitch.SetPin(Output.Con4Pin24, false);
            }
            if (radioGroup24.SelectedIndex == 1)
            {
                mySwitch.SetPin(Output.Con4Pin24, true);
            }
        }

    }
}
