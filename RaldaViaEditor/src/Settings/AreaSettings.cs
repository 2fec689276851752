using System;

namespace RaldaVia.Editor.Settings
{
	/// <summary>
	/// Whether the machine area is drawn (and widens the scroll range); on by default.
	/// </summary>
	[Serializable()]
	public class AreaSettings
	{
		private bool myView= true;

		public AreaSettings()
		{
		}

		public bool View
		{
			get { return myView; }
			set { myView = value; }
		}
	}
}
