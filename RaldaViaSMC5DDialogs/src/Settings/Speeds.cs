/*
 * A settings page, built on DevExpress editors, where the user edits per-axis maximum, homing and
 * start/stop speeds, two acceleration sliders, slopes, measuring speeds and a step changer level.
 * Callers move values in and out through public properties, and each property converts between its
 * own type and the editor's type: double or byte to decimal, a 1-based level to a 0-based index,
 * or a raw slider position to an inverted value. Speed limits come from the shared settings object
 * through SpeedArea, are applied when the control is created, and can be refreshed with
 * SetMaxSpeed. A one-second timer fills a temporary settings object from the page and shows the XY
 * and Z acceleration distances until StopTimers is called. The braking button opens a dialog that
 * writes its results straight into the shared settings object, not into any editor on the page.
 */
namespace RaldaVia.SMC5D.Dialogs.Settings
{
    using RaldaVia.SMC5D.Basics;
    using RaldaVia.SMC5D.Properties;
    using RaldaVia.SMC5D.Settings;
    using RaldaVia.Utility;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Speeds : XtraUserControl
    {
        private LabelControl labelReferenceSpeedA;
        private LabelControl labelReferenceSpeedZ;
        private LabelControl labelReferenceSpeedXY;
        private LabelControl labelMaximalSpeedA;
        private LabelControl labellabelMaximalSpeedZ;
        private LabelControl labelMaximalSpeedXY;
        private LabelControl labelStartStopSpeedY;
        private LabelControl labelStartStopSpeedA;
        private LabelControl labelStartStopSpeedX;
        private LabelControl labelStartStopSpeedZ;
        private LabelControl labelReferenceSpeedAMMSec;
        private LabelControl labelReferenceSpeedZMMSec;
        private LabelControl labelReferenceSpeedXYMMSec;
        private LabelControl labelMaximalSpeedAMMSec;
        private LabelControl labelMaximalSpeedZMMSec;
        private LabelControl labelMaximalSpeedXYMMSec;
        private LabelControl labelStartStopSpeedYMMSec;
        private LabelControl labelStartStopSpeedAMMSec;
        private LabelControl labelStartStopSpeedZMMSec;
        private LabelControl labelStartStopSpeedXMMSec;
        private LabelControl labelReferenceAcceleration;
        private LabelControl labelJobAcceleration;
        private GroupControl groupControlMaximumSpeed;
        private GroupControl groupControlReferenceSpeed;
        private GroupControl groupControlStartStopSpeed;
        private GroupControl groupControlAcceleration;
        /// <summary>
        /// Three properties reach this slider: Kwant_rampy reads it raw, JobAcceleration reads it
        /// inverted, and spinEditMillNumber mirrors it through the change handlers.
        /// </summary>
        private ZoomTrackBarControl zoomTrackBarControlJobAcceleration;
        /// <summary>
        /// Both RefKwant_rampy and ReferenceAcceleration read and write this slider, and
        /// spinEditMoveNumber mirrors it.
        /// </summary>
        private ZoomTrackBarControl zoomTrackBarControlReferenceAcceleration;
        private CheckEdit checkEditConstantSpeed;
        private LabelControl labelMaximalSpeedBMMSec;
        private LabelControl labelMaximalSpeedB;
        private LabelControl labelReferenceSpeedBMMSec;
        private LabelControl labelReferenceSpeedB;
        /// <summary>
        /// Each start/stop editor allows 0.1 to 50 and steps by 0.1, as set in InitializeComponent.
        /// </summary>
        private SpinEdit spinEditStartStopSpeedX;
        private SpinEdit spinEditStartStopSpeedB;
        private SpinEdit spinEditStartStopSpeedA;
        private SpinEdit spinEditStartStopSpeedZ;
        private SpinEdit spinEditStartStopSpeedY;
        private LabelControl labelStartStopSpeedBMMSec;
        private LabelControl labelStartStopSpeedB;
        private GroupControl groupControlZHeightMeasure;
        /// <summary>
        /// Backs ZheightForZeroPointMeasureSpeed. Its Value is a decimal, which the property
        /// converts to and from double.
        /// </summary>
        private CalcEdit calcEditZheightForZeroPointMeasureSpeed;
        private LabelControl labelcalcEditZheightForZeroPointMeasureSpeedMMSec;
        private LabelControl labelSpeedZForZeroPointMeasure;
        private GroupControl groupControlMeasurementSpeed;
        private CalcEdit calcEditMeasurementSpeed;
        private LabelControl labelMeasurementSpeedMMSec;
        private LabelControl labelMeasurementSpeedZ;
        private GroupControl groupControlMeasuringSpeedScanner;
        private CalcEdit calcEditMeasuringSpeedScanner;
        private LabelControl labelMeasuringSpeedScannerMMSec;
        private LabelControl labelMeasuringSpeedScannerZ;
        private PanelControl panelControlScanZHeightSpeed;
        private PanelControl panelControlMeasureToolSpeed;
        private PanelControl panelControlScanMaterialSpeed;
        /// <summary>
        /// The container owns timerWay, because the timer is created with it, so Dispose releases
        /// the timer through it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// One editor holds the maximum speed for both X and Y, so SetMaxSpeed limits it to the
        /// smaller of the two axis limits.
        /// </summary>
        private SpinEdit spinEditSpeedXY;
        private SpinEdit spinEditMaximalSpeedZ;
        private SpinEdit spinEditMaximalSpeedA;
        private SpinEdit spinEditMaximalSpeedB;
        /// <summary>
        /// Holds the homing speed shared by X and Y. SetMaxSpeed limits it with the same
        /// smaller-of-the-two rule.
        /// </summary>
        private SpinEdit spinEditReferenceSpeedXY;
        private SpinEdit spinEditReferenceSpeedZ;
        private SpinEdit spinEditReferenceSpeedA;
        private SpinEdit spinEditReferenceSpeedB;
        private LabelControl labelControlQuicklyRef;
        private LabelControl labelControlSlowlyRef;
        private LabelControl labelControlQuickly;
        private LabelControl labelControlSlowly;
        private LabelControl labelControlAccelerationXYWay;
        /// <summary>
        /// Runs every 1000 ms from construction on, and refreshes textEditXYway and textEditZway on
        /// each tick.
        /// </summary>
        private System.Windows.Forms.Timer timerWay;
        private LabelControl labelControlWayZMM;
        /// <summary>
        /// Read-only. Only the timer tick writes its text, as a rounded distance followed by " mm".
        /// </summary>
        private TextEdit textEditZway;
        private LabelControl labelControlAccelerationZWay;
        private LabelControl labelControlWayXYMM;
        private TextEdit textEditXYway;
        private LabelControl labelControlCurve;
        /// <summary>
        /// Backs Slope and allows whole steps from 1 to 6.
        /// </summary>
        private SpinEdit spinEditCurve;
        private GroupControl groupControlCurve;
        private LabelControl labelControlDefaultSpeed;
        private LabelControl labelControl2;
        /// <summary>
        /// Backs PauseSlope and allows 1 to 10.
        /// </summary>
        private SpinEdit spinEditPauseSlope;
        private LabelControl labelControlPause;
        private GroupControl groupControlPauseSpeed;
        /// <summary>
        /// Passed to the Updater on every tick, along with the page itself.
        /// </summary>
        private Axis myAxis;
        /// <summary>
        /// Supplies the axis resolutions and driver frequency for the speed limits, and receives
        /// the braking dialog's values.
        /// </summary>
        private RaldaVia.SMC5D.Settings.SMCSettings mySettings;
        private GroupControl groupControlBraking;
        private LabelControl labelControl1;
        /// <summary>
        /// Number box for the job slider. It accepts 1 to 2500, while the slider runs from 1 to
        /// 300.
        /// </summary>
        private SpinEdit spinEditMillNumber;
        /// <summary>
        /// Number box for the homing slider, with the same 1 to 2500 range.
        /// </summary>
        private SpinEdit spinEditMoveNumber;
        private SimpleButton simpleButtonSpeed;
        private LabelControl labelControlSpeed;
        private SpinEdit spinEditCurveSpeed;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private GroupControl groupControlMillSpeedChanger;
        /// <summary>
        /// Holds four entries with text typing disabled, so the only possible indices are -1 to 3.
        /// </summary>
        private ComboBoxEdit comboBoxEditMillStepChanger;
        private LabelControl labelControl3;
        private CheckEdit checkEditReduceJerking;
        private PanelControl panelControl3;
        /// <summary>
        /// The only lock object in this class. The timer tick holds it while it builds the distance
        /// display.
        /// </summary>
        private object LockThis = new object();

        /// <summary>
        /// The settings and axis are kept for the max-speed limits, the distance display and the
        /// speed dialog. The timer starts here, so distances update once a second from construction
        /// on.
        /// </summary>
        public Speeds( RaldaVia.SMC5D.Settings.SMCSettings aSettings, RaldaVia.SMC5D.Settings.SoftwareVersion aSoftwareversion, Axis aAxis )
        {
            // Every control must exist before the following lines touch timerWay, the version rows
            // or the group controls, so this call must stay first.
            this.InitializeComponent();
            this.mySettings = aSettings;
            // myAxis is assigned before the timer starts, because each tick passes it to the
            // Updater.
            this.myAxis = aAxis;
            this.timerWay.Start();
            // This call must come after InitializeComponent, since it changes the Visible flag of
            // controls created there.
            this.InitSoftwareVersion(aSoftwareversion);
            // Each editor group selects its whole text on the first mouse click, so a typed number
            // replaces the old one instead of being inserted into it.
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp( this.groupControlMaximumSpeed.Controls );
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp( this.groupControlReferenceSpeed.Controls );
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp( this.groupControlStartStopSpeed.Controls );
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp( this.groupControlBraking.Controls );
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp( this.groupControlAcceleration.Controls );
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp( this.groupControlPauseSpeed.Controls );
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp( this.groupControlCurve.Controls );
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp( this.groupControlZHeightMeasure.Controls );
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp( this.groupControlMeasurementSpeed.Controls );
            AutoSelect.EnableAutoSelectAllOnFirstMouseUp( this.groupControlMeasuringSpeedScanner.Controls );
        }

        /// <summary>
        /// Nonzero versions hide the A and B rows in all three speed groups. Concept_Eco then shows
        /// the A rows again, so the order of the two blocks matters: swapping them would leave A
        /// hidden for that version.
        /// </summary>
        private void InitSoftwareVersion( RaldaVia.SMC5D.Settings.SoftwareVersion aSoftwareversion )
        {
            // A Version of 0 leaves every row visible, including those for A and B.
            if (aSoftwareversion.Version != 0)
            {
                this.labelMaximalSpeedA.Visible = false;
                this.spinEditMaximalSpeedA.Visible = false;
                this.labelMaximalSpeedAMMSec.Visible = false;
                this.labelMaximalSpeedB.Visible = false;
                this.spinEditMaximalSpeedB.Visible = false;
                this.labelMaximalSpeedBMMSec.Visible = false;
                this.labelReferenceSpeedA.Visible = false;
                this.spinEditReferenceSpeedA.Visible = false;
                this.labelReferenceSpeedAMMSec.Visible = false;
                this.labelReferenceSpeedB.Visible = false;
                this.spinEditReferenceSpeedB.Visible = false;
                this.labelReferenceSpeedBMMSec.Visible = false;
                this.labelStartStopSpeedA.Visible = false;
                this.spinEditStartStopSpeedA.Visible = false;
                this.labelStartStopSpeedAMMSec.Visible = false;
                this.labelStartStopSpeedB.Visible = false;
                this.spinEditStartStopSpeedB.Visible = false;
                this.labelStartStopSpeedBMMSec.Visible = false;
            }
            // This runs after the hiding block on purpose. Concept_Eco keeps axis A but not B.
            if (aSoftwareversion.Version == RaldaVia.SMC5D.Settings.SoftwareVersion.Vers.Concept_Eco)
            {
                this.labelMaximalSpeedA.Visible = true;
                this.spinEditMaximalSpeedA.Visible = true;
                this.labelMaximalSpeedAMMSec.Visible = true;
                this.labelReferenceSpeedA.Visible = true;
                this.spinEditReferenceSpeedA.Visible = true;
                this.labelReferenceSpeedAMMSec.Visible = true;
                this.labelStartStopSpeedA.Visible = true;
                this.spinEditStartStopSpeedA.Visible = true;
                this.labelStartStopSpeedAMMSec.Visible = true;
            }
        }

        /// <summary>
        /// Sets the upper limit of each speed editor from the axis resolution and the stepping
        /// driver frequency. X and Y share one editor, so its limit is the smaller of the two axis
        /// limits. For example, if X allows 200 and Y allows 150, the XY editor stops at 150.
        /// </summary>
        public void SetMaxSpeed( double aResolutionX, double aResolutionY, double aResolutionZ, double aResolutionA, double aResolutionB )
        {
            // Each limit comes from the axis, its resolution and the stepping driver frequency. It
            // is cast to decimal because the editor's MaxValue is a decimal.
            this.spinEditSpeedXY.Properties.MaxValue = (decimal) SpeedArea.GetMaxSpeed( SpeedArea.Axis.X, aResolutionX, this.mySettings.SteppingDriver.Frequence );
            // Lowers the XY limit to Y's limit only when Y's is tighter. If the two are equal, the
            // X value stands.
            if (this.spinEditSpeedXY.Properties.MaxValue > ((decimal) SpeedArea.GetMaxSpeed( SpeedArea.Axis.Y, aResolutionY, this.mySettings.SteppingDriver.Frequence )))
            {
                this.spinEditSpeedXY.Properties.MaxValue = (decimal) SpeedArea.GetMaxSpeed( SpeedArea.Axis.Y, aResolutionY, this.mySettings.SteppingDriver.Frequence );
            }
            // Z, A and B each have their own editor, so each one takes its own axis limit with no
            // comparison.
            this.spinEditMaximalSpeedZ.Properties.MaxValue = (decimal) SpeedArea.GetMaxSpeed( SpeedArea.Axis.Z, aResolutionZ, this.mySettings.SteppingDriver.Frequence );
            // The limits for A and B are set even when InitSoftwareVersion has hidden those rows.
            this.spinEditMaximalSpeedA.Properties.MaxValue = (decimal) SpeedArea.GetMaxSpeed( SpeedArea.Axis.A, aResolutionA, this.mySettings.SteppingDriver.Frequence );
            this.spinEditMaximalSpeedB.Properties.MaxValue = (decimal) SpeedArea.GetMaxSpeed( SpeedArea.Axis.B, aResolutionB, this.mySettings.SteppingDriver.Frequence );
            // The homing editors get the same per-axis limits as the maximum-speed editors, so a
            // homing speed can never exceed what the axis allows.
            this.spinEditReferenceSpeedXY.Properties.MaxValue = (decimal) SpeedArea.GetMaxSpeed( SpeedArea.Axis.X, aResolutionX, this.mySettings.SteppingDriver.Frequence );
            // The homing XY editor follows the same rule: the slower of X and Y sets the limit.
            if (this.spinEditReferenceSpeedXY.Properties.MaxValue > ((decimal) SpeedArea.GetMaxSpeed( SpeedArea.Axis.Y, aResolutionY, this.mySettings.SteppingDriver.Frequence )))
            {
                this.spinEditReferenceSpeedXY.Properties.MaxValue = (decimal) SpeedArea.GetMaxSpeed( SpeedArea.Axis.Y, aResolutionY, this.mySettings.SteppingDriver.Frequence );
            }
            // Like the maximum-speed group, homing Z, A and B each take their own axis limit
            // directly.
            this.spinEditReferenceSpeedZ.Properties.MaxValue = (decimal) SpeedArea.GetMaxSpeed( SpeedArea.Axis.Z, aResolutionZ, this.mySettings.SteppingDriver.Frequence );
            this.spinEditReferenceSpeedA.Properties.MaxValue = (decimal) SpeedArea.GetMaxSpeed( SpeedArea.Axis.A, aResolutionA, this.mySettings.SteppingDriver.Frequence );
            this.spinEditReferenceSpeedB.Properties.MaxValue = (decimal) SpeedArea.GetMaxSpeed( SpeedArea.Axis.B, aResolutionB, this.mySettings.SteppingDriver.Frequence );
        }

        /// <summary>
        /// Reads the resolutions from the stored settings. Call this again after a resolution or
        /// driver frequency changes so the limits follow.
        /// </summary>
        public void SetMaxSpeed()
        {
            // The resolutions are passed in X, Y, Z, A, B order to match the parameters of the
            // overload above.
            this.SetMaxSpeed( this.mySettings.GetXAxisResolution(), this.mySettings.GetYAxisResolution(), this.mySettings.GetZAxisResolution(), this.mySettings.GetAAxisResolution(), this.mySettings.GetBAxisResolution() );
        }

        /// <summary>
        /// The limits are set before the base class creates the control, so the editors already
        /// have their maximums when the page first shows.
        /// </summary>
        protected override void OnCreateControl()
        {
            this.SetMaxSpeed();
            base.OnCreateControl();
        }

        /// <summary>
        /// The value passes through decimal, so a double outside decimal's range cannot be stored.
        /// </summary>
        public double ZheightForZeroPointMeasureSpeed
        {
            get
            {
                return (double) this.calcEditZheightForZeroPointMeasureSpeed.Value;
            }
            set
            {
                // An explicit double-to-decimal cast throws OverflowException for NaN, infinity or
                // magnitudes beyond decimal's range, and keeps at most about 15 significant
                // digits.
                this.calcEditZheightForZeroPointMeasureSpeed.Value = (decimal) value;
            }
        }

        /// <summary>
        /// The same double and decimal round trip as ZheightForZeroPointMeasureSpeed, backed by
        /// calcEditMeasurementSpeed.
        /// </summary>
        public double MeasurementSpeed
        {
            get
            {
                return (double) this.calcEditMeasurementSpeed.Value;
            }
            set
            {
                this.calcEditMeasurementSpeed.Value = (decimal) value;
            }
        }

        /// <summary>
        /// The same conversion again, backed by the scanner measuring-speed editor.
        /// </summary>
        public double MeasuringSpeedScanner
        {
            get
            {
                return (double) this.calcEditMeasuringSpeedScanner.Value;
            }
            set
            {
                this.calcEditMeasuringSpeedScanner.Value = (decimal) value;
            }
        }

        /// <summary>
        /// The editor holds a decimal. The getter unboxes it as decimal before converting to
        /// double, so EditValue must stay a decimal.
        /// </summary>
        public double MaximalSpeedXY
        {
            get
            {
                return (double) (decimal) this.spinEditSpeedXY.EditValue;
            }
            set
            {
                // The value is stored as a boxed decimal so the getter's unbox succeeds. A boxed
                // double in EditValue would make the getter throw InvalidCastException.
                this.spinEditSpeedXY.EditValue = (decimal) value;
            }
        }

        /// <summary>
        /// The same decimal round trip as MaximalSpeedXY. The editor's upper limit is Z's own limit
        /// from SetMaxSpeed.
        /// </summary>
        public double MaximalSpeedZ
        {
            get
            {
                return (double) (decimal) this.spinEditMaximalSpeedZ.EditValue;
            }
            set
            {
                this.spinEditMaximalSpeedZ.EditValue = (decimal) value;
            }
        }

        public double MaximalSpeedA
        {
            get
            {
                return (double) (decimal) this.spinEditMaximalSpeedA.EditValue;
            }
            set
            {
                this.spinEditMaximalSpeedA.EditValue = (decimal) value;
            }
        }

        public double MaximalSpeedB
        {
            get
            {
                return (double) (decimal) this.spinEditMaximalSpeedB.EditValue;
            }
            set
            {
                this.spinEditMaximalSpeedB.EditValue = (decimal) value;
            }
        }

        /// <summary>
        /// Its editor's limit is the smaller of the X and Y homing limits, so the XY value can
        /// never exceed what either axis allows.
        /// </summary>
        public double ReferenceSpeedXY
        {
            get
            {
                return (double) (decimal) this.spinEditReferenceSpeedXY.EditValue;
            }
            set
            {
                this.spinEditReferenceSpeedXY.EditValue = (decimal) value;
            }
        }

        public double ReferenceSpeedZ
        {
            get
            {
                return (double) (decimal) this.spinEditReferenceSpeedZ.EditValue;
            }
            set
            {
                this.spinEditReferenceSpeedZ.EditValue = (decimal) value;
            }
        }

        public double ReferenceSpeedA
        {
            get
            {
                return (double) (decimal) this.spinEditReferenceSpeedA.EditValue;
            }
            set
            {
                this.spinEditReferenceSpeedA.EditValue = (decimal) value;
            }
        }

        public double ReferenceSpeedB
        {
            get
            {
                return (double) (decimal) this.spinEditReferenceSpeedB.EditValue;
            }
            set
            {
                this.spinEditReferenceSpeedB.EditValue = (decimal) value;
            }
        }

        /// <summary>
        /// Start/stop speeds stay decimal end to end. Their editors allow 0.1 to 50 in steps of
        /// 0.1.
        /// </summary>
        public decimal StartStopSpeedX
        {
            get
            {
                // No conversion is needed here, because the editor's Value is already a decimal.
                return this.spinEditStartStopSpeedX.Value;
            }
            set
            {
                this.spinEditStartStopSpeedX.Value = value;
            }
        }

        public decimal StartStopSpeedY
        {
            get
            {
                return this.spinEditStartStopSpeedY.Value;
            }
            set
            {
                this.spinEditStartStopSpeedY.Value = value;
            }
        }

        public decimal StartStopSpeedZ
        {
            get
            {
                return this.spinEditStartStopSpeedZ.Value;
            }
            set
            {
                this.spinEditStartStopSpeedZ.Value = value;
            }
        }

        public decimal StartStopSpeedA
        {
            get
            {
                return this.spinEditStartStopSpeedA.Value;
            }
            set
            {
                this.spinEditStartStopSpeedA.Value = value;
            }
        }

        public decimal StartStopSpeedB
        {
            get
            {
                return this.spinEditStartStopSpeedB.Value;
            }
            set
            {
                this.spinEditStartStopSpeedB.Value = value;
            }
        }

        /// <summary>
        /// Unlike JobAcceleration, this returns the raw slider position with no inversion. Both
        /// read and write the same slider.
        /// </summary>
        public int Kwant_rampy
        {
            get
            {
                // Values run from the slider's Minimum to its Maximum, 1 to 300. A raw 250 here
                // corresponds to a JobAcceleration of 50.
                return this.zoomTrackBarControlJobAcceleration.Value;
            }
            set
            {
                this.zoomTrackBarControlJobAcceleration.Value = value;
            }
        }

        /// <summary>
        /// Bound to the braking group's editor, which allows 0.1 to 64 in steps of 0.1.
        /// </summary>
        public decimal SpeedAFactor
        {
            get
            {
                // This unboxes a decimal, so EditValue must hold a decimal. The setter below
                // stores one.
                return (decimal) this.spinEditCurveSpeed.EditValue;
            }
            set
            {
                this.spinEditCurveSpeed.EditValue = value;
            }
        }

        /// <summary>
        /// Reads the same homing slider as ReferenceAcceleration, also without inversion.
        /// </summary>
        public int RefKwant_rampy
        {
            get
            {
                // The value is the slider position as it stands, from 1 to 300.
                return this.zoomTrackBarControlReferenceAcceleration.Value;
            }
            set
            {
                this.zoomTrackBarControlReferenceAcceleration.Value = value;
            }
        }

        public bool ConstantWorkingSpeed
        {
            get
            {
                return this.checkEditConstantSpeed.Checked;
            }
            set
            {
                this.checkEditConstantSpeed.Checked = value;
            }
        }

        /// <summary>
        /// Same slider as RefKwant_rampy. Writing either one changes both.
        /// </summary>
        public int ReferenceAcceleration
        {
            get
            {
                return this.zoomTrackBarControlReferenceAcceleration.Value;
            }
            set
            {
                this.zoomTrackBarControlReferenceAcceleration.Value = value;
            }
        }

        public bool ReduceJerking
        {
            get
            {
                return this.checkEditReduceJerking.Checked;
            }
            set
            {
                this.checkEditReduceJerking.Checked = value;
            }
        }

        /// <summary>
        /// The level is 1-based and the combo index is 0-based, so level 1 is the first of the four
        /// entries. With nothing selected the index is -1 and the level reads as 0.
        /// </summary>
        public byte ChangerLevel
        {
            get
            {
                // The result fits in a byte, because the index can only be -1 to 3, which gives a
                // level of 0 to 4.
                return (byte) (this.comboBoxEditMillStepChanger.SelectedIndex + 1);
            }
            set
            {
                // value - 1 turns the 1-based level into a combo index. A level of 0 gives index
                // -1.
                this.comboBoxEditMillStepChanger.SelectedIndex = value - 1;
            }
        }

        /// <summary>
        /// The editor allows 1 to 6. A stored 0 is shown as 1, so reading back after writing 0
        /// gives 1, not 0.
        /// </summary>
        public byte Slope
        {
            get
            {
                // EditValue must hold a decimal here. The cast to byte drops any fraction.
                return (byte) ((decimal) this.spinEditCurve.EditValue);
            }
            set
            {
                // 0 is below the editor's minimum of 1, so it is lifted to 1.
                if (value == 0)
                {
                    // The literal 1m keeps EditValue a decimal, which the getter's unbox needs.
                    this.spinEditCurve.EditValue = 1m;
                }
                else
                {
                    // Converting the byte to decimal keeps EditValue a decimal. Values 1 to 6 fall
                    // inside the editor's range.
                    this.spinEditCurve.EditValue = (decimal)value;
                }
            }
        }

        /// <summary>
        /// The pause slope editor allows 1 to 10. A stored 0 is shown and read back as 1.
        /// </summary>
        public byte PauseSlope
        {
            get
            {
                // As in Slope, EditValue must hold a decimal, and the byte cast drops any
                // fraction.
                return (byte) ((decimal) this.spinEditPauseSlope.EditValue);
            }
            set
            {
                // 0 is below the editor's minimum of 1, so it is lifted to 1.
                if (value == 0)
                {
                    // The literal 1m keeps the boxed type decimal, which the getter's unbox needs.
                    this.spinEditPauseSlope.EditValue = 1m;
                }
                else
                {
                    // Values 1 to 10 fall inside the editor's range.
                    this.spinEditPauseSlope.EditValue = (decimal)value;
                }
            }
        }

        /// <summary>
        /// The stored value runs the opposite way to the slider. Stored = Maximum - slider
        /// position, and the setter applies the same mapping. With Maximum 300, a stored 50 puts
        /// the slider at 250, and a slider at 300 reads back as 0.
        /// </summary>
        public int JobAcceleration
        {
            get
            {
                // Math.Abs keeps the result non-negative if the slider value ever exceeds Maximum.
                return Math.Abs(this.zoomTrackBarControlJobAcceleration.Properties.Maximum - this.zoomTrackBarControlJobAcceleration.Value);
            }
            // Math.Abs makes the mapping its own inverse only for values from 0 to Maximum. For
            // example, setting 400 gives |300 - 400| = 100 on the slider, which reads back as 200.
            set
            {
                // Converts the stored value back to a slider position with the same Maximum -
                // value rule.
                this.zoomTrackBarControlJobAcceleration.Value = Math.Abs(this.zoomTrackBarControlJobAcceleration.Properties.Maximum - value);
                // Keeps the number box in step with the slider right away, without waiting for the
                // change handler.
                this.spinEditMillNumber.EditValue = (decimal)this.zoomTrackBarControlJobAcceleration.Value;
            }
        }

        protected override void Dispose( bool disposing )
        {
            // components owns timerWay, so disposing it stops and releases the timer together with
            // the control.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The base class disposes the child controls, whether or not components is null.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds every control, applies the localized resources and wires the change handlers, all
        /// between the Begin/EndInit and Suspend/ResumeLayout pairs. Each slider's initial Value of
        /// 1 is set before its EditValueChanged handler is attached, so construction does not copy
        /// 1 into the number boxes. The timer created here belongs to components, with a 1000 ms
        /// interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( Speeds ) );
            this.labelJobAcceleration = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceAcceleration = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedAMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedA = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedZMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedXYMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedZ = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedXY = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedAMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedA = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedZMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedXYMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labellabelMaximalSpeedZ = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedXY = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedYMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedY = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedAMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedA = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedZMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedX = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedXMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedZ = new DevExpress.XtraEditors.LabelControl();
            this.groupControlMaximumSpeed = new DevExpress.XtraEditors.GroupControl();
            this.labelControlWayZMM = new DevExpress.XtraEditors.LabelControl();
            this.textEditZway = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAccelerationZWay = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWayXYMM = new DevExpress.XtraEditors.LabelControl();
            this.textEditXYway = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAccelerationXYWay = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMaximalSpeedB = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMaximalSpeedA = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMaximalSpeedZ = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditSpeedXY = new DevExpress.XtraEditors.SpinEdit();
            this.labelMaximalSpeedBMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelMaximalSpeedB = new DevExpress.XtraEditors.LabelControl();
            this.groupControlReferenceSpeed = new DevExpress.XtraEditors.GroupControl();
            this.spinEditReferenceSpeedB = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditReferenceSpeedA = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditReferenceSpeedZ = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditReferenceSpeedXY = new DevExpress.XtraEditors.SpinEdit();
            this.labelReferenceSpeedBMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelReferenceSpeedB = new DevExpress.XtraEditors.LabelControl();
            this.groupControlStartStopSpeed = new DevExpress.XtraEditors.GroupControl();
            this.spinEditStartStopSpeedB = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditStartStopSpeedA = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditStartStopSpeedZ = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditStartStopSpeedY = new DevExpress.XtraEditors.SpinEdit();
            this.labelStartStopSpeedBMMSec = new DevExpress.XtraEditors.LabelControl();
            this.labelStartStopSpeedB = new DevExpress.XtraEditors.LabelControl();
            this.spinEditStartStopSpeedX = new DevExpress.XtraEditors.SpinEdit();
            this.groupControlAcceleration = new DevExpress.XtraEditors.GroupControl();
            this.checkEditReduceJerking = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditMoveNumber = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMillNumber = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlQuicklyRef = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSlowlyRef = new DevExpress.XtraEditors.LabelControl();
            this.labelControlQuickly = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSlowly = new DevExpress.XtraEditors.LabelControl();
            this.checkEditConstantSpeed = new DevExpress.XtraEditors.CheckEdit();
            this.zoomTrackBarControlReferenceAcceleration = new DevExpress.XtraEditors.ZoomTrackBarControl();
            this.zoomTrackBarControlJobAcceleration = new DevExpress.XtraEditors.ZoomTrackBarControl();
            this.groupControlZHeightMeasure = new DevExpress.XtraEditors.GroupControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.calcEditZheightForZeroPointMeasureSpeed = new DevExpress.XtraEditors.CalcEdit();
            this.panelControlScanZHeightSpeed = new DevExpress.XtraEditors.PanelControl();
            this.labelSpeedZForZeroPointMeasure = new DevExpress.XtraEditors.LabelControl();
            this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec = new DevExpress.XtraEditors.LabelControl();
            this.groupControlMeasurementSpeed = new DevExpress.XtraEditors.GroupControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.calcEditMeasurementSpeed = new DevExpress.XtraEditors.CalcEdit();
            this.panelControlMeasureToolSpeed = new DevExpress.XtraEditors.PanelControl();
            this.labelMeasurementSpeedZ = new DevExpress.XtraEditors.LabelControl();
            this.labelMeasurementSpeedMMSec = new DevExpress.XtraEditors.LabelControl();
            this.groupControlMeasuringSpeedScanner = new DevExpress.XtraEditors.GroupControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.calcEditMeasuringSpeedScanner = new DevExpress.XtraEditors.CalcEdit();
            this.panelControlScanMaterialSpeed = new DevExpress.XtraEditors.PanelControl();
            this.labelMeasuringSpeedScannerZ = new DevExpress.XtraEditors.LabelControl();
            this.labelMeasuringSpeedScannerMMSec = new DevExpress.XtraEditors.LabelControl();
            this.timerWay = new System.Windows.Forms.Timer( this.components );
            this.spinEditCurve = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlCurve = new DevExpress.XtraEditors.LabelControl();
            this.groupControlCurve = new DevExpress.XtraEditors.GroupControl();
            this.labelControlDefaultSpeed = new DevExpress.XtraEditors.LabelControl();
            this.groupControlBraking = new DevExpress.XtraEditors.GroupControl();
            this.labelControlSpeed = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCurveSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonSpeed = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPauseSlope = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlPause = new DevExpress.XtraEditors.LabelControl();
            this.groupControlPauseSpeed = new DevExpress.XtraEditors.GroupControl();
            this.groupControlMillSpeedChanger = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditMillStepChanger = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMaximumSpeed)).BeginInit();
            this.groupControlMaximumSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditXYway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferenceSpeed)).BeginInit();
            this.groupControlReferenceSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedXY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlStartStopSpeed)).BeginInit();
            this.groupControlStartStopSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAcceleration)).BeginInit();
            this.groupControlAcceleration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReduceJerking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMillNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConstantSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlReferenceAcceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlReferenceAcceleration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlJobAcceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlJobAcceleration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZHeightMeasure)).BeginInit();
            this.groupControlZHeightMeasure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZheightForZeroPointMeasureSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlScanZHeightSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMeasurementSpeed)).BeginInit();
            this.groupControlMeasurementSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMeasurementSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMeasureToolSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMeasuringSpeedScanner)).BeginInit();
            this.groupControlMeasuringSpeedScanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMeasuringSpeedScanner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlScanMaterialSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurve.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCurve)).BeginInit();
            this.groupControlCurve.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBraking)).BeginInit();
            this.groupControlBraking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurveSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPauseSlope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPauseSpeed)).BeginInit();
            this.groupControlPauseSpeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMillSpeedChanger)).BeginInit();
            this.groupControlMillSpeedChanger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMillStepChanger.Properties)).BeginInit();
            base.SuspendLayout();
            resources.ApplyResources( this.labelJobAcceleration, "labelJobAcceleration" );
            this.labelJobAcceleration.Name = "labelJobAcceleration";
            resources.ApplyResources( this.labelReferenceAcceleration, "labelReferenceAcceleration" );
            this.labelReferenceAcceleration.Name = "labelReferenceAcceleration";
            resources.ApplyResources( this.labelReferenceSpeedAMMSec, "labelReferenceSpeedAMMSec" );
            this.labelReferenceSpeedAMMSec.Name = "labelReferenceSpeedAMMSec";
            resources.ApplyResources( this.labelReferenceSpeedA, "labelReferenceSpeedA" );
            this.labelReferenceSpeedA.Name = "labelReferenceSpeedA";
            resources.ApplyResources( this.labelReferenceSpeedZMMSec, "labelReferenceSpeedZMMSec" );
            this.labelReferenceSpeedZMMSec.Name = "labelReferenceSpeedZMMSec";
            resources.ApplyResources( this.labelReferenceSpeedXYMMSec, "labelReferenceSpeedXYMMSec" );
            this.labelReferenceSpeedXYMMSec.Name = "labelReferenceSpeedXYMMSec";
            resources.ApplyResources( this.labelReferenceSpeedZ, "labelReferenceSpeedZ" );
            this.labelReferenceSpeedZ.Name = "labelReferenceSpeedZ";
            resources.ApplyResources( this.labelReferenceSpeedXY, "labelReferenceSpeedXY" );
            this.labelReferenceSpeedXY.Name = "labelReferenceSpeedXY";
            resources.ApplyResources( this.labelMaximalSpeedAMMSec, "labelMaximalSpeedAMMSec" );
            this.labelMaximalSpeedAMMSec.Name = "labelMaximalSpeedAMMSec";
            resources.ApplyResources( this.labelMaximalSpeedA, "labelMaximalSpeedA" );
            this.labelMaximalSpeedA.Name = "labelMaximalSpeedA";
            resources.ApplyResources( this.labelMaximalSpeedZMMSec, "labelMaximalSpeedZMMSec" );
            this.labelMaximalSpeedZMMSec.Name = "labelMaximalSpeedZMMSec";
            resources.ApplyResources( this.labelMaximalSpeedXYMMSec, "labelMaximalSpeedXYMMSec" );
            this.labelMaximalSpeedXYMMSec.Name = "labelMaximalSpeedXYMMSec";
            resources.ApplyResources( this.labellabelMaximalSpeedZ, "labellabelMaximalSpeedZ" );
            this.labellabelMaximalSpeedZ.Name = "labellabelMaximalSpeedZ";
            resources.ApplyResources( this.labelMaximalSpeedXY, "labelMaximalSpeedXY" );
            this.labelMaximalSpeedXY.Name = "labelMaximalSpeedXY";
            resources.ApplyResources( this.labelStartStopSpeedYMMSec, "labelStartStopSpeedYMMSec" );
            this.labelStartStopSpeedYMMSec.Name = "labelStartStopSpeedYMMSec";
            resources.ApplyResources( this.labelStartStopSpeedY, "labelStartStopSpeedY" );
            this.labelStartStopSpeedY.Name = "labelStartStopSpeedY";
            resources.ApplyResources( this.labelStartStopSpeedAMMSec, "labelStartStopSpeedAMMSec" );
            this.labelStartStopSpeedAMMSec.Name = "labelStartStopSpeedAMMSec";
            resources.ApplyResources( this.labelStartStopSpeedA, "labelStartStopSpeedA" );
            this.labelStartStopSpeedA.Name = "labelStartStopSpeedA";
            resources.ApplyResources( this.labelStartStopSpeedZMMSec, "labelStartStopSpeedZMMSec" );
            this.labelStartStopSpeedZMMSec.Name = "labelStartStopSpeedZMMSec";
            resources.ApplyResources( this.labelStartStopSpeedX, "labelStartStopSpeedX" );
            this.labelStartStopSpeedX.Name = "labelStartStopSpeedX";
            resources.ApplyResources( this.labelStartStopSpeedXMMSec, "labelStartStopSpeedXMMSec" );
            this.labelStartStopSpeedXMMSec.Name = "labelStartStopSpeedXMMSec";
            resources.ApplyResources( this.labelStartStopSpeedZ, "labelStartStopSpeedZ" );
            this.labelStartStopSpeedZ.Name = "labelStartStopSpeedZ";
            this.groupControlMaximumSpeed.Controls.Add( this.labelControlWayZMM );
            this.groupControlMaximumSpeed.Controls.Add( this.textEditZway );
            this.groupControlMaximumSpeed.Controls.Add( this.labelControlAccelerationZWay );
            this.groupControlMaximumSpeed.Controls.Add( this.labelControlWayXYMM );
            this.groupControlMaximumSpeed.Controls.Add( this.textEditXYway );
            this.groupControlMaximumSpeed.Controls.Add( this.labelControlAccelerationXYWay );
            this.groupControlMaximumSpeed.Controls.Add( this.spinEditMaximalSpeedB );
            this.groupControlMaximumSpeed.Controls.Add( this.spinEditMaximalSpeedA );
            this.groupControlMaximumSpeed.Controls.Add( this.spinEditMaximalSpeedZ );
            this.groupControlMaximumSpeed.Controls.Add( this.spinEditSpeedXY );
            this.groupControlMaximumSpeed.Controls.Add( this.labelMaximalSpeedBMMSec );
            this.groupControlMaximumSpeed.Controls.Add( this.labelMaximalSpeedB );
            this.groupControlMaximumSpeed.Controls.Add( this.labelMaximalSpeedAMMSec );
            this.groupControlMaximumSpeed.Controls.Add( this.labelMaximalSpeedA );
            this.groupControlMaximumSpeed.Controls.Add( this.labelMaximalSpeedXY );
            this.groupControlMaximumSpeed.Controls.Add( this.labelMaximalSpeedZMMSec );
            this.groupControlMaximumSpeed.Controls.Add( this.labellabelMaximalSpeedZ );
            this.groupControlMaximumSpeed.Controls.Add( this.labelMaximalSpeedXYMMSec );
            resources.ApplyResources( this.groupControlMaximumSpeed, "groupControlMaximumSpeed" );
            this.groupControlMaximumSpeed.Name = "groupControlMaximumSpeed";
            resources.ApplyResources( this.labelControlWayZMM, "labelControlWayZMM" );
            this.labelControlWayZMM.Name = "labelControlWayZMM";
            resources.ApplyResources( this.textEditZway, "textEditZway" );
            this.textEditZway.Name = "textEditZway";
            this.textEditZway.Properties.ReadOnly = true;
            resources.ApplyResources( this.labelControlAccelerationZWay, "labelControlAccelerationZWay" );
            this.labelControlAccelerationZWay.Name = "labelControlAccelerationZWay";
            resources.ApplyResources( this.labelControlWayXYMM, "labelControlWayXYMM" );
            this.labelControlWayXYMM.Name = "labelControlWayXYMM";
            resources.ApplyResources( this.textEditXYway, "textEditXYway" );
            this.textEditXYway.Name = "textEditXYway";
            this.textEditXYway.Properties.ReadOnly = true;
            resources.ApplyResources( this.labelControlAccelerationXYWay, "labelControlAccelerationXYWay" );
            this.labelControlAccelerationXYWay.Name = "labelControlAccelerationXYWay";
            resources.ApplyResources( this.spinEditMaximalSpeedB, "spinEditMaximalSpeedB" );
            this.spinEditMaximalSpeedB.Name = "spinEditMaximalSpeedB";
            this.spinEditMaximalSpeedB.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditMaximalSpeedB.Properties.Mask.EditMask = resources.GetString( "spinEditMaximalSpeedB.Properties.Mask.EditMask" );
            resources.ApplyResources( this.spinEditMaximalSpeedA, "spinEditMaximalSpeedA" );
            this.spinEditMaximalSpeedA.Name = "spinEditMaximalSpeedA";
            this.spinEditMaximalSpeedA.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditMaximalSpeedA.Properties.Mask.EditMask = resources.GetString( "spinEditMaximalSpeedA.Properties.Mask.EditMask" );
            resources.ApplyResources( this.spinEditMaximalSpeedZ, "spinEditMaximalSpeedZ" );
            this.spinEditMaximalSpeedZ.Name = "spinEditMaximalSpeedZ";
            this.spinEditMaximalSpeedZ.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditMaximalSpeedZ.Properties.Mask.EditMask = resources.GetString( "spinEditMaximalSpeedZ.Properties.Mask.EditMask" );
            resources.ApplyResources( this.spinEditSpeedXY, "spinEditSpeedXY" );
            this.spinEditSpeedXY.Name = "spinEditSpeedXY";
            this.spinEditSpeedXY.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditSpeedXY.Properties.Mask.EditMask = resources.GetString( "spinEditSpeedXY.Properties.Mask.EditMask" );
            resources.ApplyResources( this.labelMaximalSpeedBMMSec, "labelMaximalSpeedBMMSec" );
            this.labelMaximalSpeedBMMSec.Name = "labelMaximalSpeedBMMSec";
            resources.ApplyResources( this.labelMaximalSpeedB, "labelMaximalSpeedB" );
            this.labelMaximalSpeedB.Name = "labelMaximalSpeedB";
            this.groupControlReferenceSpeed.Controls.Add( this.spinEditReferenceSpeedB );
            this.groupControlReferenceSpeed.Controls.Add( this.spinEditReferenceSpeedA );
            this.groupControlReferenceSpeed.Controls.Add( this.spinEditReferenceSpeedZ );
            this.groupControlReferenceSpeed.Controls.Add( this.spinEditReferenceSpeedXY );
            this.groupControlReferenceSpeed.Controls.Add( this.labelReferenceSpeedBMMSec );
            this.groupControlReferenceSpeed.Controls.Add( this.labelReferenceSpeedB );
            this.groupControlReferenceSpeed.Controls.Add( this.labelReferenceSpeedAMMSec );
            this.groupControlReferenceSpeed.Controls.Add( this.labelReferenceSpeedA );
            this.groupControlReferenceSpeed.Controls.Add( this.labelReferenceSpeedXY );
            this.groupControlReferenceSpeed.Controls.Add( this.labelReferenceSpeedZMMSec );
            this.groupControlReferenceSpeed.Controls.Add( this.labelReferenceSpeedZ );
            this.groupControlReferenceSpeed.Controls.Add( this.labelReferenceSpeedXYMMSec );
            resources.ApplyResources( this.groupControlReferenceSpeed, "groupControlReferenceSpeed" );
            this.groupControlReferenceSpeed.Name = "groupControlReferenceSpeed";
            resources.ApplyResources( this.spinEditReferenceSpeedB, "spinEditReferenceSpeedB" );
            this.spinEditReferenceSpeedB.Name = "spinEditReferenceSpeedB";
            this.spinEditReferenceSpeedB.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditReferenceSpeedB.Properties.Mask.EditMask = resources.GetString( "spinEditReferenceSpeedB.Properties.Mask.EditMask" );
            resources.ApplyResources( this.spinEditReferenceSpeedA, "spinEditReferenceSpeedA" );
            this.spinEditReferenceSpeedA.Name = "spinEditReferenceSpeedA";
            this.spinEditReferenceSpeedA.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditReferenceSpeedA.Properties.Mask.EditMask = resources.GetString( "spinEditReferenceSpeedA.Properties.Mask.EditMask" );
            resources.ApplyResources( this.spinEditReferenceSpeedZ, "spinEditReferenceSpeedZ" );
            this.spinEditReferenceSpeedZ.Name = "spinEditReferenceSpeedZ";
            this.spinEditReferenceSpeedZ.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditReferenceSpeedZ.Properties.Mask.EditMask = resources.GetString( "spinEditReferenceSpeedZ.Properties.Mask.EditMask" );
            resources.ApplyResources( this.spinEditReferenceSpeedXY, "spinEditReferenceSpeedXY" );
            this.spinEditReferenceSpeedXY.Name = "spinEditReferenceSpeedXY";
            this.spinEditReferenceSpeedXY.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditReferenceSpeedXY.Properties.Mask.EditMask = resources.GetString( "spinEditReferenceSpeedXY.Properties.Mask.EditMask" );
            resources.ApplyResources( this.labelReferenceSpeedBMMSec, "labelReferenceSpeedBMMSec" );
            this.labelReferenceSpeedBMMSec.Name = "labelReferenceSpeedBMMSec";
            resources.ApplyResources( this.labelReferenceSpeedB, "labelReferenceSpeedB" );
            this.labelReferenceSpeedB.Name = "labelReferenceSpeedB";
            this.groupControlStartStopSpeed.Controls.Add( this.spinEditStartStopSpeedB );
            this.groupControlStartStopSpeed.Controls.Add( this.spinEditStartStopSpeedA );
            this.groupControlStartStopSpeed.Controls.Add( this.spinEditStartStopSpeedZ );
            this.groupControlStartStopSpeed.Controls.Add( this.spinEditStartStopSpeedY );
            this.groupControlStartStopSpeed.Controls.Add( this.labelStartStopSpeedBMMSec );
            this.groupControlStartStopSpeed.Controls.Add( this.labelStartStopSpeedB );
            this.groupControlStartStopSpeed.Controls.Add( this.spinEditStartStopSpeedX );
            this.groupControlStartStopSpeed.Controls.Add( this.labelStartStopSpeedYMMSec );
            this.groupControlStartStopSpeed.Controls.Add( this.labelStartStopSpeedZ );
            this.groupControlStartStopSpeed.Controls.Add( this.labelStartStopSpeedY );
            this.groupControlStartStopSpeed.Controls.Add( this.labelStartStopSpeedXMMSec );
            this.groupControlStartStopSpeed.Controls.Add( this.labelStartStopSpeedAMMSec );
            this.groupControlStartStopSpeed.Controls.Add( this.labelStartStopSpeedX );
            this.groupControlStartStopSpeed.Controls.Add( this.labelStartStopSpeedZMMSec );
            this.groupControlStartStopSpeed.Controls.Add( this.labelStartStopSpeedA );
            resources.ApplyResources( this.groupControlStartStopSpeed, "groupControlStartStopSpeed" );
            this.groupControlStartStopSpeed.Name = "groupControlStartStopSpeed";
            resources.ApplyResources( this.spinEditStartStopSpeedB, "spinEditStartStopSpeedB" );
            this.spinEditStartStopSpeedB.Name = "spinEditStartStopSpeedB";
            this.spinEditStartStopSpeedB.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditStartStopSpeedB.Properties.Increment = 0.1M;
            this.spinEditStartStopSpeedB.Properties.Mask.EditMask = resources.GetString( "spinEditStartStopSpeedB.Properties.Mask.EditMask" );
            this.spinEditStartStopSpeedB.Properties.MaxValue = 50M;
            this.spinEditStartStopSpeedB.Properties.MinValue = 0.1M;
            resources.ApplyResources( this.spinEditStartStopSpeedA, "spinEditStartStopSpeedA" );
            this.spinEditStartStopSpeedA.Name = "spinEditStartStopSpeedA";
            this.spinEditStartStopSpeedA.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditStartStopSpeedA.Properties.Increment = 0.1M;
            this.spinEditStartStopSpeedA.Properties.Mask.EditMask = resources.GetString( "spinEditStartStopSpeedA.Properties.Mask.EditMask" );
            this.spinEditStartStopSpeedA.Properties.MaxValue = 50M;
            this.spinEditStartStopSpeedA.Properties.MinValue = 0.1M;
            resources.ApplyResources( this.spinEditStartStopSpeedZ, "spinEditStartStopSpeedZ" );
            this.spinEditStartStopSpeedZ.Name = "spinEditStartStopSpeedZ";
            this.spinEditStartStopSpeedZ.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditStartStopSpeedZ.Properties.Increment = 0.1M;
            this.spinEditStartStopSpeedZ.Properties.Mask.EditMask = resources.GetString( "spinEditStartStopSpeedZ.Properties.Mask.EditMask" );
            this.spinEditStartStopSpeedZ.Properties.MaxValue = 50M;
            this.spinEditStartStopSpeedZ.Properties.MinValue = 0.1M;
            resources.ApplyResources( this.spinEditStartStopSpeedY, "spinEditStartStopSpeedY" );
            this.spinEditStartStopSpeedY.Name = "spinEditStartStopSpeedY";
            this.spinEditStartStopSpeedY.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditStartStopSpeedY.Properties.Increment = 0.1M;
            this.spinEditStartStopSpeedY.Properties.Mask.EditMask = resources.GetString( "spinEditStartStopSpeedY.Properties.Mask.EditMask" );
            this.spinEditStartStopSpeedY.Properties.MaxValue = 50M;
            this.spinEditStartStopSpeedY.Properties.MinValue = 0.1M;
            resources.ApplyResources( this.labelStartStopSpeedBMMSec, "labelStartStopSpeedBMMSec" );
            this.labelStartStopSpeedBMMSec.Name = "labelStartStopSpeedBMMSec";
            resources.ApplyResources( this.labelStartStopSpeedB, "labelStartStopSpeedB" );
            this.labelStartStopSpeedB.Name = "labelStartStopSpeedB";
            resources.ApplyResources( this.spinEditStartStopSpeedX, "spinEditStartStopSpeedX" );
            this.spinEditStartStopSpeedX.Name = "spinEditStartStopSpeedX";
            this.spinEditStartStopSpeedX.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditStartStopSpeedX.Properties.Increment = 0.1M;
            this.spinEditStartStopSpeedX.Properties.Mask.EditMask = resources.GetString( "spinEditStartStopSpeedX.Properties.Mask.EditMask" );
            this.spinEditStartStopSpeedX.Properties.MaxValue = 50M;
            this.spinEditStartStopSpeedX.Properties.MinValue = 0.1M;
            this.groupControlAcceleration.Controls.Add( this.checkEditReduceJerking );
            this.groupControlAcceleration.Controls.Add( this.spinEditMoveNumber );
            this.groupControlAcceleration.Controls.Add( this.spinEditMillNumber );
            this.groupControlAcceleration.Controls.Add( this.labelControlQuicklyRef );
            this.groupControlAcceleration.Controls.Add( this.labelControlSlowlyRef );
            this.groupControlAcceleration.Controls.Add( this.labelControlQuickly );
            this.groupControlAcceleration.Controls.Add( this.labelControlSlowly );
            this.groupControlAcceleration.Controls.Add( this.checkEditConstantSpeed );
            this.groupControlAcceleration.Controls.Add( this.zoomTrackBarControlReferenceAcceleration );
            this.groupControlAcceleration.Controls.Add( this.zoomTrackBarControlJobAcceleration );
            this.groupControlAcceleration.Controls.Add( this.labelJobAcceleration );
            this.groupControlAcceleration.Controls.Add( this.labelReferenceAcceleration );
            resources.ApplyResources( this.groupControlAcceleration, "groupControlAcceleration" );
            this.groupControlAcceleration.Name = "groupControlAcceleration";
            resources.ApplyResources( this.checkEditReduceJerking, "checkEditReduceJerking" );
            this.checkEditReduceJerking.Name = "checkEditReduceJerking";
            this.checkEditReduceJerking.Properties.Caption = resources.GetString( "checkEditReduceJerking.Properties.Caption" );
            resources.ApplyResources( this.spinEditMoveNumber, "spinEditMoveNumber" );
            this.spinEditMoveNumber.Name = "spinEditMoveNumber";
            this.spinEditMoveNumber.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditMoveNumber.Properties.Mask.EditMask = resources.GetString( "spinEditMoveNumber.Properties.Mask.EditMask" );
            this.spinEditMoveNumber.Properties.MaxValue = 2500M;
            this.spinEditMoveNumber.Properties.MinValue = 1M;
            this.spinEditMoveNumber.EditValueChanged += new System.EventHandler( this.spinEditMoveNumber_EditValueChanged );
            resources.ApplyResources( this.spinEditMillNumber, "spinEditMillNumber" );
            this.spinEditMillNumber.Name = "spinEditMillNumber";
            this.spinEditMillNumber.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditMillNumber.Properties.Mask.EditMask = resources.GetString( "spinEditMillNumber.Properties.Mask.EditMask" );
            this.spinEditMillNumber.Properties.MaxValue = 2500M;
            this.spinEditMillNumber.Properties.MinValue = 1M;
            this.spinEditMillNumber.EditValueChanged += new System.EventHandler( this.spinEditMillNumber_EditValueChanged );
            resources.ApplyResources( this.labelControlQuicklyRef, "labelControlQuicklyRef" );
            this.labelControlQuicklyRef.Name = "labelControlQuicklyRef";
            resources.ApplyResources( this.labelControlSlowlyRef, "labelControlSlowlyRef" );
            this.labelControlSlowlyRef.Name = "labelControlSlowlyRef";
            resources.ApplyResources( this.labelControlQuickly, "labelControlQuickly" );
            this.labelControlQuickly.Name = "labelControlQuickly";
            resources.ApplyResources( this.labelControlSlowly, "labelControlSlowly" );
            this.labelControlSlowly.Name = "labelControlSlowly";
            resources.ApplyResources( this.checkEditConstantSpeed, "checkEditConstantSpeed" );
            this.checkEditConstantSpeed.Name = "checkEditConstantSpeed";
            this.checkEditConstantSpeed.Properties.Caption = resources.GetString( "checkEditConstantSpeed.Properties.Caption" );
            resources.ApplyResources( this.zoomTrackBarControlReferenceAcceleration, "zoomTrackBarControlReferenceAcceleration" );
            this.zoomTrackBarControlReferenceAcceleration.Name = "zoomTrackBarControlReferenceAcceleration";
            this.zoomTrackBarControlReferenceAcceleration.Properties.LargeChange = 4;
            this.zoomTrackBarControlReferenceAcceleration.Properties.Maximum = 300;
            this.zoomTrackBarControlReferenceAcceleration.Properties.Middle = 150;
            this.zoomTrackBarControlReferenceAcceleration.Properties.Minimum = 1;
            this.zoomTrackBarControlReferenceAcceleration.Properties.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            this.zoomTrackBarControlReferenceAcceleration.Properties.ShowValueToolTip = true;
            this.zoomTrackBarControlReferenceAcceleration.Value = 1;
            this.zoomTrackBarControlReferenceAcceleration.EditValueChanged += new System.EventHandler( this.zoomTrackBarControlReferenceAcceleration_EditValueChanged );
            resources.ApplyResources( this.zoomTrackBarControlJobAcceleration, "zoomTrackBarControlJobAcceleration" );
            this.zoomTrackBarControlJobAcceleration.Name = "zoomTrackBarControlJobAcceleration";
            this.zoomTrackBarControlJobAcceleration.Properties.Maximum = 300;
            this.zoomTrackBarControlJobAcceleration.Properties.Middle = 150;
            this.zoomTrackBarControlJobAcceleration.Properties.Minimum = 1;
            this.zoomTrackBarControlJobAcceleration.Properties.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            this.zoomTrackBarControlJobAcceleration.Properties.ShowValueToolTip = true;
            this.zoomTrackBarControlJobAcceleration.Value = 1;
            this.zoomTrackBarControlJobAcceleration.EditValueChanged += new System.EventHandler( this.zoomTrackBarControlJobAcceleration_EditValueChanged );
            this.groupControlZHeightMeasure.Controls.Add( this.panelControl1 );
            resources.ApplyResources( this.groupControlZHeightMeasure, "groupControlZHeightMeasure" );
            this.groupControlZHeightMeasure.Name = "groupControlZHeightMeasure";
            this.panelControl1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject( "panelControl1.Appearance.BackColor" )));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add( this.calcEditZheightForZeroPointMeasureSpeed );
            this.panelControl1.Controls.Add( this.panelControlScanZHeightSpeed );
            this.panelControl1.Controls.Add( this.labelSpeedZForZeroPointMeasure );
            this.panelControl1.Controls.Add( this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec );
            resources.ApplyResources( this.panelControl1, "panelControl1" );
            this.panelControl1.Name = "panelControl1";
            resources.ApplyResources( this.calcEditZheightForZeroPointMeasureSpeed, "calcEditZheightForZeroPointMeasureSpeed" );
            this.calcEditZheightForZeroPointMeasureSpeed.Name = "calcEditZheightForZeroPointMeasureSpeed";
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject( "calcEditZheightForZeroPointMeasureSpeed.Properties.Buttons" ))) )} );
            this.calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.EditMask = resources.GetString( "calcEditZheightForZeroPointMeasureSpeed.Properties.Mask.EditMask" );
            this.panelControlScanZHeightSpeed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlScanZHeightSpeed.ContentImage = global::RaldaVia.SMC5D.Properties.Resources.measure_zero_small;
            resources.ApplyResources( this.panelControlScanZHeightSpeed, "panelControlScanZHeightSpeed" );
            this.panelControlScanZHeightSpeed.Name = "panelControlScanZHeightSpeed";
            resources.ApplyResources( this.labelSpeedZForZeroPointMeasure, "labelSpeedZForZeroPointMeasure" );
            this.labelSpeedZForZeroPointMeasure.Name = "labelSpeedZForZeroPointMeasure";
            resources.ApplyResources( this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec, "labelcalcEditZheightForZeroPointMeasureSpeedMMSec" );
            this.labelcalcEditZheightForZeroPointMeasureSpeedMMSec.Name = "labelcalcEditZheightForZeroPointMeasureSpeedMMSec";
            this.groupControlMeasurementSpeed.Controls.Add( this.panelControl2 );
            resources.ApplyResources( this.groupControlMeasurementSpeed, "groupControlMeasurementSpeed" );
            this.groupControlMeasurementSpeed.Name = "groupControlMeasurementSpeed";
            this.panelControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject( "panelControl2.Appearance.BackColor" )));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add( this.calcEditMeasurementSpeed );
            this.panelControl2.Controls.Add( this.panelControlMeasureToolSpeed );
            this.panelControl2.Controls.Add( this.labelMeasurementSpeedZ );
            this.panelControl2.Controls.Add( this.labelMeasurementSpeedMMSec );
            resources.ApplyResources( this.panelControl2, "panelControl2" );
            this.panelControl2.Name = "panelControl2";
            resources.ApplyResources( this.calcEditMeasurementSpeed, "calcEditMeasurementSpeed" );
            this.calcEditMeasurementSpeed.Name = "calcEditMeasurementSpeed";
            this.calcEditMeasurementSpeed.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject( "calcEditMeasurementSpeed.Properties.Buttons" ))) )} );
            this.calcEditMeasurementSpeed.Properties.Mask.EditMask = resources.GetString( "calcEditMeasurementSpeed.Properties.Mask.EditMask" );
            this.panelControlMeasureToolSpeed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMeasureToolSpeed.ContentImage = Resources.measure_tool_small;
            resources.ApplyResources( this.panelControlMeasureToolSpeed, "panelControlMeasureToolSpeed" );
            this.panelControlMeasureToolSpeed.Name = "panelControlMeasureToolSpeed";
            resources.ApplyResources( this.labelMeasurementSpeedZ, "labelMeasurementSpeedZ" );
            this.labelMeasurementSpeedZ.Name = "labelMeasurementSpeedZ";
            resources.ApplyResources( this.labelMeasurementSpeedMMSec, "labelMeasurementSpeedMMSec" );
            this.labelMeasurementSpeedMMSec.Name = "labelMeasurementSpeedMMSec";
            this.groupControlMeasuringSpeedScanner.Controls.Add( this.panelControl3 );
            resources.ApplyResources( this.groupControlMeasuringSpeedScanner, "groupControlMeasuringSpeedScanner" );
            this.groupControlMeasuringSpeedScanner.Name = "groupControlMeasuringSpeedScanner";
            this.panelControl3.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject( "panelControl3.Appearance.BackColor" )));
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add( this.calcEditMeasuringSpeedScanner );
            this.panelControl3.Controls.Add( this.panelControlScanMaterialSpeed );
            this.panelControl3.Controls.Add( this.labelMeasuringSpeedScannerZ );
            this.panelControl3.Controls.Add( this.labelMeasuringSpeedScannerMMSec );
            resources.ApplyResources( this.panelControl3, "panelControl3" );
            this.panelControl3.Name = "panelControl3";
            resources.ApplyResources( this.calcEditMeasuringSpeedScanner, "calcEditMeasuringSpeedScanner" );
            this.calcEditMeasuringSpeedScanner.Name = "calcEditMeasuringSpeedScanner";
            this.calcEditMeasuringSpeedScanner.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject( "calcEditMeasuringSpeedScanner.Properties.Buttons" ))) )} );
            this.calcEditMeasuringSpeedScanner.Properties.Mask.EditMask = resources.GetString( "calcEditMeasuringSpeedScanner.Properties.Mask.EditMask" );
            this.panelControlScanMaterialSpeed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlScanMaterialSpeed.ContentImage = global::RaldaVia.SMC5D.Properties.Resources.scan_material_small;
            resources.ApplyResources( this.panelControlScanMaterialSpeed, "panelControlScanMaterialSpeed" );
            this.panelControlScanMaterialSpeed.Name = "panelControlScanMaterialSpeed";
            resources.ApplyResources( this.labelMeasuringSpeedScannerZ, "labelMeasuringSpeedScannerZ" );
            this.labelMeasuringSpeedScannerZ.Name = "labelMeasuringSpeedScannerZ";
            resources.ApplyResources( this.labelMeasuringSpeedScannerMMSec, "labelMeasuringSpeedScannerMMSec" );
            this.labelMeasuringSpeedScannerMMSec.Name = "labelMeasuringSpeedScannerMMSec";
            this.timerWay.Interval = 1000;
            this.timerWay.Tick += new System.EventHandler( this.timerWay_Tick );
            resources.ApplyResources( this.spinEditCurve, "spinEditCurve" );
            this.spinEditCurve.Name = "spinEditCurve";
            this.spinEditCurve.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditCurve.Properties.Mask.EditMask = resources.GetString( "spinEditCurve.Properties.Mask.EditMask" );
            this.spinEditCurve.Properties.MaxValue = 6M;
            this.spinEditCurve.Properties.MinValue = 1M;
            resources.ApplyResources( this.labelControlCurve, "labelControlCurve" );
            this.labelControlCurve.Name = "labelControlCurve";
            this.groupControlCurve.Controls.Add( this.labelControlDefaultSpeed );
            this.groupControlCurve.Controls.Add( this.labelControlCurve );
            this.groupControlCurve.Controls.Add( this.spinEditCurve );
            resources.ApplyResources( this.groupControlCurve, "groupControlCurve" );
            this.groupControlCurve.Name = "groupControlCurve";
            resources.ApplyResources( this.labelControlDefaultSpeed, "labelControlDefaultSpeed" );
            this.labelControlDefaultSpeed.Name = "labelControlDefaultSpeed";
            this.groupControlBraking.Controls.Add( this.labelControlSpeed );
            this.groupControlBraking.Controls.Add( this.spinEditCurveSpeed );
            this.groupControlBraking.Controls.Add( this.simpleButtonSpeed );
            this.groupControlBraking.Controls.Add( this.labelControl1 );
            resources.ApplyResources( this.groupControlBraking, "groupControlBraking" );
            this.groupControlBraking.Name = "groupControlBraking";
            resources.ApplyResources( this.labelControlSpeed, "labelControlSpeed" );
            this.labelControlSpeed.Name = "labelControlSpeed";
            resources.ApplyResources( this.spinEditCurveSpeed, "spinEditCurveSpeed" );
            this.spinEditCurveSpeed.Name = "spinEditCurveSpeed";
            this.spinEditCurveSpeed.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditCurveSpeed.Properties.Increment = 0.1M;
            this.spinEditCurveSpeed.Properties.Mask.EditMask = resources.GetString( "spinEditCurveSpeed.Properties.Mask.EditMask" );
            this.spinEditCurveSpeed.Properties.MaxValue = 64M;
            this.spinEditCurveSpeed.Properties.MinValue = 0.1M;
            resources.ApplyResources( this.simpleButtonSpeed, "simpleButtonSpeed" );
            this.simpleButtonSpeed.Name = "simpleButtonSpeed";
            this.simpleButtonSpeed.Click += new System.EventHandler( this.simpleButtonSpeed_Click );
            resources.ApplyResources( this.labelControl1, "labelControl1" );
            this.labelControl1.Name = "labelControl1";
            resources.ApplyResources( this.labelControl2, "labelControl2" );
            this.labelControl2.Name = "labelControl2";
            resources.ApplyResources( this.spinEditPauseSlope, "spinEditPauseSlope" );
            this.spinEditPauseSlope.Name = "spinEditPauseSlope";
            this.spinEditPauseSlope.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() } );
            this.spinEditPauseSlope.Properties.Mask.EditMask = resources.GetString( "spinEditPauseSlope.Properties.Mask.EditMask" );
            this.spinEditPauseSlope.Properties.MaxValue = 10M;
            this.spinEditPauseSlope.Properties.MinValue = 1M;
            resources.ApplyResources( this.labelControlPause, "labelControlPause" );
            this.labelControlPause.Name = "labelControlPause";
            this.groupControlPauseSpeed.CaptionImage = ((System.Drawing.Image)(resources.GetObject( "groupControlPauseSpeed.CaptionImage" )));
            this.groupControlPauseSpeed.Controls.Add( this.labelControl2 );
            this.groupControlPauseSpeed.Controls.Add( this.spinEditPauseSlope );
            this.groupControlPauseSpeed.Controls.Add( this.labelControlPause );
            resources.ApplyResources( this.groupControlPauseSpeed, "groupControlPauseSpeed" );
            this.groupControlPauseSpeed.Name = "groupControlPauseSpeed";
            this.groupControlMillSpeedChanger.Controls.Add( this.comboBoxEditMillStepChanger );
            this.groupControlMillSpeedChanger.Controls.Add( this.labelControl3 );
            resources.ApplyResources( this.groupControlMillSpeedChanger, "groupControlMillSpeedChanger" );
            this.groupControlMillSpeedChanger.Name = "groupControlMillSpeedChanger";
            resources.ApplyResources( this.comboBoxEditMillStepChanger, "comboBoxEditMillStepChanger" );
            this.comboBoxEditMillStepChanger.Name = "comboBoxEditMillStepChanger";
            this.comboBoxEditMillStepChanger.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject( "comboBoxEditMillStepChanger.Properties.Buttons" ))) )} );
            this.comboBoxEditMillStepChanger.Properties.Items.AddRange( new object[] {
            resources.GetString( "comboBoxEditMillStepChanger.Properties.Items" ),
            resources.GetString( "comboBoxEditMillStepChanger.Properties.Items1" ),
            resources.GetString( "comboBoxEditMillStepChanger.Properties.Items2" ),
            resources.GetString( "comboBoxEditMillStepChanger.Properties.Items3" )} );
            this.comboBoxEditMillStepChanger.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            resources.ApplyResources( this.labelControl3, "labelControl3" );
            this.labelControl3.Name = "labelControl3";
            resources.ApplyResources( this, "$this" );
            base.Controls.Add( this.groupControlMillSpeedChanger );
            base.Controls.Add( this.groupControlBraking );
            base.Controls.Add( this.groupControlPauseSpeed );
            base.Controls.Add( this.groupControlCurve );
            base.Controls.Add( this.groupControlMeasuringSpeedScanner );
            base.Controls.Add( this.groupControlMeasurementSpeed );
            base.Controls.Add( this.groupControlZHeightMeasure );
            base.Controls.Add( this.groupControlAcceleration );
            base.Controls.Add( this.groupControlStartStopSpeed );
            base.Controls.Add( this.groupControlReferenceSpeed );
            base.Controls.Add( this.groupControlMaximumSpeed );
            this.Name = "Speeds";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMaximumSpeed)).EndInit();
            this.groupControlMaximumSpeed.ResumeLayout( false );
            this.groupControlMaximumSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditZway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditXYway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaximalSpeedZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSpeedXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlReferenceSpeed)).EndInit();
            this.groupControlReferenceSpeed.ResumeLayout( false );
            this.groupControlReferenceSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditReferenceSpeedXY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlStartStopSpeed)).EndInit();
            this.groupControlStartStopSpeed.ResumeLayout( false );
            this.groupControlStartStopSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartStopSpeedX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAcceleration)).EndInit();
            this.groupControlAcceleration.ResumeLayout( false );
            this.groupControlAcceleration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReduceJerking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMoveNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMillNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConstantSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlReferenceAcceleration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlReferenceAcceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlJobAcceleration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomTrackBarControlJobAcceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlZHeightMeasure)).EndInit();
            this.groupControlZHeightMeasure.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout( false );
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZheightForZeroPointMeasureSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlScanZHeightSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMeasurementSpeed)).EndInit();
            this.groupControlMeasurementSpeed.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout( false );
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMeasurementSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMeasureToolSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMeasuringSpeedScanner)).EndInit();
            this.groupControlMeasuringSpeedScanner.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout( false );
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditMeasuringSpeedScanner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlScanMaterialSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurve.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCurve)).EndInit();
            this.groupControlCurve.ResumeLayout( false );
            this.groupControlCurve.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBraking)).EndInit();
            this.groupControlBraking.ResumeLayout( false );
            this.groupControlBraking.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurveSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPauseSlope.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPauseSpeed)).EndInit();
            this.groupControlPauseSpeed.ResumeLayout( false );
            this.groupControlPauseSpeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMillSpeedChanger)).EndInit();
            this.groupControlMillSpeedChanger.ResumeLayout( false );
            this.groupControlMillSpeedChanger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMillStepChanger.Properties)).EndInit();
            base.ResumeLayout( false );
        }

        /// <summary>
        /// Shows the acceleration distances for what is currently typed on the page. Every tick
        /// builds a fresh settings object and fills it from the controls, so unsaved edits show up
        /// and mySettings is never touched.
        /// </summary>
        private void timerWay_Tick( object sender, EventArgs e )
        {
            // WinForms timer ticks run on the UI thread, and this lock keeps the body of one tick
            // from overlapping another.
            lock (this.LockThis)
            {
                // A tick already queued can still arrive after StopTimers, so the enabled check
                // skips that late update.
                if (this.timerWay.Enabled)
                {
                    // A new object is made on each tick, so each display reflects only the current
                    // control values.
                    RaldaVia.SMC5D.Settings.SMCSettings aSettings = new RaldaVia.SMC5D.Settings.SMCSettings();
                    // The page itself and the axis are handed to the Updater, which fills
                    // aSettings before the distances are read from it.
                    new Updater( aSettings ).UpdateFromControl( this, this.myAxis );
                    // The distance is shown rounded to two decimals with a unit. For example,
                    // 12.3456 shows as "12.35 mm".
                    this.textEditXYway.Text = Math.Round( (double) aSettings.GetAccelerationX(), 2 ) + " mm";
                    // The Z distance uses the same rounding and unit as the XY distance above.
                    this.textEditZway.Text = Math.Round( (double) aSettings.GetAccelerationZ(), 2 ) + " mm";
                }
            }
        }

        /// <summary>
        /// Stop the timer before the page goes away, so the once-a-second update no longer reads
        /// the controls.
        /// </summary>
        public void StopTimers()
        {
            // Stop sets Enabled to false, which the tick checks before doing any work.
            this.timerWay.Stop();
        }

        /// <summary>
        /// The slider and the number box mirror each other. Each handler copies its value to the
        /// other, and the exchange settles once both hold the same number.
        /// </summary>
        private void zoomTrackBarControlJobAcceleration_EditValueChanged( object sender, EventArgs e )
        {
            // The cast stores a boxed decimal, because spinEditMillNumber_EditValueChanged unboxes
            // EditValue as a decimal.
            this.spinEditMillNumber.EditValue = (decimal)this.zoomTrackBarControlJobAcceleration.Value;
        }

        /// <summary>
        /// Setting the slider from this box fires the slider handler, which writes the same number
        /// back. That causes no further change, so the exchange stops there.
        /// </summary>
        private void spinEditMillNumber_EditValueChanged( object sender, EventArgs e )
        {
            // The box holds a decimal. The cast to int drops any fraction before the value reaches
            // the slider.
            this.zoomTrackBarControlJobAcceleration.Value = (int) (decimal) this.spinEditMillNumber.EditValue;
        }

        /// <summary>
        /// Keeps the homing slider and its number box in step, the same way as the job pair.
        /// </summary>
        private void zoomTrackBarControlReferenceAcceleration_EditValueChanged( object sender, EventArgs e )
        {
            // As with the job pair, the value is stored as a decimal so
            // spinEditMoveNumber_EditValueChanged can unbox it.
            this.spinEditMoveNumber.EditValue = (decimal)this.zoomTrackBarControlReferenceAcceleration.Value;
        }

        /// <summary>
        /// Reverses the copy above. The cast to int drops any fraction, for example 12.7 reaches
        /// the slider as 12.
        /// </summary>
        private void spinEditMoveNumber_EditValueChanged( object sender, EventArgs e )
        {
            this.zoomTrackBarControlReferenceAcceleration.Value = (int) (decimal) this.spinEditMoveNumber.EditValue;
        }

        /// <summary>
        /// Opens the speed smoothing and reduction dialog, loaded from the stored settings. The
        /// values are copied back into mySettings however the dialog closes. These values are
        /// written directly, not through the page's properties.
        /// </summary>
        private void simpleButtonSpeed_Click( object sender, EventArgs e )
        {
            // A fresh dialog is created on each click, and it is filled entirely from mySettings,
            // not from the page's editors.
            DlgSpeeds speeds = new DlgSpeeds();
            speeds.Smooth = this.mySettings.SmoothSpeed.On;
            speeds.Distance = this.mySettings.SmoothSpeed.Distance;
            speeds.Reduce = this.mySettings.ReduceMaxSpeed.On;
            speeds.ReduceFromMinSteps = this.mySettings.ReduceMaxSpeed.MinSteps;
            speeds.ReduceConstant = this.mySettings.ReduceMaxSpeed.ReduceConstant;
            // The dialog result is not checked, so the lines below run after every close.
            speeds.ShowDialog( this );
            // These five assignments mirror the five loads above, field for field, so every value
            // the dialog shows is written back to mySettings.
            this.mySettings.SmoothSpeed.On = speeds.Smooth;
            this.mySettings.SmoothSpeed.Distance = speeds.Distance;
            this.mySettings.ReduceMaxSpeed.On = speeds.Reduce;
            this.mySettings.ReduceMaxSpeed.MinSteps = speeds.ReduceFromMinSteps;
            this.mySettings.ReduceMaxSpeed.ReduceConstant = speeds.ReduceConstant;
        }
    }
}
