/*
 * Three classes of byte constants, one per command byte. Each constant in the first and third
 * classes is a single bit, so those flags are combined with bitwise OR and tested with AND.
 */
namespace RaldaVia.Grf4
{
    #region Command 1
    public class C_Commands1
    {
        public const byte SpindleOn = 0x01;
        public const byte PumpOn = 0x02;
        public const byte StopOn = 0x04;
        public const byte Relay3 = 0x08;
        public const byte Relay4 = 0x10;
        public const byte Pause = 0x20;
        public const byte Selected = 0x40;
        public const byte Down = 0x80;
    }
    #endregion

    #region Command 2
    public class C_Commands2
    {
        /// <summary>
        /// G40, G41 and G42 are the values 0 to 2 held in the two low bits, not separate flags. G40
        /// is therefore the absence of both bits and cannot be tested with AND; the relays in this
        /// byte use the upper four bits.
        /// </summary>
        public const byte G40 = 0x00;
        public const byte G41 = 0x01;
        public const byte G42 = 0x02;
        public const byte Relay5 = 0x10;
        public const byte Relay6 = 0x20;
        public const byte Relay7 = 0x40;
        public const byte Relay8 = 0x80;
    }
    #endregion

    #region Command 3
    public class C_Commands3
    {
        public const byte Relay10 = 0x01;
        public const byte Relay11 = 0x02;
        public const byte Relay12 = 0x04;
        public const byte Relay13 = 0x08;
        public const byte Relay14 = 0x10;
        public const byte Relay15 = 0x20;
        public const byte Relay16 = 0x40;
        public const byte Relay17 = 0x80;
    }
    #endregion
}
