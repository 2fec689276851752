using System;
using System.Collections.Generic;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Settings;
namespace RaldaVia.SMC5D.Move{
    /// <summary>
    /// Verwaltet die interne Steps-Darstellung des Programmes.
    /// Die Steps sind in der Klasse Step zu finden.
    /// </summary>
    public class StepList{
        #region Parameter
        /// <summary>
        /// Replacing the list does not reset myStep or myLineIndex, so later additions continue
        /// from the previous state.
        /// </summary>
        public List<Step>List{
            set{myStepList = value;}
            get{return(myStepList);}
        }
        public Step Last{
            get{return(myStep);}
        }
        #endregion Parameter
        #region Konstruktor
        /// <summary>
        /// mySettings must be assigned before Clear, because Clear reads it.
        /// </summary>
        public StepList(GlobPosition aGlobPosition, SMCSettings aSettings){
            mySettings = aSettings;
            Clear(aGlobPosition);
        }
        #endregion Konstruktor
        #region Funktion
        /// <summary>
        /// Package zur Darstellung der Steps im Konsolenfenster
        /// </summary>
        public string ToString(){
            // Declared without override, so this runs only when called through a StepList
            // reference.
            string myString = "";
            foreach(Step myStep in myStepList){
                // myString is empty only before the first step, so the title line appears exactly
                // once.
                if(myString.Length == 0){
                    myString += "\n" + myStep.GetTitle();
                }
                myString += "\n" + myStep;
            }
            return(myString);
        }

        
        /// <summary>
        /// The first entry gets LineIndex 0 and the current machine position in millimetres. All
        /// axes, outputs and spindle speed are taken from aGlobPosition, and speed is set to
        /// MaximumSpeedXY.
        /// </summary>
        public void Clear(GlobPosition aGlobPosition){
            myLineIndex = 0;
            myStep.LineIndex = myLineIndex;
            myStep.X = (float)aGlobPosition.GetMMX(mySettings);
            myStep.Y = (float)aGlobPosition.GetMMY(mySettings);
            myStep.Z = (float)aGlobPosition.GetMMZ(mySettings);
            myStep.A = (float)aGlobPosition.GetMMA(mySettings);
            myStep.B = (float)aGlobPosition.GetMMB(mySettings);
            myStep.Speed = mySettings.MaximumSpeedXY;
            myStep.Out = aGlobPosition.Out;
            myStep.SpindleSpeed = aGlobPosition.SpindleSpeed;
            myStepList.Clear();
            // A copy is stored, so later changes to myStep do not alter entries already in the
            // list.
            myStepList.Add(myStep.GetCopy());
        }

        
        public void AddBY(double aPunktB, double aPunktY, double aSpeed){
            // The index is pre-incremented, so after Clear the first added step gets LineIndex 1.
            // Axes not named here keep their previous values in myStep. The cast to float rounds
            // each value to single precision before storing.
            myStep.LineIndex = ++myLineIndex;
            myStep.B = (float)(aPunktB);
            myStep.Y = (float)(aPunktY);
            myStep.Speed = (float)(aSpeed);
            myStepList.Add(myStep.GetCopy());
        }
        
        public void AddBX(double aPunktB, double aPunktX, double aSpeed){
            myStep.LineIndex = ++myLineIndex;
            myStep.B = (float)(aPunktB);
            myStep.X = (float)(aPunktX);
            myStep.Speed = (float)(aSpeed);
            myStepList.Add(myStep.GetCopy());
        }
        
        public void AddXYZ(double aPunktX, double aPunktY, double aPunktZ, double aSpeed){
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)(aPunktX);
            myStep.Y = (float)(aPunktY);
            myStep.Z = (float)(aPunktZ);
            myStep.Speed = (float)(aSpeed);
            myStepList.Add(myStep.GetCopy());
        }
        
        public void AddXYZA(double aPunktX, double aPunktY, double aPunktZ, double aPunktA, double aSpeed){
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)(aPunktX);
            myStep.Y = (float)(aPunktY);
            myStep.Z = (float)(aPunktZ);
            myStep.A = (float)(aPunktA);
            myStep.Speed = (float)(aSpeed);
            myStepList.Add(myStep.GetCopy());
        }
        
        public void AddXYZAB(double aPunktX, double aPunktY, double aPunktZ, double aPunktA, double aPunktB, double aSpeed){
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)(aPunktX);
            myStep.Y = (float)(aPunktY);
            myStep.Z = (float)(aPunktZ);
            myStep.A = (float)(aPunktA);
            myStep.B = (float)(aPunktB);
            myStep.Speed = (float)(aSpeed);
            myStepList.Add(myStep.GetCopy());
        }
        /// <summary>
        /// Fügt einen Punkt für die XY-Achsen zur Step-Liste hinzu.
        /// MM steht für Millimeter.
        /// </summary>
        /// <param name="aPunktX">X-Punkt in Millimeter</param>
        /// <param name="aPunktY">Y-Punkt in Millimeter</param>
        /// <param name="aSpeed">Geschwindigkeit der XY-Fahrt in Millimeter/Sekunde</param>
        public void AddXY(double aPunktX, double aPunktY, double aSpeed){
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)(aPunktX);
            myStep.Y = (float)(aPunktY);
            myStep.Speed = (float)(aSpeed);
            myStepList.Add(myStep.GetCopy());
        }
        /// <summary>
        /// Fügt einen Punkt für die XA-Achsen zur Step-Liste hinzu.
        /// MM steht für Millimeter.
        /// </summary>
        /// <param name="aPunktX">X-Punkt in Millimeter</param>
        /// <param name="aPunktA">A-Punkt in Millimeter</param>
        /// <param name="aSpeed">Geschwindigkeit der XA-Fahrt in Millimeter/Sekunde</param>
        public void AddXA(double aPunktX, double aPunktA, double aSpeed){
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)(aPunktX);
            myStep.A = (float)(aPunktA);
            myStep.Speed = (float)(aSpeed);
            myStepList.Add(myStep.GetCopy());
        }
        /// <summary>
        /// Fügt einen Punkt für die YA-Achsen zur Step-Liste hinzu.
        /// MM steht für Millimeter.
        /// </summary>
        /// <param name="aPunktY">Y-Punkt in Millimeter</param>
        /// <param name="aPunktA">A-Punkt in Millimeter</param>
        /// <param name="aSpeed">Geschwindigkeit der YA-Fahrt in Millimeter/Sekunde</param>
        public void AddYA(double aPunktY, double aPunktA, double aSpeed){
            myStep.LineIndex = ++myLineIndex;
            myStep.Y = (float)(aPunktY);
            myStep.A = (float)(aPunktA);
            myStep.Speed = (float)(aSpeed);
            myStepList.Add(myStep.GetCopy());
        }
        /// <summary>
        /// Steuert den Zustand der Pulsausgänge abhängig von der gewählten Spindel und Pumpe.
        /// </summary>
        /// <param name="aOutput">Pulsausgang</param>
        /// <param name="aOn">Die Ausgänge kommen ein-/aus</param>
        public void SetOut(Basics.Output aOutput, bool aOn) {
            // Output changes keep the current LineIndex, so the stored step shares the line index
            // of the movement before it. Wait is cleared so that a pending wait does not repeat.
            myStep.SetOut(aOutput, aOn);
            myStepList.Add(myStep.GetCopy());
            myStep.Wait = 0;
        }

        /// <summary>
        /// Steuert den Zustand der Pulsausgänge für alle Schritte des aktuellen Jobs.
        /// </summary>
        /// <param name="aOutput">Pulsausgang</param>
        /// <param name="aOn">Die Ausgänge kommen ein/aus</param>
        public void SetOutToAllSteps(Basics.Output aOutput, bool aOn) {
            // Only entries already in the list change. myStep is left alone, so steps added later
            // take their outputs from it instead.
            for (int i = 0; i < myStepList.Count; i++) {
                myStepList[i].SetOut(aOutput, aOn);
            }
        }
        /// <summary>
        /// Setzt die Ausgänge auf den übergebenen Wert.
        /// </summary>
        public void ResetOut(Basics.Output aOutput) {
            // Replaces the whole output state rather than toggling single outputs.
            myStep.Out = aOutput;
            myStepList.Add(myStep.GetCopy());
            myStep.Wait = 0;
        }

        public void ResetOut() {
            // Last returns myStep, so this checks the current output state. The subtraction clears
            // only the spindle bits because IsOne confirmed they are set.
            if (ControlByte.IsOne(mySettings.Spindle, Last.Out)) {
                //Spindelgeschwindigkeit
                myStep.Out = myStep.Out - Convert.ToUInt32(mySettings.Spindle);
                myStep.SpindleSpeed = 0;
                myStepList.Add(myStep.GetCopy());
            }
            // The pump gets its own step, so it switches off after the spindle.
            if (ControlByte.IsOne(mySettings.Pump, Last.Out)) {
                myStep.Out = myStep.Out - Convert.ToUInt32(mySettings.Pump);
                myStepList.Add(myStep.GetCopy());
            }
            // Hood and clamping state must be captured before Out is overwritten with
            // Output.Default below.
            bool myHoodOn = false;
            bool myClampingDeviceOn = false;
            // The hood is kept on only while automatic tool change and the hood option are
            // enabled.
            if (mySettings.AutoToolChangeSettings.On && mySettings.AutoToolChangeSettings.HoodOn &&
                    ControlByte.IsOne(mySettings.AutoToolChangeSettings.HoodOutput, Last.Out)) {
                myHoodOn = true;
            }
            if (mySettings.AutoToolChangeSettings.ClampingDeviceOn &&
                    ControlByte.IsOne(mySettings.AutoToolChangeSettings.ClampingDevice, Last.Out)) {
                myClampingDeviceOn = true;
            }
            // Every other output is reset here, and only the captured hood and clamping outputs
            // are set again.
            myStep.Out = Output.Default;
            if (myHoodOn) {
                myStep.SetOut(mySettings.AutoToolChangeSettings.HoodOutput, true);
            }
            if (myClampingDeviceOn) {
                myStep.SetOut(mySettings.AutoToolChangeSettings.ClampingDevice, true);
            }
            myStepList.Add(myStep.GetCopy());
            myStep.Wait = 0;
        }
        /// <summary>
        /// Fügt einen Punkt für die XYAB-Achsen zur Step-Liste hinzu.
        /// MM steht für Millimeter.
        /// </summary>
        /// <param name="aPunktX">X-Punkt in Millimeter</param>
        /// <param name="aPunktY">Y-Punkt in Millimeter</param>
        /// <param name="aSpeed">Geschwindigkeit der Fahrt in Millimeter/Sekunde</param>
        public void AddXYAB(double aPunktX, double aPunktY, double aPunktA, double aPunktB, double aSpeed){
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)(aPunktX);
            myStep.Y = (float)(aPunktY);
            myStep.A = (float)(aPunktA);
            myStep.B = (float)(aPunktB);
            myStep.Speed = (float)(aSpeed);
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Fügt einen Punkt für die XYA - Achsen zur Step-Liste hinzu.
        /// MM steht für Millimeter.
        /// </summary>
        /// <param name="aPunktX">X-Punkt in Millimeter</param>
        /// <param name="aPunktY">Y-Punkt in Millimeter</param>
        /// <param name="aPunktA">A-Punkt in Millimeter</param>
        /// <param name="aSpeed">Geschwindigkeit der XYA-Fahrt in Millimeter/Sekunde</param>
        public void AddXYA(double aPunktX, double aPunktY, double aPunktA, double aSpeed) {
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)(aPunktX);
            myStep.Y = (float)(aPunktY);
            myStep.A = (float)(aPunktA);
            myStep.Speed = (float)(aSpeed);
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Fügt einen Punkt für die X-Achse zur Step-Liste hinzu.
        /// MM steht für Millimeter.
        /// </summary>
        /// <param name="aPunktX">X-Punkt in Millimeter</param>
        /// <param name="aSpeed">Geschwindigkeit der X-Fahrt in Millimeter/Sekunde</param>
        public void AddX(double aPunktX, double aSpeed){
            myStep.LineIndex = ++myLineIndex;
            myStep.X = (float)(aPunktX);
            myStep.Speed = (float)(aSpeed);
            myStepList.Add(myStep.GetCopy());
        }
        /// <summary>
        /// Fügt einen Punkt für die Y-Achse zur Step-Liste hinzu.
        /// MM steht für Millimeter.
        /// </summary>
        /// <param name="aPunktY">Y-Punkt in Millimeter</param>
        /// <param name="aSpeed">Geschwindigkeit der Y-Fahrt in Millimeter/Sekunde</param>
        public void AddY(double aPunktY, double aSpeed){
            myStep.LineIndex = ++myLineIndex;
            myStep.Y = (float)(aPunktY);
            myStep.Speed = (float)(aSpeed);
            myStepList.Add(myStep.GetCopy());
        }
        /// <summary>
        /// Fügt einen Punkt für die A-Achse zur Step-Liste hinzu.
        /// MM steht für Millimeter.
        /// </summary>
        /// <param name="aPunktA">A-Punkt in Winkelgrad (°)</param>
        /// <param name="aSpeed">Geschwindigkeit der A-Fahrt in Winkelgrad (°)/Sekunde</param>
        public void AddA(double aPunktA, double aSpeed){
            myStep.LineIndex = ++myLineIndex;
            myStep.A = (float)(aPunktA);
            myStep.Speed = (float)(aSpeed);
            myStepList.Add(myStep.GetCopy());
        }
        public void AddZ(double aPunktZ, double aSpeed){
            myStep.LineIndex = ++myLineIndex;
            myStep.Z = (float)(aPunktZ);
            myStep.Speed = (float)(aSpeed);
            myStepList.Add(myStep.GetCopy());
        }

        /// <summary>
        /// Wartezeit
        /// </summary>
        public void AddWait(short aWait){
            // Unlike output changes, a wait gets its own line index.
            myStep.LineIndex = ++myLineIndex;
            myStep.Wait = aWait;
            myStepList.Add(myStep.GetCopy());
            // Wait applies only to the entry just stored. Resetting it keeps later steps from
            // waiting again.
            myStep.Wait = 0;
        }

        /// <summary>
        /// Fügt einen Punkt zur B-Achse hinzu.
        /// </summary>
        /// <param name="aPunktB">B-Punkt in Winkelgrad</param>
        /// <param name="aSpeed">Bearbeitungsspeed</param>
        public void AddB(double aPunktB, double aSpeed) {
            myStep.LineIndex = ++myLineIndex;
            myStep.B = (float)(aPunktB);
            myStep.Speed = (float)(aSpeed);
            myStepList.Add(myStep.GetCopy());
        }
        /// <summary>
        /// Fügt einen vollständigen Step hinzu, der bereits Eigenschaften gesetzt hat.<br />
        /// Die Daten liegen in Millimeter auf der Maschine.
        /// </summary>
        /// <param name="aStep">Step</param>
        public void Add(Step aStep){
            // The caller's step is copied, so the caller's object is never aliased. Its LineIndex
            // is replaced by the next running index.
            myStep = aStep.GetCopy();
            myStep.LineIndex = ++myLineIndex;
            myStepList.Add(myStep.GetCopy());
        }
        #endregion Funktion

        #region private
        #region Variable
        private int myLineIndex = 0;
        private SMCSettings mySettings = null;
        private List<Step> myStepList = new List<Step>();
        /// <summary>
        /// Running state for the next entry. Each Add method changes only the named fields and then
        /// appends a copy.
        /// </summary>
        private Step myStep = new Step();
        #endregion Variable



        #endregion private
    }
}
