namespace RaldaVia.Editor.Edit
{
	/// <summary>
	/// The editor's Stretch helper; the editor only creates it.
	/// </summary>
	public class Stretch
	{
		private CncEditor myCncEditor;

		public Stretch(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}
	}
}
