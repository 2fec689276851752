/*
 * Watches one input for a level change by subscribing to the connector's InputChanged event, and
 * keeps an independent countdown. Start records the current level and subscribes. The handler
 * flags a change and unsubscribes itself. IsChanged unsubscribes, clears the started flag and
 * returns whether a change was seen.
 */
namespace RaldaVia.SMC5D.Basics
{
    #region Klasse StatusMonitor
    /// <summary>
    /// Klasse StatusMonitor
    /// </summary>
    public class StatusMonitor
    {
        Connector myConnector;
        Input myInput;
        bool myIsOn;
        bool myIsChanged;
        bool myIsStarted = false;
        int myCallCounts;

        #region methods

        public StatusMonitor(Connector aConnector)
        {
            myConnector = aConnector;
        }

        private void Connector_InputChanged(object aConnector)
        {
            // Compares without inversion, matching the level captured in Start.
            if (myConnector.IsInputOn(myInput, false) != myIsOn)
            {
                myIsChanged = true;
                myConnector.InputChanged -= new Connector.InputStatusDelegate(Connector_InputChanged);
            }
        }

        public void Start(Input aInput)
        {
            myInput = aInput;
            myIsChanged = false;
            myIsOn = myConnector.IsInputOn(aInput, false);

            if (!myIsStarted)
            {
                myConnector.InputChanged += new Connector.InputStatusDelegate(Connector_InputChanged);
                myIsStarted = true;
            }
            else
            {
                // Removing before adding keeps a repeated Start from attaching the handler twice,
                // since delegates for the same method and target compare equal.
                myConnector.InputChanged -= new Connector.InputStatusDelegate(Connector_InputChanged);
                myConnector.InputChanged += new Connector.InputStatusDelegate(Connector_InputChanged);
            }
        }
        
        public bool IsStarted()
        {
            return myIsStarted;
        }

        public void SetCallCounter(int aCallCounts)
        {
            myCallCounts = aCallCounts;
        }

        /// <summary>
        /// After SetCallCounter(2) this returns false, false, then true on every later call.
        /// </summary>
        public bool IsCallCounterReached()
        {
            if (myCallCounts <= 0)
                return true;

            myCallCounts--;
            return false;
        }

        public bool IsChanged()
        {
            myConnector.InputChanged -= new Connector.InputStatusDelegate(Connector_InputChanged);
            myIsStarted = false;
            return myIsChanged;
        }
        #endregion
    }
    #endregion
}
