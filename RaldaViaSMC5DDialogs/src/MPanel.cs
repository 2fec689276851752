namespace RaldaVia.SMC5D.Dialogs
{
	/// <summary>
	/// The pages of the settings dialogs; the last one shown is kept in SMC5dSettings.MenuSettings.
	/// </summary>
	public enum MPanel
	{
		Connection, Slave, Driver, Password, Axis, TangentialAxis, RotateAxis, Z2, Backlash, PinPorts,
		Output, Speeds, HightSensor, LaserRegulator, Autotool, AutotoolSecurity, PinsSecurity, SwivelArm, Vacuum
	}
}
