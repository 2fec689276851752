using System;

namespace RaldaVia.Utility.Tools
{
	/// <summary>
	/// Enum-Wrapper fuer ABE_LEFT, ...
	/// </summary>
	public enum TaskbarPosition : int
		{
         /// <summary>
         /// Left to Bottom take 0 to 3, the same as ABE. -1 marks a position not found.
         /// </summary>
         Unknown = -1, 
         Left, 
         Top, 
         Right, 
         Bottom, 
		}
}
