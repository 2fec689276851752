/*
 * Edits the hood and emergency-stop input settings held in myConnector.SMCSettings. The
 * constructor copies each of the nine Emergency entries into a read-only text box and a check box.
 * Toggling a check box writes On straight back to the settings. Each button opens the shared
 * dialog to edit one entry and then refreshes that row. The hood values are only kept in the
 * controls: the caller reads and writes them through the public properties, and Set greys the hood
 * controls out when the hood check box is off.
 */
namespace RaldaVia.SMC5D.Dialogs.Settings
{
  using RaldaVia.SMC5D.Basics;
  using System;
  using System.Windows;
  using System.Windows.Forms;
  using RaldaVia.Utility;

  public partial class PinsSecurity : DevExpress.XtraEditors.XtraUserControl
  {
    /// <summary>
    /// Source and target of every emergency edit; the handlers change SMCSettings directly, so
    /// nothing here needs a separate apply step.
    /// </summary>
    private Connector myConnector;

    /// <summary>
    /// A single dialog instance serves all nine inputs, so Set must load the right Emergency entry
    /// before GetText or ShowDialog is called, or another row's data shows up.
    /// </summary>
    private XtraFormShowEmergencyStop mySelect = new XtraFormShowEmergencyStop();

    public PinsSecurity(Connector aConnector)
    {
      InitializeComponent();
      this.myConnector = aConnector;

      // The text is taken before Checked is assigned. Assigning Checked fires
      // labelControlInput1_CheckedChanged only if the value changes, so the explicit Enabled line
      // covers an entry whose On is false.
      this.mySelect.Set(myConnector.SMCSettings.Emergency1);
      this.textEditInput1.Text = this.mySelect.GetText();
      this.labelControlInput1.Checked = myConnector.SMCSettings.Emergency1.On;
      this.textEditInput1.Enabled = this.labelControlInput1.Checked;

      this.mySelect.Set(myConnector.SMCSettings.Emergency2);
      this.textEditInput2.Text = this.mySelect.GetText();
      this.labelControlInput2.Checked = myConnector.SMCSettings.Emergency2.On;
      this.textEditInput2.Enabled = this.labelControlInput2.Checked;

      this.mySelect.Set(myConnector.SMCSettings.Emergency3);
      this.textEditInput3.Text = this.mySelect.GetText();
      this.labelControlInput3.Checked = myConnector.SMCSettings.Emergency3.On;
      this.textEditInput3.Enabled = this.labelControlInput3.Checked;

      this.mySelect.Set(myConnector.SMCSettings.Emergency4);
      this.textEditInput4.Text = this.mySelect.GetText();
      this.labelControlInput4.Checked = myConnector.SMCSettings.Emergency4.On;
      this.textEditInput4.Enabled = this.labelControlInput4.Checked;

      this.mySelect.Set(myConnector.SMCSettings.Emergency5);
      this.textEditInput5.Text = this.mySelect.GetText();
      this.labelControlInput5.Checked = myConnector.SMCSettings.Emergency5.On;
      this.textEditInput5.Enabled = this.labelControlInput5.Checked;

      this.mySelect.Set(myConnector.SMCSettings.Emergency6);
      this.textEditInput6.Text = this.mySelect.GetText();
      this.labelControlInput6.Checked = myConnector.SMCSettings.Emergency6.On;
      this.textEditInput6.Enabled = this.labelControlInput6.Checked;

      this.mySelect.Set(myConnector.SMCSettings.Emergency7);
      this.textEditInput7.Text = this.mySelect.GetText();
      this.labelControlInput7.Checked = myConnector.SMCSettings.Emergency7.On;
      this.textEditInput7.Enabled = this.labelControlInput7.Checked;

      this.mySelect.Set(myConnector.SMCSettings.Emergency8);
      this.textEditInput8.Text = this.mySelect.GetText();
      this.labelControlInput8.Checked = myConnector.SMCSettings.Emergency8.On;
      this.textEditInput8.Enabled = this.labelControlInput8.Checked;

      this.mySelect.Set(myConnector.SMCSettings.Emergency9);
      this.textEditInput9.Text = this.mySelect.GetText();
      this.labelControlInput9.Checked = myConnector.SMCSettings.Emergency9.On;
      this.textEditInput9.Enabled = this.labelControlInput9.Checked;

      // Applies AutoSelect to the editors in both panels, so the first click into a field selects
      // its whole content.
      AutoSelect.EnableAutoSelectAllOnFirstMouseUp(panelControlHood.Controls);
      AutoSelect.EnableAutoSelectAllOnFirstMouseUp(panelControlEnergencyStop.Controls);
    }

    /// <summary>
    /// Reading and writing this goes through the check box; the hood value itself is not stored in
    /// SMCSettings here.
    /// </summary>
    public bool HoodOnOff
    {
      get
      {
        return this.checkEditHoodOnOff.Checked;
      }
      set
      {
        this.checkEditHoodOnOff.Checked = value;
        // Set is called directly because assigning the value the box already has raises no
        // CheckedChanged, and the dependent controls would keep their old enabled state.
        this.Set(checkEditHoodOnOff.Checked);
      }
    }

    /// <summary>
    /// The combo box has null input and typing disabled, so EditValue is normally one of its list
    /// items or a string written by the setter. The getter parses that string as a uint and casts
    /// it to int, so the value must be a non-negative digit string. Example: a value of 5 is stored
    /// as "5" and parses back to 5.
    /// </summary>
    public int HoodPinNumber
    {
      get
      {
        return (int)(uint.Parse((string)comboBoxEditHoodPin.EditValue));
      }
      set
      {
        comboBoxEditHoodPin.EditValue = value.ToString();
      }
    }

    public bool ReduceSpeedIfHoodOpen
    {
      get
      {
        return checkEditMaxSpeedIfHoodOpen.Checked;
      }
      set
      {
        checkEditMaxSpeedIfHoodOpen.Checked = value;
      }
    }

    public bool HoodPinInvert
    {
      get
      {
        return this.checkBoxHoodPinInvert.Checked;
      }
      set
      {
        this.checkBoxHoodPinInvert.Checked = value;
      }
    }

    /// <summary>
    /// EditValue is unboxed as a decimal, which holds as long as values come from the spin edit or
    /// this setter. The cast from double throws OverflowException for NaN, infinity or values
    /// outside the decimal range; 12.5 round-trips as 12.5m.
    /// </summary>
    public double MaximalSpeedXYZAB
    {
      get
      {
        return (double)((decimal)spinEditSpeedXYZAB.EditValue);
      }
      set
      {
        spinEditSpeedXYZAB.EditValue = (decimal)value;
      }
    }

    /// <summary>
    /// Shows the dialog modally, with this control as owner, and ignores its result. It then
    /// refreshes the text and re-reads On from the settings. If On changed, the resulting
    /// CheckedChanged event updates the text box's Enabled state.
    /// </summary>
    private void simpleButtonInput1_Click(object sender, EventArgs e)
    {
      this.mySelect.Set(myConnector.SMCSettings.Emergency1);
      this.mySelect.ShowDialog(this);
      this.textEditInput1.Text = this.mySelect.GetText();
      this.labelControlInput1.Checked = myConnector.SMCSettings.Emergency1.On;
    }

    /// <summary>
    /// Writes the check state into the settings at once. There is no undo, so the change stands
    /// even if the surrounding settings are not saved.
    /// </summary>
    private void labelControlInput1_CheckedChanged(object sender, EventArgs e)
    {
      myConnector.SMCSettings.Emergency1.On = labelControlInput1.Checked;
      this.textEditInput1.Enabled = this.labelControlInput1.Checked;
    }

    /// <summary>
    /// Same sequence as simpleButtonInput1_Click, but for Emergency2 and the second row of
    /// controls.
    /// </summary>
    private void simpleButtonInput2_Click(object sender, EventArgs e)
    {
      this.mySelect.Set(myConnector.SMCSettings.Emergency2);
      this.mySelect.ShowDialog(this);
      this.textEditInput2.Text = this.mySelect.GetText();
      this.labelControlInput2.Checked = myConnector.SMCSettings.Emergency2.On;
    }

    private void labelControlInput2_CheckedChanged(object sender, EventArgs e)
    {
      myConnector.SMCSettings.Emergency2.On = labelControlInput2.Checked;
      this.textEditInput2.Enabled = this.labelControlInput2.Checked;
    }

    /// <summary>
    /// Same load, show and refresh steps, applied to Emergency3.
    /// </summary>
    private void simpleButtonInput3_Click(object sender, EventArgs e)
    {
      this.mySelect.Set(myConnector.SMCSettings.Emergency3);
      this.mySelect.ShowDialog(this);
      this.textEditInput3.Text = this.mySelect.GetText();
      this.labelControlInput3.Checked = myConnector.SMCSettings.Emergency3.On;
    }

    private void labelControlInput3_CheckedChanged(object sender, EventArgs e)
    {
      myConnector.SMCSettings.Emergency3.On = labelControlInput3.Checked;
      this.textEditInput3.Enabled = this.labelControlInput3.Checked;
    }

    /// <summary>
    /// Same load, show and refresh steps, applied to Emergency4.
    /// </summary>
    private void simpleButtonInput4_Click(object sender, EventArgs e)
    {
      this.mySelect.Set(myConnector.SMCSettings.Emergency4);
      this.mySelect.ShowDialog(this);
      this.textEditInput4.Text = this.mySelect.GetText();
      this.labelControlInput4.Checked = myConnector.SMCSettings.Emergency4.On;
    }

    private void labelControlInput4_CheckedChanged(object sender, EventArgs e)
    {
      myConnector.SMCSettings.Emergency4.On = labelControlInput4.Checked;
      this.textEditInput4.Enabled = this.labelControlInput4.Checked;
    }

    /// <summary>
    /// Same load, show and refresh steps, applied to Emergency5.
    /// </summary>
    private void simpleButtonInput5_Click(object sender, EventArgs e)
    {
      this.mySelect.Set(myConnector.SMCSettings.Emergency5);
      this.mySelect.ShowDialog(this);
      this.textEditInput5.Text = this.mySelect.GetText();
      this.labelControlInput5.Checked = myConnector.SMCSettings.Emergency5.On;
    }

    private void labelControlInput5_CheckedChanged(object sender, EventArgs e)
    {
      myConnector.SMCSettings.Emergency5.On = labelControlInput5.Checked;
      this.textEditInput5.Enabled = this.labelControlInput5.Checked;
    }

    /// <summary>
    /// Same load, show and refresh steps, applied to Emergency6.
    /// </summary>
    private void simpleButtonInput6_Click(object sender, EventArgs e)
    {
      this.mySelect.Set(myConnector.SMCSettings.Emergency6);
      this.mySelect.ShowDialog(this);
      this.textEditInput6.Text = this.mySelect.GetText();
      this.labelControlInput6.Checked = myConnector.SMCSettings.Emergency6.On;
    }

    private void labelControlInput6_CheckedChanged(object sender, EventArgs e)
    {
      myConnector.SMCSettings.Emergency6.On = labelControlInput6.Checked;
      this.textEditInput6.Enabled = this.labelControlInput6.Checked;
    }

    /// <summary>
    /// Same load, show and refresh steps, applied to Emergency7.
    /// </summary>
    private void simpleButtonInput7_Click(object sender, EventArgs e)
    {
      this.mySelect.Set(myConnector.SMCSettings.Emergency7);
      this.mySelect.ShowDialog(this);
      this.textEditInput7.Text = this.mySelect.GetText();
      this.labelControlInput7.Checked = myConnector.SMCSettings.Emergency7.On;
    }

    private void labelControlInput7_CheckedChanged(object sender, EventArgs e)
    {
      myConnector.SMCSettings.Emergency7.On = labelControlInput7.Checked;
      this.textEditInput7.Enabled = this.labelControlInput7.Checked;
    }

    /// <summary>
    /// Same load, show and refresh steps, applied to Emergency8.
    /// </summary>
    private void simpleButtonInput8_Click(object sender, EventArgs e)
    {
      this.mySelect.Set(myConnector.SMCSettings.Emergency8);
      this.mySelect.ShowDialog(this);
      this.textEditInput8.Text = this.mySelect.GetText();
      this.labelControlInput8.Checked = myConnector.SMCSettings.Emergency8.On;
    }

    private void labelControlInput8_CheckedChanged(object sender, EventArgs e)
    {
      myConnector.SMCSettings.Emergency8.On = labelControlInput8.Checked;
      this.textEditInput8.Enabled = this.labelControlInput8.Checked;
    }

    /// <summary>
    /// Same load, show and refresh steps, applied to Emergency9, the last row.
    /// </summary>
    private void simpleButtonInput9_Click(object sender, EventArgs e)
    {
      this.mySelect.Set(myConnector.SMCSettings.Emergency9);
      this.mySelect.ShowDialog(this);
      this.textEditInput9.Text = this.mySelect.GetText();
      this.labelControlInput9.Checked = myConnector.SMCSettings.Emergency9.On;
    }

    /// <summary>
    /// Like the other check handlers, this writes On for Emergency9 immediately and keeps its text
    /// box enabled only while the row is checked.
    /// </summary>
    private void labelControlInput9_CheckedChanged(object sender, EventArgs e)
    {
      myConnector.SMCSettings.Emergency9.On = labelControlInput9.Checked;
      this.textEditInput9.Enabled = this.labelControlInput9.Checked;
    }

    /// <summary>
    /// Keeps the hood controls' enabled state in line with user clicks; the HoodOnOff setter covers
    /// changes made from code.
    /// </summary>
    private void checkEditHoodOnOff_CheckedChanged(object sender, EventArgs e)
    {
      this.Set(checkEditHoodOnOff.Checked);
    }

    /// <summary>
    /// Enables or disables every hood control except checkEditHoodOnOff and the image panel. The
    /// constructor never calls this, so the hood controls stay enabled until HoodOnOff is assigned
    /// or the box is toggled.
    /// </summary>
    private void Set(bool aOn)
    {
      this.comboBoxEditHoodPin.Enabled = aOn;
      this.labelControlHood.Enabled = aOn;
      this.checkBoxHoodPinInvert.Enabled = aOn;
      this.checkEditMaxSpeedIfHoodOpen.Enabled = aOn;
      this.labelControlAxes.Enabled = aOn;
      this.spinEditSpeedXYZAB.Enabled = aOn;
      this.labelMaximalSpeedXYMMSec.Enabled = aOn;

    }
  }
}
