/*
 * Small enums shared by the controller code: the unit of an axis and the byte codes for hardware
 * keys.
 */
namespace RaldaVia.SMC5D.Basics
{
    /// <summary>
    /// AMM for linear axes measured in millimetres, AGrad for rotary axes measured in degrees.
    /// </summary>
    public enum AxisUnit
    {
        AMM,
        AGrad
    }

    /// <summary>
    /// Byte-sized codes. 1 to 16 are numbered keys and 20 and up name machine or joystick
    /// functions. 17 to 19 and 47 to 54 are not assigned.
    /// </summary>
    public enum HardwareKey : byte
    {
        None = 0,
        Key1 = 1,
        Key2 = 2,
        Key3 = 3,
        Key4 = 4,
        Key5 = 5,
        Key6 = 6,
        Key7 = 7,
        Key8 = 8,
        Key9 = 9,
        Key10 = 10,
        Key11 = 11,
        Key12 = 12,
        Key13 = 13,
        Key14 = 14,
        Key15 = 15,
        Key16 = 16,
        MoveReference = 20,
        MoveZero = 21,
        MovePark = 22,
        SpindleOn = 23,
        SetX = 24,
        SetY = 25,
        SetZ = 26,
        PumpOn = 27,
        JobStart = 28,
        JobContinue = 29,
        Pause = 30,
        Esc = 31,
        Ok = 32,
        EmergencyMade = 33,
        PlusSpindle = 34,
        MinusSpindle = 35,
        JoystickMove = 36,
        JoystickPositionTurn = 37,
        JoystickSpeed = 38,
        MachineFunktion = 39,
        ProgramFunktion = 40,
        JoystickF1 = 41,
        JoystickF2 = 42,
        JoystickF3 = 43,
        JoystickEmergencyMade = 44,
        JoystickEsc = 45,
        JoystickOk = 46,
        MoveNotPossible = 55
    }
}
