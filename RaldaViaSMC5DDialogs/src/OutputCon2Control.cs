/*
 * Shows four Off/On radio groups for connector 2's output pins, with a name box beside each. Start
 * creates a Switch on the connector and reads each output's state into its group. From then on, a
 * change in a group calls SetPin for the matching output. The three arrays share one index, so
 * group i, text box i and ourOutputs[i] all belong to pin i + 1.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Dialogs
{
	/// <summary>
	/// Switches the outputs of connector 2 (pins 1 to 4) like OutputCon3/4Control, with a name for
	/// each.
	/// </summary>
	public class OutputCon2Control : XtraUserControl
	{
		/// <summary>
		/// Index i here, in myRadioGroups and in myTextEdits all stand for pin i + 1.
		/// </summary>
		private static readonly Output[] ourOutputs = { Output.Con2Pin1, Output.Con2Pin2, Output.Con2Pin3, Output.Con2Pin4 };
		private RadioGroup[] myRadioGroups = new RadioGroup[4];
		private TextEdit[] myTextEdits = new TextEdit[4];
		private Switch mySwitch;

		public OutputCon2Control()
		{
			GroupControl group = new GroupControl { Text = "Connector 2", Dock = System.Windows.Forms.DockStyle.Fill };
			Controls.Add(group);
			for (int i = 0; i < 4; i++)
			{
				group.Controls.Add(new LabelControl { Text = "Pin " + (i + 1), Left = 8, Top = 30 + 32 * i, Width = 40 });
				myRadioGroups[i] = new RadioGroup();
				// Item 0 is Off and item 1 is On, so SelectedIndex 1 means the output is on.
				myRadioGroups[i].Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(0, "Off"), new RadioGroupItem(1, "On") });
				myRadioGroups[i].SetBounds(50, 26 + 32 * i, 120, 28);
				myRadioGroups[i].SelectedIndexChanged += RadioGroup_SelectedIndexChanged;
				group.Controls.Add(myRadioGroups[i]);
				myTextEdits[i] = new TextEdit();
				myTextEdits[i].SetBounds(180, 30 + 32 * i, 150, 20);
				group.Controls.Add(myTextEdits[i]);
			}
			Size = new System.Drawing.Size(340, 170);
		}

		public string Out1Text { get { return myTextEdits[0].Text; } set { myTextEdits[0].Text = value; } }
		public string Out2Text { get { return myTextEdits[1].Text; } set { myTextEdits[1].Text = value; } }
		public string Out3Text { get { return myTextEdits[2].Text; } set { myTextEdits[2].Text = value; } }
		public string Out4Text { get { return myTextEdits[3].Text; } set { myTextEdits[3].Text = value; } }

		/// <summary>
		/// Shows the state of the four outputs; from then on the radio groups switch them.
		/// </summary>
		public void Start(Connector aConnector)
		{
			mySwitch = new Switch(aConnector);
			for (int i = 0; i < 4; i++)
			{
				myRadioGroups[i].SelectedIndex = mySwitch.IsOutputOn(ourOutputs[i]) ? 1 : 0;
			}
		}

		private void RadioGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			// All four groups share this handler; the sender's index picks the output.
			int i = Array.IndexOf(myRadioGroups, sender);
			// Before Start, mySwitch is null and changes switch nothing; index -1 means no item is
			// chosen and is skipped.
			if (mySwitch != null && myRadioGroups[i].SelectedIndex >= 0)
			{
				mySwitch.SetPin(ourOutputs[i], myRadioGroups[i].SelectedIndex == 1);
			}
		}
	}
}
