/*
 * Lets the user choose which axes take part in a reference (homing) run, starts that run on a
 * Reference object, and shows its progress for each axis. Events raised by Reference can arrive
 * off the UI thread, so they are passed to the UI thread through Invoke or BeginInvoke. The
 * progress shown for each axis includes an hourglass picture while the axis runs, an ok image once
 * it is referenced, a direction arrow, and an optional step-error line. Init must be called before
 * StartReference, and before the window handle exists if the run and referenced events are to be
 * registered. A timer polls Reference.Status and tidies the view once the run stops.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Move;
using RaldaVia.SMC5D.Settings;
using NLog;


namespace RaldaVia.SMC5D.Dialogs
{
    public partial class ReferenceControl : XtraUserControl
    {
        /// <summary>
        /// Named logger; it records aborts and the step error of each referenced axis, whether or
        /// not ViewErrors is set.
        /// </summary>
        public readonly Logger Logger = LogManager.GetLogger("ReferenceControl");    

        private delegate void InvokeDelegate();

        /// <summary>
        /// Stays null until StartReference runs; the Status property reports null as Ready. It is
        /// later set by the status event or by Abort.
        /// </summary>
        SMCStatus? myStatus = null;
        SMCSettings mySettings;
        Reference myReference;
        SMCRefEventArgs mySMCRefEventArgs;

        /// <summary>
        /// X2 and Y2 have no checkbox. The referencing and referenced flags for these axes are read
        /// by timer_Tick to decide whether their labels are shown. Only SetStatusImage sets the
        /// referenced flags, and nothing in this class sets them back to false.
        /// </summary>
        bool myReferencedX2Axis = false;
        bool myReferencedY2Axis = false;
        bool myReferenceX2Axis = false;
        bool myReferenceY2Axis = false;
        private bool myViewErrors = false;

        public ReferenceControl()
        {
            // InitDirView clears the arrow labels, so no direction shows before the first
            // direction event.
            InitializeComponent();
            InitDirView();
            this.Cursor = Cursors.Default;
            timer.Stop();
        }

        /// <summary>
        /// ViewErrors is assigned before InitDialog because InitDialog reads it to decide which
        /// result labels are visible.
        /// </summary>
        public void Init (Reference aReference, bool aViewErrors)
        {
            myReference = aReference;
            ViewErrors = aViewErrors;
            // The settings come from the connector of the given Reference. A null aReference
            // throws here.
            mySettings = aReference.Connector.SMCSettings;

            InitDialog();
        }

        /// <summary>
        /// Empties every arrow label. It runs before each new arrow is drawn, so at most one axis
        /// shows a direction at a time.
        /// </summary>
        private void InitDirView()
        {
            labelControlX.Text = "";
            labelControlX2.Text = "";
            labelControlY.Text = "";
            labelControlY2.Text = "";
            labelControlZ.Text = "";
            labelControlA.Text = "";
            labelControlB.Text = "";
        }

        /// <summary>
        /// Each axis is hidden and unchecked when its axis is switched off in the settings or its R
        /// flag on Reference is false. A hidden, unchecked axis later makes SetDialogToStart write
        /// false to that flag.
        /// </summary>
        private void InitDialog()
        {
            // Axis-B
            if (!mySettings.AxisB.On || !myReference.RB)
            {
                checkEditB.Checked = false;
                checkEditB.Visible = false;
                labelControlBRes.Visible = false;
            }
            else
            {
                // The result label of an active axis is visible only when errors are to be shown;
                // ViewStepErrors may make it visible later.
                labelControlBRes.Visible = ViewErrors;
            }

            // Axis-A
            if (!mySettings.AxisA.On || !myReference.RA)
            {
                checkEditA.Checked = false;
                checkEditA.Visible = false;
                labelControlARes.Visible = false;
            }
            else
            {
                labelControlARes.Visible = ViewErrors;
            }

            // Axis-X
            if (!mySettings.AxisX.On || !myReference.RX)
            {
                checkEditX.Checked = false;
                checkEditX.Visible = false;
                labelControlXRes.Visible = false;
            }
            else
            {
                labelControlXRes.Visible = ViewErrors;
            }
            // The X2 and Y2 labels start hidden, and timer_Tick shows them once their axis runs or
            // is referenced.
            labelControlX2.Visible = false;

            // Axis-Y
            labelControlY2.Visible = false;
            if (!mySettings.AxisY.On || !myReference.RY)
            {
                checkEditY.Checked = false;
                checkEditY.Visible = false;
                labelControlYRes.Visible = false;
            }
            else
            {
                labelControlYRes.Visible = ViewErrors;
            }

            // Axis-Z
            if (!mySettings.AxisZ.On || !myReference.RZ)
            {
                checkEditZ.Checked = false;
                checkEditZ.Visible = false;
                labelControlZRes.Visible = false;
            }
            else
            {
                labelControlZRes.Visible = ViewErrors;
            }

            // Axis-Z2
            if (mySettings.Z2.On)
            {
                // When Z2 is on, its run goes through the A checkbox in Z2ToA mode and through the
                // B checkbox in every other mode, so that checkbox is relabelled. If it is hidden,
                // Z2 is not offered.
                if (mySettings.Z2.Mode == Z2Mode.Z2ToA)
                {
                    checkEditA.Text = "Z2";
                }
                else
                {
                    checkEditB.Text = "Z2";
                }
            }          
        }

        /// <summary>
        /// Write-only caption overrides. Only X, Y and A have one.
        /// </summary>
        public string CheckBoxX
        {
            set { checkEditX.Text = value; }
        }
        public string CheckBoxY
        {
            set { checkEditY.Text = value; }
        }
        public string CheckBoxA
        {
            set { checkEditA.Text = value; }
        }

        /// <summary>
        /// Prüfen, ob Referenzfahrt für alle Achsen ausgewählt wurde
        /// </summary>
        public bool ReferenceAllAxes()
        {
            // Returns true when every visible checkbox is checked, since a hidden axis counts as
            // satisfied. For example, with only X and Y visible and both checked, the result is
            // true. With every axis hidden, it is also true.
            if (checkEditX.Checked || !checkEditX.Visible)
            {
                if (checkEditY.Checked || !checkEditY.Visible)
                {
                    if (checkEditZ.Checked || !checkEditZ.Visible)
                    {
                        if (checkEditA.Checked || !checkEditA.Visible)
                        {
                            if (checkEditB.Checked || !checkEditB.Visible)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// HomeDirection vor Achse X ausführen
        /// </summary>
        public bool ReferenceX
        {
            get { return checkEditX.Checked; }
            set
            {
                checkEditX.Checked = value;
            }
        }

        /// <summary>
        /// HomeDirection vor Achse Y ausführen
        /// </summary>
        public bool ReferenceY
        {
            get { return checkEditY.Checked; }
            set
            {
                checkEditY.Checked = value;
            }
        }

        /// <summary>
        /// HomeDirection vor Achse Z ausführen
        /// </summary>
        public bool ReferenceZ
        {
            get { return checkEditZ.Checked; }
            set
            {
                checkEditZ.Checked = value;
            }
        }

        /// <summary>
        /// HomeDirection vor Achse A ausführen
        /// </summary>
        public bool ReferenceA
        {
            get { return checkEditA.Checked; }
            set
            {
                checkEditA.Checked = value;
            }
        }

        /// <summary>
        /// HomeDirection vor Achse B ausführen
        /// </summary>
        public bool ReferenceB
        {
            get { return checkEditB.Checked; }
            set
            {
                checkEditB.Checked = value;
            }
        }

        /// <summary>
        /// Start der Referenzfahrt
        /// </summary>
        public void StartReference()
        {
            // Die Checkboxen werden deaktiviert, um doppelte Ausführung zu vermeiden
            SetDialogToStart();

            // Event-Handler erstellen
            InitEvents();

            // SMC - Fahraufträg abarbeiten
            myStatus = SMCStatus.Run;
            // The order matters here. SetDialogToStart copies the checkbox states into Reference's
            // flags before Start reads them. InitEvents registers the status handler before the
            // run can report back. myStatus is Run before Start, so Status never reads Ready in
            // between.
            myReference.Start();
            // The timer polls until Reference leaves Run, then resets the cursor and the arrows.
            timer.Start();
            this.Cursor = Cursors.AppStarting;
        }

        /// <summary>
        /// Referenzfahrt abbrechen
        /// </summary>
        public void Abort ()
        {
            // Aborts only while the Reference is not Ready. Otherwise nothing changes, so myStatus
            // keeps its last value.
            if (myReference.Status != SMCStatus.Ready)
            {
                myReference.Abort();
                myStatus = SMCStatus.Abort;
                this.Cursor = Cursors.Default;
                Logger.Info("Reference aborted!");
                // Stopping the timer here skips its cleanup, so any arrow that was shown stays
                // visible after an abort.
                timer.Stop();
            }
        }

        /// <summary>
        /// Abfrage der Bewegungsausführung
        /// </summary>
        public SMCStatus Status
        {
            get
            {
                if (myStatus != null)
                {
                    // The cast unwraps the nullable value, which has just been checked.
                    return (SMCStatus)myStatus;
                }
                else
                {
                    return SMCStatus.Ready;
                }
            }
        }

        /// <summary>
        /// Initilisierung: Register der Events
        /// </summary>
        private void InitEvents()
        {
            // Registers the handlers for the overall status and for the direction. StartReference
            // calls it before each run.
            if (myReference != null)
            {
                myReference.OnSMCStatusEventHandler += myReference_OnSMCStatusEventHandler;
                myReference.OnRefDirection += myReference_OnRefDirection;
            }
        }

        /// <summary>
        /// Nach Erstellung: Register der verbundenen Events
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleCreated(EventArgs e)
        {
            // Registers the per-axis run and referenced events only if Init has already supplied
            // the Reference when the handle is created. A Reference given later through Init does
            // not get these handlers.
            if (myReference != null)
            {
                myReference.OnSMCRunRefenceEventHandler += myReference_OnSMCRefenceEventHandler;
                myReference.OnSMCReferencedEventHandler += myReference_OnSMCReferencedEventHandler;
            }
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// Abbruch durch Escape möglich
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Escape aborts only while the Reference itself reports Run.
            if ((e.KeyCode == Keys.Escape) && (myReference.Status == SMCStatus.Run))
            {
                Abort();
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Event - Referenzpunkt erreicht
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void myReference_OnSMCReferencedEventHandler(object source, SMCRefEventArgs e)
        {
            // The args are kept in a field because ViewStepErrors reads them from there, not from
            // a parameter.
            mySMCRefEventArgs = e;
            if (this.InvokeRequired)
            {
                // Invoke is synchronous, so the raising thread waits until the result label and
                // the image have been updated.
                this.Invoke(new Action(()=> 
                    {
                        ViewStepErrors();
                        SetStatusImage(e);
                    }));
            }
            else
            {
                ViewStepErrors();
                SetStatusImage(e);
            }
        }

        /// <summary>
        /// Replaces the hourglass of the axis with the ok image. For X2 and Y2 it also moves the
        /// flags from referencing to referenced, so timer_Tick keeps their labels visible.
        /// </summary>
        private void SetStatusImage(SMCRefEventArgs e)
        {
            switch (e.SMCAxis)
            {
                case SMCAxisType.X:
                    pictureBoxRunX.Image = RaldaVia.SMC5D.Properties.Resources.ok32;
                    break;
                case SMCAxisType.Y:
                    pictureBoxRunY.Image = RaldaVia.SMC5D.Properties.Resources.ok32;
                    break;
                case SMCAxisType.Z:
                    pictureBoxRunZ.Image = RaldaVia.SMC5D.Properties.Resources.ok32;
                    break;
                case SMCAxisType.A:
                    pictureBoxRunA.Image = RaldaVia.SMC5D.Properties.Resources.ok32;
                    break;
                case SMCAxisType.B:
                    pictureBoxRunB.Image = RaldaVia.SMC5D.Properties.Resources.ok32;
                    break;
                case SMCAxisType.X2:
                    myReferenceX2Axis = false;
                    myReferencedX2Axis = true;
                    pictureBoxRunX2.Image = RaldaVia.SMC5D.Properties.Resources.ok32;
                    break;
                case SMCAxisType.Y2:
                    myReferenceY2Axis = false;
                    myReferencedY2Axis = true;
                    pictureBoxRunY2.Image = RaldaVia.SMC5D.Properties.Resources.ok32;
                    break;
            }
        }

        private void myReference_OnSMCRefenceEventHandler(object source, SMCRefEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke does not wait, so the raising thread continues while the hourglass
                // is shown later on the UI thread.
                this.BeginInvoke(new Action<SMCAxisType>(ShowPicture), e.SMCAxis);
            }
            else
            {
                ShowPicture(e.SMCAxis);
            }
        }

        /// <summary>
        /// Makes the hourglass of the starting axis visible. XY starts X and Y together, so both
        /// are shown. X2 and Y2 also set their referencing flag, which timer_Tick uses to show
        /// their labels.
        /// </summary>
        private void ShowPicture(SMCAxisType aType)
        {
            switch (aType)
            {
                case SMCAxisType.X:
                    pictureBoxRunX.Visible = true;
                    break;
                case SMCAxisType.Y:
                    pictureBoxRunY.Visible = true;
                    break;
                case SMCAxisType.Z:
                    pictureBoxRunZ.Visible = true;
                    break;
                case SMCAxisType.A:
                    pictureBoxRunA.Visible = true;
                    break;
                case SMCAxisType.B:
                    pictureBoxRunB.Visible = true;
                    break;
                case SMCAxisType.X2:
                    myReferenceX2Axis = true;
                    pictureBoxRunX2.Visible = true;
                    break;
                case SMCAxisType.Y2:
                    myReferenceY2Axis = true;
                    pictureBoxRunY2.Visible = true;
                    break;
                case SMCAxisType.XY:
                    pictureBoxRunX.Visible = true;
                    pictureBoxRunY.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Read by InitDialog and ViewStepErrors. Set it before Init for it to affect the initial
        /// label visibility.
        /// </summary>
        public bool ViewErrors
        {
            get { return myViewErrors; }
            set { myViewErrors = value; }
        }

        /// <summary>
        /// Converts the step error of the referenced axis to millimetres with the axis-specific
        /// StepCalc method and rounds it to three decimals. The colour is set in every case, but
        /// the text is shown only when ViewErrors is set. X2, Y2 and XY match no case, so nothing
        /// is shown or logged for them.
        /// </summary>
        private void ViewStepErrors()
        {
            double _result;
            switch (mySMCRefEventArgs.SMCAxis)
            {
                case SMCAxisType.X:
                    _result = Math.Round(StepCalc.GetMMX(myReference.Connector, mySMCRefEventArgs.StepError), 3);
                    // Because of the rounding, a raw 0.1004 mm becomes 0.1 and stays black, while
                    // 0.1006 mm becomes 0.101 and turns red.
                    if (Math.Abs(_result) > 0.1) // Wert ist sichere als (_result != 0.0)
                    {
                        labelControlXRes.ForeColor = Color.Red;
                    }
                    else
                    {
                        labelControlXRes.ForeColor = Color.Black;
                    }
                    if (ViewErrors)
                    {
                        // The label shows the raw step count and the rounded millimetre value.
                        labelControlXRes.Text = "Steps: " + mySMCRefEventArgs.StepError + "; MM: " +  _result;
                        labelControlXRes.Visible = true;
                    }
                    Logger.Info("Reference move X created (show results:"+ ViewErrors.ToString() + "), steps: " + mySMCRefEventArgs.StepError + "; mm: " + _result);
                    break;

                case SMCAxisType.Y:
                    _result = Math.Round(StepCalc.GetMMY(myReference.Connector, mySMCRefEventArgs.StepError), 3);
                    if (Math.Abs(_result) > 0.1) // Wert ist sichere als (_result != 0.0)
                    {
                        labelControlYRes.ForeColor = Color.Red;
                    }
                    else
                    {
                        labelControlYRes.ForeColor = Color.Black;
                    }
                    if (ViewErrors)
                    {
                        labelControlYRes.Text = "Steps: " + mySMCRefEventArgs.StepError + "; MM: " + _result;
                        labelControlYRes.Visible = true;
                    }
                    Logger.Info("Reference move Y created (show results:" + ViewErrors.ToString() + "), steps: " + mySMCRefEventArgs.StepError + "; mm: " + _result);
                    break;

                case SMCAxisType.Z:
                    _result = Math.Round(StepCalc.GetMMZ(myReference.Connector, mySMCRefEventArgs.StepError), 3);
                    if (Math.Abs(_result) > 0.1) // Wert ist sichere als (_result != 0.0)
                    {
                        labelControlZRes.ForeColor = Color.Red;
                    }
                    else
                    {
                        labelControlZRes.ForeColor = Color.Black;
                    }
                    if (ViewErrors)
                    {
                        labelControlZRes.Text = "Steps: " + mySMCRefEventArgs.StepError + "; MM: " + _result;
                        labelControlZRes.Visible = true;
                    }
                    Logger.Info("Reference move Z created (show results:" + ViewErrors.ToString() + "), steps: " + mySMCRefEventArgs.StepError + "; mm: " + _result);
                    break;

                case SMCAxisType.A:
                    _result = Math.Round(StepCalc.GetMMA(myReference.Connector, mySMCRefEventArgs.StepError), 3);
                    if (Math.Abs(_result) > 0.1) // Wert ist sichere als (_result != 0.0)
                    {
                        labelControlARes.ForeColor = Color.Red;
                    }
                    else
                    {
                        labelControlARes.ForeColor = Color.Black;
                    }
                    if (ViewErrors)
                    {
                        labelControlARes.Text = "Steps: " + mySMCRefEventArgs.StepError + "; MM: " + _result;
                        labelControlARes.Visible = true;
                    }
                    Logger.Info("Reference move A created (show results:" + ViewErrors.ToString() + "), steps: " + mySMCRefEventArgs.StepError + "; mm: " + _result);
                    break;

                case SMCAxisType.B:
                    _result = Math.Round(StepCalc.GetMMB(myReference.Connector, mySMCRefEventArgs.StepError), 3);
                    if (Math.Abs(_result) > 0.1) // Wert ist sichere als (_result != 0.0)
                    {
                        labelControlBRes.ForeColor = Color.Red;
                    }
                    else
                    {
                        labelControlBRes.ForeColor = Color.Black;
                    }
                    if (ViewErrors)
                    {
                        labelControlBRes.Text = "Steps: " + mySMCRefEventArgs.StepError + "; MM: " + _result;
                        labelControlBRes.Visible = true;
                    }
                    Logger.Info("Reference move B created (show results:" + ViewErrors.ToString() + "), steps: " + mySMCRefEventArgs.StepError + "; mm: " + _result);
                    break;
  
            }
        }

        /// <summary>
        /// Locks the checkboxes for the run and copies their states into Reference's axis flags.
        /// Start uses these flags, and InitDialog reads them if it runs again.
        /// </summary>
        private void SetDialogToStart()
        {
            checkEditX.Enabled = false;
            myReference.RX = checkEditX.Checked;

            checkEditY.Enabled = false;
            myReference.RY = checkEditY.Checked;
 
            checkEditZ.Enabled = false;
            myReference.RZ = checkEditZ.Checked;

            checkEditA.Enabled = false;
            myReference.RA = checkEditA.Checked;

            checkEditB.Enabled = false;
            myReference.RB = checkEditB.Checked;
        }

        /// <summary>
        /// Event aus SMC - gesamte Referenzfahrt fertig, mit der Status-Meldung
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e">Status der Fahrt</param>
        private void myReference_OnSMCStatusEventHandler(object source, SMCStatusEventArgs e)
        {
            // Runs on the thread that raises it, with no marshalling, and only stores the value
            // that Status returns.
            myStatus = e.Status;
        }

        /// <summary>
        /// Event aus SMC - im After-Block HomeDirection vom Typ signal
        /// wird Die Richtung angezeigt
        /// </summary>
        /// <param name="aToSwitch">Richtung vor Schalter</param>
        private void myReference_OnRefDirection(bool aToSwitch, SMCAxisType aType)
        {
            // The arguments go in an object array whose order matches SetViewStatus: direction
            // first, then axis.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<bool, SMCAxisType>(SetViewStatus), new object[] { aToSwitch, aType });
            }
            else
            {
                SetViewStatus(aToSwitch, aType);
            }
        }

        /// <summary>
        /// A true aToSwitch draws a left arrow and false draws a right arrow. X2 and Y2 carry their
        /// name in the text because their labels have no checkbox next to them.
        /// </summary>
        private void SetViewStatus(bool aToSwitch, SMCAxisType aType)
        {
            InitDirView();
            switch (aType)
            {
                case SMCAxisType.X:
                    if (aToSwitch)
                    {
                        labelControlX.Text = " <---";
                    }
                    else
                    {
                        labelControlX.Text = " ->";
                    }
                    break;

                case SMCAxisType.X2:
                    if (aToSwitch)
                    {
                        labelControlX2.Text = "X2 <---";
                    }
                    else
                    {
                        labelControlX2.Text = "X2 ->";
                    }
                    break;

                case SMCAxisType.Y:
                    if (aToSwitch)
                    {
                        labelControlY.Text = " <---";
                    }
                    else
                    {
                        labelControlY.Text = " ->";
                    }
                    break;

                case SMCAxisType.Y2:
                    if (aToSwitch)
                    {
                        labelControlY2.Text = "Y2 <---";
                    }
                    else
                    {
                        labelControlY2.Text = "Y2 ->";
                    }
                    break;

                case SMCAxisType.Z:
                    if (aToSwitch)
                    {
                        labelControlZ.Text = " <---";
                    }
                    else
                    {
                        labelControlZ.Text = " ->";
                    }
                    break;

                case SMCAxisType.A:
                    if (aToSwitch)
                    {
                        labelControlA.Text = " <---";
                    }
                    else
                    {
                        labelControlA.Text = " ->";
                    }
                    break;

                case SMCAxisType.B:
                    if (aToSwitch)
                    {
                        labelControlB.Text = " <---";
                    }
                    else
                    {
                        labelControlB.Text = " ->";
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs on the UI thread for as long as the timer is enabled, every 100 ms by default
        /// because no interval is set.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (timer.Enabled)
            {
                // The X2 label stays visible while X2 is running or once it has been referenced.
                // Because the referenced flag never resets, it then stays visible for the rest of
                // this control's life.
                if (myReferenceX2Axis || myReferencedX2Axis)
                {
                    labelControlX2.Visible = true;
                }
                else
                {
                    labelControlX2.Visible = false;
                }
                if (myReferenceY2Axis || myReferencedY2Axis)
                {
                    labelControlY2.Visible = true;
                }
                else
                {
                    labelControlY2.Visible = false;
                }
                // This reads the live Reference.Status, not myStatus, so the cleanup follows the
                // device state even if the status event has not arrived.
                if (myReference.Status != SMCStatus.Run)
                {
                    this.Cursor = Cursors.Default;
                    timer.Stop();
                    // Clearing the arrows here removes the last direction once the run is over.
                    InitDirView();
                }
            }
        }
    }
}
