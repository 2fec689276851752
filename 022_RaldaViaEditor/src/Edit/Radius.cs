namespace RaldaVia.Editor.Edit
{
	/// <summary>
	/// Makes the editor's radius list (GetRadius) from its vectors with 017's radius correction
	/// (Radius.Correction.cs).
	/// </summary>
	public partial class Radius
	{
		private CncEditor myCncEditor;

		public Radius(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}
	}
}
