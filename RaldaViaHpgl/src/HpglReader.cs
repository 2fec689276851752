/*
 * Converts an HPGL plot file into pen moves. HpglParser splits the file into lines, and each line
 * is scanned for SP, PR, PU, PD, PA, AA, AR and CI in that fixed order. The coordinates found move
 * one shared current Polygon, whose pen state, tool and position carry over from line to line.
 * Each resulting point passes through Save, which writes it through a PolygonWriter to the temp
 * file whose name the constructor also gives the PolygonList, dropping exact repeats of the last
 * written point. Create must be called to fill the data; Init resets all state first, and MaxCount
 * and CurrentCount report progress over the parsed lines.
 */
using System;
using System.Collections.Generic;
using CNCPrimitive = System.Double;
using System.IO;

using RaldaVia.Utility.CNC;
using RaldaVia.Utility.File;
using RaldaVia.Utility.File.Txt;
using RaldaVia.Utility.Parser;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Hpgl
{
    /** @if english
     *  Read hpgl data.
     *  @endif
     *  @if german
     * Einlesen der HPGL Daten.
     * @endif
     */

    public class HpglReader : I_FileReader, I_CncData
    {
        /// <summary>
        /// Shared number scanner; after each parse its Index marks where the next number search
        /// starts.
        /// </summary>
        private StringParser myParser = new StringParser();
        private ActiveTool myActiveTool = new ActiveTool();
        /// <summary>
        /// Copy of the last polygon handed to the writer, used by Save to skip repeated points;
        /// null means nothing has been written since Init.
        /// </summary>
        private Polygon myLastPolygon;
        private HpglParser myHpglParser = new HpglParser();
        private string myFile = "";
        private string myMessage = "";
        private PolygonList myPolygonList;
        private PolygonWriter myWriter = null;
        /// <summary>
        /// The current pen: position, tool number, pen state and ID, mutated in place by every
        /// command.
        /// </summary>
        private Polygon myPolygon = new Polygon(0, 0, 0, 0);
        private bool myRelative = false;
        /// <summary>
        /// PD/PU flags remember which of the two was seen last, so that a following line of bare
        /// coordinates continues with that pen state.
        /// </summary>
        private bool myPDSaved = false;
        private bool myPUSaved = false;
        /// <summary>
        /// End position of the last coordinate pair found by ParsePointXY; CreatePolygons resumes
        /// from here for the next pair.
        /// </summary>
        private int myIndex = 0;
        private float myX = 0;
        private float myY = 0;
        private HpglProperties myProperties = null;
        private long myMaxCount;
        private long myCurrentCount;
        /// <summary>
        /// Set by SP and cleared by the next Save, which first lifts the pen if the next point is
        /// pen-down.
        /// </summary>
        private bool myNewSp = false;
        private string myTempFile;

        /** @if english
         *  @param aProperties Properties for imports
         *  @param aTempFile Hpgl data will save in a file with the name aTempFile.
         *  @endif
         *  @if german
         *  @param aProperties Eigenschaften für Importe
         *  @param aTempFile HPGL Daten werden in dieser Datei (aTempFile) gespeichert.
         *  @endif
         */

        public HpglReader(HpglProperties aProperties, String aTempFile)
        {
            myProperties = aProperties;
            myPolygonList = new PolygonList(aTempFile, Dimension.Level3D, false);
            myPolygonList.LoadExactly = aProperties.LoadExactly;
            // Init replaces this writer with a new one on the same temp file at each Create.
            myWriter = new PolygonWriter(aTempFile);
            myTempFile = aTempFile;
        }

        /** @if english
         *  Show a Dialog for input (e.g.Velocity, arcsolution) 
         *  @endif
         *  @if german
         *  Zeigt den Dialog für die HPGL Eigenschaften
         *  @endif
         */

        public void ShowProperties(Object aFormObject, RaldaVia.Help.HelpSettings aHelpSettings)
        {
            // The dialog edits the same HpglProperties object, so changes to ArcSolution, vector
            // length or Unit apply to arcs and circles read afterwards.
            if (myProperties.ViewPropertiesDialog == true)
            {
                ImportHpgl myDlg = new ImportHpgl(myProperties, aHelpSettings);
                myDlg.Show(aFormObject);
            }

        }

        /** @if english
         *  Create class PolyList with hpgl formatted data.
         *  @endif
         *  @if german
         *  Erstellen einer PolyList mit dem HPGL Inhalt der Datei aFile
         *  @param aFile Dateiname mit HPGL Inhalt
         *  @endif
         */

        public void Create(String aFile)
        {
            try
            {
                myFile = aFile;
                myHpglParser.Read(myFile);
                CreateLines();

            }
            catch (Exception ex)
            {
                // The message keeps the inner exception text as well; the exception still reaches
                // the caller.
                myMessage = ex.Message+"InnerException: "+ex.InnerException;
                throw ex;
            }
            finally
            {
                // Runs on success and on failure, so the temp file written so far is always
                // closed.
                myWriter.Close();
            }
        }

        public String Message
        {
            get { return myMessage; }
        }

        public String Name
        {
            get
            {
                return "Hpgl";
            }
        }

        public String FileType
        {
            get
            {
                return "*.plt";
            }
        }



        private void CreateLines()
        {

            // The total is the number of parsed lines, matching the one CurrentCount step per line
            // below.
            myMaxCount = myHpglParser.GetArrayList().Count;
            Init();
            foreach (string aLine in myHpglParser.GetArrayList())
            {
                CreateLine(aLine);
                // The ID advances once per line, whether or not the line produced any points.
                myPolygon.ID++;
                myCurrentCount++;
            }
        }

        public long MaxCount
        {
            get { return myMaxCount; }
        }

        public long CurrentCount
        {
            get { return myCurrentCount; }
        }

        private void Init()
        {
            myPDSaved = false;
            myPUSaved = false;
            myPolygonList.List.Clear();
            // Absolute, at the origin, with a new writer: nothing of a previous file carries over.
            myRelative = false;
            myPolygon = new Polygon(0, 0, 0, 0);
            // With no last polygon, the first Save writes unconditionally.
            myLastPolygon = null;
            myCurrentCount = 0;
            // A fresh writer reports IsWrited false, which makes the first PD insert its start
            // point at the origin.
            myWriter = new PolygonWriter(myTempFile);
        }

        /** @if english
         *  Returns the parsed vector data.
         *  @return List with data.
         *  @endif
         *  @if german
         * Liefert die erfassten Daten von der Klasse PolygonList.
         * @endif
         */

        public PolygonList GetVectors()
        {
            return myPolygonList;
        }

        public PolygonList GetDrills()
        {
            return null;
        }

        /** @if english
         *  Check the data if they are hpgl data.
         *  @return True: data are of hpgl format.
         *  @endif
         *  Prüfen ob die Daten vom Hpgl Typ sind.
         *  <br/>
         *  \return True: Date ist Hpgl.
         */

        public bool IsThis(String aFile)
        {
            // Detection heuristic on the first 800 characters, upper-cased so lower-case commands
            // also match.
            int mySearchLen = 100;

            try
            {
                char[] myByte = new TxtFile(aFile).Read(500 + 300);
                string myString = new string(myByte);
                myString = myString.ToUpper();
                //PD and PU
                int myFirst = myString.IndexOf("PD");
                int mySecond = myString.IndexOf("PU");
                // For example, in "IN;SP1;PU0,0;PD100,0;" PU is at 7 and PD is at 13; they are 6
                // apart, which is under 100, so the file counts as HPGL.
                if (myFirst >= 0 && mySecond >= 0 && Math.Abs(myFirst - mySecond) < mySearchLen)
                {
                    return true;
                }

                //PA and PA
                myFirst = myString.IndexOf("PA");
                // Second test: the first PA must start within the first 100 characters and another
                // PA must follow less than 100 characters later.
                if (myFirst >= 0 && myFirst < mySearchLen)
                {
                    mySecond = myString.IndexOf("PA", myFirst + 1);
                    if (mySecond > 0 && mySecond - myFirst < mySearchLen)
                    {
                        return true;
                    }
                }


            }
            catch (IOException ex)
            {
                // Only I/O errors are recorded here; they are then rethrown.
                myMessage = ex.Message;
                throw ex;
            }
            return false;

        }

        private void CreateLine(string aLine)
        {
            // Order matters: SP sets the tool before any point is saved, and PR switches to
            // relative mode before PU/PD coordinates on the same line are read. PD coordinates
            // also use the mode from before a PA on the same line. Each handler reacts only to the
            // first occurrence of its mnemonic.
            AddTxx(aLine);
            AddPR(aLine);
            AddPU(aLine);
            AddPD(aLine);
            AddPA(aLine);
            AddAA(aLine);
            AddAR(aLine);
            AddCI(aLine);
        }

        private void AddTxx(String aLine)
        {
            int aIndex = aLine.IndexOf("SP");

            if (aIndex != -1)
            {
                // byte.Parse throws OverflowException for tool numbers above 255, which Create
                // records and rethrows.
                if (myParser.ParseToStrNumber(aLine, aIndex, 1, false))
                {
                    myPolygon.T = GetNumber(byte.Parse(myParser.StrNumber));
                    myNewSp = true;
                }
            }
        }

        private Byte GetNumber(Byte aT)
        {
            int aMaxT = 99;
            int aMinT = 0;

            // Tools above 99 are listed in FailedTools and drawn as tool 0; for example, SP120
            // adds Txx(120) and sets T to 0.
            if (aT > aMaxT || aT < aMinT)
            {
                Txx myNewTxx = new Txx(aT);
                myPolygonList.FailedTools.Add(myNewTxx);
                return 0; //Null setzen
            }

            return aT;
        }

        private void AddPU(string aLine)
        {
            int aIndex = 0;
            if ((aIndex = aLine.IndexOf("PU")) != -1)
            {
                myPolygon.SetUp();
                // The coordinate pairs after PU are saved as pen-up moves.
                CreatePolygons(aLine, aIndex, false);
                myPUSaved = true;
                myPDSaved = false;
            }
            else
                if (myPolygon.IsDown() == false && myPUSaved == true && aLine.IndexOf("PD") == -1 && aLine.IndexOf("AA") == -1 && aLine.IndexOf("AR") == -1 && aLine.IndexOf("PR") == -1 && aLine.IndexOf("CI") == -1 && aLine.IndexOf("PA") == -1)
                {
                    CreatePolygons(aLine, 0, false);
                }
        }

        private void AddPD(string aLine)
        {
            int aIndex = 0;
            if ((aIndex = aLine.IndexOf("PD")) != -1)
            {
                myPolygon.SetDown();
                // Before the first point of the file is written, a pen-down point at (0,0) with
                // the current tool is saved.
                if (myWriter.IsWrited == false)
                {
                    Polygon myNewPoly = myPolygon.Clone();
                    myNewPoly.X = 0;
                    myNewPoly.Y = 0;
                    myNewPoly.SetDown();

                    Save(myNewPoly);
                }

                // Passing true forces one save even for a bare "PD;". In relative mode the move is
                // then (0,0); in absolute mode it reuses the last pair that ParsePointXY parsed.
                CreatePolygons(aLine, aIndex, true);
                myPUSaved = false;
                myPDSaved = true;
            }
            else
                if (myPolygon.IsDown() == true && myPDSaved == true && aLine.IndexOf("PU") == -1 && aLine.IndexOf("AA") == -1 && aLine.IndexOf("AR") == -1 && aLine.IndexOf("PR") == -1 && aLine.IndexOf("CI") == -1 && aLine.IndexOf("PA") == -1)
                {
                    CreatePolygons(aLine, 0, false);
                }

        }

        private void AddPA(string aLine)
        {
            int aIndex = 0;
            if ((aIndex = aLine.IndexOf("PA")) != -1)
            {
                // Absolute mode stays in effect until a later PR.
                myRelative = false;
                CreatePolygons(aLine, aIndex, false);
            }
        }

        private void AddAA(string aLine)
        {
            int aIndex = 0;
            if ((aIndex = aLine.IndexOf("AA")) != -1)
            {
                CreateAA(aLine, aIndex);
            }
        }

        private void AddAR(string aLine)
        {
            int aIndex = 0;
            if ((aIndex = aLine.IndexOf("AR")) != -1)
            {
                CreateAR(aLine, aIndex);
            }
        }

        private void AddCI(string aLine)
        {
            int aIndex = 0;
            if ((aIndex = aLine.IndexOf("CI")) != -1)
            {
                CreateCircle(aLine, aIndex);
            }
        }

        private void AddPR(string aLine)
        {
            int aIndex = 0;
            if ((aIndex = aLine.IndexOf("PR")) != -1)
            {
                myRelative = true;//Polygon Relative
                CreatePolygons(aLine, aIndex, false);
            }
        }

        private void CreatePolygons(string aLine, int aIndex, bool aLastXY)
        {
            // Each successful pair moves, saves and updates the active tools, then parsing resumes
            // at the field myIndex. For example, "PU10,20,30,40;" yields (10,20) and then (30,40).
            // The local myIndex shadows the field, hence this.myIndex.
            for (int myIndex = aIndex; ParsePointXY(aLine, myIndex)==true || aLastXY==true; myIndex = this.myIndex, aLastXY=false)
            {
                SetPolygon(myX, myY);
                Save(myPolygon);
                myActiveTool.UpdateActiveToolNumbers(myPolygon, myPolygonList.ActiveTools);
            }
        }

        private void CreateAA(String aLine, int aIndex)
        {
            // All three numbers (centre X, centre Y and the AA sweep angle) must parse; otherwise
            // the line adds nothing.
            if (myParser.ParseToFloatNumber(aLine, aIndex, false))
            {
                Double myCenterX = myParser.FloatNumber;
                if (myParser.ParseToFloatNumber(aLine, myParser.Index, false))
                {
                    Double myCenterY = myParser.FloatNumber;
                    if (myParser.ParseToFloatNumber(aLine, myParser.Index, false))
                    {
                        ArcCircle myArcCircle = new ArcCircle();
                        myArcCircle.CreateAA(myPolygon, myCenterX, myCenterY, myParser.FloatNumber, myProperties.ArcSolution , myProperties.GetVectorLength(), myProperties.Unit);
                        AddToList(myArcCircle.GetArrayList());
                        // The current position becomes the arc object's BeginX/BeginY, and the
                        // next command continues from there.
                        myPolygon.X = (float)myArcCircle.BeginX;
                        myPolygon.Y = (float)myArcCircle.BeginY;
                    }
                }
            }
        }


        
        private void CreateAR(String aLine, int aIndex)
        {
            if (myParser.ParseToFloatNumber(aLine, aIndex, false))
            {
                float myCenterX = (float)myParser.FloatNumber;
                if (myParser.ParseToFloatNumber(aLine, myParser.Index, false))
                {
                    float myCenterY = (float)myParser.FloatNumber;
                    if (myParser.ParseToFloatNumber(aLine, myParser.Index, false))
                    {
                        ArcCircle myArcCircle = new ArcCircle();
                        // The AR centre is an offset from the current position; at (100,50),
                        // "AR10,0,90" gives the centre (110,50).
                        myCenterX += myPolygon.X;
                        myCenterY += myPolygon.Y;
                        myArcCircle.CreateAA(myPolygon, myCenterX, myCenterY, myParser.FloatNumber, myProperties.ArcSolution, myProperties.GetVectorLength(), myProperties.Unit);
                        AddToList(myArcCircle.GetArrayList());
                        myPolygon.X = (float)myArcCircle.BeginX;
                        myPolygon.Y = (float)myArcCircle.BeginY;
                    }
                }
            }
        }

        private void AddToList(List<Polygon> aList)
        {
                foreach (Polygon myPolygonNew in aList)
                {
                    // Arc and circle points go through Save as well, so the pen-up on tool change
                    // and the repeat filter also apply to them.
                    Save(myPolygonNew);
                    myActiveTool.UpdateActiveToolNumbers(myPolygon, myPolygonList.ActiveTools);
                }
        }
        
        private void CreateCircle(String aLine, int aIndex)
        {
            if (myParser.ParseToFloatNumber(aLine, aIndex, false))
            {
                ArcCircle myArcCircle = new ArcCircle();
                // The radius is cut to a whole number, so "CI12.7" uses 12; the checked cast
                // throws OverflowException beyond the long range. The current position is left
                // unchanged.
                myArcCircle.CreateCI(myPolygon, (float)checked((long)myParser.FloatNumber), myProperties.ArcSolution, myProperties.GetVectorLength(), myProperties.Unit);
                AddToList(myArcCircle.GetArrayList());
            }
        }


        private void SetPolygon(float aX, float aY)
        {

            if (myRelative == true)
            {
                // Relative mode adds the pair to the position: at (100,50), "PR10,-5" moves to
                // (110,45).
                myPolygon.X += aX;
                myPolygon.Y += aY;
            }
            else
            {
                myPolygon.X = aX;
                myPolygon.Y = aY;
            }

        }

        private bool ParsePointXY(String aString, int aIndex)
        {
            // A pair needs two numbers; if only X parses, myX changes but false is returned.
            if (myParser.ParseToFloatNumber(aString, aIndex, false))
            {
                myX = (float)myParser.FloatNumber;
                if (myParser.ParseToFloatNumber(aString, myParser.Index, false))
                {
                    myY = (float)myParser.FloatNumber;
                    this.myIndex = myParser.Index;
                    return true;
                }
            }
            else if (myRelative == true)
            {
                // A zero pair makes a forced relative PD a move of zero.
                myX = 0;
                myY = 0;
            }

            return false;
        }

        private void Save(Polygon aPolygon)
        {
            if (myNewSp == true)
            {
                // After an SP, a pen-down point is preceded by a pen-up copy at the same place, so
                // the pen is lifted before the tool change takes effect.
                if (aPolygon.IsDown()==true)
                {
                    Polygon myNewPoly = aPolygon.Clone();
                    myNewPoly.SetUp();
                    myWriter.Write(myNewPoly);
                }

            }
            myNewSp = false;
            if (myLastPolygon == null)
            {
                myWriter.Write(aPolygon);
                myLastPolygon = aPolygon.Clone();
            }
            else
            {
                // A point is written only if X, Y, pen state or Commands differ from the last
                // written one. The clone is stored so that later in-place changes to myPolygon
                // cannot alter the comparison.
                if (aPolygon.X!=myLastPolygon.X || aPolygon.Y != myLastPolygon.Y || aPolygon.IsDown()!=myLastPolygon.IsDown() ||
                        aPolygon.Commands != myLastPolygon.Commands)
                {
                    myWriter.Write(aPolygon);
                    myLastPolygon = aPolygon.Clone();
                }
            }
        }


    }
}
