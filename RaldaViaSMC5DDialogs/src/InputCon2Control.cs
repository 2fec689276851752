/*
 * Shows eight boolean input states as blue "H" or red "L" labels next to eight editable captions,
 * all inside a group box laid out from resources. Start stores the connector, wraps it in a
 * Switch, paints once, and then subscribes to the connector's InputChanged, either at once or when
 * the parent's handle is created. Each InputChanged event is passed through a pool thread and
 * BeginInvoke, so SetInputs reads Switch.Inputs and recolours the labels on the UI thread. Handle
 * destruction or Stop removes the subscription.
 */
namespace RaldaVia.SMC5D.Dialogs
{
    using RaldaVia.SMC5D.Basics;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Shows the live high/low state of eight inputs, read through a Switch built on the connector,
    /// with an editable label per input exposed as In1Text to In8Text.
    /// </summary>
    public class InputCon2Control : XtraUserControl
    {
        /// <summary>
        /// Kept so that Stop, OnHandleDestroyed and ParentOnHandleCreated can add or remove the
        /// same handler on the same connector that Start received.
        /// </summary>
        private Connector myConnector;
        private Label[] myPins;
        /// <summary>
        /// Stays null until Start runs, and both SetInputs and ConnectorInputChanged do nothing
        /// while it is null.
        /// </summary>
        private Basics.Switch mySwitch;

        public InputCon2Control()
        {
            this.InitializeComponent();
            // Order matters: myPins[i] shows mySwitch.Inputs[i], so labelPin1 shows input 0 and
            // labelPin8 shows input 7.
            this.myPins = new Label[] { this.labelPin1, this.labelPin2, this.labelPin3, this.labelPin4, this.labelPin5, this.labelPin6, this.labelPin7, this.labelPin8 };
        }

        /// <summary>
        /// The argument is ignored. BeginInvoke runs SetInputs on the thread that owns the
        /// control's handle, so the labels are only touched there.
        /// </summary>
        private void ConnectorInputChanged(object aConnector)
        {
            // The check uses the parent's handle, not this control's own handle, so no update is
            // queued while the parent is still without a window.
            if ((this.mySwitch != null) && (this.myPins != null) && (base.Parent != null) && base.Parent.IsHandleCreated)
            {
                // BeginInvoke is issued from a pool thread, so whatever raised InputChanged
                // returns without calling into the control. If the control is disposed or has no
                // handle by then, the exception is swallowed and that update is dropped.
                ThreadPool.QueueUserWorkItem(e =>
                {
                    try { base.BeginInvoke(new Action(this.SetInputs)); }
                    catch (ObjectDisposedException) { }
                    catch (InvalidOperationException) { }
                });
            }
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base class release the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions, sizes and caption texts come from the resource file. The BeginInit/EndInit
        /// and Suspend/ResumeLayout pairs keep layout from being recalculated until every child has
        /// been added.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InputCon2Control));
            this.labelPin8 = new Label();
            this.label24 = new Label();
            this.labelPin7 = new Label();
            this.label26 = new Label();
            this.labelPin6 = new Label();
            this.labelPin5 = new Label();
            this.labelPin4 = new Label();
            this.labelPin3 = new Label();
            this.labelPin2 = new Label();
            this.labelPin1 = new Label();
            this.groupControlCon2 = new DevExpress.XtraEditors.GroupControl();
            this.textEditIn8 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn7 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn6 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn5 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn1 = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new Label();
            this.label11 = new Label();
            this.label13 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label12 = new Label();
            ((ISupportInitialize) this.groupControlCon2).BeginInit();
            this.groupControlCon2.SuspendLayout();
            this.textEditIn8.Properties.BeginInit();
            this.textEditIn7.Properties.BeginInit();
            this.textEditIn6.Properties.BeginInit();
            this.textEditIn5.Properties.BeginInit();
            this.textEditIn4.Properties.BeginInit();
            this.textEditIn3.Properties.BeginInit();
            this.textEditIn2.Properties.BeginInit();
            this.textEditIn1.Properties.BeginInit();
            base.SuspendLayout();
            this.labelPin8.BackColor = Color.White;
            this.labelPin8.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin8, "labelPin8");
            this.labelPin8.Name = "labelPin8";
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            this.labelPin7.BackColor = Color.White;
            this.labelPin7.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin7, "labelPin7");
            this.labelPin7.Name = "labelPin7";
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            this.labelPin6.BackColor = Color.White;
            this.labelPin6.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin6, "labelPin6");
            this.labelPin6.Name = "labelPin6";
            this.labelPin5.BackColor = Color.White;
            this.labelPin5.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin5, "labelPin5");
            this.labelPin5.Name = "labelPin5";
            this.labelPin4.BackColor = Color.White;
            this.labelPin4.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin4, "labelPin4");
            this.labelPin4.Name = "labelPin4";
            this.labelPin3.BackColor = Color.White;
            this.labelPin3.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin3, "labelPin3");
            this.labelPin3.Name = "labelPin3";
            this.labelPin2.BackColor = Color.White;
            this.labelPin2.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin2, "labelPin2");
            this.labelPin2.Name = "labelPin2";
            this.labelPin1.BackColor = Color.White;
            this.labelPin1.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin1, "labelPin1");
            this.labelPin1.Name = "labelPin1";
            this.groupControlCon2.Controls.Add(this.textEditIn8);
            this.groupControlCon2.Controls.Add(this.textEditIn7);
            this.groupControlCon2.Controls.Add(this.textEditIn6);
            this.groupControlCon2.Controls.Add(this.textEditIn5);
            this.groupControlCon2.Controls.Add(this.textEditIn4);
            this.groupControlCon2.Controls.Add(this.textEditIn3);
            this.groupControlCon2.Controls.Add(this.textEditIn2);
            this.groupControlCon2.Controls.Add(this.textEditIn1);
            this.groupControlCon2.Controls.Add(this.label9);
            this.groupControlCon2.Controls.Add(this.labelPin1);
            this.groupControlCon2.Controls.Add(this.labelPin7);
            this.groupControlCon2.Controls.Add(this.label26);
            this.groupControlCon2.Controls.Add(this.label11);
            this.groupControlCon2.Controls.Add(this.labelPin2);
            this.groupControlCon2.Controls.Add(this.label24);
            this.groupControlCon2.Controls.Add(this.label13);
            this.groupControlCon2.Controls.Add(this.labelPin6);
            this.groupControlCon2.Controls.Add(this.labelPin3);
            this.groupControlCon2.Controls.Add(this.label15);
            this.groupControlCon2.Controls.Add(this.labelPin8);
            this.groupControlCon2.Controls.Add(this.labelPin4);
            this.groupControlCon2.Controls.Add(this.label16);
            this.groupControlCon2.Controls.Add(this.label12);
            this.groupControlCon2.Controls.Add(this.labelPin5);
            resources.ApplyResources(this.groupControlCon2, "groupControlCon2");
            this.groupControlCon2.Name = "groupControlCon2";
            resources.ApplyResources(this.textEditIn8, "textEditIn8");
            this.textEditIn8.Name = "textEditIn8";
            resources.ApplyResources(this.textEditIn7, "textEditIn7");
            this.textEditIn7.Name = "textEditIn7";
            resources.ApplyResources(this.textEditIn6, "textEditIn6");
            this.textEditIn6.Name = "textEditIn6";
            resources.ApplyResources(this.textEditIn5, "textEditIn5");
            this.textEditIn5.Name = "textEditIn5";
            resources.ApplyResources(this.textEditIn4, "textEditIn4");
            this.textEditIn4.Name = "textEditIn4";
            resources.ApplyResources(this.textEditIn3, "textEditIn3");
            this.textEditIn3.Name = "textEditIn3";
            resources.ApplyResources(this.textEditIn2, "textEditIn2");
            this.textEditIn2.Name = "textEditIn2";
            resources.ApplyResources(this.textEditIn1, "textEditIn1");
            this.textEditIn1.Name = "textEditIn1";
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.groupControlCon2);
            base.Name = "InputCon2Control";
            ((ISupportInitialize) this.groupControlCon2).EndInit();
            this.groupControlCon2.ResumeLayout(false);
            this.textEditIn8.Properties.EndInit();
            this.textEditIn7.Properties.EndInit();
            this.textEditIn6.Properties.EndInit();
            this.textEditIn5.Properties.EndInit();
            this.textEditIn4.Properties.EndInit();
            this.textEditIn3.Properties.EndInit();
            this.textEditIn2.Properties.EndInit();
            this.textEditIn1.Properties.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// In1Text to In8Text each pass straight through to textEditIn1 to textEditIn8, so a read
        /// returns whatever the user last typed into that editor.
        /// </summary>
        public string In1Text
        {
            get
            {
                return this.textEditIn1.Text;
            }
            set
            {
                this.textEditIn1.Text = value;
            }
        }

        public string In2Text
        {
            get
            {
                return this.textEditIn2.Text;
            }
            set
            {
                this.textEditIn2.Text = value;
            }
        }

        public string In3Text
        {
            get
            {
                return this.textEditIn3.Text;
            }
            set
            {
                this.textEditIn3.Text = value;
            }
        }

        public string In4Text
        {
            get
            {
                return this.textEditIn4.Text;
            }
            set
            {
                this.textEditIn4.Text = value;
            }
        }

        public string In5Text
        {
            get
            {
                return this.textEditIn5.Text;
            }
            set
            {
                this.textEditIn5.Text = value;
            }
        }

        public string In6Text
        {
            get
            {
                return this.textEditIn6.Text;
            }
            set
            {
                this.textEditIn6.Text = value;
            }
        }

        public string In7Text
        {
            get
            {
                return this.textEditIn7.Text;
            }
            set
            {
                this.textEditIn7.Text = value;
            }
        }

        /// <summary>
        /// Matches input index 7, the last pin that SetInputs draws.
        /// </summary>
        public string In8Text
        {
            get
            {
                return this.textEditIn8.Text;
            }
            set
            {
                this.textEditIn8.Text = value;
            }
        }

        /// <summary>
        /// Draws the current pin states when the control is created, before any input event
        /// arrives.
        /// </summary>
        protected override void OnCreateControl()
        {
            // The null argument is ignored. If Start has not run yet, mySwitch is null and nothing
            // is queued.
            this.ConnectorInputChanged(null);
            base.OnCreateControl();
        }

        /// <summary>
        /// Unsubscribes once the handle is gone, because BeginInvoke on a control without a handle
        /// throws.
        /// </summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (this.myConnector != null)
            {
                // The new delegate matches the one added earlier, because delegates for the same
                // method and target compare equal.
                this.myConnector.InputChanged -= new Connector.InputStatusDelegate(this.ConnectorInputChanged);
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Re-subscribes when the parent gets a new handle, pairing with the unsubscribe in
        /// OnHandleDestroyed.
        /// </summary>
        private void ParentOnHandleCreated(object sender, EventArgs eventArgs)
        {
            if (this.myConnector != null)
            {
                this.myConnector.InputChanged += new Connector.InputStatusDelegate(this.ConnectorInputChanged);
            }
        }

        /// <summary>
        /// Does nothing before Start has created the Switch. An input that is true shows a blue
        /// "H"; false shows a red "L".
        /// </summary>
        private void SetInputs()
        {
            if ((this.mySwitch != null) && (this.myPins != null))
            {
                // Inputs must hold at least eight entries.
                for (int i = 0; i < 8; i++)
                {
                    // Index i maps to labelPin(i+1); for example, if Inputs[2] is true, labelPin3
                    // turns blue and shows "H".
                    if (this.mySwitch.Inputs[i])
                    {
                        this.myPins[i].ForeColor = Color.Blue;
                        this.myPins[i].Text = "H";
                    }
                    else
                    {
                        this.myPins[i].ForeColor = Color.Red;
                        this.myPins[i].Text = "L";
                    }
                }
            }
        }

        /// <summary>
        /// Parent must already be set, since its handle events are used here. With a null connector
        /// no input event is subscribed.
        /// </summary>
        public void Start(Connector aConnector)
        {
            this.myConnector = aConnector;
            // The Switch is built even when the connector is null. In that case only the initial
            // SetInputs draw happens, because no event is subscribed.
            this.mySwitch = new Basics.Switch(this.myConnector);
            // This call sets label properties directly on the caller's thread, unlike the event
            // path, which goes through BeginInvoke.
            this.SetInputs();
            // Subscribes now only if the parent handle exists; otherwise ParentOnHandleCreated
            // subscribes later.
            base.Parent.HandleCreated += new EventHandler(this.ParentOnHandleCreated);
            if ((this.myConnector != null) && base.Parent.IsHandleCreated)
            {
                this.myConnector.InputChanged += new Connector.InputStatusDelegate(this.ConnectorInputChanged);
            }
        }

        /// <summary>
        /// Only detaches from input events. The labels keep the last shown states.
        /// </summary>
        public void Stop()
        {
            if (this.myConnector != null)
            {
                this.myConnector.InputChanged -= new Connector.InputStatusDelegate(this.ConnectorInputChanged);
            }
        }

        private IContainer components = null;
        private Label label12;
        private Label label15;
        private Label label16;
        private Label label24;
        private Label label26;
        private Label label9;
        private Label label11;
        private Label label13;
        /// <summary>
        /// labelPin1 to labelPin8 are the only labels whose text changes at run time. The other
        /// labels keep their resource text.
        /// </summary>
        private Label labelPin1;
        private Label labelPin2;
        private Label labelPin3;
        private Label labelPin4;
        private Label labelPin5;
        private Label labelPin6;
        private Label labelPin7;
        private Label labelPin8;
        private DevExpress.XtraEditors.GroupControl groupControlCon2;
        /// <summary>
        /// These editors back In1Text to In8Text, one editor per input.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEditIn1;
        private DevExpress.XtraEditors.TextEdit textEditIn2;
        private DevExpress.XtraEditors.TextEdit textEditIn3;
        private DevExpress.XtraEditors.TextEdit textEditIn4;
        private DevExpress.XtraEditors.TextEdit textEditIn5;
        private DevExpress.XtraEditors.TextEdit textEditIn6;
        private DevExpress.XtraEditors.TextEdit textEditIn7;
        private DevExpress.XtraEditors.TextEdit textEditIn8;

        /// <summary>
        /// Because this nested type exists, new Action(this.SetInputs) in ConnectorInputChanged
        /// creates this parameterless delegate rather than System.Action.
        /// </summary>
        public delegate void Action();
    }
}
