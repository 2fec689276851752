namespace RaldaVia.Editor
{
	/// <summary>
	/// The cursor looks the selector asks for, under CursorLook's values.
	/// </summary>
	public static class CursorLookType
	{
		public const byte Cross = View.CursorLook.C_SelectCursorLook;
		public const byte Arrow = View.CursorLook.C_SelectedCursorLook;
	}
}
