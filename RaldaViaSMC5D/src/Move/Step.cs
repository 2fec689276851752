/*
 * Holds one motion record: a Down flag, five axis positions, feed and spindle speed, a wait time,
 * output bits and index fields. It has a fixed 80-byte binary layout that the step reader and
 * writer handle field by field. Besides plain accessors it sets and clears single output bits,
 * copies and compares records, and renders a fixed-width title and row of text. GetTitle and
 * ToString share the same column boundaries.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RaldaVia.SMC5D.Basics;
namespace RaldaVia.SMC5D.Move{
    public class Step{
        #region Parameter

        /// <summary>
        /// Gibt die Bytelaenge eines einzelnen Steps an.
        /// </summary>
        public static int Length{
            get{
                // Sum of the field sizes in the binary layout: 1 (Down) + 7×8 (X, Y, Z, A, B,
                // Speed, SpindleSpeed) + 2 (Wait) + 5×4 (Out, Repeat, Index, LineIndex, ID) + 1
                // (Commands) = 80 bytes. The offsets in the property comments below follow from
                // this, and any change must be matched in both the reader and the writer.
                int myLength = 1 + 8 + 8 + 8 + 8 + 8 + 8 + 8 + 2 + 4 + 4 + 4 + 4 +4+1;
                return(myLength);
            }
        }
        public bool Down{   // Pos.: 0; 1 Byte groß
            set{myDown = value;}
            get{return(myDown);}
        }
        public double X{    // Pos.: 1; 8 Bytes groß
            set{myX = value;}
            get{return(myX);}
        }
        public double Y{    // Pos.: 9; 8 Bytes groß
            set{myY = value;}
            get{return(myY);}
        }
        public double Z{    // Pos.: 17; 8 Bytes groß
            set{myZ = value;}
            get{return(myZ);}
        }
        public double A{    // Pos.: 25; 8 Bytes groß
            set{myA = value;}
            get{return(myA);}
        }
        public double B{     // Pos.: 33; 8 Bytes groß
            set{myB = value;}
            get{return(myB);}
        }
        public double Speed{    // Pos.: 41; 8 Bytes groß
            set{mySpeed = value;}
            get{return(mySpeed);}
        }

        /// <summary>
        /// Geschwindigkeit des Spindelantriebes in U/min
        /// </summary>
        public double SpindleSpeed {    // Pos.: 49; 8 Bytes groß
            set {
                mySpindleSpeed = value;
            }
            get {
                return (mySpindleSpeed);
            }
        }

        /// <summary>
        /// Wartezeit in Millisekunden.
        /// </summary>
        public short Wait{	// Pos.: 57; 2 Bytes groß
            // As a short, Wait holds at most 32767.
            set{myWait = value;}
            get{return(myWait);}
        }
        /// <summary>
        /// Gibt die Ausgänge und die Lüfteransteuerung an.
        /// </summary>
        public Basics.Output Out{	// Pos.: 59; 4 Bytes groß
            set{myOut = value;}
            get{return(myOut);}
        }
        /// <summary>
        /// Gibt die Anzahl der Wiederholungen eines ganzen Satzes von Steps an.
        /// </summary>
        public int Repeat{  // Pos.: 63; 4 Bytes groß
            set{myRepeat = value;}
            get{return(myRepeat);}
        }
        /// <summary>
        /// Aktueller Index, der sich aus der Anzahl der Wiederholungen ableitet.
        /// </summary>
        public int Index{	// Pos.: 67; 4 Bytes groß
            set{myIndex = value;}
            get{return(myIndex);}
        }
        /// <summary>
        /// Gibt den Index der Zeile im NC-Programm an.
        /// </summary>
        public int LineIndex{	// Pos.: 71; 4 Bytes groß
            set{myLineIndex = value;}
            get{return(myLineIndex);}
        }
        /// <summary>
        /// Bezeichnung des Schrittes welche im NC-Code eingetragen wurden.
        /// </summary>
        public int ID{	// Pos.: 75; 4 Bytes groß
            set{myID = value;}
            get{return(myID);}
        }
        /// <summary>
        /// Gibt an um welche Art von Befehl es sich handelt.
        /// </summary>
        public byte Commands{	// Pos.: 79; 1 Bytes groß
            set{myCommands = value;}
            get{return(myCommands);}
        }
        #endregion Parameter
        #region Konstruktor
        public Step(){}
        /// <summary>
        /// Only the four axes are set; the float arguments widen to double, and B and all other
        /// fields keep their defaults.
        /// </summary>
        public Step(float aX, float aY, float aZ, float aA){
            myX = aX;
            myY = aY;
            myZ = aZ;
            myA = aA;
        }
        #endregion Konstruktor
        #region Funktion
        /// <summary>
        /// Setzt einen Ausgang
        /// </summary>
        public void SetOut(Basics.Output aOutput, bool aOn){
            if(aOn){
                // Switching on ORs the given bits into the current outputs and leaves the other
                // bits as they are.
                myOut |= aOutput;
            }else{
                // XOR with uint.MaxValue forms the bitwise complement, and AND with it clears just
                // the given bits; e.g. outputs 0110 with aOutput 0010 give mask ...1101 and result
                // 0100.
                uint myNegatedIO = Convert.ToUInt32(uint.MaxValue ^ (uint)aOutput);
                myOut = (Basics.Output)((uint)myOut & myNegatedIO);
            }
        }
        public bool IsOutOn(Basics.Output aOutput){
            // True when the given output bits are set in Out, as decided by ControlByte.IsOne.
            return(Basics.ControlByte.IsOne(aOutput, this.Out));
        }
        /// <summary>
        /// Gibt eine Kopie des Steps zurück;
        /// </summary>
        /// <returns>Step</returns>
        public Step GetCopy(){
            // Each of the fifteen fields is assigned to a new Step; StepList relies on this to
            // store snapshots of its working step.
            Step myStep = new Step();
            myStep.Down = myDown;
            myStep.X = myX;
            myStep.Y = myY;
            myStep.Z = myZ;
            myStep.A = myA;
            myStep.B = myB;
            myStep.Wait = myWait;
            myStep.Speed = mySpeed;
	        myStep.SpindleSpeed = mySpindleSpeed;
            myStep.Out = myOut;
            myStep.Repeat = myRepeat;
            myStep.Index = myIndex;
            myStep.LineIndex = myLineIndex;
            myStep.ID = myID;
            myStep.Commands = myCommands;
            return(myStep);
        }
        /// <summary>
        /// Gibt definitiv an ob zwei Steps gleich sind.
        /// </summary>
        public bool IsEqual(Step aStep){
            bool myEqual  = false;
            // Compares exact values of the five axes, Wait, Out, Commands and SpindleSpeed. Speed,
            // Down, Repeat, Index, LineIndex and ID are not compared, so two steps that differ
            // only in feed speed count as equal.
            if (X == aStep.X && Y == aStep.Y && Z == aStep.Z && A == aStep.A && B == aStep.B
                    && Wait == aStep.Wait && Out == aStep.Out && Commands == aStep.Commands
					&& SpindleSpeed == aStep.SpindleSpeed) {
                myEqual = true;
            }
            return(myEqual);
        }
        public bool IsValue_XYZAB_Wait(){
            bool myValue_XYZAB_Wait = true;
            // Returns false only when all five axes and Wait are exactly zero; any non-zero one
            // makes it true.
            if(X == 0 && Y == 0 && Z == 0 && A == 0 && B == 0 && Wait == 0){
                myValue_XYZAB_Wait = false;
            }else{
                myValue_XYZAB_Wait = true;
            }
            return(myValue_XYZAB_Wait);
        }
        /// <summary>
        /// Gibt den Titel des Steps zurück.
        /// </summary>
        public string GetTitle(){
            string myString = "";
            StringBuilder myStringBuilder = new StringBuilder();

            // Each column is written by appending a label padded with dashes and then cutting the
            // builder back to the column's end. This gives fixed boundaries: 15 characters each
            // for X through Spindle Speed (ending at 120), then Out 45, Down 15, Commands 35 and
            // ID 20, for 235 in all.
            myStringBuilder.Append("X ---------------------------");
            // Remove keeps the first 15 characters, so the appended text has to reach at least to
            // the boundary, since Remove with a negative count throws.
            myStringBuilder.Remove(15, myStringBuilder.Length - 15);

            myStringBuilder.Append("Y ------------------------------");
            myStringBuilder.Remove(30, myStringBuilder.Length - 30);

            myStringBuilder.Append("Z ------------------------------");
            myStringBuilder.Remove(45, myStringBuilder.Length - 45);

            myStringBuilder.Append("A ------------------------------");
            myStringBuilder.Remove(60, myStringBuilder.Length - 60);

            myStringBuilder.Append("B ------------------------------");
            myStringBuilder.Remove(75, myStringBuilder.Length - 75);

            myStringBuilder.Append("Wait ---------------------------");
            myStringBuilder.Remove(90, myStringBuilder.Length - 90);

            myStringBuilder.Append("Working Speed ------------------");
            myStringBuilder.Remove(105, myStringBuilder.Length - 105);

            myStringBuilder.Append("Spindle Speed ------------------");
            myStringBuilder.Remove(120, myStringBuilder.Length - 120);

            myStringBuilder.Append("Out -------------------------------------------------------------------------------------------------------------------------------------------------------------------");
            myStringBuilder.Remove(165, myStringBuilder.Length - 165);

            myStringBuilder.Append("Down ------------------------------------");
            myStringBuilder.Remove(180, myStringBuilder.Length - 180);

            myStringBuilder.Append("Commands --------------------------------");
            myStringBuilder.Remove(215, myStringBuilder.Length - 215);

            myStringBuilder.Append("ID --------------------------------------");
            myStringBuilder.Remove(235, myStringBuilder.Length - 235);

            myString = myStringBuilder.ToString();
            return(myString);
        }
        public override string ToString(){
            string myString = "";
            StringBuilder myStringBuilder = new StringBuilder();

            // The column boundaries match GetTitle, so rows line up under the title. Values are
            // padded with spaces and then cut; e.g. X = 12.5 becomes "12.5" followed by eleven
            // spaces. Axes are rounded to 9 decimals and Speed to 3, number text follows the
            // current culture, and digits past a column end are cut off.
            myStringBuilder.Append(Math.Round(X, 9) + "                     ");
            myStringBuilder.Remove(15, myStringBuilder.Length - 15);

            myStringBuilder.Append(Math.Round(Y, 9) + "                              ");
            myStringBuilder.Remove(30, myStringBuilder.Length - 30);

            myStringBuilder.Append(Math.Round(Z, 9) + "                              ");
            myStringBuilder.Remove(45, myStringBuilder.Length - 45);

            myStringBuilder.Append(Math.Round(A, 9) + "                              ");
            myStringBuilder.Remove(60, myStringBuilder.Length - 60);

            myStringBuilder.Append(Math.Round(B, 9) + "                              ");
            myStringBuilder.Remove(75, myStringBuilder.Length - 75);

            myStringBuilder.Append(Wait + "                                          ");
            myStringBuilder.Remove(90, myStringBuilder.Length - 90);

            myStringBuilder.Append(Math.Round(Speed, 3) + "                                         ");
            myStringBuilder.Remove(105, myStringBuilder.Length - 105);

            myStringBuilder.Append(SpindleSpeed + "                                  ");
            myStringBuilder.Remove(120, myStringBuilder.Length - 120);

            // Out is written through its ToString and gets a 45-character column.
            myStringBuilder.Append(Out + "                                                                                                                                                                     ");
            myStringBuilder.Remove(165, myStringBuilder.Length - 165);

            myStringBuilder.Append(myDown.ToString() + "                                          ");
            myStringBuilder.Remove(180, myStringBuilder.Length - 180);

            myStringBuilder.Append(Commands + "                                                    ");
            myStringBuilder.Remove(215, myStringBuilder.Length - 215);

            myStringBuilder.Append(ID + "                                                          ");
            myStringBuilder.Remove(235, myStringBuilder.Length - 235);

            myString = myStringBuilder.ToString();
            return(myString);
        }
        #endregion Funktion

        #region private
        #region Variable
        /// <summary>
        /// A new Step starts with every number at zero, Down false and Out at Output.Default.
        /// </summary>
        private bool myDown = false;
        private double myX = 0;
        private double myY = 0;
        private double myZ = 0;
        private double myA = 0;
        private double myB = 0;
		private double mySpindleSpeed = 0;
        private short myWait = 0;
        private double mySpeed = 0;
        private Basics.Output myOut = Basics.Output.Default;
        private int myID = 0;
        private int myRepeat = 0;
        private int myIndex = 0;
        private int myLineIndex = 0;
        private byte myCommands = (byte)0;
        #endregion Variable

        #endregion private
    }
}
