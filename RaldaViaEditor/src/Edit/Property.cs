namespace RaldaVia.Editor.Edit
{
	/// <summary>
	/// The editor's Property helper; the editor only creates it.
	/// </summary>
	public class Property
	{
		private CncEditor myCncEditor;

		public Property(CncEditor aCncEditor)
		{
			myCncEditor = aCncEditor;
		}
	}
}
