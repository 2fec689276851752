// Stand-in for the Windows Script Host object model (COM, IWshRuntimeLibrary), which writes .lnk
// shortcuts through the Windows shell: plain. A shortcut keeps what is set on it; Save writes
// nothing, as there is no Windows shell here.
namespace IWshRuntimeLibrary
{
	public interface IWshShortcut
	{
		string TargetPath { get; set; }
		string IconLocation { get; set; }
		string Arguments { get; set; }
		void Save();
	}

	public class WshShellClass
	{
		public object CreateShortcut(string aPathLink)
		{
			return new Shortcut();
		}

		private class Shortcut : IWshShortcut
		{
			public string TargetPath { get; set; }
			public string IconLocation { get; set; }
			public string Arguments { get; set; }
			public void Save() { }
		}
	}
}
