/*
 * Event handlers and helpers for the axis settings control, keeping editor availability in step
 * with the settings and with checkbox state. A timer periodically refreshes the resolution
 * displays and decides whether length compensation can be switched on. The axis-used checkboxes
 * enable or disable each axis's step and travel editors. For X, Y and A, SetAxis then reapplies
 * the locks imposed by the contour rotation module. The reference checkboxes disable the manual
 * position inputs. State is shared through mySMCSettings, myRotateAxis, myTangentialAxis, myZ2 and
 * mySetToollength.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace RaldaVia.SMC5D.Dialogs.Settings
{
  public partial class Axis : DevExpress.XtraEditors.XtraUserControl
  {
    #region проверка входных данных

    /// <summary>
    /// Polls on every tick instead of reacting to events. Compensation can be enabled only with at
    /// least two points and both offsets strictly positive. For example, two points with Offset.X =
    /// 5 and Offset.Y = 0 leave the checkbox disabled.
    /// </summary>
    private void timer_Tick(object sender, EventArgs e)
    {
      // Разрешающего способности
      SetResolutionX();
      SetResolutionY();
      SetResolutionZ();
      SetResolutionA();
      SetResolutionB();

      // Коррекция длины модели
      if (mySMCSettings.CompensationSettings.Points != null &&
          mySMCSettings.CompensationSettings.Points.Count > 1 &&
          mySMCSettings.CompensationSettings.Offset.X > 0 &&
          mySMCSettings.CompensationSettings.Offset.Y > 0)
        checkEditAxisCompensation.Enabled = true;
      else
        checkEditAxisCompensation.Enabled = false;
    }

    #endregion проверка входных данных

    /// <summary>
    /// Визуализация при использовании ротации контура
    /// </summary>
    public void SetAxis()
    {
      // Если используется модуль ротации контура, то заблокировать оси
      if (myRotateAxis != null && myRotateAxis.RotateOn)
      {
        // With rotation on and A used, A's editors are locked and X and Y are unlocked.
        if (checkBoxAUsed.Checked)
        {
          calcEditStepsTurnA.Enabled = false;
          calcEditWayTurnA.Enabled = false;
          calcEditStepsTurnX.Enabled = true;
          calcEditWayTurnX.Enabled = true;
          calcEditStepsTurnY.Enabled = true;
          calcEditWayTurnY.Enabled = true;
        }
        else
        {
          // Without A, only the axes flagged as rotation axes are locked, and the other editors
          // keep their current state.
          if (myRotateAxis != null && myRotateAxis.XRotateAxis == true)
          {
            calcEditStepsTurnX.Enabled = false;
            calcEditWayTurnX.Enabled = false;
          }

          if (myRotateAxis != null && myRotateAxis.YRotateAxis == true)
          {
            calcEditStepsTurnY.Enabled = false;
            calcEditWayTurnY.Enabled = false;
          }
        }
      }
      else // Если модуль ротации выключен
      {
        // With rotation off, A's editors follow its checkbox, and X and Y are unlocked.
        if (checkBoxAUsed.Checked)
        {
          calcEditStepsTurnA.Enabled = true;
          calcEditWayTurnA.Enabled = true;
        }
        else
        {
          calcEditStepsTurnA.Enabled = false;
          calcEditWayTurnA.Enabled = false;
        }

        calcEditStepsTurnX.Enabled = true;
        calcEditWayTurnX.Enabled = true;
        calcEditStepsTurnY.Enabled = true;
        calcEditWayTurnY.Enabled = true;
      }
    }

    /// <summary>
    /// Параметры двигателя
    /// </summary>
    private void checkEditDualDriveOnOff_CheckedChanged(object sender, EventArgs e)
    {
      radioGroupDualDrive.Enabled = checkEditDualDriveOnOff.Checked;
    }

    /// <summary>
    /// SetAxis runs after SetAxisX so that rotation locks can override the editors just enabled.
    /// When the box is unchecked, the editors simply stay disabled.
    /// </summary>
    private void checkBoxXUsed_CheckedChanged(object sender, EventArgs e)
    {
      SetAxisX(checkBoxXUsed.Checked);

      if (checkBoxXUsed.Checked == true)
      {
        SetAxis();
      }
    }

    private void checkBoxYUsed_CheckedChanged(object sender, EventArgs e)
    {
      SetAxisY(checkBoxYUsed.Checked);

      if (checkBoxYUsed.Checked == true)
      {
        SetAxis();
      }
    }

    private void checkBoxZUsed_CheckedChanged(object sender, EventArgs e)
    {
      SetAxisZ(checkBoxZUsed.Checked);
    }

    /// <summary>
    /// SetAxis is called in both states because whether A is used decides which editors the
    /// rotation module locks.
    /// </summary>
    private void checkBoxAUsed_CheckedChanged(object sender, EventArgs e)
    {
      SetAxisA(checkBoxAUsed.Checked);

      SetAxis();

      if (checkBoxAUsed.Checked == false)
      {
        // Unchecking A also switches off the tangential knife, the embossing pen and Z2.
        myTangentialAxis.TGKnifeOn = false;
        myTangentialAxis.EmbossingPen = false;
        myZ2.On = false;
      }
    }

    private void checkBoxBUsed_CheckedChanged(object sender, EventArgs e)
    {
      SetAxisB(checkBoxBUsed.Checked);
    }

    private void SetAxisX(bool aOn)
    {
      calcEditStepsTurnX.Enabled = aOn;
      calcEditWayTurnX.Enabled = aOn;
    }

    private void SetAxisY(bool aOn)
    {
      calcEditStepsTurnY.Enabled = aOn;
      calcEditWayTurnY.Enabled = aOn;
    }

    private void SetAxisZ(bool aOn)
    {
      calcEditStepsTurnZ.Enabled = aOn;
      calcEditWayTurnZ.Enabled = aOn;
    }

    private void SetAxisA(bool aOn)
    {
      calcEditStepsTurnA.Enabled = aOn;
      calcEditWayTurnA.Enabled = aOn;
    }

    private void SetAxisB(bool aOn)
    {
      calcEditStepsTurnB.Enabled = aOn;
      calcEditWayTurnB.Enabled = aOn;
    }

    /// <summary>
    /// Установка длины инструмента
    /// </summary>
    public double SetToollength { set { mySetToollength = value; } }

    /// <summary>
    /// Copies the value last assigned through SetToollength, converted to decimal, into the spin
    /// editor.
    /// </summary>
    private void simpleButtonSetToollength_Click(object sender, EventArgs e)
    {
      spinEditToollength.Value = (decimal)mySetToollength;
    }

    /// <summary>
    /// Импорт линии коррекции
    /// </summary>
    private void simpleButtonAxisCompensationImport_Click(object sender, EventArgs e)
    {
      // Opens modally with this control as owner and passes the shared settings object; the dialog
      // result is not read.
      DlgAxisCompensationImport myDlg = new DlgAxisCompensationImport(mySMCSettings);
      myDlg.ShowDialog(this);
    }

    /// <summary>
    /// Референция
    /// </summary>
    private void checkEditARef_CheckedChanged(object sender, EventArgs e)
    {
      SetRefA(checkEditARef.Checked);
    }

    private void checkEditBRef_CheckedChanged(object sender, EventArgs e)
    {
      SetRefB(checkEditBRef.Checked);
    }

    /// <summary>
    /// When reference is on, the manual position input and its labels are disabled; turning it off
    /// re-enables them.
    /// </summary>
    private void SetRefA(bool aRef)
    {
      spinEditPosA.Enabled = !aRef;
      labelControlPositionA.Enabled = !aRef;
      labelControlAposMM.Enabled = !aRef;
    }

    private void SetRefB(bool aRef)
    {
      spinEditPosB.Enabled = !aRef;
      labelControlPositionB.Enabled = !aRef;
      labelControlBposMM.Enabled = !aRef;
    }

    /// <summary>
    /// Recomputes the monitoring minimum settings on each selection change.
    /// </summary>
    private void radioGroupMonitoringMinType_SelectedIndexChanged(object sender, EventArgs e)
    {
      InitMonitoringMinType();
    }
  }
}
