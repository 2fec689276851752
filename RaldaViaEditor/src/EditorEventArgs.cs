using System;

namespace RaldaVia.Editor
{
	/// <summary>
	/// Tells the host what the editor changed.
	/// </summary>
	public class EditorEventArgs : EventArgs
	{
		private EditorStatus myStatus;

		public EditorEventArgs(EditorStatus aStatus)
		{
			myStatus = aStatus;
		}

		public EditorStatus Status
		{
			get { return myStatus; }
		}
	}
}
