namespace RaldaVia.Editor.Dialogs
{
	partial class DlgDrillConverter
	{
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent( )
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( DlgDrillConverter ) );
			this.buttonConvert = new DevExpress.XtraEditors.SimpleButton( );
			this.buttonAbort = new DevExpress.XtraEditors.SimpleButton( );
			this.radioGroupInputType = new DevExpress.XtraEditors.RadioGroup( );
			this.checkEditM00 = new DevExpress.XtraEditors.CheckEdit( );
			this.checkBoxOnlyTool = new DevExpress.XtraEditors.CheckEdit( );
			this.panelCrosses = new System.Windows.Forms.Panel( );
			this.panelPoints = new System.Windows.Forms.Panel( );
			this.labelInput = new DevExpress.XtraEditors.LabelControl( );
			this.checkBoxDelDrills = new DevExpress.XtraEditors.CheckEdit( );
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl( );
			this.comboBoxEditTool = new DevExpress.XtraEditors.ComboBoxEdit( );
			( (System.ComponentModel.ISupportInitialize)( this.radioGroupInputType.Properties ) ).BeginInit( );
			( (System.ComponentModel.ISupportInitialize)( this.checkEditM00.Properties ) ).BeginInit( );
			( (System.ComponentModel.ISupportInitialize)( this.checkBoxOnlyTool.Properties ) ).BeginInit( );
			( (System.ComponentModel.ISupportInitialize)( this.checkBoxDelDrills.Properties ) ).BeginInit( );
			( (System.ComponentModel.ISupportInitialize)( this.panelControl1 ) ).BeginInit( );
			this.panelControl1.SuspendLayout( );
			( (System.ComponentModel.ISupportInitialize)( this.comboBoxEditTool.Properties ) ).BeginInit( );
			this.SuspendLayout( );
			// 
			// buttonConvert
			// 
			resources.ApplyResources( this.buttonConvert, "buttonConvert" );
			this.buttonConvert.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonConvert.Name = "buttonConvert";
			this.buttonConvert.Click += new System.EventHandler( this.buttonConvert_Click );
			// 
			// buttonAbort
			// 
			resources.ApplyResources( this.buttonAbort, "buttonAbort" );
			this.buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.buttonAbort.Name = "buttonAbort";
			this.buttonAbort.Click += new System.EventHandler( this.buttonAbort_Click );
			// 
			// radioGroupInputType
			// 
			resources.ApplyResources( this.radioGroupInputType, "radioGroupInputType" );
			this.radioGroupInputType.Name = "radioGroupInputType";
			this.radioGroupInputType.Properties.AccessibleDescription = resources.GetString( "radioGroupInputType.Properties.AccessibleDescription" );
			this.radioGroupInputType.Properties.AccessibleName = resources.GetString( "radioGroupInputType.Properties.AccessibleName" );
			this.radioGroupInputType.Properties.Items.AddRange( new DevExpress.XtraEditors.Controls.RadioGroupItem[ ] {
				new DevExpress.XtraEditors.Controls.RadioGroupItem( resources.GetObject( "radioGroupInputType.Properties.Items" ), resources.GetString( "radioGroupInputType.Properties.Items1" ) ),
				new DevExpress.XtraEditors.Controls.RadioGroupItem( resources.GetObject( "radioGroupInputType.Properties.Items2" ), resources.GetString( "radioGroupInputType.Properties.Items3" ) ) } );
			// 
			// checkEditM00
			// 
			resources.ApplyResources( this.checkEditM00, "checkEditM00" );
			this.checkEditM00.Name = "checkEditM00";
			this.checkEditM00.Properties.AccessibleDescription = resources.GetString( "checkEditM00.Properties.AccessibleDescription" );
			this.checkEditM00.Properties.AccessibleName = resources.GetString( "checkEditM00.Properties.AccessibleName" );
			this.checkEditM00.Properties.AutoHeight = ( (bool)( resources.GetObject( "checkEditM00.Properties.AutoHeight" ) ) );
			this.checkEditM00.Properties.Caption = resources.GetString( "checkEditM00.Properties.Caption" );
			this.checkEditM00.Properties.DisplayValueChecked = resources.GetString( "checkEditM00.Properties.DisplayValueChecked" );
			this.checkEditM00.Properties.DisplayValueGrayed = resources.GetString( "checkEditM00.Properties.DisplayValueGrayed" );
			this.checkEditM00.Properties.DisplayValueUnchecked = resources.GetString( "checkEditM00.Properties.DisplayValueUnchecked" );
			// 
			// checkBoxOnlyTool
			// 
			resources.ApplyResources( this.checkBoxOnlyTool, "checkBoxOnlyTool" );
			this.checkBoxOnlyTool.Name = "checkBoxOnlyTool";
			this.checkBoxOnlyTool.Properties.AccessibleDescription = resources.GetString( "checkBoxOnlyTool.Properties.AccessibleDescription" );
			this.checkBoxOnlyTool.Properties.AccessibleName = resources.GetString( "checkBoxOnlyTool.Properties.AccessibleName" );
			this.checkBoxOnlyTool.Properties.AutoHeight = ( (bool)( resources.GetObject( "checkBoxOnlyTool.Properties.AutoHeight" ) ) );
			this.checkBoxOnlyTool.Properties.Caption = resources.GetString( "checkBoxOnlyTool.Properties.Caption" );
			this.checkBoxOnlyTool.Properties.DisplayValueChecked = resources.GetString( "checkBoxOnlyTool.Properties.DisplayValueChecked" );
			this.checkBoxOnlyTool.Properties.DisplayValueGrayed = resources.GetString( "checkBoxOnlyTool.Properties.DisplayValueGrayed" );
			this.checkBoxOnlyTool.Properties.DisplayValueUnchecked = resources.GetString( "checkBoxOnlyTool.Properties.DisplayValueUnchecked" );
			this.checkBoxOnlyTool.CheckedChanged += new System.EventHandler( this.checkBoxOnlyTool_CheckedChanged );
			// 
			// panelCrosses
			// 
			resources.ApplyResources( this.panelCrosses, "panelCrosses" );
			this.panelCrosses.BackColor = System.Drawing.Color.White;
			this.panelCrosses.Name = "panelCrosses";
			// 
			// panelPoints
			// 
			resources.ApplyResources( this.panelPoints, "panelPoints" );
			this.panelPoints.BackColor = System.Drawing.Color.White;
			this.panelPoints.Name = "panelPoints";
			// 
			// labelInput
			// 
			resources.ApplyResources( this.labelInput, "labelInput" );
			this.labelInput.Name = "labelInput";
			// 
			// checkBoxDelDrills
			// 
			resources.ApplyResources( this.checkBoxDelDrills, "checkBoxDelDrills" );
			this.checkBoxDelDrills.Name = "checkBoxDelDrills";
			this.checkBoxDelDrills.Properties.AccessibleDescription = resources.GetString( "checkBoxDelDrills.Properties.AccessibleDescription" );
			this.checkBoxDelDrills.Properties.AccessibleName = resources.GetString( "checkBoxDelDrills.Properties.AccessibleName" );
			this.checkBoxDelDrills.Properties.AutoHeight = ( (bool)( resources.GetObject( "checkBoxDelDrills.Properties.AutoHeight" ) ) );
			this.checkBoxDelDrills.Properties.Caption = resources.GetString( "checkBoxDelDrills.Properties.Caption" );
			this.checkBoxDelDrills.Properties.DisplayValueChecked = resources.GetString( "checkBoxDelDrills.Properties.DisplayValueChecked" );
			this.checkBoxDelDrills.Properties.DisplayValueGrayed = resources.GetString( "checkBoxDelDrills.Properties.DisplayValueGrayed" );
			this.checkBoxDelDrills.Properties.DisplayValueUnchecked = resources.GetString( "checkBoxDelDrills.Properties.DisplayValueUnchecked" );
			// 
			// panelControl1
			// 
			resources.ApplyResources( this.panelControl1, "panelControl1" );
			this.panelControl1.Controls.Add( this.comboBoxEditTool );
			this.panelControl1.Controls.Add( this.panelPoints );
			this.panelControl1.Controls.Add( this.checkEditM00 );
			this.panelControl1.Controls.Add( this.checkBoxDelDrills );
			this.panelControl1.Controls.Add( this.panelCrosses );
			this.panelControl1.Controls.Add( this.radioGroupInputType );
			this.panelControl1.Controls.Add( this.labelInput );
			this.panelControl1.Controls.Add( this.checkBoxOnlyTool );
			this.panelControl1.Name = "panelControl1";
			// 
			// comboBoxEditTool
			// 
			resources.ApplyResources( this.comboBoxEditTool, "comboBoxEditTool" );
			this.comboBoxEditTool.Name = "comboBoxEditTool";
			this.comboBoxEditTool.Properties.AccessibleDescription = resources.GetString( "comboBoxEditTool.Properties.AccessibleDescription" );
			this.comboBoxEditTool.Properties.AccessibleName = resources.GetString( "comboBoxEditTool.Properties.AccessibleName" );
			this.comboBoxEditTool.Properties.AutoHeight = ( (bool)( resources.GetObject( "comboBoxEditTool.Properties.AutoHeight" ) ) );
			this.comboBoxEditTool.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[ ] {
				new DevExpress.XtraEditors.Controls.EditorButton( ( (DevExpress.XtraEditors.Controls.ButtonPredefines)( resources.GetObject( "comboBoxEditTool.Properties.Buttons" ) ) ) ) } );
			this.comboBoxEditTool.Properties.NullValuePrompt = resources.GetString( "comboBoxEditTool.Properties.NullValuePrompt" );
			this.comboBoxEditTool.Properties.NullValuePromptShowForEmptyValue = ( (bool)( resources.GetObject( "comboBoxEditTool.Properties.NullValuePromptShowForEmptyValue" ) ) );
			this.comboBoxEditTool.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			// 
			// DlgDrillConverter
			// 
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.panelControl1 );
			this.Controls.Add( this.buttonAbort );
			this.Controls.Add( this.buttonConvert );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgDrillConverter";
			this.ShowInTaskbar = false;
			( (System.ComponentModel.ISupportInitialize)( this.radioGroupInputType.Properties ) ).EndInit( );
			( (System.ComponentModel.ISupportInitialize)( this.checkEditM00.Properties ) ).EndInit( );
			( (System.ComponentModel.ISupportInitialize)( this.checkBoxOnlyTool.Properties ) ).EndInit( );
			( (System.ComponentModel.ISupportInitialize)( this.checkBoxDelDrills.Properties ) ).EndInit( );
			( (System.ComponentModel.ISupportInitialize)( this.panelControl1 ) ).EndInit( );
			this.panelControl1.ResumeLayout( false );
			this.panelControl1.PerformLayout( );
			( (System.ComponentModel.ISupportInitialize)( this.comboBoxEditTool.Properties ) ).EndInit( );
			this.ResumeLayout( false );
		}

		private DevExpress.XtraEditors.SimpleButton buttonConvert;
		private DevExpress.XtraEditors.SimpleButton buttonAbort;
		private DevExpress.XtraEditors.CheckEdit checkBoxDelDrills;
		private System.Windows.Forms.Panel panelPoints;
		private System.Windows.Forms.Panel panelCrosses;
		private DevExpress.XtraEditors.LabelControl labelInput;
		private DevExpress.XtraEditors.CheckEdit checkBoxOnlyTool;
		private DevExpress.XtraEditors.CheckEdit checkEditM00;
		private DevExpress.XtraEditors.RadioGroup radioGroupInputType;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTool;
	}
}
