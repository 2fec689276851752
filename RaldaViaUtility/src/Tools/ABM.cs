/*
 * Message codes passed as dwMessage to Shell32.SHAppBarMessage, numbered 0 to 10 in sequence.
 */
namespace RaldaVia.Utility.Tools
{
	/// <summary>
	/// ABM_...
	/// </summary>
	public enum ABM : uint
	{
		New=0,
		Remove=1,
		QueryPos=2,
        SetPos=3,
        GetState=4,
        GetTaskbarPos=5,
        Activate=6,
        GetAutoHideBar=7,
        SetAutoHideBar=8,
		WindowPosChanged=9,
		SetState=10
	}
}
