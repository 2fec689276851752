/*
 * A jog pad for manual machine moves. Pressing a button starts a step on one axis, or diagonally
 * on X and Y, at the configured speed for that axis group, and releasing any button calls Stop.
 * Nothing moves until Init supplies a connector, because every handler first checks that the
 * ManualMove exists. Button visibility follows each axis's On flag. It is refreshed in Init and
 * whenever the settings raise SettingsUpdated.
 */
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Move;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace RaldaVia.SMC5D.Dialogs
{
  public class ManualMoveControl : XtraUserControl
  {
    private Connector       myConnector     = null;
    /// <summary>
    /// Created in Init from the same connector; it stays null before that, which turns every mouse
    /// handler into a no-op.
    /// </summary>
    private ManualMove      myManualMove    = null;

    private System.ComponentModel.IContainer components = null;
    private SimpleButton buttonBM;
    private SimpleButton buttonAM;
    private SimpleButton buttonBP;
    private SimpleButton buttonAP;
    private SimpleButton buttonXMYM;
    private SimpleButton buttonXMYP;
    private SimpleButton buttonXPYM;
    private SimpleButton buttonXPYP;
    private SimpleButton buttonYM;
    private SimpleButton buttonZM;
    private SimpleButton buttonXM;
    private SimpleButton buttonZP;
    private SimpleButton buttonYP;
    private SimpleButton buttonXP;

    public ManualMoveControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Must run before the buttons do anything. UpdateControl runs before the subscription, so the
    /// buttons already match the current settings and do not wait for the next SettingsUpdated.
    /// </summary>
    public void Init(Connector aConnector)
    {
      myConnector     = aConnector;
      myManualMove    = new ManualMove(aConnector);

      UpdateControl();
      myConnector.SMCSettings.SettingsUpdated += ManualMoveControl_SettingsUpdated;
    }

    void ManualMoveControl_SettingsUpdated()
    {
      UpdateControl();
    }

    /// <summary>
    /// Does nothing before Init. Each +/- pair shows exactly when its axis is On. The four diagonal
    /// buttons need both X and Y: with X on and Y off, X+ and X- show, while Y+, Y- and all
    /// diagonals hide.
    /// </summary>
    private void UpdateControl()
    {
      if (myConnector != null)
      {
        buttonXP.Visible = myConnector.SMCSettings.AxisX.On;
        buttonXM.Visible = myConnector.SMCSettings.AxisX.On;
        buttonYP.Visible = myConnector.SMCSettings.AxisY.On;
        buttonYM.Visible = myConnector.SMCSettings.AxisY.On;
        buttonZP.Visible = myConnector.SMCSettings.AxisZ.On;
        buttonZM.Visible = myConnector.SMCSettings.AxisZ.On;
        buttonAP.Visible = myConnector.SMCSettings.AxisA.On;
        buttonAM.Visible = myConnector.SMCSettings.AxisA.On;
        buttonBP.Visible = myConnector.SMCSettings.AxisB.On;
        buttonBM.Visible = myConnector.SMCSettings.AxisB.On;

        bool xyOK = true;

        if (!myConnector.SMCSettings.AxisX.On || !myConnector.SMCSettings.AxisY.On)
          xyOK = false;

        buttonXPYP.Visible = xyOK;
        buttonXPYM.Visible = xyOK;
        buttonXMYM.Visible = xyOK;
        buttonXMYP.Visible = xyOK;
      }
    }

    /// <summary>
    /// The X, Y and diagonal handlers all use SpeedXY, while Z, A and B each read their own speed.
    /// Every speed is cast to float for Step. The bool gives the direction, true for the plus
    /// button.
    /// </summary>
    private void buttonXP_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null)
        myManualMove.Step(MoveAxis.X, true, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
    }

    private void buttonXM_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null)
        myManualMove.Step(MoveAxis.X, false, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
    }

    private void buttonYP_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null)
        myManualMove.Step(MoveAxis.Y, true, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
    }

    private void buttonYM_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null)
        myManualMove.Step(MoveAxis.Y, false, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
    }

    /// <summary>
    /// In StepXY the first bool is the X direction and the second is the Y direction. For example,
    /// X+ Y- passes true, false.
    /// </summary>
    private void buttonXPYP_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null)
        myManualMove.StepXY(true, true, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
    }

    private void buttonXPYM_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null)
        myManualMove.StepXY(true, false, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
    }

    private void buttonXMYM_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null)
        myManualMove.StepXY(false, false, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
    }

    private void buttonXMYP_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null)
        myManualMove.StepXY(false, true, (float)myConnector.SMCSettings.ManualMove.SpeedXY);
    }

    private void buttonZP_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null)
        myManualMove.Step(MoveAxis.Z, true, (float)myConnector.SMCSettings.ManualMove.SpeedZ);
    }

    private void buttonZM_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null)
        myManualMove.Step(MoveAxis.Z, false, (float)myConnector.SMCSettings.ManualMove.SpeedZ);
    }

    private void buttonAP_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null)
        myManualMove.Step(MoveAxis.A, true, (float)myConnector.SMCSettings.ManualMove.SpeedA);
    }

    private void buttonAM_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null)
        myManualMove.Step(MoveAxis.A, false, (float)myConnector.SMCSettings.ManualMove.SpeedA);
    }

    private void buttonBP_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null)
        myManualMove.Step(MoveAxis.B, true, (float)myConnector.SMCSettings.ManualMove.SpeedB);
    }

    private void buttonBM_MouseDown(object sender, MouseEventArgs e)
    {
      if (myManualMove != null)
        myManualMove.Step(MoveAxis.B, false, (float)myConnector.SMCSettings.ManualMove.SpeedB);
    }

    /// <summary>
    /// Shared by all fourteen buttons through SetupButton, so releasing any of them stops the
    /// motion whatever axis it started.
    /// </summary>
    private void button_MouseUp(object sender, MouseEventArgs e)
    {
      if (myManualMove != null)
        myManualMove.Stop();
    }

    /// <summary>
    /// Only the designer container is disposed here. The buttons are child controls in Controls,
    /// which the base Control.Dispose disposes.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();

      base.Dispose(disposing);
    }

    /// <summary>
    /// Gives every button the same 48x48 size. It wires the given MouseDown and the shared MouseUp,
    /// so a move and its stop are always paired on the same button.
    /// </summary>
    private void SetupButton(SimpleButton aButton, string aName, int aX, int aY, int aTabIndex, string aText, MouseEventHandler aMouseDown)
    {
      aButton.Location  = new Point(aX, aY);
      aButton.Name      = aName;
      aButton.Size      = new Size(48, 48);
      aButton.TabIndex  = aTabIndex;
      aButton.Text      = aText;
      aButton.MouseDown += aMouseDown;
      aButton.MouseUp   += button_MouseUp;
    }

    /// <summary>
    /// The XY pad is a 3x3 grid at x 14, 68 and 122 and y 9, 63 and 117, spaced 54 px (48 button
    /// plus a 6 px gap), with no centre button. The Z, A and B columns sit at x 217 and 271.
    /// </summary>
    private void InitializeComponent()
    {
      buttonBM    = new SimpleButton();
      buttonAM    = new SimpleButton();
      buttonBP    = new SimpleButton();
      buttonAP    = new SimpleButton();
      buttonXMYM  = new SimpleButton();
      buttonXMYP  = new SimpleButton();
      buttonXPYM  = new SimpleButton();
      buttonXPYP  = new SimpleButton();
      buttonYM    = new SimpleButton();
      buttonZM    = new SimpleButton();
      buttonXM    = new SimpleButton();
      buttonZP    = new SimpleButton();
      buttonYP    = new SimpleButton();
      buttonXP    = new SimpleButton();
      SuspendLayout();

      SetupButton(buttonBM,   "buttonBM",   271, 117, 38, "B-",    buttonBM_MouseDown);
      SetupButton(buttonAM,   "buttonAM",   217, 117, 37, "A-",    buttonAM_MouseDown);
      SetupButton(buttonBP,   "buttonBP",   271,  63, 36, "B+",    buttonBP_MouseDown);
      SetupButton(buttonAP,   "buttonAP",   217,  63, 35, "A+",    buttonAP_MouseDown);
      SetupButton(buttonXMYM, "buttonXMYM",  14, 117, 34, "X- Y-", buttonXMYM_MouseDown);
      SetupButton(buttonXMYP, "buttonXMYP",  14,   9, 33, "X- Y+", buttonXMYP_MouseDown);
      SetupButton(buttonXPYM, "buttonXPYM", 122, 117, 32, "X+ Y-", buttonXPYM_MouseDown);
      SetupButton(buttonXPYP, "buttonXPYP", 122,   9, 31, "X+ Y+", buttonXPYP_MouseDown);
      SetupButton(buttonYM,   "buttonYM",    68, 117,  6, "Y-",    buttonYM_MouseDown);
      SetupButton(buttonZM,   "buttonZM",   271,   9,  9, "Z-",    buttonZM_MouseDown);
      SetupButton(buttonXM,   "buttonXM",    14,  63,  3, "X-",    buttonXM_MouseDown);
      SetupButton(buttonZP,   "buttonZP",   217,   9,  8, "Z+",    buttonZP_MouseDown);
      SetupButton(buttonYP,   "buttonYP",    68,   9,  4, "Y+",    buttonYP_MouseDown);
      SetupButton(buttonXP,   "buttonXP",   122,  63,  5, "X+",    buttonXP_MouseDown);

      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode       = AutoScaleMode.Font;
      Controls.Add(buttonBM);
      Controls.Add(buttonYP);
      Controls.Add(buttonAM);
      Controls.Add(buttonXMYP);
      Controls.Add(buttonXPYP);
      Controls.Add(buttonXP);
      Controls.Add(buttonXPYM);
      Controls.Add(buttonBP);
      Controls.Add(buttonYM);
      Controls.Add(buttonZP);
      Controls.Add(buttonAP);
      Controls.Add(buttonZM);
      Controls.Add(buttonXM);
      Controls.Add(buttonXMYM);
      Name = "ManualMoveControl";
      Size = new Size(335, 174);
      ResumeLayout(false);
    }
  }
}
