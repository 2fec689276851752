using RaldaVia.Utility.CNC;

namespace RaldaVia.Hpgl
{
	/// <summary>
	/// The other half of ImportHpgl: puts the settings into the dialog before it opens, the
	/// mirror of UpdateFromDlgFiles.
	/// </summary>
	public partial class ImportHpgl
	{
		private void UpdateToDlgFiles(DlgImportHPGL aDlgImportHPGL)
		{
			aDlgImportHPGL.HPGL.Unit = myHpglProperties.Unit;
			aDlgImportHPGL.HPGL.ViewProperties = myHpglProperties.ViewPropertiesDialog;
			aDlgImportHPGL.HPGL.ArcSolution = (byte)myHpglProperties.ArcSolution;
			aDlgImportHPGL.HPGL.VectorLength = myHpglProperties.VectorLength;
			aDlgImportHPGL.HPGL.ArcCircleVectorLength = myHpglProperties.UseVectorLength;
		}
	}
}
