namespace RaldaVia.Utility.Tools
{
	/// <summary>
	/// Statische Variablen um das ABS - Flag des Infrastructre zu setzen.
	/// </summary>
	public static class ABS
	{
        /// <summary>
        /// Taskleiste automatisch verstecken
        /// </summary>
        public const int Autohide = 1;

        /// <summary>
        /// Taskleiste immer sichtbar
        /// </summary>
        public const int AlwaysOnTop = 2;
   }
}
