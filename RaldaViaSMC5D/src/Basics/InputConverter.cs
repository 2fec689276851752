/*
 * Maps 1-based input pin numbers to entries of Cons.Inputs and back, creating a new Cons on each
 * call. Pin 1 is Inputs[0]. A pin outside 1 to the array length gives Input.Default, and an Input
 * not in the array gives 0.
 */
using System;

namespace RaldaVia.SMC5D.Basics
{
    #region InputConverter
    /// <summary>
    /// Klasse Input Converter
    /// </summary>
    public class InputConverter
    {
        #region methods
        public static Input GetInput(int aPin)
        {
            Cons cons = new Cons();

            if ((aPin > 0) && (aPin - 1 < cons.Inputs.Length))
            {
                return cons.Inputs[aPin - 1];
            }

            return Input.Default;
        }

        public static int GetInputNumber(Input aPin)
        {
            Cons cons = new Cons();

            for (int i = 0; i < cons.Inputs.Length; i++)
            {
                if (aPin == cons.Inputs[i])
                    return i + 1;
            }

            return 0;
        }
        #endregion
    }
    #endregion
}
