/*
 * Reads and changes the job speed percentage through the controller interface obtained from the
 * connector. Each change is written into one shared DOPISZ_DANE request object and sent with
 * CHANGE_SPEED. Percent reads the current JobSpeed back from the interface on every access.
 */
using RaldaVia.SMC5D.Core;
using RaldaVia.SMC5D.Basics;
namespace RaldaVia.SMC5D.Move{
    public class SpeedTact{
        #region Variable
        private IPic32 myPic32DLL;
        public const int C_MaxPercent = 100;
        #endregion Variable
        #region Parameter
        public byte Percent{
            get{return (byte)(myPic32DLL.JobSpeed);}
        }
        #endregion Parameter
        #region Konstruktor
        public SpeedTact(Basics.Connector aConnector){
            myPic32DLL = aConnector.Get();
        }
        #endregion Konstruktor
        #region Funktions
        public void Tact(byte aPercent){
            // Values above 100 are ignored and nothing is sent.
            if(aPercent >= 0 && aPercent <= C_MaxPercent){
                myDOPISZ_DANE.Speed = (uint)aPercent;
                myPic32DLL.CHANGE_SPEED(myDOPISZ_DANE);
            }
        }
        public bool IsLock(){
            return myPic32DLL.IS_SPEED_LOCK();
        }
        /// <summary>
        /// Vermindert die Geschwindigkeit
        /// </summary>
        public byte TactMinus(){
            // Stepping starts from the speed read back, not from the last value sent; e.g. Percent
            // 50 sends 49 and returns 49.
            if(Percent > 0){
                myDOPISZ_DANE.Speed = (uint)(Percent - 1);
                myPic32DLL.CHANGE_SPEED(myDOPISZ_DANE);
            }
            return ((byte)myDOPISZ_DANE.Speed);
        }
        /// <summary>
        /// Erhöht die Geschwindigkeit.
        /// </summary>
        public byte TactPlus(){
            if(Percent < C_MaxPercent){
                myDOPISZ_DANE.Speed = (uint)(Percent + 1);
                myPic32DLL.CHANGE_SPEED(myDOPISZ_DANE);
            }
            // At 100 nothing is sent, and the speed last stored in the request object is returned.
            return ((byte)myDOPISZ_DANE.Speed);
        }

        #endregion Funktions
        #region private
        #region DllVariable
        DOPISZ_DANE myDOPISZ_DANE = new DOPISZ_DANE();
        #endregion DllVariable
        #endregion private
    }
}
