/*
 * Shows eight connector inputs as blue "H" or red "L" pin labels and holds eight free-text label
 * fields that the host reads and writes through the In1Text to In8Text properties. Start wraps the
 * connector in a Switch, fills the pins once, and subscribes to InputChanged either at once or
 * when the parent's handle is created. Each change goes to a thread-pool item, which Invokes
 * SetInputs on the UI thread. OnHandleDestroyed and Stop unsubscribe. mySwitch, myPins and
 * myConnector are the state these paths share, and each path checks them for null before use.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Dialogs
{
    /// <summary>
    /// Shows the high/low state of connector inputs 8 to 15 as eight pin labels, each with an
    /// editable text field for its label.
    /// </summary>
    public class InputCon3Control : DevExpress.XtraEditors.XtraUserControl
    {
        #region variables

        // portstatus and connector
        private RaldaVia.SMC5D.Basics.Switch mySwitch = null;
        /// <summary>
        /// Entry i shows connector input i + 8, so labelPin9 shows input 8 and labelPin16 shows
        /// input 15. SetInputs relies on this order and on the array having exactly eight entries.
        /// </summary>
        private Label[] myPins;
        /// <summary>
        /// Kept so that Stop and OnHandleDestroyed remove the handler from the same connector that
        /// Start subscribed to. When it is null, every subscribe and unsubscribe step is skipped.
        /// </summary>
        private Connector myConnector = null;

        private IContainer components = null;
        private Label labelPin14;
        private Label label28;
        private Label labelPin13;
        private Label label30;
        private Label labelPin12;
        private Label label14;
        private Label labelPin11;
        private Label label18;
        private Label labelPin10;
        private Label label20;
        private Label labelPin9;
        private Label label22;
        private DevExpress.XtraEditors.GroupControl groupControlCon3;
        private Label labelPin16;
        private Label label2;
        private Label labelPin15;
        private Label label4;
        private DevExpress.XtraEditors.TextEdit textEditIn8;
        private DevExpress.XtraEditors.TextEdit textEditIn7;
        private DevExpress.XtraEditors.TextEdit textEditIn6;
        private DevExpress.XtraEditors.TextEdit textEditIn5;
        private DevExpress.XtraEditors.TextEdit textEditIn4;
        private DevExpress.XtraEditors.TextEdit textEditIn3;
        private DevExpress.XtraEditors.TextEdit textEditIn2;
        private DevExpress.XtraEditors.TextEdit textEditIn1;

        // cross-thread callback
        public delegate void Action();

        #endregion

        #region Con3

        /// <summary>
        /// InitializeComponent sets virtual members of this control, such as Name and
        /// AutoScaleMode, from inside the constructor.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public InputCon3Control()
        {
            // The pin labels are created in InitializeComponent, so myPins must be built after it
            // or every entry would be null.
            InitializeComponent();
            // .NET designer madness
            myPins = new[] { labelPin9, labelPin10, labelPin11, labelPin12, labelPin13, labelPin14, labelPin15, labelPin16 };
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Label text for input 1. The fields In1Text to In8Text follow the same pattern and only
        /// get or set the matching text box.
        /// </summary>
        public string In1Text
        {
            // Only the text box holds this value. Nothing else in the control reads or stores it,
            // so the host must keep the labels itself if they are to outlast the control.
            get { return textEditIn1.Text; }
            set { textEditIn1.Text = value; }
        }

        public string In2Text
        {
            get { return textEditIn2.Text; }
            set { textEditIn2.Text = value; }
        }

        public string In3Text
        {
            get { return textEditIn3.Text; }
            set { textEditIn3.Text = value; }
        }

        public string In4Text
        {
            get { return textEditIn4.Text; }
            set { textEditIn4.Text = value; }
        }

        public string In5Text
        {
            get { return textEditIn5.Text; }
            set { textEditIn5.Text = value; }
        }

        public string In6Text
        {
            get { return textEditIn6.Text; }
            set { textEditIn6.Text = value; }
        }

        public string In7Text
        {
            get { return textEditIn7.Text; }
            set { textEditIn7.Text = value; }
        }

        public string In8Text
        {
            get { return textEditIn8.Text; }
            set { textEditIn8.Text = value; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Parent must be set before this is called, because its handle events are used. A null
        /// connector still gets a Switch and an initial SetInputs, but no change events.
        /// </summary>
        public void Start(Connector aConnector)
        {
            myConnector = aConnector;
            // SetInputs reads indices 8 to 15 of this switch's Inputs, so a Switch over a
            // connector is expected to expose at least 16 inputs.
            mySwitch = new RaldaVia.SMC5D.Basics.Switch(aConnector);
            SetInputs();
            // Subscribes now if the parent already has a handle, otherwise once the parent's
            // handle is created, so that Invoke in ConnectorInputChanged has a window to marshal
            // to.
            Parent.HandleCreated += ParentOnHandleCreated;
            // Both checks are needed. A null connector has no event to join, and without a parent
            // handle the subscription waits for ParentOnHandleCreated.
            if ((myConnector != null) && Parent.IsHandleCreated)
            {
                myConnector.InputChanged += ConnectorInputChanged;
            }
        }

        /// <summary>
        /// Runs on the UI thread when the parent window is created. This covers the case where
        /// Start ran before the parent had a handle.
        /// </summary>
        private void ParentOnHandleCreated(object sender, EventArgs eventArgs)
        {
            if (myConnector != null)
            {
                myConnector.InputChanged += ConnectorInputChanged;
            }
        }

        /// <summary>
        /// Unsubscribes when the handle goes away so that no later input change tries to Invoke on
        /// a control without a handle.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (myConnector != null)
            {
                myConnector.InputChanged -= ConnectorInputChanged;
            }
            // The handler is removed before the base call, so no new change can queue an Invoke
            // while the handle is being torn down.
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Detaches from input changes. The labels keep their last state.
        /// </summary>
        public void Stop()
        {
            if (myConnector != null)
            {
                myConnector.InputChanged -= ConnectorInputChanged;
            }
        }

        #endregion

        #region Switch Handlers

        /// <summary>
        /// May be raised on any thread, including the connector's own.
        /// </summary>
        private void ConnectorInputChanged(object aConnector)
        {
            // On the call from OnCreateControl before Start, mySwitch is still null, so this
            // returns without doing anything. Start's own SetInputs call then does the first fill.
            if ((mySwitch == null || myPins == null) || !Parent.IsHandleCreated)
            {
                return;
            }
            // The update is queued to the thread pool and then Invoke runs SetInputs on the UI
            // thread. The event raiser therefore never blocks on the UI; only the pool thread
            // waits.
            ThreadPool.QueueUserWorkItem(e =>
            {
                // Invoke throws when the control is disposed or has no handle. These two
                // exceptions are swallowed because an unhandled exception on a pool thread would
                // end the process.
                try { Invoke(new Action(SetInputs)); }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            });
        }

        /// <summary>
        /// Must run on the UI thread because it writes label properties.
        /// </summary>
        private void SetInputs()
        {
            // Start calls this directly, and in principle it could also run before the constructor
            // has built myPins, so both fields are checked rather than assumed.
            if ((mySwitch != null) && (myPins != null))
            {
                // Connector inputs 8 to 15 map to myPins 0 to 7. For example, input 11 is
                // myPins[3], which is labelPin12.
                for (int index = 8; index < 16; index++)
                {
                    // A high input shows a blue "H" and a low input shows a red "L".
                    if (mySwitch.Inputs[index])
                    {
                        // Color and text are set together, so a pin never shows "H" in the low
                        // colour.
                        myPins[index - 8].ForeColor = Color.Blue;
                        myPins[index - 8].Text = "H";
                    }
                    else
                    {
                        myPins[index - 8].ForeColor = Color.Red;
                        myPins[index - 8].Text = "L";
                    }
                }
            }
        }

        protected override void OnCreateControl()
        {
            // Pulls the current input state once when the control is created, so it does not wait
            // for the first change.
            ConnectorInputChanged(null);
            // The null argument is ignored by ConnectorInputChanged, which only needs to be
            // triggered.
            base.OnCreateControl();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The base class disposes the child controls. This line only releases the optional
            // components container when it is set.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputCon3Control));
            this.labelPin14 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.labelPin13 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.labelPin12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labelPin11 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.labelPin10 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelPin9 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupControlCon3 = new DevExpress.XtraEditors.GroupControl();
            this.textEditIn8 = new DevExpress.XtraEditors.TextEdit();
            this.labelPin16 = new System.Windows.Forms.Label();
            this.textEditIn7 = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.textEditIn6 = new DevExpress.XtraEditors.TextEdit();
            this.labelPin15 = new System.Windows.Forms.Label();
            this.textEditIn5 = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.textEditIn4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn1 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCon3)).BeginInit();
            this.groupControlCon3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPin14
            // 
            this.labelPin14.BackColor = System.Drawing.Color.White;
            this.labelPin14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin14, "labelPin14");
            this.labelPin14.Name = "labelPin14";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // labelPin13
            // 
            this.labelPin13.BackColor = System.Drawing.Color.White;
            this.labelPin13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin13, "labelPin13");
            this.labelPin13.Name = "labelPin13";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // labelPin12
            // 
            this.labelPin12.BackColor = System.Drawing.Color.White;
            this.labelPin12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin12, "labelPin12");
            this.labelPin12.Name = "labelPin12";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // labelPin11
            // 
            this.labelPin11.BackColor = System.Drawing.Color.White;
            this.labelPin11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin11, "labelPin11");
            this.labelPin11.Name = "labelPin11";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // labelPin10
            // 
            this.labelPin10.BackColor = System.Drawing.Color.White;
            this.labelPin10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin10, "labelPin10");
            this.labelPin10.Name = "labelPin10";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // labelPin9
            // 
            this.labelPin9.BackColor = System.Drawing.Color.White;
            this.labelPin9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin9, "labelPin9");
            this.labelPin9.Name = "labelPin9";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // groupControlCon3
            // 
            this.groupControlCon3.Controls.Add(this.textEditIn8);
            this.groupControlCon3.Controls.Add(this.labelPin16);
            this.groupControlCon3.Controls.Add(this.textEditIn7);
            this.groupControlCon3.Controls.Add(this.label2);
            this.groupControlCon3.Controls.Add(this.textEditIn6);
            this.groupControlCon3.Controls.Add(this.labelPin15);
            this.groupControlCon3.Controls.Add(this.textEditIn5);
            this.groupControlCon3.Controls.Add(this.label4);
            this.groupControlCon3.Controls.Add(this.textEditIn4);
            this.groupControlCon3.Controls.Add(this.labelPin14);
            this.groupControlCon3.Controls.Add(this.textEditIn3);
            this.groupControlCon3.Controls.Add(this.labelPin9);
            this.groupControlCon3.Controls.Add(this.textEditIn2);
            this.groupControlCon3.Controls.Add(this.textEditIn1);
            this.groupControlCon3.Controls.Add(this.label28);
            this.groupControlCon3.Controls.Add(this.labelPin13);
            this.groupControlCon3.Controls.Add(this.label30);
            this.groupControlCon3.Controls.Add(this.label22);
            this.groupControlCon3.Controls.Add(this.labelPin12);
            this.groupControlCon3.Controls.Add(this.label20);
            this.groupControlCon3.Controls.Add(this.label14);
            this.groupControlCon3.Controls.Add(this.labelPin10);
            this.groupControlCon3.Controls.Add(this.label18);
            this.groupControlCon3.Controls.Add(this.labelPin11);
            resources.ApplyResources(this.groupControlCon3, "groupControlCon3");
            this.groupControlCon3.Name = "groupControlCon3";
            // 
            // textEditIn8
            // 
            resources.ApplyResources(this.textEditIn8, "textEditIn8");
            this.textEditIn8.Name = "textEditIn8";
            // 
            // labelPin16
            // 
            this.labelPin16.BackColor = System.Drawing.Color.White;
            this.labelPin16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin16, "labelPin16");
            this.labelPin16.Name = "labelPin16";
            // 
            // textEditIn7
            // 
            resources.ApplyResources(this.textEditIn7, "textEditIn7");
            this.textEditIn7.Name = "textEditIn7";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textEditIn6
            // 
            resources.ApplyResources(this.textEditIn6, "textEditIn6");
            this.textEditIn6.Name = "textEditIn6";
            // 
            // labelPin15
            // 
            this.labelPin15.BackColor = System.Drawing.Color.White;
            this.labelPin15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin15, "labelPin15");
            this.labelPin15.Name = "labelPin15";
            // 
            // textEditIn5
            // 
            resources.ApplyResources(this.textEditIn5, "textEditIn5");
            this.textEditIn5.Name = "textEditIn5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // textEditIn4
            // 
            resources.ApplyResources(this.textEditIn4, "textEditIn4");
            this.textEditIn4.Name = "textEditIn4";
            // 
            // textEditIn3
            // 
            resources.ApplyResources(this.textEditIn3, "textEditIn3");
            this.textEditIn3.Name = "textEditIn3";
            // 
            // textEditIn2
            // 
            resources.ApplyResources(this.textEditIn2, "textEditIn2");
            this.textEditIn2.Name = "textEditIn2";
            // 
            // textEditIn1
            // 
            resources.ApplyResources(this.textEditIn1, "textEditIn1");
            this.textEditIn1.Name = "textEditIn1";
            // 
            // InputCon3Control
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlCon3);
            this.Name = "InputCon3Control";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCon3)).EndInit();
            this.groupControlCon3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIn1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
