/*
 * Declares callback delegate types in the global namespace, so any file can name them without a
 * using directive. Most take integer handles as their first argument. The mouse delegates pass
 * both window coordinates (Xwin, Ywin as int) and drawing coordinates (X, Y as double). The entity
 * delegates with a bDrag flag carry the geometry of a move, mirror, rotate or scale.
 */
using System;


public delegate void F_ADDCOMMAND (int hLcWnd);
public delegate void F_ADDENTITY (int hDrw, int hBlock, int hEntity);
/// <summary>
/// The only delegate here that takes no arguments.
/// </summary>
public delegate void F_ADDSTR();
public delegate void F_CMD_FINISH (int hCmd);
public delegate void F_CMD_MOUSEDOWN (int hCmd, int Button, int Flags, int Xwin, int Ywin, double X, double Y);
/// <summary>
/// Unlike the down and up variants, it carries a device-context pointer instead of a button value.
/// </summary>
public delegate void F_CMD_MOUSEMOVE (int hCmd, IntPtr hDC, int Flags, int Xwin, int Ywin, double X, double Y);
public delegate void F_CMD_MOUSEUP (int hCmd, int Button, int Flags, int Xwin, int Ywin, double X, double Y);
public delegate void F_CMD_START (int hCmd, int Prm);
public delegate void F_CMD_STRING (int hCmd, string szStr);
public delegate void F_ENTERASE (int hEnt); 
public delegate void F_ENTMIRROR (int hEnt, double X1, double Y1, double X2, double Y2, bool bDrag);
public delegate void F_ENTMOVE (int hEnt, double DX, double DY, bool bDrag);
public delegate void F_ENTPROP (int hEnt, int idProp);
public delegate void F_ENTROTATE (int hEnt, double X0, double Y0, double Angle, bool bDrag);
public delegate void F_ENTSCALE (int hEnt, double X0, double Y0, double Scal, bool bDrag);
public delegate void F_FIOPROGRESS (int hDrw, int Mode, int IntVal, string szFileName);
public delegate void F_FONTREPLACE (int hDrw, string szStyleName, string szOrigName); 
public delegate void F_GETPOINT (int hLcWnd, int hView, int Index, double X, double Y);
/// <summary>
/// The point and angle are passed by ref, so a handler can change them and the caller sees the new
/// values.
/// </summary>
public delegate void F_GRIPMOVE (int hEnt, int iGrip, ref double pX, ref double pY, ref double pAngle, bool bDrag);
public delegate void F_GRIPSELECT (int hEnt, int iGrip, double X, double Y);
public delegate void F_HELP (int hDrw, int idTopic);
public delegate void F_KEYDOWN (int hLcWnd, int VirtKey, int Flags, bool bCtrl, bool bShift);
public delegate void F_MOUSEDBLCLK (int hLcWnd, int Button, int Flags, int Xwin, int Ywin, double X, double Y);
public delegate void F_MOUSEDOWN (int hLcWnd, int Button, int Flags, int Xwin, int Ywin, double X, double Y);
public delegate void F_MOUSELEAVE (int hLcWnd); 
