/*
 * Maps pin numbers to Output values from Cons.Outputs and back, creating a new Cons on each call.
 * GetOutput and GetOutputNumber use 1-based positions in the array and return Output.Default or 0
 * when nothing matches.
 */
using System.Collections.Generic;

namespace RaldaVia.SMC5D.Basics
{
    /// <summary>
    /// Klasse OutputConverter
    /// </summary>
    public class OutputConverter
    {
        #region methods
        public static List<Output> GetOutputs(int aPin)
        {
            List<Output> Outputs = new List<Output>();
            Cons cons = new Cons();

            for (int i = 0; i < cons.Outputs.Length; i++)
            {
                // Here aPin is a bit mask, not a position: every Output whose value shares a set
                // bit with it is added, in array order.
                if (ControlByte.IsOne((int)cons.Outputs[i], aPin))
                    Outputs.Add(cons.Outputs[i]);
            }

            return Outputs;
        }

        
        public static Output GetOutput(int aPin)
        {
            Cons cons = new Cons();

            if ((aPin > 0) && (aPin - 1 < cons.Outputs.Length))
            {
                return cons.Outputs[aPin-1];
            }
            
            return Output.Default;
        }

        public static int GetOutputNumber(Output aPin)
        {
            Cons cons = new Cons();

            for (int i = 0; i < cons.Outputs.Length; i++)
            {
                if (aPin == cons.Outputs[i])
                    return i + 1;
            }

            return 0;
        }
        #endregion
    }
}
