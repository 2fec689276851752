/*
 * Holds the constants for DIN 66025 programs: single address letters such as N, M, T, D, S, G, the
 * axis letters X, Y and Z, I, J, K and F as char values, and G-function numbers as int values. No
 * logic is involved; every member is a public const.
 */
namespace RaldaVia.Din66025
{
    public class C_Din66025
    {
        /// <summary>
        /// Address letters are char constants, so they can be used directly as case labels in a
        /// switch over a parsed character.
        /// </summary>
        public const char Nxx = 'N';
        public const char Mxx = 'M';
        public const char Txx = 'T';
        public const char Dxx = 'D';
        public const char Sxx = 'S';
        public const char Gxx = 'G';
        /// <summary>
        /// G9x holds the digit '9', not a letter like the other char constants.
        /// </summary>
        public const char G9x = '9';

        public const char X = 'X';
        public const char Y = 'Y';
        public const char Z = 'Z';
        public const char I = 'I';
        public const char J = 'J';
        public const char K = 'K';

        /// <summary>
        /// G-function numbers are ints. G54_60 is 101, a value that differs from each of G54
        /// through G60, so it cannot be mistaken for any of them.
        /// </summary>
        public const int G0 = 0;
        public const int G1 = 1;
        public const int G40 = 40;
        public const int G41 = 41;
        public const int G42 = 42;
        public const int G25 = 25;
        public const int G26 = 26;
        public const int G53 = 53;
        public const int G54 = 54;
        public const int G55 = 55;
        public const int G56 = 56;
        public const int G57 = 57;
        public const int G58 = 58;
        public const int G59 = 59;
        public const int G60 = 60;
        public const int G54_60 = 101;
        public const int G4 = 4;
        public const int G90 = 90;
        public const int G91 = 91;
        public const int G70 = 70;
        public const int G71 = 71;
        public const int G73 = 73;
        public const int G87 = 87;
        public const int G86 = 86;
        public const int G81 = 81;
        public const int G82 = 82;
        public const int G83 = 83;
        public const int G84 = 84;
        public const int G80 = 80;
        public const int G98 = 98;
        public const int G99 = 99;
        public const int G111 = 111;

        public const char F = 'F';
    }
}
