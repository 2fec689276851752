/*
 * Lets the user pick a unit factor: one of four fixed values from a radio group, or a free value
 * in a spin edit that is enabled only when the fifth radio entry is chosen. Unit converts between
 * the selected entry and a double.
 */
using System;
using DevExpress.XtraEditors;

namespace RaldaVia.Utility.Controls
{
	public class UnitControl : DevExpress.XtraEditors.XtraUserControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.RadioGroup radioGroupUnit;

		/// <summary>
		/// Standardkonstruktor
		/// </summary>
		public UnitControl()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		[System.ComponentModel.Description("Eingabe der Einheit")]
		[System.ComponentModel.Category("Apperance")]		
		public double Unit
		{
			// Indexes 0 to 3 map to fixed factors, and any other index reads the spin edit. The
			// fixed values are float literals widened to double, so 0.025f comes back as about
			// 0.0250000004, not exactly 0.025.
			get
			{
				if (this.radioGroupUnit.SelectedIndex==0) return 0.0254f;
				else
					if (this.radioGroupUnit.SelectedIndex==1) return 0.025f;
				else
					if (this.radioGroupUnit.SelectedIndex==2) return 0.01f;
				else
					if (this.radioGroupUnit.SelectedIndex==3) return 0.001f;				
				else
					return decimal.ToDouble((decimal)this.spinEditUnit.EditValue);
			}
			// Compares after casting to float so a value read back from the getter, such as the
			// widened 0.025f, matches its entry again. A value matching none of the four selects
			// entry 4 and copies the value into the spin edit.
			set
			{
				this.spinEditUnit.Enabled=false;
				if ((float)value==0.0254f)
					this.radioGroupUnit.SelectedIndex=0;				
				else
					if ((float)value==0.025f)
					this.radioGroupUnit.SelectedIndex=1;
				else
					if ((float)value==0.01f)
					this.radioGroupUnit.SelectedIndex=2;
				else
					if ((float)value==0.001f)
					this.radioGroupUnit.SelectedIndex=3;
				else
				{
					this.spinEditUnit.Enabled=true;
					this.radioGroupUnit.SelectedIndex=4;
					this.spinEditUnit.EditValue = (decimal)value;
				}
			}

		}

		/// <summary>
		/// Reads the spin edit whatever entry is selected, so the value may be stale when a fixed
		/// entry is active.
		/// </summary>
		public double UnitFreeDev
		{
			get
			{				
				return decimal.ToDouble((decimal)this.spinEditUnit.EditValue);
				
			}
		}

		public bool IsFreeDevChecked
		{
			get
			{
				if (this.radioGroupUnit.SelectedIndex==4)
					return true;
				else
					return false;
			}
		}

		/// <summary>
		/// Keeps the spin edit enabled only while the free-entry item, index 4, is selected.
		/// </summary>
		private void radioGroupUnit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.radioGroupUnit.SelectedIndex==4)
			{								
				this.spinEditUnit.Enabled=true;
			}
			else 
			{
				this.spinEditUnit.Enabled=false;
			}
		}

		private DevExpress.XtraEditors.SpinEdit spinEditUnit;
		private DevExpress.XtraEditors.GroupControl groupControlUnit;


		/// <summary>
		/// Disposes the designer container only on explicit disposal, and then lets the base class
		/// dispose the child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UnitControl));
			this.radioGroupUnit = new DevExpress.XtraEditors.RadioGroup();
			this.spinEditUnit = new DevExpress.XtraEditors.SpinEdit();
			this.groupControlUnit = new DevExpress.XtraEditors.GroupControl();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupUnit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditUnit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlUnit)).BeginInit();
			this.groupControlUnit.SuspendLayout();
			this.SuspendLayout();
			// 
			// radioGroupUnit
			// 
			resources.ApplyResources(this.radioGroupUnit, "radioGroupUnit");
			this.radioGroupUnit.Name = "radioGroupUnit";
			this.radioGroupUnit.Properties.AccessibleDescription = ((string)(resources.GetString("radioGroupUnit.Properties.AccessibleDescription")));
			this.radioGroupUnit.Properties.AccessibleName = ((string)(resources.GetString("radioGroupUnit.Properties.AccessibleName")));
			this.radioGroupUnit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioGroupUnit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																											   new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupUnit.Properties.Items"))), resources.GetString("radioGroupUnit.Properties.Items1")),
																											   new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupUnit.Properties.Items2"))), resources.GetString("radioGroupUnit.Properties.Items3")),
																											   new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupUnit.Properties.Items4"))), resources.GetString("radioGroupUnit.Properties.Items5")),
																											   new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupUnit.Properties.Items6"))), resources.GetString("radioGroupUnit.Properties.Items7")),
																											   new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupUnit.Properties.Items8"))), resources.GetString("radioGroupUnit.Properties.Items9"))});
			this.radioGroupUnit.SelectedIndexChanged += new System.EventHandler(this.radioGroupUnit_SelectedIndexChanged);
			// 
			// spinEditUnit
			// 
			resources.ApplyResources(this.spinEditUnit, "spinEditUnit");
			this.spinEditUnit.Name = "spinEditUnit";
			this.spinEditUnit.Properties.AccessibleDescription = ((string)(resources.GetString("spinEditUnit.Properties.AccessibleDescription")));
			this.spinEditUnit.Properties.AccessibleName = ((string)(resources.GetString("spinEditUnit.Properties.AccessibleName")));
			this.spinEditUnit.Properties.AutoHeight = ((bool)(resources.GetObject("spinEditUnit.Properties.AutoHeight")));
			this.spinEditUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditUnit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("spinEditUnit.Properties.Mask.AutoComplete")));
			this.spinEditUnit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("spinEditUnit.Properties.Mask.BeepOnError")));
			this.spinEditUnit.Properties.Mask.EditMask = resources.GetString("spinEditUnit.Properties.Mask.EditMask");
			this.spinEditUnit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("spinEditUnit.Properties.Mask.IgnoreMaskBlank")));
			this.spinEditUnit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("spinEditUnit.Properties.Mask.MaskType")));
			this.spinEditUnit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("spinEditUnit.Properties.Mask.PlaceHolder")));
			this.spinEditUnit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("spinEditUnit.Properties.Mask.SaveLiteral")));
			this.spinEditUnit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("spinEditUnit.Properties.Mask.ShowPlaceHolders")));
			this.spinEditUnit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditUnit.Properties.Mask.UseMaskAsDisplayFormat")));
			this.spinEditUnit.Properties.NullValuePrompt = resources.GetString("spinEditUnit.Properties.NullValuePrompt");
			this.spinEditUnit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("spinEditUnit.Properties.NullValuePromptShowForEmptyValue")));
			// 
			// groupControlUnit
			// 
			resources.ApplyResources(this.groupControlUnit, "groupControlUnit");
			this.groupControlUnit.Controls.Add(this.spinEditUnit);
			this.groupControlUnit.Controls.Add(this.radioGroupUnit);
			this.groupControlUnit.Name = "groupControlUnit";
			// 
			// UnitControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupControlUnit);
			this.Name = "UnitControl";
			((System.ComponentModel.ISupportInitialize)(this.radioGroupUnit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditUnit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlUnit)).EndInit();
			this.groupControlUnit.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
