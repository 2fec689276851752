/*
 * A fixed-size dialog that hosts a LayersControl for one drawing. It hands the drawing handle to
 * that control, which does all the layer listing and editing; the dialog itself adds only the
 * window frame and disposal.
 */
using System.Drawing;
using System.ComponentModel;
using RaldaVia.Cad.Properties;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using RaldaVia.Cad;
using Selmerex.Litecad;


namespace RaldaVia.Cad
{
	/// <summary>
	/// Zusammenfassung für DlgLayers.
	/// </summary>
	public class DlgLayers : DevExpress.XtraEditors.XtraForm
	{
		private RaldaVia.Cad.LayersControl layersControl;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        #region Inits

        /// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="ahDrw"></param>
		public DlgLayers(int ahDrw)
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers
			//
			InitializeComponent();

            // Must follow InitializeComponent, which creates layersControl. The control reads the
            // drawing's layers immediately.
            layersControl.Init(ahDrw);
        }

        #endregion Inits

        #region General Methods

        #region Clean up

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit Dispose; base.Dispose then
			// releases the hosted control.
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #endregion Clean up

        #endregion General Methods

        #region Component Designer generated code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgLayers));
            this.layersControl = new LayersControl();
            this.SuspendLayout();
            // 
            // layersControl
            // 
            resources.ApplyResources(this.layersControl, "layersControl");
            this.layersControl.Name = "layersControl";
            // 
            // DlgLayers
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layersControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgLayers";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

		}

        #endregion Component Designer generated code
    }
}
