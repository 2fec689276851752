/*
 * Edits the shared DxfProperties through a modal import dialog. The current settings are copied
 * into the dialog's DXF panel, the dialog is shown, and the values are copied back only when it
 * closes with OK. Cancelling leaves DxfProperties untouched.
 */
using RaldaVia.Utility.CNC;
using RaldaVia.Help; 

namespace RaldaVia.DXF {
	public class ImportDXF {
		private DxfProperties myDXFProperties;
		private HelpSettings myHelpSettings; 

		public ImportDXF(DxfProperties aDXFProperties, HelpSettings aHelpSettings) {
			myDXFProperties = aDXFProperties;
			myHelpSettings = aHelpSettings;
		}
		
		/// <summary>
		/// aFormObject must be castable to IWin32Window, because it becomes the dialog owner.
		/// </summary>
		public void Show(object aFormObject) {
			DlgImportDxf dlgImportDxf = new DlgImportDxf(myHelpSettings);
			// Runs before ShowDialog, so the dialog opens already showing the stored settings.
			this.UpdateToDlgFiles(dlgImportDxf);
			if (dlgImportDxf.ShowDialog(( System.Windows.Forms.IWin32Window) aFormObject) == System.Windows.Forms.DialogResult.OK) {
				this.UpdateFromDlgFiles(dlgImportDxf);
			}
		}

		private void UpdateToDlgFiles(DlgImportDxf aDlgImportDxf) {
			aDlgImportDxf.DXF.Unit = myDXFProperties.Unit;
			aDlgImportDxf.DXF.ArcSolution =  (byte) myDXFProperties.ArcDetail;
			aDlgImportDxf.DXF.ViewProperties = myDXFProperties.ViewPropertiesDialog;
			aDlgImportDxf.DXF.ArcCircleVectorLength = myDXFProperties.UseVectorLength;
			aDlgImportDxf.DXF.VectorLength = myDXFProperties.VectorLength;
		}

		private void UpdateFromDlgFiles(DlgImportDxf aDlgImportDxf) {
			myDXFProperties.Unit = aDlgImportDxf.DXF.Unit;
			// The combo box index becomes the ArcDetail enum directly, so the enum values must
			// follow the order of the combo items.
			myDXFProperties.ArcDetail = (RaldaVia.Utility.Formulary.ArcDetail) aDlgImportDxf.DXF.ArcSolution;
			myDXFProperties.ViewPropertiesDialog =  aDlgImportDxf.DXF.ViewProperties;
			myDXFProperties.UseVectorLength = aDlgImportDxf.DXF.ArcCircleVectorLength;
			myDXFProperties.VectorLength = aDlgImportDxf.DXF.VectorLength;
		}
	}
}
