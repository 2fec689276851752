/*
 * Debounces an Output value: the first call only records it. A value unlike the recorded one
 * returns true on the (aRequestCount + 1)th such call and then becomes the recorded value. Calls
 * with the recorded value return false but keep the count.
 */
namespace RaldaVia.SMC5D.Basics
{
    class OutputChanged
    {
        private byte myQueriesCounter = 0;
        private bool myIgnoreFirstOutputChanged = true;
        private Output myOutputs;

        public bool IsOutputsChanged(Output aOutput, int aRequestCount)
        {
            if (myIgnoreFirstOutputChanged || myOutputs == aOutput)
            {
                myOutputs = aOutput;
                myIgnoreFirstOutputChanged = false;
                return false;
            }
            else
            {
                if (myQueriesCounter >= aRequestCount)
                {
                    myOutputs = aOutput;
                    myQueriesCounter = 0;
                    return true;
                }
                myQueriesCounter++;
            }
            return false;
        }  
    }
}
