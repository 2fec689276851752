/*
 * Debounces an Input value: the first call only records it. A value different from the recorded
 * one returns true on the (aRequestCount + 1)th such call, for example the third for aRequestCount
 * 2, and becomes the new recorded value. Calls with the recorded value return false without
 * clearing the count.
 */
namespace RaldaVia.SMC5D.Basics
{
    class InputChanged
    {
        private byte myQueriesCounter = 0;
        private bool myIgnoreFirstInputChanged = true;
        private Input myInputs;

        public bool IsInputsChanged(Input aInputs, int aRequestCount)
        {
            if (myIgnoreFirstInputChanged || myInputs == aInputs)
            {
                myInputs = aInputs;
                myIgnoreFirstInputChanged = false;
                return false;
            }
	        else
            {
                if (myQueriesCounter >= aRequestCount)
                {
                    myInputs = aInputs;
                    myQueriesCounter = 0;
                    return true;
                }
                myQueriesCounter++;
            }
	        return false;
        }
    }
}
