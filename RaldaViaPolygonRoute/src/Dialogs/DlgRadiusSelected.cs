/*
 * A DevExpress tool window that holds contour-offset options and exposes them as properties that
 * read and write their editors directly, so every getter returns the live control state. The
 * constructor builds the form, fills the direction list from culture-specific resource strings and
 * selects the first entry. The host subscribes to OnSetRadiusEventHandler and reads the properties
 * when the Set button raises it. The intersection settings pass through to an embedded
 * IntersectorControl. The smoothing checkbox enables or disables the smoothing spin editor.
 */
using RaldaVia.PolygonRoute;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using System;

namespace RaldaVia.PolygonRoute.Dialogs
{
	/// <summary>
	/// Tool window for contour-offset options; the host reads the properties when
	/// OnSetRadiusEventHandler fires.
	/// </summary>
	public class DlgRadiusSelected : XtraForm
	{
		/// <summary>
		/// Handlers get no arguments, so they must pull every value from this dialog's properties.
		/// </summary>
		public delegate void SetRadiusEventHandler();

		private System.ComponentModel.IContainer components;

		private SimpleButton buttonClose;

		private LabelControl labelToolNumber;

		private LabelControl labelStartPoint;

		private LabelControl label1;

		private SimpleButton buttonSet;

		private LabelControl labelVectors;

		private LabelControl labelTool;

		private DevExpress.XtraEditors.PanelControl panelControlIcon;

		private DevExpress.Utils.Frames.NotePanel notePanel3;

		private System.Windows.Forms.Panel panelSelect;

		private RaldaVia.PolygonRoute.Dialogs.IntersectorControl intersectorControl;

		private GroupControl groupControlTool;

		private CheckEdit checkEditCollisionMonitoring;

		private CheckEdit checkEditTurmRadiusCalculacion;

		private CheckEdit checkEditSmoothOn;

		private CheckEdit checkEditContour;

		private SpinEdit spinEditDownSmooth;

		private SpinEdit spinEditStartPoint;

		private ComboBoxEdit comboBoxEditDirection;

		public event RaldaVia.PolygonRoute.Dialogs.DlgRadiusSelected.SetRadiusEventHandler OnSetRadiusEventHandler;

		public int Direction
		{
			get
			{
				return this.comboBoxEditDirection.SelectedIndex;
			}
			set
			{
				// Indexes outside the four entries added in the constructor are ignored and the
				// current selection stays.
				if (value >= 0 && value < 4)
				{
					this.comboBoxEditDirection.SelectedIndex = value;
				}
			}
		}

		public bool CollisionMonitoring
		{
			get
			{
				return this.checkEditCollisionMonitoring.Checked;
			}
			set
			{
				this.checkEditCollisionMonitoring.Checked = value;
			}
		}

		public bool TurnRadiusCalculacion
		{
			get
			{
				return this.checkEditTurmRadiusCalculacion.Checked;
			}
			set
			{
				this.checkEditTurmRadiusCalculacion.Checked = value;
			}
		}

		/// <summary>
		/// Backed by checkEditContour; the property name and the control name differ.
		/// </summary>
		public bool WithoutRadius
		{
			get
			{
				return this.checkEditContour.Checked;
			}
			set
			{
				this.checkEditContour.Checked = value;
			}
		}

		public int StartPoint
		{
			get
			{
				// The designer sets only a maximum of 1000 here; StartPointMax can replace it.
				return (int)(decimal)this.spinEditStartPoint.EditValue;
			}
			set
			{
				this.spinEditStartPoint.EditValue = (decimal)value;
			}
		}

		/// <summary>
		/// Write-only; there is no getter for reading the current limit back.
		/// </summary>
		public int StartPointMax
		{
			set
			{
				// Lowering the maximum below the current value lets the editor adjust its value,
				// so set this before StartPoint.
				this.spinEditStartPoint.Properties.MaxValue = (decimal)value;
			}
		}

		/// <summary>
		/// Write-only; it only changes the caption of labelTool.
		/// </summary>
		public string Tool
		{
			set
			{
				this.labelTool.Text = value;
			}
		}

		public byte SmoothFactor
		{
			get
			{
				// EditValue is a boxed decimal; unbox it first. The designer range of 1 to 60 fits
				// a byte.
				return (byte)(decimal)this.spinEditDownSmooth.EditValue;
			}
			set
			{
				this.spinEditDownSmooth.EditValue = (decimal)value;
			}
		}

		/// <summary>
		/// These three properties hand values to intersectorControl without checks here. The
		/// designer starts them at false, 0 and 1.
		/// </summary>
		public bool Intersect
		{
			get
			{
				return this.intersectorControl.Intersect;
			}
			set
			{
				this.intersectorControl.Intersect = value;
			}
		}

		public int IntersectType
		{
			get
			{
				return this.intersectorControl.IntersectType;
			}
			set
			{
				this.intersectorControl.IntersectType = value;
			}
		}

		public int IntersectValue
		{
			get
			{
				return this.intersectorControl.IntersectValue;
			}
			set
			{
				this.intersectorControl.IntersectValue = value;
			}
		}

		public bool SmoothOn
		{
			get
			{
				return this.checkEditSmoothOn.Checked;
			}
			set
			{
				this.checkEditSmoothOn.Checked = value;
				// Kept in step here as well as in the CheckedChanged handler, because the event
				// does not fire when the value assigned equals the current state.
				this.spinEditDownSmooth.Enabled = this.checkEditSmoothOn.Checked;
			}
		}

		public DlgRadiusSelected(string aCulture)
		{
			this.InitializeComponent();
			// Supplies the culture-specific captions for the direction items added below.
			Resource resource = new Resource(aCulture);
			// Item order defines the Direction index: 0 right, 1 left, 2 inside closed, 3 external
			// closed. Reordering these lines changes what stored values mean.
			this.comboBoxEditDirection.Properties.Items.Add(resource.GetResourceString("cncGraF_Right"));
			this.comboBoxEditDirection.Properties.Items.Add(resource.GetResourceString("cncGraF_Left"));
			this.comboBoxEditDirection.Properties.Items.Add(resource.GetResourceString("cncGraF_InsideClosed"));
			this.comboBoxEditDirection.Properties.Items.Add(resource.GetResourceString("cncGraF_ExternalClosed"));
			// Selected after the items exist so Direction never reads -1 on a fresh dialog.
			this.comboBoxEditDirection.SelectedIndex = 0;
		}

		/// <summary>
		/// Only the Set button is toggled; Close stays usable.
		/// </summary>
		public void EnableSetDelButtons(bool aEnable)
		{
			this.buttonSet.Enabled = aEnable;
		}

		private void checkEditSmoothOn_CheckedChanged(object sender, EventArgs e)
		{
			this.spinEditDownSmooth.Enabled = this.checkEditSmoothOn.Checked;
		}

		/// <summary>
		/// The designer also gives this button DialogResult.OK.
		/// </summary>
		private void buttonClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// The null check lets Set be clicked safely when no host has subscribed. The designer also
		/// gives this button DialogResult.OK.
		/// </summary>
		private void buttonSet_Click(object sender, EventArgs e)
		{
			if (this.OnSetRadiusEventHandler != null)
			{
				this.OnSetRadiusEventHandler();
			}
		}

		/// <summary>
		/// The designer container is released only on an explicit Dispose, not from the finalizer
		/// path.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Most captions, positions and images come from the form's resources through
		/// ApplyResources. BeginInit/EndInit and SuspendLayout/ResumeLayout wrap the setup so the
		/// editor properties and layout take effect together. The start-point spinner gets only a
		/// maximum of 1000, while the smoothing spinner is limited to 1 through 60. The
		/// CheckedChanged handler is wired here, before any host code can set SmoothOn.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(RaldaVia.PolygonRoute.Dialogs.DlgRadiusSelected));
			this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
			this.labelTool = new DevExpress.XtraEditors.LabelControl();
			this.labelToolNumber = new DevExpress.XtraEditors.LabelControl();
			this.labelVectors = new DevExpress.XtraEditors.LabelControl();
			this.labelStartPoint = new DevExpress.XtraEditors.LabelControl();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.buttonSet = new DevExpress.XtraEditors.SimpleButton();
			this.panelControlIcon = new DevExpress.XtraEditors.PanelControl();
			this.notePanel3 = new DevExpress.Utils.Frames.NotePanel();
			this.panelSelect = new System.Windows.Forms.Panel();
			this.groupControlTool = new DevExpress.XtraEditors.GroupControl();
			this.comboBoxEditDirection = new DevExpress.XtraEditors.ComboBoxEdit();
			this.spinEditStartPoint = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditDownSmooth = new DevExpress.XtraEditors.SpinEdit();
			this.checkEditContour = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditCollisionMonitoring = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditTurmRadiusCalculacion = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditSmoothOn = new DevExpress.XtraEditors.CheckEdit();
			this.intersectorControl = new RaldaVia.PolygonRoute.Dialogs.IntersectorControl();
			((System.ComponentModel.ISupportInitialize)this.panelControlIcon).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.groupControlTool).BeginInit();
			this.groupControlTool.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.comboBoxEditDirection.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.spinEditStartPoint.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.spinEditDownSmooth.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.checkEditContour.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.checkEditCollisionMonitoring.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.checkEditTurmRadiusCalculacion.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.checkEditSmoothOn.Properties).BeginInit();
			base.SuspendLayout();
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			componentResourceManager.ApplyResources(this.buttonClose, "buttonClose");
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			componentResourceManager.ApplyResources(this.labelTool, "labelTool");
			this.labelTool.Name = "labelTool";
			componentResourceManager.ApplyResources(this.labelToolNumber, "labelToolNumber");
			this.labelToolNumber.Name = "labelToolNumber";
			componentResourceManager.ApplyResources(this.labelVectors, "labelVectors");
			this.labelVectors.Name = "labelVectors";
			componentResourceManager.ApplyResources(this.labelStartPoint, "labelStartPoint");
			this.labelStartPoint.Name = "labelStartPoint";
			componentResourceManager.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			this.buttonSet.DialogResult = System.Windows.Forms.DialogResult.OK;
			componentResourceManager.ApplyResources(this.buttonSet, "buttonSet");
			this.buttonSet.Name = "buttonSet";
			this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
			this.panelControlIcon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlIcon.ContentImage = (System.Drawing.Image)componentResourceManager.GetObject("panelControlIcon.ContentImage");
			componentResourceManager.ApplyResources(this.panelControlIcon, "panelControlIcon");
			this.panelControlIcon.Name = "panelControlIcon";
			this.notePanel3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.notePanel3.ForeColor = System.Drawing.Color.Black;
			componentResourceManager.ApplyResources(this.notePanel3, "notePanel3");
			this.notePanel3.Name = "notePanel3";
			this.notePanel3.TabStop = false;
			componentResourceManager.ApplyResources(this.panelSelect, "panelSelect");
			this.panelSelect.Name = "panelSelect";
			this.groupControlTool.Controls.Add(this.comboBoxEditDirection);
			this.groupControlTool.Controls.Add(this.spinEditStartPoint);
			this.groupControlTool.Controls.Add(this.spinEditDownSmooth);
			this.groupControlTool.Controls.Add(this.checkEditContour);
			this.groupControlTool.Controls.Add(this.checkEditCollisionMonitoring);
			this.groupControlTool.Controls.Add(this.checkEditTurmRadiusCalculacion);
			this.groupControlTool.Controls.Add(this.checkEditSmoothOn);
			this.groupControlTool.Controls.Add(this.labelVectors);
			this.groupControlTool.Controls.Add(this.label1);
			this.groupControlTool.Controls.Add(this.labelStartPoint);
			componentResourceManager.ApplyResources(this.groupControlTool, "groupControlTool");
			this.groupControlTool.Name = "groupControlTool";
			this.groupControlTool.ShowCaption = false;
			componentResourceManager.ApplyResources(this.comboBoxEditDirection, "comboBoxEditDirection");
			this.comboBoxEditDirection.Name = "comboBoxEditDirection";
			this.comboBoxEditDirection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("comboBoxEditDirection.Properties.Buttons"))
			});
			this.comboBoxEditDirection.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			componentResourceManager.ApplyResources(this.spinEditStartPoint, "spinEditStartPoint");
			this.spinEditStartPoint.Name = "spinEditStartPoint";
			this.spinEditStartPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("spinEditStartPoint.Properties.Buttons"))
			});
			this.spinEditStartPoint.Properties.Mask.EditMask = componentResourceManager.GetString("spinEditStartPoint.Properties.Mask.EditMask");
			this.spinEditStartPoint.Properties.MaxValue = new decimal(new int[]
			{
				1000,
				0,
				0,
				0
			});
			componentResourceManager.ApplyResources(this.spinEditDownSmooth, "spinEditDownSmooth");
			this.spinEditDownSmooth.Name = "spinEditDownSmooth";
			this.spinEditDownSmooth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)componentResourceManager.GetObject("spinEditDownSmooth.Properties.Buttons"))
			});
			this.spinEditDownSmooth.Properties.Mask.EditMask = componentResourceManager.GetString("spinEditDownSmooth.Properties.Mask.EditMask");
			this.spinEditDownSmooth.Properties.MaxValue = new decimal(new int[]
			{
				60,
				0,
				0,
				0
			});
			this.spinEditDownSmooth.Properties.MinValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			componentResourceManager.ApplyResources(this.checkEditContour, "checkEditContour");
			this.checkEditContour.Name = "checkEditContour";
			this.checkEditContour.Properties.Caption = componentResourceManager.GetString("checkEditContour.Properties.Caption");
			componentResourceManager.ApplyResources(this.checkEditCollisionMonitoring, "checkEditCollisionMonitoring");
			this.checkEditCollisionMonitoring.Name = "checkEditCollisionMonitoring";
			this.checkEditCollisionMonitoring.Properties.Caption = componentResourceManager.GetString("checkEditCollisionMonitoring.Properties.Caption");
			componentResourceManager.ApplyResources(this.checkEditTurmRadiusCalculacion, "checkEditTurmRadiusCalculacion");
			this.checkEditTurmRadiusCalculacion.Name = "checkEditTurmRadiusCalculacion";
			this.checkEditTurmRadiusCalculacion.Properties.Caption = componentResourceManager.GetString("checkEditTurmRadiusCalculacion.Properties.Caption");
			componentResourceManager.ApplyResources(this.checkEditSmoothOn, "checkEditSmoothOn");
			this.checkEditSmoothOn.Name = "checkEditSmoothOn";
			this.checkEditSmoothOn.Properties.Caption = componentResourceManager.GetString("checkEditSmoothOn.Properties.Caption");
			this.checkEditSmoothOn.CheckedChanged += new System.EventHandler(this.checkEditSmoothOn_CheckedChanged);
			this.intersectorControl.Intersect = false;
			this.intersectorControl.IntersectType = 0;
			this.intersectorControl.IntersectValue = 1;
			componentResourceManager.ApplyResources(this.intersectorControl, "intersectorControl");
			this.intersectorControl.Name = "intersectorControl";
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.Controls.Add(this.labelTool);
			base.Controls.Add(this.groupControlTool);
			base.Controls.Add(this.intersectorControl);
			base.Controls.Add(this.labelToolNumber);
			base.Controls.Add(this.panelSelect);
			base.Controls.Add(this.panelControlIcon);
			base.Controls.Add(this.notePanel3);
			base.Controls.Add(this.buttonSet);
			base.Controls.Add(this.buttonClose);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "DlgRadiusSelected";
			base.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)this.panelControlIcon).EndInit();
			((System.ComponentModel.ISupportInitialize)this.groupControlTool).EndInit();
			this.groupControlTool.ResumeLayout(false);
			this.groupControlTool.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.comboBoxEditDirection.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.spinEditStartPoint.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.spinEditDownSmooth.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.checkEditContour.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.checkEditCollisionMonitoring.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.checkEditTurmRadiusCalculacion.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.checkEditSmoothOn.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
