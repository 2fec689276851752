/*
 * Estimates a job's working time by running a Puffer over a step file on a background thread.
 * Start builds the Puffer and starts the thread. Time, LastLineIndex and CurrentLineIndex read its
 * progress while the thread runs or after it ends. Abort stops the thread and clears the Puffer's
 * data, and Dispose drops the reference.
 */
using System.Threading;
using RaldaVia.SMC5D.Core.Mill;
namespace RaldaVia.SMC5D.Move{
    /// <summary>
    /// Berechnung der Bearbeitungszeit eines Jobs.
    /// </summary>
    public class TimeCalculation{
        #region Parameters
        /// <summary>
        /// Gibt die Rechenzeit in Millisekunden zurück.
        /// </summary>
        public int Time{
            get{
                if(myPuffer != null){
                    // TotalWorkTime is truncated to int, and before Start or after Dispose the
                    // result is 0.
                    return((int)myPuffer.TotalWorkTime);
                }else{
                    return(0);
                }
            }
        }

        /// <summary>
        /// Unlike Time, this and CurrentLineIndex expect Start to have been called, because they
        /// read myPuffer directly.
        /// </summary>
        public int LastLineIndex {
            get{return(myPuffer.LastLineIndex);}
        }
        public int CurrentLineIndex {
            get {
                // Reports the line of the next step the Puffer has created, or its last line index
                // when there is none.
                Step mySource = myPuffer.NextCreatedStep;
                if (mySource != null) {
                    return (mySource.LineIndex);
                }
                return (myPuffer.LastLineIndex);
            }
        }
        #endregion Parameters
        #region Konstruktor

        /// <summary>
        /// Konstruktor: Berechnungsklasse für die Zeitberechnung
        /// </summary>
        public TimeCalculation(Basics.Connector aConnector, string aStepFile){
            myConnector = aConnector;
            myStepFile = aStepFile;
        }
        #endregion Konstruktor
        #region Funktions
        /// <summary>
        /// Starte die Berechnung der Zeit
        /// </summary>
        public void Start(){
            myPuffer = new Puffer(myConnector, null);
            myPuffer.SetList(myStepFile, -1);
            ThreadStart mydel = new ThreadStart(Create);
            myThread = new Thread(mydel);
            myThread.Name = "RaldaVia.SMC5D.Mill.TimeCalculation, Create()";
            myThread.Start();
        }

        /// <summary>
        /// Abbruch
        /// </summary>
        public void Abort(){
            if(myThread != null){
                myThread.Abort();
                // Join waits until the aborted thread has ended before the Puffer's data is
                // cleared.
                myThread.Join();
            }
            if(myPuffer != null){
                myPuffer.ClearData();
            }
        }
        /// <summary>
        /// Die Steps werden bis zum Ende durchgerechnet.
        /// </summary>
        private void Create(){
            // The local copy keeps the loop on the same Puffer even if Dispose clears the field
            // meanwhile. The loop ends when Charge returns false or GetPufferData returns null.
            Puffer aPuffer = myPuffer;
            while(aPuffer != null && aPuffer.Charge()){
                if(aPuffer.GetPufferData() == null){
                    return;
                }
            }
        }
        /// <summary>
        /// Freigabe der Speicherkapazität
        /// </summary>
        public void Dispose(){
            if(myPuffer != null){
                myPuffer = null;
            }
        }
        /// <summary>
        /// Auskunft darüber ob der Thread noch aktiv ist.
        /// </summary>
        public bool IsRun(){
            // Only the Running state counts; a thread that is sleeping or waiting reports
            // WaitSleepJoin, so the result is false.
            if(myThread.ThreadState == System.Threading.ThreadState.Running){
                return(true);
            }else{
                return(false);
            }
        }
        #endregion Funktions
        #region private
        #region Variable
        private Puffer myPuffer = null;
        private Thread myThread = null;
        private Basics.Connector myConnector;
        private string myStepFile = "";
        #endregion Variable
        #endregion private
    }
}
