/*
 * Serializable holder for one display flag, View, which is on by default.
 */
using System;

namespace RaldaVia.Editor.Settings
{
	[Serializable()]
	public class SymbolSettings
	{
		private bool myView= true;
	
		public SymbolSettings()
		{
		}

		public bool View
		{
            get
            {
                return myView;
            }
            set
            {
                myView = value;
            }
		}
	}
}
