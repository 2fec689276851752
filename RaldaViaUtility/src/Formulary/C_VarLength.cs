/*
 * Holds the byte sizes of double, float, int, uint, short, byte and bool as compile-time
 * constants, each taken with sizeof rather than written out.
 */
namespace RaldaVia.Utility.Formulary
{
    /// <summary>
    /// Summary description for C_VarLength.
    /// </summary>
    public class C_VarLength
    {
        public const int Double = sizeof(double);
        public const int Float = sizeof(float);
        public const int Int = sizeof(int);
        public const int UInt = sizeof(uint);
        public const int Short = sizeof(short);
        public const int Byte = sizeof(byte);
        public const int Bool = sizeof(bool);
    }
}
