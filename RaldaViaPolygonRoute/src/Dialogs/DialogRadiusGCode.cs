/*
 * Shows a fixed-size modal dialog that lists the tools a polygon list actively uses, one row each
 * with colour swatch, tool number, editable diameter and a Yes/No compensation cell, plus
 * smoothing and collision monitoring settings. The constructor builds the controls, prepares the
 * string resources, extends the caption with the file name and fills the rows from the polygon
 * list. Pressing OK walks the rows and copies diameter and compensation back onto the ToolProperty
 * objects the dialog shares with the polygon list. A form-free resource lookup helper and two
 * XML-serializable classes holding thread parameter sets sit alongside.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Imaging;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using RaldaVia.Utility.CNC;
using RaldaVia.Help;

namespace RaldaVia.PolygonRoute.Dialogs
{
	/// <summary>
	/// Dialog listing the tools used by a polygon list. On OK it writes the edited diameters and
	/// compensation flags back to the tools.
	/// </summary>
	public class DlgRadiusGCode : XtraForm
	{
		private ArrayList myControls = new ArrayList();
		/// <summary>
		/// Passed to the help viewer, and its CHMFile is inserted into the message shown when the
		/// help cannot be opened.
		/// </summary>
		private HelpSettings myHelpSettings;
		/// <summary>
		/// Set in CreateList to the polygon list's tool list and used there to test which tools are
		/// active.
		/// </summary>
		private ToolList mySelectedToolList;

		private ResourceManager  myResourceManager;		//  for internationalization

		/// <summary>
		/// Its Tools, ActiveTools and G41G42Tools decide which rows appear and how they start, and
		/// the edits are written back into its Tools.
		/// </summary>
		private PolygonList myPolygonList;
		/// <summary>
		/// Culture name turned into a CultureInfo on every lookup.
		/// </summary>
		private string myCulture;

		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private DevExpress.XtraEditors.SimpleButton buttonAbort;
		private DevExpress.XtraEditors.SimpleButton buttonHelp;
		private System.Windows.Forms.ImageList imageList;
		private DevExpress.XtraEditors.CheckEdit checkBoxSmoothOn;
		private DevExpress.XtraEditors.CheckEdit checkBoxCollisionMonitoring;
		private DevExpress.XtraTreeList.TreeList treeList;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnToolNumber;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDiameter;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnRadiusCompensation;
		private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
		private DevExpress.XtraEditors.GroupControl groupControlSettings;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnColor;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private DevExpress.XtraEditors.SpinEdit spinEditSmooth;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxYesNo;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Caption for the warning box shown by the Help button.
		/// </summary>
		private string myMessageCaption;

		/// <summary>
		/// InitializeComponent must run before the next lines because they touch controls, and
		/// InitRes must run before any GetResourceString call, or the lookup meets a null manager
		/// and returns the error text.
		/// </summary>
		public DlgRadiusGCode(string aCulture, string aFile, PolygonList aPolygonList, HelpSettings aHelpSettings, bool aAllowAbort, string aMessageCaption, bool aShowSettings)
		{
			myCulture = aCulture;
			myPolygonList = aPolygonList;
			myHelpSettings = aHelpSettings;
			myMessageCaption = aMessageCaption;

			InitializeComponent();

			this.checkBoxCollisionMonitoring.Visible = aShowSettings;
			this.buttonAbort.Enabled = aAllowAbort; 

			InitRes();
			// The file name is inserted into a localized template and appended to the designer
			// caption.
			this.Text += " (" + RaldaVia.Utility.Parser.StringInsert.Get(GetResourceString("cncGraF_7"), aFile) + ")";
			CreateList();
		}

		/// <summary>
		/// Worked example: setting 12 stores 12m in the spin edit, and the getter unboxes 12m and
		/// narrows it back to 12.
		/// </summary>
		public byte SmoothFactor
		{
			get
			{
				// EditValue holds a boxed decimal, so it must be unboxed to decimal before
				// narrowing. The spin range of 1 to 60 always fits a byte.
				return (byte)(decimal)this.spinEditSmooth.EditValue;
			}

			set
			{
				this.spinEditSmooth.EditValue = (decimal)value;
			}
		}

		/// <summary>
		/// The setter also sets the spin edit's enabled state, the same as
		/// checkBoxSmoothOn_CheckedChanged does.
		/// </summary>
		public bool SmoothOn
		{
			get
			{
				return this.checkBoxSmoothOn.Checked;
			}

			set
			{
				this.checkBoxSmoothOn.Checked = value;
				this.spinEditSmooth.Enabled = this.checkBoxSmoothOn.Checked;
			}
		}

		public bool CollisionMonitoring
		{
			get
			{
				return true;
			}

			set
			{
				this.checkBoxCollisionMonitoring.Checked = value;
			}
		}

		#region resource

		/// <summary>
		/// Building a ResourceManager loads nothing yet, so a missing resource set shows up only
		/// later, inside GetResourceString.
		/// </summary>
		private void InitRes()
		{
			try
			{
				myResourceManager = new ResourceManager("RaldaVia.PolygonRoute.Res.WinFormStrings" ,typeof(DlgRadius).Assembly);
			}
			catch (Exception e)
			{
				throw (e);
			}
		}

		/// <summary>
		/// A name absent from an existing resource set makes GetString return null rather than the
		/// error text, which appears only when a lookup throws.
		/// </summary>
		private string GetResourceString(string aName)
		{
			try
			{	
				// A new CultureInfo is built on every call. An unknown culture name throws, and
				// the catch then returns the error text instead of the string.
				return myResourceManager.GetString(aName, new System.Globalization.CultureInfo(this.myCulture));
			}
			catch
			{
				return "Resource error, string " + aName + " not found!";
			}
		}

		#endregion resource

		/// <summary>
		/// Worked example: with tools 1, 2 and 5, ActiveTools holding 1 and 5 and G41G42Tools
		/// holding 5, two rows are built, tool 1 with the "No" text and tool 5 with the "Yes" text.
		/// </summary>
		private void CreateList()
		{
			// Both lists are cleared first so that calling CreateList again does not duplicate
			// rows or Yes/No items.
			this.treeList.Nodes.Clear();
			this.repositoryItemComboBoxYesNo.Items.Clear();
			this.repositoryItemComboBoxYesNo.Items.Add(GetResourceString("cncGraF_Yes"));
			this.repositoryItemComboBoxYesNo.Items.Add(GetResourceString("cncGraF_No"));

			//load tool List
			this.mySelectedToolList = this.myPolygonList.Tools;
			// Rows are appended between BeginUnboundLoad and EndUnboundLoad, so the tree updates
			// once, after the loop.
			this.treeList.BeginUnboundLoad();
			foreach (ToolProperty tool in this.mySelectedToolList.List)
			{
				// Only tools in ActiveTools get a row. SetCorrectionSettings walks the rows, so
				// tools without a row are never written back.
				if(this.mySelectedToolList.IsToolUsed(this.myPolygonList.ActiveTools, tool.T))
				{
					// This writes the G41/G42 state onto the shared tool object while the list is
					// built, so it stays changed even if the dialog is closed with Abort.
					tool.RadiusCorrection = this.mySelectedToolList.IsToolUsed(this.myPolygonList.G41G42Tools, tool.T);

					// The swatch is stored in the row's Color cell and drawn through
					// repositoryItemPictureEdit1.
					Bitmap bmp = new Bitmap(10, 10, PixelFormat.Format32bppArgb);
					Graphics g = Graphics.FromImage(bmp);
                    // The 10x10 bitmap is a colour swatch for the read-only Color column.
                    g.Clear(Color.FromArgb(tool.Argb));

					TreeListNode node = this.treeList.AppendNode(null, null);
					// Each key equals the FieldName of a designer column, which is how each value
					// reaches its column.
					node.SetValue("Color",		bmp);
					node.SetValue("Tool",		tool.T);
					// The cast to decimal throws OverflowException for NaN, infinity or values
					// beyond the decimal range.
					node.SetValue("Diameter",	(decimal)tool.Diameter);
					if(tool.RadiusCorrection)
					{	
						node.SetValue("Radius", GetResourceString("cncGraF_Yes"));
					}
					else
					{
						node.SetValue("Radius", GetResourceString("cncGraF_No"));
					}
				}
			}

			this.treeList.EndUnboundLoad();
		}

#region Windows-Formdesigner

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Texts, sizes and positions come from the form's resx through ApplyResources. Only the
		/// Diameter column stays editable, because Color, Tool and Radius are set to AllowEdit
		/// false and ReadOnly. The Decimal int arrays are the lo, mid, hi and flags parts, so
		/// {60,0,0,0} is 60 with scale 0, giving a spin range of 1 to 60.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgRadiusGCode));
			this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
			this.buttonAbort = new DevExpress.XtraEditors.SimpleButton();
			this.buttonHelp = new DevExpress.XtraEditors.SimpleButton();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.checkBoxCollisionMonitoring = new DevExpress.XtraEditors.CheckEdit();
			this.checkBoxSmoothOn = new DevExpress.XtraEditors.CheckEdit();
			this.treeList = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumnColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.treeListColumnToolNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.treeListColumnDiameter = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.treeListColumnRadiusCompensation = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.repositoryItemComboBoxYesNo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.groupControlSettings = new DevExpress.XtraEditors.GroupControl();
			this.spinEditSmooth = new DevExpress.XtraEditors.SpinEdit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxCollisionMonitoring.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxSmoothOn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxYesNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlSettings)).BeginInit();
			this.groupControlSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditSmooth.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonAbort
			// 
			this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			resources.ApplyResources(this.buttonAbort, "buttonAbort");
			this.buttonAbort.Name = "buttonAbort";
			this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
			// 
			// buttonHelp
			// 
			resources.ApplyResources(this.buttonHelp, "buttonHelp");
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// columnHeader2
			// 
			resources.ApplyResources(this.columnHeader2, "columnHeader2");
			// 
			// columnHeader3
			// 
			resources.ApplyResources(this.columnHeader3, "columnHeader3");
			// 
			// columnHeader4
			// 
			resources.ApplyResources(this.columnHeader4, "columnHeader4");
			// 
			// imageList
			// 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			resources.ApplyResources(this.imageList, "imageList");
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// checkBoxCollisionMonitoring
			// 
			resources.ApplyResources(this.checkBoxCollisionMonitoring, "checkBoxCollisionMonitoring");
			this.checkBoxCollisionMonitoring.Name = "checkBoxCollisionMonitoring";
			this.checkBoxCollisionMonitoring.Properties.Caption = resources.GetString("checkBoxCollisionMonitoring.Properties.Caption");
			// 
			// checkBoxSmoothOn
			// 
			resources.ApplyResources(this.checkBoxSmoothOn, "checkBoxSmoothOn");
			this.checkBoxSmoothOn.Name = "checkBoxSmoothOn";
			this.checkBoxSmoothOn.Properties.Caption = resources.GetString("checkBoxSmoothOn.Properties.Caption");
			this.checkBoxSmoothOn.CheckedChanged += new System.EventHandler(this.checkBoxSmoothOn_CheckedChanged);
			// 
			// treeList
			// 
			this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
																									this.treeListColumnColor,
																									this.treeListColumnToolNumber,
																									this.treeListColumnDiameter,
																									this.treeListColumnRadiusCompensation});
			this.treeList.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.treeList, "treeList");
			this.treeList.Name = "treeList";
			this.treeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											  this.repositoryItemCalcEdit1,
																											  this.repositoryItemPictureEdit1,
																											  this.repositoryItemComboBoxYesNo});
			// 
			// treeListColumnColor
			// 
			resources.ApplyResources(this.treeListColumnColor, "treeListColumnColor");
			this.treeListColumnColor.ColumnEdit = this.repositoryItemPictureEdit1;
			this.treeListColumnColor.FieldName = "Color";
			this.treeListColumnColor.Name = "treeListColumnColor";
			this.treeListColumnColor.OptionsColumn.AllowEdit = false;
			this.treeListColumnColor.OptionsColumn.ReadOnly = true;
			// 
			// repositoryItemPictureEdit1
			// 
			this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
			// 
			// treeListColumnToolNumber
			// 
			resources.ApplyResources(this.treeListColumnToolNumber, "treeListColumnToolNumber");
			this.treeListColumnToolNumber.FieldName = "Tool";
			this.treeListColumnToolNumber.Name = "treeListColumnToolNumber";
			this.treeListColumnToolNumber.OptionsColumn.AllowEdit = false;
			this.treeListColumnToolNumber.OptionsColumn.ReadOnly = true;
			// 
			// treeListColumnDiameter
			// 
			resources.ApplyResources(this.treeListColumnDiameter, "treeListColumnDiameter");
			this.treeListColumnDiameter.ColumnEdit = this.repositoryItemCalcEdit1;
			this.treeListColumnDiameter.FieldName = "Diameter";
			this.treeListColumnDiameter.Name = "treeListColumnDiameter";
			// 
			// repositoryItemCalcEdit1
			// 
			resources.ApplyResources(this.repositoryItemCalcEdit1, "repositoryItemCalcEdit1");
			this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEdit1.Buttons"))))});
			this.repositoryItemCalcEdit1.Mask.EditMask = resources.GetString("repositoryItemCalcEdit1.Mask.EditMask");
			this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
			// 
			// treeListColumnRadiusCompensation
			// 
			resources.ApplyResources(this.treeListColumnRadiusCompensation, "treeListColumnRadiusCompensation");
			this.treeListColumnRadiusCompensation.FieldName = "Radius";
			this.treeListColumnRadiusCompensation.Name = "treeListColumnRadiusCompensation";
			this.treeListColumnRadiusCompensation.OptionsColumn.AllowEdit = false;
			this.treeListColumnRadiusCompensation.OptionsColumn.ReadOnly = true;
			// 
			// repositoryItemComboBoxYesNo
			// 
			resources.ApplyResources(this.repositoryItemComboBoxYesNo, "repositoryItemComboBoxYesNo");
			this.repositoryItemComboBoxYesNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBoxYesNo.Buttons"))))});
			this.repositoryItemComboBoxYesNo.Name = "repositoryItemComboBoxYesNo";
			this.repositoryItemComboBoxYesNo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// groupControlSettings
			// 
			this.groupControlSettings.Controls.Add(this.spinEditSmooth);
			this.groupControlSettings.Controls.Add(this.checkBoxCollisionMonitoring);
			this.groupControlSettings.Controls.Add(this.checkBoxSmoothOn);
			resources.ApplyResources(this.groupControlSettings, "groupControlSettings");
			this.groupControlSettings.Name = "groupControlSettings";
			this.groupControlSettings.ShowCaption = false;
			// 
			// spinEditSmooth
			// 
			resources.ApplyResources(this.spinEditSmooth, "spinEditSmooth");
			this.spinEditSmooth.Name = "spinEditSmooth";
			this.spinEditSmooth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditSmooth.Properties.Buttons"))))});
			this.spinEditSmooth.Properties.Mask.EditMask = resources.GetString("spinEditSmooth.Properties.Mask.EditMask");
			this.spinEditSmooth.Properties.MaxValue = new System.Decimal(new int[] {
																					   60,
																					   0,
																					   0,
																					   0});
			this.spinEditSmooth.Properties.MinValue = new System.Decimal(new int[] {
																					   1,
																					   0,
																					   0,
																					   0});
			// 
			// DlgRadiusGCode
			// 
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
			this.Controls.Add(this.groupControlSettings);
			this.Controls.Add(this.treeList);
			this.Controls.Add(this.buttonHelp);
			this.Controls.Add(this.buttonAbort);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgRadiusGCode";
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.checkBoxCollisionMonitoring.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkBoxSmoothOn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxYesNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlSettings)).EndInit();
			this.groupControlSettings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.spinEditSmooth.Properties)).EndInit();
			this.ResumeLayout(false);

		}
#endregion

		/// <summary>
		/// The settings are written before Close. Abort closes without writing anything.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// buttonOK's DialogResult is OK, so the caller receives OK; an exception thrown while
			// writing the settings leaves the form open.
			SetCorrectionSettings();
			this.Close();
		}

		/// <summary>
		/// Rows are matched to tools by number through GetTool, so row order does not matter.
		/// Example: a row for tool 5 holding 6.5m sets tool 5's Diameter to 6.5.
		/// </summary>
		private void SetCorrectionSettings()
		{
			foreach (TreeListNode node in this.treeList.Nodes)
			{
				// These unboxing casts need exactly the types stored in CreateList: byte for
				// "Tool" and decimal for "Diameter". Storing any other numeric type there makes
				// them throw InvalidCastException.
				byte no = (byte)node.GetValue("Tool");
				ToolProperty tool = this.myPolygonList.Tools.GetTool(no);
				tool.Diameter = (double)(decimal)node.GetValue("Diameter");
				// The cell holds the localized text, so this compares against the same resource
				// lookup used in CreateList. Any cell text other than the "Yes" string turns
				// compensation off.
				if((string)node.GetValue("Radius") == GetResourceString("cncGraF_Yes"))
				{
					tool.RadiusCorrection = true;
				}
				else
				{
					tool.RadiusCorrection = false;
				}
			}
		}

		/// <summary>
		/// buttonAbort's DialogResult is Abort, which is what the caller receives.
		/// </summary>
		private void buttonAbort_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Only IOException is caught and reported, with the CHM file path inserted into the
		/// cncGraF_6 template; any other exception propagates to the caller.
		/// </summary>
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			try
			{
				RaldaVia.Help.CHM myCHM = new RaldaVia.Help.CHM();
				myCHM.Show(myHelpSettings, this);
			}
			catch (System.IO.IOException)
			{
				System.Windows.Forms.MessageBox.Show(this, RaldaVia.Utility.Parser.StringInsert.Get(GetResourceString("cncGraF_6"), myHelpSettings.CHMFile), myMessageCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Keeps the smoothing factor editable only while smoothing is checked.
		/// </summary>
		private void checkBoxSmoothOn_CheckedChanged(object sender, System.EventArgs e)
		{
			this.spinEditSmooth.Enabled = this.checkBoxSmoothOn.Checked;
		}
	}

	/// <summary>
	/// Resource lookup without a form. The manager is created lazily on the first request.
	/// </summary>
	public class Resource
	{
		private ResourceManager  myResourceManager;		//  for internationalization
		private string myCulture;

		/// <summary>
		/// Only the culture name is stored here.
		/// </summary>
		public Resource(string aCulture)
		{
			myCulture = aCulture;
		}

		/// <summary>
		/// Uses the same base name and assembly as the dialog, so both return the same text for the
		/// same name and culture.
		/// </summary>
		public string GetResourceString(string aName)
		{
			try
			{	
				if(myResourceManager == null)
				{
					// The manager is created only once and reused for later lookups.
					myResourceManager = new ResourceManager("RaldaVia.PolygonRoute.Res.WinFormStrings" , typeof(DlgRadius).Assembly);
				}
				return myResourceManager.GetString(aName, new System.Globalization.CultureInfo(this.myCulture));
			}
			catch
			{
				return "Resource error, string " + aName + " not found!";
			}
		}
	}

	/// <summary>
	/// XmlSerializer needs this public parameterless constructor and the public read/write List
	/// property; the Serializable attribute does not affect XML serialization.
	/// </summary>
	[Serializable()]
	public class ThreadListSettings
	{
		/// <summary>
		/// Starts empty, so XML with no ThreadSettings elements yields an empty list.
		/// </summary>
		private ArrayList myArrayList = new ArrayList();

		public ThreadListSettings()
		{ }

		/// <summary>
		/// Each list item is serialized as a "ThreadSettings" element. Items of any other type
		/// cannot be serialized.
		/// </summary>
		[XmlElement("ThreadSettings", typeof(ThreadSettings))]
		public ArrayList List
		{
			get
			{
				return this.myArrayList;
			}

			set
			{
				this.myArrayList = value;
			}
		}
	}

	/// <summary>
	/// Each public read/write property is serialized as a child element with the property's name,
	/// such as Name, Pitch or Depth.
	/// </summary>
	[Serializable()]
	public class ThreadSettings
	{
		/// <summary>
		/// These initial values remain whenever the XML omits the matching element.
		/// </summary>
		private string myName = "M3";
		private bool myThreadInside = false;
		private float myDownhillRoad = 5;
		private float mySafetyDistance = 1;
		private float myDepth = 10;
		private float myPitch = 2;

		public ThreadSettings()
		{ }

		public string Name
		{
			get
			{
				return this.myName;
			}

			set
			{
				this.myName = value;
			}
		}

		public bool ThreadInside
		{
			get
			{
				return this.myThreadInside;
			}

			set
			{
				this.myThreadInside = value;
			}
		}

		public float DownhillRoad
		{
			get
			{
				return this.myDownhillRoad;
			}

			set
			{
				this.myDownhillRoad = value;
			}
		}

		public float SafetyDistance
		{
			get
			{
				return this.mySafetyDistance;
			}

			set
			{
				this.mySafetyDistance = value;
			}
		}

		public float Depth
		{
			get
			{
				return this.myDepth;
			}

			set
			{
				this.myDepth = value;
			}
		}

		public float Pitch
		{
			get
			{
				return this.myPitch;
			}

			set
			{
				this.myPitch = value;
			}
		}
	}
}
