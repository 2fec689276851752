/*
 * Shows the high or low state of eight switch inputs as coloured "H" or "L" labels, next to eight
 * text boxes where the user names each input. Start builds a Switch from the connector and draws
 * the labels once. It then hooks the connector's InputChanged event, either right away or once the
 * parent's window handle exists. Each change queues a thread-pool item that uses Invoke to run
 * SetInputs on the UI thread. Stop and OnHandleDestroyed detach the handler again. Start must come
 * after the control is placed in a parent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Dialogs {
    public class InputCon4Control : XtraUserControl {
        /// <summary>
        /// Stays null until Start runs; while it is null, SetInputs leaves the labels untouched.
        /// </summary>
        private Switch mySwitch;
        private System.Windows.Forms.Label[] myPins;
        /// <summary>
        /// Kept so that Stop and OnHandleDestroyed can remove the same handler that Start added.
        /// </summary>
        private Connector myConnector;

        #region Steuerung
        /// <summary>
        /// Parameterless delegate that wraps the SetInputs call passed to Invoke; inside this class
        /// it hides System.Action.
        /// </summary>
        public delegate void Action();
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Each InnText property reads or writes the user's label for one input directly in its
        /// text box.
        /// </summary>
        public string In1Text { get { return textEditIn1.Text; } set { textEditIn1.Text = value; } }
        public string In2Text { get { return textEditIn2.Text; } set { textEditIn2.Text = value; } }
        public string In3Text { get { return textEditIn3.Text; } set { textEditIn3.Text = value; } }
        public string In4Text { get { return textEditIn4.Text; } set { textEditIn4.Text = value; } }
        public string In5Text { get { return textEditIn5.Text; } set { textEditIn5.Text = value; } }
        public string In6Text { get { return textEditIn6.Text; } set { textEditIn6.Text = value; } }
        public string In7Text { get { return textEditIn7.Text; } set { textEditIn7.Text = value; } }
        public string In8Text { get { return textEditIn8.Text; } set { textEditIn8.Text = value; } }
        #endregion

        #region Konstruktor
        public InputCon4Control() {
            // Must run before myPins is built, because the label fields are only created here.
            InitializeComponent();
            // Order must match the switch inputs 16..23 that SetInputs walks; labelPin9 is element
            // 0.
            myPins = new System.Windows.Forms.Label[] { labelPin9, labelPin10, labelPin11, labelPin12, labelPin13, labelPin14, labelPin15, labelPin16 };
        }
        #endregion

        #region Start
        /// <summary>
        /// Call after the control has a parent, because Parent is read here without a null check.
        /// </summary>
        public void Start(Connector aConnector) {
            myConnector = aConnector;
            // SetInputs reads the input states through this object's Inputs indexer.
            mySwitch = new Switch(aConnector);
            // Draws the current state at once, so the labels are correct before any InputChanged
            // event arrives.
            SetInputs();
            // Subscribing waits for the parent's handle so that Invoke in ConnectorInputChanged
            // has a window to marshal to; if the handle already exists, the subscription happens
            // right away below.
            Parent.HandleCreated += ParentOnHandleCreated;
            if (myConnector != null && Parent.IsHandleCreated) { myConnector.InputChanged += ConnectorInputChanged; }
        }
        /// <summary>
        /// Adds the handler when the parent gets its window, so the Invoke calls made from
        /// ConnectorInputChanged have a handle to target.
        /// </summary>
        private void ParentOnHandleCreated(object sender, EventArgs eventArgs) {
            if (myConnector != null) { myConnector.InputChanged += ConnectorInputChanged; }
        }
        /// <summary>
        /// Detaches from the connector when the window goes away, so no further Invoke targets a
        /// destroyed handle.
        /// </summary>
        protected override void OnHandleDestroyed(System.EventArgs e) {
            if (myConnector != null) { myConnector.InputChanged -= ConnectorInputChanged; }
            base.OnHandleDestroyed(e);
        }
        #endregion

        #region Stop
        /// <summary>
        /// Stops live updates; the labels keep their last state.
        /// </summary>
        public void Stop() {
            // Start can be called again later; it creates a fresh Switch and adds the handler
            // again.
            if (myConnector != null) { myConnector.InputChanged -= ConnectorInputChanged; }
        }
        #endregion

        #region ConnectorInputChanged
        /// <summary>
        /// The argument is never read, so OnCreateControl can pass null.
        /// </summary>
        private void ConnectorInputChanged(object aConnector) {
            // When the switch or the pin array is not yet set, the update is only skipped if the
            // parent has no window handle, since Invoke needs one.
            if (mySwitch == null || myPins == null) { if (!Parent.IsHandleCreated) { return; } }
            // The event may arrive on a non-UI thread, so the update is marshalled through Invoke;
            // queuing it on the thread pool keeps the raising thread from blocking while the UI
            // thread is busy.
            ThreadPool.QueueUserWorkItem(e => {
                // These two exceptions occur when the control has been disposed or has lost its
                // handle before the queued item runs; catching them just drops that one refresh.
                try { Invoke(new Action(() => { SetInputs(); })); }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            });
        }
        private void SetInputs() {
            if (mySwitch != null && myPins != null) {
                // Inputs 16..23 of the switch map to this connector; index pinNummer - 16 gives
                // 0..7 in myPins, so labelPin9 shows input 16 and labelPin16 shows input 23.
                for (int pinNummer = 16; pinNummer < 24; pinNummer++) {
                    // Inputs is indexed by absolute pin number. For example, if Inputs[18] is
                    // true, myPins[18 - 16] = myPins[2], which is labelPin11, shows a blue "H"; if
                    // it is false, that label shows a red "L".
                    if (mySwitch.Inputs[pinNummer]) {
                        myPins[pinNummer - 16].ForeColor = System.Drawing.Color.Blue;
                        myPins[pinNummer - 16].Text = "H";
                    } else {
                        myPins[pinNummer - 16].ForeColor = System.Drawing.Color.Red;
                        myPins[pinNummer - 16].Text = "L";
                    }
                }
            }
        }
        #endregion

        #region OnCreateControl
        protected override void OnCreateControl() {
            // Forces one refresh when the control is created, so the labels show the current state
            // before the first input change arrives.
            ConnectorInputChanged(null);
            base.OnCreateControl();
        }
        #endregion

        #region Dispose
        /// <summary>
        /// components is disposed only when disposing is true, meaning the call came from Dispose()
        /// and not from a finalizer; base.Dispose then disposes the child controls such as the
        /// group box.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Vom Komponenten-Designer generierter Code
        private IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControlCon4;
        private System.Windows.Forms.Label labelPin14;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label labelPin13;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label labelPin12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelPin11;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label labelPin10;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label labelPin9;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.TextEdit textEditIn8;
        private DevExpress.XtraEditors.TextEdit textEditIn7;
        private DevExpress.XtraEditors.TextEdit textEditIn6;
        private DevExpress.XtraEditors.TextEdit textEditIn5;
        private DevExpress.XtraEditors.TextEdit textEditIn4;
        private DevExpress.XtraEditors.TextEdit textEditIn3;
        private DevExpress.XtraEditors.TextEdit textEditIn2;
        private DevExpress.XtraEditors.TextEdit textEditIn1;
        private System.Windows.Forms.Label labelPin16;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelPin15;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// Builds one group box that holds the eight text boxes, eight white, sunken pin labels and
        /// their caption labels. Position, size and caption text come from the resource file
        /// through ApplyResources. BeginInit/SuspendLayout and EndInit/ResumeLayout wrap the setup
        /// so that layout and editor initialisation finish once, at the end.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputCon4Control));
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
            this.groupControlCon4 = new DevExpress.XtraEditors.GroupControl();
            this.textEditIn8 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn7 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn6 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn5 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn4 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn3 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditIn1 = new DevExpress.XtraEditors.TextEdit();
            this.labelPin16 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelPin15 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCon4)).BeginInit();
            this.groupControlCon4.SuspendLayout();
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
            // groupControlCon4
            // 
            this.groupControlCon4.Controls.Add(this.textEditIn8);
            this.groupControlCon4.Controls.Add(this.textEditIn7);
            this.groupControlCon4.Controls.Add(this.textEditIn6);
            this.groupControlCon4.Controls.Add(this.textEditIn5);
            this.groupControlCon4.Controls.Add(this.textEditIn4);
            this.groupControlCon4.Controls.Add(this.textEditIn3);
            this.groupControlCon4.Controls.Add(this.textEditIn2);
            this.groupControlCon4.Controls.Add(this.textEditIn1);
            this.groupControlCon4.Controls.Add(this.labelPin16);
            this.groupControlCon4.Controls.Add(this.label2);
            this.groupControlCon4.Controls.Add(this.labelPin15);
            this.groupControlCon4.Controls.Add(this.label4);
            this.groupControlCon4.Controls.Add(this.labelPin14);
            this.groupControlCon4.Controls.Add(this.labelPin9);
            this.groupControlCon4.Controls.Add(this.label28);
            this.groupControlCon4.Controls.Add(this.labelPin13);
            this.groupControlCon4.Controls.Add(this.label30);
            this.groupControlCon4.Controls.Add(this.label22);
            this.groupControlCon4.Controls.Add(this.labelPin12);
            this.groupControlCon4.Controls.Add(this.label20);
            this.groupControlCon4.Controls.Add(this.label14);
            this.groupControlCon4.Controls.Add(this.labelPin10);
            this.groupControlCon4.Controls.Add(this.label18);
            this.groupControlCon4.Controls.Add(this.labelPin11);
            resources.ApplyResources(this.groupControlCon4, "groupControlCon4");
            this.groupControlCon4.Name = "groupControlCon4";
            // 
            // textEditIn8
            // 
            resources.ApplyResources(this.textEditIn8, "textEditIn8");
            this.textEditIn8.Name = "textEditIn8";
            // 
            // textEditIn7
            // 
            resources.ApplyResources(this.textEditIn7, "textEditIn7");
            this.textEditIn7.Name = "textEditIn7";
            // 
            // textEditIn6
            // 
            resources.ApplyResources(this.textEditIn6, "textEditIn6");
            this.textEditIn6.Name = "textEditIn6";
            // 
            // textEditIn5
            // 
            resources.ApplyResources(this.textEditIn5, "textEditIn5");
            this.textEditIn5.Name = "textEditIn5";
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
            // labelPin16
            // 
            this.labelPin16.BackColor = System.Drawing.Color.White;
            this.labelPin16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin16, "labelPin16");
            this.labelPin16.Name = "labelPin16";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // labelPin15
            // 
            this.labelPin15.BackColor = System.Drawing.Color.White;
            this.labelPin15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPin15, "labelPin15");
            this.labelPin15.Name = "labelPin15";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // InputCon4Control
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlCon4);
            this.Name = "InputCon4Control";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCon4)).EndInit();
            this.groupControlCon4.ResumeLayout(false);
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
