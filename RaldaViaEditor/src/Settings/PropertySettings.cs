/*
 * Serializable holder for one flag, ChangeDirection, which defaults to false.
 */
using System;

namespace RaldaVia.Editor.Settings
{
	[Serializable()]
	public class PropertySettings
	{
		private bool myChangeDirection;

		public PropertySettings()
		{
		}

		public bool ChangeDirection
		{
            get
            {
                return myChangeDirection;
            }
            set
            {
                myChangeDirection= value;
            }
		}
	}
}
