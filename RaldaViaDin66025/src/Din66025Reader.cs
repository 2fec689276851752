/*
 * Converts a DIN 66025 or ISEL NCP program into a stream of polygon points written to a temporary
 * file, and can also test a single line or check whether a file looks like this format. Create
 * reads the file through the parser until M30 or end of file. Each line goes through CreateLine,
 * which handles extensions, tool, M and G words, feed, spindle and subprogram calls before
 * coordinates. Save then converts a clone of the shared current polygon to output units and writes
 * it. The current polygon, the modal G code, the relative bases and the axis-move mask carry over
 * between lines, so both the word order in CreateLine and the line order in the file shape every
 * point. Drill, tap and arc helpers return lists of polygons, which are saved in turn.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using RaldaVia.Utility.File.Txt;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Parser;
using RaldaVia.Utility.Formulary;
using RaldaVia.Help;

namespace RaldaVia.Din66025
{
  /// <summary>
  /// The constructor opens the output writer, and Create closes it again at its end, whether or not
  /// parsing succeeded.
  /// </summary>
  public class Din66025Reader : I_FileReader,  I_CncData
  {
    //====================================================
    #region private members
    Polygon myPolygon=new Polygon();

    PolygonWriter myWriter;
    PolygonList myPolygonList;

    StringParser myParser=new StringParser();

    DinProperties myProperties;

    Arc myArc;

    ActiveTool myActiveTool=new ActiveTool();

    NCP myNCP=new NCP();

    string myTempFile="";
    string myMessage="";
    PxxDir myLxxDir;
    /// <summary>
    /// Lines of the subprogram found by the last P call; InsertSubProgramm runs them and then drops
    /// the list.
    /// </summary>
    List<string> myLxxList;
    /// <summary>
    /// Open G25 loops, innermost last; Create gives the last one the parser position after each
    /// line.
    /// </summary>
    List<G2526Loop> myLoopList=new List<G2526Loop>();
    float myCoordinate;
    /// <summary>
    /// Bases added to each coordinate word: zero under G90, the last position per axis under G91,
    /// so incremental words accumulate.
    /// </summary>
    float myRelativX;
    float myRelativY;
    float myRelativZ;
    float myRelativA;
    float myRelativB;
    bool myIsG91;
    bool myIsG70;
    G53G60 myG53G60;
    G87 myG87;
    G84v6 myG84v6;
    G84 myG84;
    G81G82 myG81G82;
    G83 myG83;
    /// <summary>
    /// Bit mask of axes that have had a coordinate word since the start or the last tool reset,
    /// using the C_ values below; Save adds ZeroPosition only to axes whose bit is set.
    /// </summary>
    byte myAxisMove; // = 0 on a new file
    const int C_X = 1;
    const int C_Y = 2;
    const int C_Z = 4;
    const int C_A = 8;
    const int C_B = 16;
    /// <summary>
    /// Set when a line changes position or spindle speed, or when an M word asks for it; CreateLine
    /// then saves one point and clears it.
    /// </summary>
    bool myNewXYZA;
    Din66025Parser myDin66025Parser=new Din66025Parser();
    Mxx myMxx;
    /// <summary>
    /// Modal G code kept between lines; it decides whether bare coordinates become moves, arcs,
    /// repeated cycles or are skipped.
    /// </summary>
    int myGxx;
    /// <summary>
    /// Set once a saved point has a set, nonzero X or Y; Create uses them to choose the deviation
    /// axis for 3D output.
    /// </summary>
    bool myXAxis;
    bool myYAxis;
    int myId;
    /// <summary>
    /// Pending G40 when the properties delay it; applied at the end of the line or before the next
    /// Z word.
    /// </summary>
    bool myG40NextLine;
    bool myDisable5AxesParams;
    Extension myExtension;
    long myMaxCount;
    /// <summary>
    /// Check mode for IsLineCorrectly: Save only sets myLineOk instead of writing.
    /// </summary>
    bool myLineOk = false;
    bool myIsCheck = false;

    #endregion
    //====================================================
    #region public functions

    public Din66025Reader(DinProperties aProperties, string aTempFile, bool aDisable5AxesParams)
    {
      myProperties=aProperties;
      myTempFile=aTempFile;
      myDisable5AxesParams = aDisable5AxesParams;

      // G53G60 and Extension are built only here, not in SetInstacesWithNewProperties, so these
      // objects last for the whole reader.
      myG53G60 = new G53G60(myProperties);
      myExtension=new Extension(myProperties);

      myProperties.PP.Init();

      SetInstacesWithNewProperties();

      // Opens the writer on the temp file; it stays open until Create or Dispose closes it.
      Initializing(aTempFile);

    }

    /// <summary>
    /// Keeps exactly one of the two tapping helpers non-null, chosen by UseG84v6; the G84 and G80
    /// cases test for null to find the active one.
    /// </summary>
    private void InitG84v()
    {
      if (myProperties.UseG84v6) {
        myG84 = null;
        myG84v6 = new G84v6(myProperties);
      } else {
        myG84v6 = null;
        myG84 = new G84(myProperties);
      }
    }

    private void Initializing(string aTempFile)
    {
      myWriter=new PolygonWriter(myTempFile);

      // With AD0 on, the polygon starts with bit 16384 set and bits 32768 and 65536 cleared; Sxx
      // tests these same bits to pick which saved spindle speed to update.
      if (myProperties.AD0.On) {
        myPolygon.Commands=BitNr.Or(16384u,myPolygon.Commands);
        myPolygon.Commands=BitNr.Reset(32768u,myPolygon.Commands);
        myPolygon.Commands=BitNr.Reset(65536u,myPolygon.Commands);
      }
    }

    //====================================================

    public long MaxCount
    {
      // Parser length taken in Init; together with CurrentCount it gives progress while Create
      // runs.
      get { return myMaxCount; }
    }

    //====================================================
    public long CurrentCount
    {
      get { return myDin66025Parser.Counter; }
    }

    public void ShowProperties(object aFormObject, HelpSettings aHelpSettings)
    {
      if (myProperties.ViewPropertiesDialog) {
        ImportDIN66025 aDialog=new ImportDIN66025(myProperties, aHelpSettings, myDisable5AxesParams);
        aDialog.Show(aFormObject);
        // Rebuilds the tapping helper after the dialog so that a changed UseG84v6 takes effect.
        InitG84v();
      }
    }

    private void SetInstacesWithNewProperties()
    {
      myMxx=new Mxx(myProperties);
      // A positive ArcDetail is passed directly; otherwise the vector length from the properties
      // sets the arc resolution.
      if (myProperties.ArcDetail > 0) {
        myArc=new Arc(myProperties.ArcSolution,myProperties.ArcDetail,myProperties.DecimalPlaces);
      } else {
        myArc = new Arc(myProperties.ArcSolution, myProperties.GetVectorLength(), myProperties.DecimalPlaces);
      }

      // A new list on each build, starting as 2D; Create later reads its dimension to set the
      // deviation axis.
      myPolygonList = new PolygonList(myTempFile, Dimension.Level2D, myProperties.Axis4InGrad, true);
      myPolygonList.DataFrom = DataFrom.Din66025;
      myG87=new G87(myProperties);
      InitG84v();
      myG81G82=new G81G82();
      myG83 = new G83();
    }

    public void Create(string aFile)
    {
      // Leaves check mode so Save writes again after any IsLineCorrectly calls.
      myIsCheck = false;

      // Rebuilds the helpers from the current properties, so changes made through ShowProperties
      // apply to this run.
      SetInstacesWithNewProperties();
      myProperties.ResetG111();
      myProperties.Extensions.Clear();

      try {
        myDin66025Parser.File=aFile;
        myNCP.Check(myDin66025Parser.File);
        // For NCP files G0203Relativ is turned off, so G2G3 takes its parameters from the G91 flag
        // and the relative bases instead of the current position.
        if (myNCP.IsNCP) {
          myProperties.G0203Relativ=false;
        }
        Init();
        InitStartPosition();
        GC.Collect();
        // Stops at M30 even if lines remain. ReadLines can exceed one, so myId follows the file's
        // line count and each saved point gets it as its ID.
        while (!myMxx.IsM30 && myDin66025Parser.Read()) {
          myId+=myDin66025Parser.ReadLines;
          // myNCP.Get turns the raw line into the form CreateLine parses; passing true lets the
          // line call subprograms.
          CreateLine(myNCP.Get(myDin66025Parser.Current), true);
          if (myLoopList.Count>0) {
            // Keeps the innermost G25 loop informed of the parser position, so its G26 can work
            // from it.
            myLoopList[myLoopList.Count-1].SetPosition(myDin66025Parser.Position);
          }
          // Runs the subprogram lines fetched by a P word on this line right after that line.
          InsertSubProgramm();
        }
        // If neither X nor Y ever moved, AToY is the value kept, because it is assigned last.
        if (myPolygonList.GetDimension() == Dimension.Level3D) {
          if (!myXAxis) {
            myPolygonList.DeviationAxis = DeviationAxis.AToX;
          }
          if (!myYAxis) {
            myPolygonList.DeviationAxis = DeviationAxis.AToY;
          }
        }
      } catch (Exception e) {
        // The message of any failure carries the text of the line being parsed.
        throw new Exception(e.Message + "line error: " + myDin66025Parser.Current);
      } finally {
        myWriter.Close();
        myDin66025Parser.Close();
        GC.Collect();
      }
    }

    /// <summary>
    /// A line counts as correct when parsing it reaches Save at least once. Lines with no digit are
    /// rejected first, and any exception gives false. The checked line still updates the shared
    /// polygon and the modal state.
    /// </summary>
    public bool IsLineCorrectly(string aLine)
    {
      try
      {
        if (aLine.IndexOfAny(new char[]{'0','1','2','3','4','5','6','7','8','9'}) == -1)
        {
          return false;
        }
        myIsCheck = true;
        myLineOk = false;
        CreateLine(aLine,true);
      }
      catch
      {
        return false;
      }

      return myLineOk;
    }

    /// <summary>
    /// Must run before InitStartPosition and the read loop: it opens the parser, whose length
    /// becomes MaxCount.
    /// </summary>
    private void Init()
    {
      myDin66025Parser.Open();
      
      myMaxCount=myDin66025Parser.Length;
      
      myId=0;
      myMxx.Reset();
      // Diameters set by D words apply to one file only.
      myProperties.TxxListWithD.Clear();
      // G90/G71 again: a previous file's G91 or G70 does not carry over.
      myIsG91=false;
      myIsG70=false;
      myRelativX=myRelativY=myRelativZ=myRelativA=myRelativB=0;
      //====================================================
    }

    private void InitStartPosition()
    {
      // -1e30f marks an axis as unset; G91 and Save's offsets and scaling leave such axes alone
      // until a word gives them a value.
      myPolygon.X=-1e30f;
      myPolygon.Y=-1e30f;
      myPolygon.Z=-1e30f;
      myPolygon.A=-1e30f;
      myPolygon.B=-1e30f;
      myAxisMove=0;
    }

    private void InsertSubProgramm()
    {
      if (myLxxList!=null) {
        // Starts at 1, so the first entry of the list is not run. Lines run with aLxx false, so a
        // P word inside a subprogram is not followed.
        int i=1;
        while (myLxxList.Count>i) {
          CreateLine(myLxxList[i++], false);
        }
        myLxxList.Clear();
        myLxxList=null;
      }
    }

    //====================================================

    #endregion

    //====================================================
    #region I_Reader Members

    public string Message
    {
      get
      {
        return myMessage;
      }
    }

    public string Name
    {
      get
      {
        return "Din 66025; ISEL NCP";
      }
    }

    public string FileType
    {
      get
      {
        return "*.nc;*.ncp";
      }
    }

    public void Dispose()
    {
      //====================================================
      myWriter.Close();
      //====================================================
    }

    /// <summary>
    /// Decides from the first DinCheckBytes characters, upper-cased. At least two of X, Y and Z
    /// must appear within the first 800 characters, together with either a match from the NCP test
    /// or a G0/G1 word. IO errors are kept in Message and rethrown.
    /// </summary>
    public bool IsThis(string aFile)
    {
      TxtFile aFL=new TxtFile(aFile);
      try
      {
        string aLine=new string(aFL.Read(myProperties.DinCheckBytes)).ToUpper();

        byte dtCount=0;
        if (IsDin(aLine,"X")) {
          dtCount++;
        }
        if (IsDin(aLine,"Y")) {
          dtCount++;
        }
        if (IsDin(aLine,"Z")) {
          dtCount++;
        }

        if (dtCount>1 && myNCP.IsThis(aLine)) {
          return true;
        }
        if (dtCount>1) {
          if (IsDin(aLine,"G00") || IsDin(aLine,"G0")) {
            return true;
          }
          if (IsDin(aLine,"G01") || IsDin(aLine,"G1")) {
            return true;
          }
        }
      }
      catch (IOException e)
      {
        myMessage = e.Message;
        throw;
      }
      return false;
    }

    /// <summary>
    /// True when the text first occurs at index 0 to 799; for example, an "X" first found at 850
    /// gives false.
    /// </summary>
    private static bool IsDin(string aString, string aCommand)
    {
      long aIndexOfG00=aString.IndexOf(aCommand);
      if (aIndexOfG00>=0 && aIndexOfG00<800) {
        return true;
      }
      return false;
    }

    #endregion

    #region I_CncData Members

    public PolygonList GetVectors()
    {
      return myPolygonList;
    }

    /// <summary>
    /// Always null; cycle points are written to the same output as other moves.
    /// </summary>
    public PolygonList GetDrills()
    {
      return null;
    }
    #endregion

    //====================================================
    //====================================================
    // DIN-66025
    //====================================================
    //====================================================
    private void CreateLine(string aLine,bool aLxx)
    {
      //====================================================
      aLine=myParser.RemoveBrace(aLine);
      // After braces are removed, empty or one-character lines do nothing.
      if (aLine.Length<=1) {
        return;
      }
      
      // An extension line is saved and ends processing; ExtensionID is reset so that following
      // points are not tagged with it.
      if (myProperties.ExtensionsOn && myExtension.Set(myPolygon, aLine, myDin66025Parser.OriginalLine)) {
        Save(myPolygon, true);
        myPolygon.ExtensionID = -1;
        return;
      }

      // T and M come before G, so the cycle points made in Gxx already carry the new tool and the
      // M state.
      Txx(aLine);
      Mxx(aLine);

      // True only for loop words and the drill cycles G73, G81, G82 and G83, which save their own
      // points; the rest of the line is then ignored.
      if (Gxx(aLine)) {
        return;
      }

      Fxx(aLine);
      Sxx(aLine);
      // A P call or a G25/G26 modal skips coordinates and the save; while myGxx stays G25 or G26,
      // this holds for later lines too.
      if (!Lxx(aLine,aLxx) && myGxx != C_Din66025.G25 && myGxx != C_Din66025.G26) {
        // G2G3 takes the line when it builds an arc; under G87, G84 and the G54–G60 modal the
        // coordinate words are read by those helpers, so they are not applied as a move.
        if (!G2G3(aLine) && myGxx != C_Din66025.G87 && myGxx!=C_Din66025.G84 && myGxx!=C_Din66025.G54_60) {
          Coordinate('X',aLine);
          Coordinate('Y',aLine);
          Coordinate('Z',aLine);
          Coordinate(myProperties.CharacterFor4Axis,aLine);
          Coordinate(myProperties.CharacterFor5Axis,aLine);
        }
        
        // At most one point per line, even when several axes and S changed.
        if (myNewXYZA) {
          myNewXYZA = false;
          InsertM03M05(myPolygon);
          Save(myPolygon, true);
        }
      }
      G40();

      return;
      //====================================================
    }

    private bool Gxx(string aLine)
    {
      // True only on the first pass, so a line without any G repeats a modal drill cycle once and
      // then stops.
      bool aBegin=true;
      int aIndex=0;

      do {
        // Each pass finds the next G from aIndex; the cases move aIndex past the code so the
        // following search finds the next G on the line.
        aIndex=aLine.IndexOf('G',aIndex);
        if (aIndex==-1 && !IsG81G84(aBegin)) {
          break;
        }
        aBegin=false;
        
        int aGxx;
        // No G on the line: the modal cycle code is reused. For example, after G81 a line "X10
        // Y20" drills again at the new position.
        if (aIndex==-1) {
          aGxx=myGxx;
        } else {
          aGxx=DllString.StrToL(aLine.Substring(aIndex+1));
        }

        switch (aGxx) {
          //====================================================
          // G25 And G26
          case C_Din66025.G25: // Loopanfang
            myGxx=C_Din66025.G25;
            G2526Loop aG25Temp=new G2526Loop();
            // A loop is pushed only when G25 parses its line.
            if (aG25Temp.G25(aLine)) {
              myLoopList.Add(aG25Temp);
            }
            return true;
          case C_Din66025.G26: // Loopende
            myGxx = C_Din66025.G26;
            // The innermost loop is popped once its G26 returns false.
            if (myLoopList.Count > 0 && !myLoopList[myLoopList.Count - 1].G26(myDin66025Parser))  {
              myLoopList.RemoveAt(myLoopList.Count - 1);
            }
            return true;

          //====================================================
          case C_Din66025.G53:
            // Passes the writer's current polygon index, so the offset is tied to the output
            // position.
            myG53G60.SetG53(aLine, myWriter.PolygonIndex);
            aIndex+=2;
            break;
          //====================================================
          case C_Din66025.G54:
            // G54_60 makes CreateLine skip plain coordinates, which serve as offset values here.
            myGxx=C_Din66025.G54_60;
            aIndex=myG53G60.SetG54_G59(C_Din66025.G54,aLine,aIndex+1, myWriter.PolygonIndex);
            break;
          //====================================================
          case C_Din66025.G55:
            myGxx=C_Din66025.G54_60;
            aIndex=myG53G60.SetG54_G59(C_Din66025.G55,aLine,aIndex+1, myWriter.PolygonIndex);
            break;
          //====================================================
          case C_Din66025.G56:
            myGxx=C_Din66025.G54_60;
            aIndex=myG53G60.SetG54_G59(C_Din66025.G56,aLine,aIndex+1, myWriter.PolygonIndex);
            break;
          //====================================================
          case C_Din66025.G57:
            myGxx=C_Din66025.G54_60;
            aIndex=myG53G60.SetG54_G59(C_Din66025.G57,aLine,aIndex+1, myWriter.PolygonIndex);
            break;
          //====================================================
          case C_Din66025.G58:
            myGxx=C_Din66025.G54_60;
            aIndex=myG53G60.SetG54_G59(C_Din66025.G58,aLine,aIndex+1, myWriter.PolygonIndex);
            break;
          //====================================================
          case C_Din66025.G59:
            myGxx=C_Din66025.G54_60;
            aIndex=myG53G60.SetG54_G59(C_Din66025.G59,aLine,aIndex+1, myWriter.PolygonIndex);
            break;
          //====================================================
          case C_Din66025.G60:
            myGxx=C_Din66025.G54_60;
            myG53G60.SetG60();
            aIndex+=2;
            break;
          //====================================================
          case C_Din66025.G73:
            myGxx=C_Din66025.G73;
            // G73 uses the G83 helper with the lifting distance. Each generated point is saved and
            // becomes the current polygon, so the next line starts where the cycle ended.
            myG83.Set(myPolygon, aLine, aIndex + 1, (double)myProperties.LiftingDistance);
            foreach (Polygon aP in myG83.Polygons)
            {
              InsertM03M05(aP);
              Save(aP, false);
              myPolygon = aP;
            }
            return true;
          //====================================================
          case C_Din66025.G80:
            // Cancels every cycle helper and sets the modal back to G0, so bare coordinates are
            // plain moves again.
            myG81G82.Reset();
            myG83.Reset();
            myGxx=C_Din66025.G0;
            if (myG84 != null) {
              myG84.Reset();
            }
            if (myG84v6 != null) {
              myG84v6.Reset();
            }
            aIndex+=2;
            break;
          //====================================================
          case C_Din66025.G81:
            myGxx=C_Din66025.G81;
            // false selects G81 and true selects G82 in the shared helper.
            myG81G82.Set(myPolygon, false, aLine, aIndex + 1);
            foreach (Polygon aP in myG81G82.Polygons)
            {
              InsertM03M05(aP);
              Save(aP, false);
              myPolygon = aP;
            }
            return true;
          //====================================================
          case C_Din66025.G82:
            myGxx=C_Din66025.G82;
            myG81G82.Set(myPolygon, true, aLine, aIndex + 1);
            foreach (Polygon aP in myG81G82.Polygons)
            {
              InsertM03M05(aP);
              Save(aP, false);
              myPolygon = aP;
            }
            return true;
          //====================================================
          //====================================================
          case C_Din66025.G83:
            myGxx=C_Din66025.G83;
            myG83.Set(myPolygon, aLine, aIndex + 1);
            foreach (Polygon aP in myG83.Polygons)
            {
              InsertM03M05(aP);
              Save(aP, false);
              myPolygon = aP;
            }
            return true;
          //====================================================
          //====================================================
          case C_Din66025.G84:
            myGxx=C_Din66025.G84;
            // Only the non-null variant runs. Its points are saved, but unlike the drill cycles,
            // myPolygon is not replaced.
            if (myG84v6!=null) {
              aIndex=myG84v6.Set(myPolygon,aLine,aIndex+1);
              foreach (Polygon aP in myG84v6.Polygons)
              {
                InsertM03M05(aP);
                Save(aP, false);
              }
            }
            if (myG84!=null) {
              myG84.Set(myPolygon,aLine,aIndex+1);
              foreach (Polygon aP in myG84.Polygons)
              {
                InsertM03M05(aP);
                Save(aP, false);
              }
              aIndex+=2;
            }
            break;
          //====================================================
          case C_Din66025.G86:
            // Sets the modal only; no points are made here.
            myGxx=C_Din66025.G86;
            break;
          //====================================================
          //====================================================
          case C_Din66025.G87:
            myGxx=C_Din66025.G87;
            aIndex=SetG87(aLine,aIndex);
            break;
          //====================================================
          //====================================================
          case C_Din66025.G0:
            myGxx=C_Din66025.G0;
            // G0 lifts the current polygon and G1 lowers it; G2 and G3 only set the modal for
            // G2G3.
            myPolygon.SetUp();
            aIndex+=2;
            break;
          //====================================================
          case C_Din66025.G1:
            myGxx=C_Din66025.G1;
            myPolygon.SetDown();
            aIndex++;
            break;
          //====================================================
          case Arc.C_G02:
            myGxx=Arc.C_G02;
            aIndex+=2;
            break;
          //====================================================
          case Arc.C_G03:
            myGxx=Arc.C_G03;
            aIndex++;
            break;
          //====================================================
          //====================================================
          case C_Din66025.G4:
            G4(aLine,aIndex+1);
            aIndex+=2;
            break;
          //====================================================
          //====================================================
          case C_Din66025.G90:
            // Absolute mode: the bases drop to zero, so coordinate words are taken as they are.
            myRelativX=0;
            myRelativY=0;
            myRelativZ=0;
            myRelativA=0;
            myRelativB=0;
            //====================================================
            myIsG91=false;
            aIndex+=2;
            break;
          //====================================================
          case C_Din66025.G91:
            // Incremental mode: each set axis becomes its base. For example, at X=10 a following
            // X5 gives 15, then another X5 gives 20. Unset axes keep their old base.
            if (myPolygon.X!=-1e30f) {
              myRelativX=myPolygon.X;
            }
            if (myPolygon.Y!=-1e30f) {
              myRelativY=myPolygon.Y;
            }
            if (myPolygon.Z!=-1e30f) {
              myRelativZ=myPolygon.Z;
            }
            if (myPolygon.A!=-1e30f) {
              myRelativA=myPolygon.A;
            }
            if (myPolygon.B!=-1e30f) {
              myRelativB=myPolygon.B;
            }
            //====================================================
            myIsG91=true;
            aIndex++;
            break;
          //====================================================
          case C_Din66025.G40:
            // With G40NextLine the cancel waits until the end of this line or the next Z word.
            if (myProperties.G40NextLine) {
              myG40NextLine=true;
            } else {
              myPolygon.SetG40();
            }
            aIndex+=2;
            break;
          //====================================================
          case C_Din66025.G41:
            myPolygon.SetG41();
            // Records the active tool in the list's G41/G42 tools.
            myActiveTool.UpdateG4243ToolList(myPolygon, myPolygonList.G41G42Tools);
            aIndex+=2;
            break;
          //====================================================
          case C_Din66025.G42:
            myPolygon.SetG42();
            myActiveTool.UpdateG4243ToolList(myPolygon, myPolygonList.G41G42Tools);
            aIndex++;
            break;
          //====================================================
          //====================================================
          case C_Din66025.G70:
            // Only a flag; Save scales the output by 25.4 while it is set.
            myIsG70=true;
            aIndex+=2;
            break;
          //====================================================
          case C_Din66025.G71:
            myIsG70=false;
            aIndex+=2;
            break;
          //====================================================
          case C_Din66025.G111:
            // Uses the current tool number.
            myProperties.SetG111((int)myPolygon.T);
            aIndex+=3;
            break;
          //====================================================
          default:
            // Unknown codes are stepped over by one character.
            aIndex++;
            break;
          //====================================================
        }
      } while (aIndex!=-1);
      
      return false;
    }

    private bool IsG81G84(bool aBegin)
    {
      // True only on the first pass, and only when the modal is G81–G84 or G73.
      if (myGxx>80 && myGxx<85 || myGxx==73) {
        if (!aBegin) {
          return false;
        }
        return true;
      }
      return false;
    }

    private void G40()
    {
      if (myG40NextLine) {
        myPolygon.SetG40();
        myG40NextLine = false;
      }
    }

    private int SetG87(string aLine, int aIndex)
    {
      // A diameter from a D word in this file wins over the tool table in the properties.
      // ToolDiameter is set before myG87.Set runs, and Set returns the index where parsing
      // resumes.
      if (CheckDiameter(myPolygon)) {
        myProperties.ToolDiameter=myPolygonList.Tools.GetTool((int)myPolygon.T).Diameter;
      }else{
        myProperties.ToolDiameter=myProperties.Tools.GetTool((int)myPolygon.T).Diameter;
      }
      aIndex=myG87.Set(myPolygon, aLine, aIndex + 1);
      foreach (Polygon aP in myG87.Polygons)
      {
        InsertM03M05(aP);
        Save(aP, false);
      }
      return aIndex;
    }

    private bool CheckDiameter(Polygon aPolygon)
    {
      // True when a D word has set this tool's diameter in the current file.
      foreach (object aT in myProperties.TxxListWithD) {
        if ((byte)aT==aPolygon.T) {
          return true;
        }
      }
      return false;
    }

    private bool G2G3(string aLine)
    {
      // Only in G2/G3 modal; without I, J or K the line falls back to a linear coordinate move.
      if (myGxx!=Arc.C_G02 && myGxx!=Arc.C_G03) {
        return false;
      }

      if (aLine.IndexOf('I')==-1 && aLine.IndexOf('J')==-1 && aLine.IndexOf('K')==-1) {
        return false;
      }

      // With G0203Relativ in absolute mode, the current position is passed as the base; otherwise
      // the G91 flag and the relative bases are passed.
      if (myProperties.G0203Relativ && !myIsG91) {
        myArc.SetParams(aLine, myGxx, myPolygon, false, myPolygon.X, myPolygon.Y, myPolygon.Z);
      } else {
        myArc.SetParams(aLine, myGxx, myPolygon, myIsG91, myRelativX, myRelativY, myRelativZ);
      }
      myArc.Create();

      // Arc points arrive as byte arrays. The last one becomes the current polygon with bit 4
      // cleared, and under G91 it becomes the new base for every axis.
      if (myArc.PolygonList.Count>0) {
        foreach (byte[] bP in myArc.PolygonList) {
          Polygon aP = new Polygon(bP);
          InsertM03M05(aP);
          Save(aP, false);
        }
        myPolygon=new Polygon(myArc.PolygonList[myArc.PolygonList.Count-1]);
        myPolygon.Commands=BitNr.Reset(4u,myPolygon.Commands);
        if (myIsG91) {
          myRelativX=myPolygon.X;
          myRelativY=myPolygon.Y;
          myRelativZ=myPolygon.Z;
          myRelativA=myPolygon.A;
          myRelativB=myPolygon.B;
        }
        myActiveTool.UpdateActiveToolNumbers(myPolygon, myPolygonList.ActiveTools);
        myActiveTool.UpdateActiveToolNumbersSequenceFromFile(myPolygon, myPolygonList.ActiveToolsSequenceFromFile);
     }
      // True even when the arc yields no points, so the line's coordinates are not applied in that
      // case.
      return true;
    }

    private void InsertM03M05(Polygon aPolygon)
    {
      // Sets bit 1u on a point that goes down after an up point, clears it on a point that goes up
      // after a down point, and adds the AddG04 wait on the down step. Without AddM03M05, nothing
      // changes.
      if(myProperties.AddM03M05){
        Polygon aLast=myWriter.LastPolygon;
        if (aLast != null) {
          if (aPolygon.IsDown() != aLast.IsDown() && aPolygon.IsDown()){
            aPolygon.Commands=RaldaVia.Utility.Formulary.BitNr.Or(1u,aPolygon.Commands);
            if (myProperties.AddG04 > 0) {
              aPolygon.Wait=(uint)myProperties.AddG04;
            }
          }else if (aPolygon.IsDown() != aLast.IsDown() && !aPolygon.IsDown()) {
            aPolygon.Commands=RaldaVia.Utility.Formulary.BitNr.Reset(1u,aPolygon.Commands);
          }

      } else {
        // Nothing written yet: a down point gets the bit and the wait without any comparison.
        if (aPolygon.IsDown()) {
          if (myProperties.AddG04 > 0) {
            aPolygon.Wait=(uint)myProperties.AddG04;
          }
          aPolygon.Commands=BitNr.Or(1u,aPolygon.Commands);
        }
      }}
    }

    //====================================================
    private void Fxx(string aLine)
    {
      // Only the first F on the line counts.
      int aIndex=aLine.IndexOf('F');
      if (aIndex!=-1) {
        myPolygon.Speed=DllString.StrToF(aLine.Substring(aIndex+1));
      }
    }

    private void Mxx(string aLine)
    {
      // Every M word is handled, and the last one's return value replaces myNewXYZA; Sxx and
      // coordinate words may set it again afterwards.
      int aIndex=0;
      do{
        aIndex=aLine.IndexOf('M',aIndex);
        if (aIndex!=-1) {
          myNewXYZA=myMxx.SetMxx(DllString.StrToL(aLine.Substring(aIndex+1)), myPolygon);
          aIndex++;
        }
      }while(aIndex!=-1);
    }

    private void Txx(string aLine)
    {
      int aIndex=aLine.IndexOf('T');
      if (aIndex>=0) {
        // Numbers out of range become tool 0; see GetNumber.
        byte aTCI=GetNumber(DllString.StrToL(aLine.Substring(aIndex+1)));

        if (myProperties.PP.On && myPolygon.T != aTCI) {
          myProperties.PP.SetRelay(myPolygon, aTCI);
        }

        // A tool change with ResetIFTxx forgets the position and the axis-move mask, so the next
        // points start with unset axes.
        if (myPolygon.T!=aTCI && myProperties.ResetIFTxx) {
          myPolygon.X=-1e30f;
          myPolygon.Y=-1e30f;
          myPolygon.Z=-1e30f;
          myPolygon.A=-1e30f;
          myPolygon.B=-1e30f;
          myAxisMove = 0;
        }
        myPolygon.T=aTCI;

        // The D word is searched from two characters after T. For example, "T3 D6" sets tool 3's
        // diameter to 6 and records tool 3 for SetG87.
        aIndex=aLine.IndexOf('D',aIndex+2);
        if (aIndex!=-1) {
          double aDia=DllString.StrToD(aLine.Substring(aIndex+1));
          ToolProperty aTool=myPolygonList.Tools.GetTool((int)myPolygon.T);
          aTool.Diameter=aDia;
          myPolygonList.Tools.UpdateTool(aTool);
          myProperties.TxxListWithD.Add(myPolygon.T);
        }
      }
    }

    //====================================================
    private void Sxx(string aLine)
    {
      int aIndex=aLine.IndexOf('S');
      if (aIndex!=-1) {
        int aSpindleSpeed=DllString.StrToL(aLine.Substring(aIndex+1));
        
        // A changed S forces a save on this line.
        if (myPolygon.SpindleSpeed!=aSpindleSpeed) {
          myPolygon.SpindleSpeed=aSpindleSpeed;
          myNewXYZA=true;
        }
        // The speed is also stored in the slot of each AD bit that is set on the polygon.
        if (BitNr.IsOne(16384u,myPolygon.Commands)) {
          myMxx.AD0SpindleSpeedSaved=myPolygon.SpindleSpeed;
        }
        if (BitNr.IsOne(32768u,myPolygon.Commands)) {
          myMxx.AD1SpindleSpeedSaved=myPolygon.SpindleSpeed;
        }
        if (BitNr.IsOne(65536u,myPolygon.Commands)) {
          myMxx.AD2SpindleSpeedSaved=myPolygon.SpindleSpeed;
        }
      }
    }

    //====================================================
    private bool Lxx(string aLine,bool aLxx)
    {
      // Lines from a subprogram never call another subprogram.
      if (!aLxx) {
        return false;
      }

      //====================================================
      int aIndex=aLine.IndexOf(GetLxxName());

      // The call word must lie within the last three characters: "P12" matches (length 3 ≤ 0+3),
      // while "P123" does not.
      if (aIndex!=-1 && aLine.Length<=aIndex+3) {
        //====================================================
        int aNumber=DllString.StrToL(aLine.Substring(aIndex+1));
        Pxx aPxx=new Pxx();
        // The current file is searched first; the directory file is used only when the file has no
        // such number.
        aPxx.ReadLxx(myDin66025Parser);
        myLxxList=aPxx.GetLxx(aNumber);
        if (myLxxList!=null) {
          Insert(myLxxList);
          return true;
        }
        //====================================================
        if (myLxxDir==null) {
          // Created on first use and reused afterwards.
          myLxxDir=new PxxDir(myProperties.PxxDirectory);
        }
        myLxxList=myLxxDir.Get(aNumber);
        Insert(myLxxList);
        
        return true;
      }
      return false;
    }

    private void Insert(List<string> aList)
    {
      // Rewrites each line with the Insert text; does nothing without that text or on an empty
      // list.
      if (myProperties.Insert == null || myProperties.Insert.Length == 0 || aList.Count==0) {
        return;
      }
      for (int i=0;i<aList.Count;i++) {
        aList[i]=StringInsert.Get(aList[i], myProperties.Insert);
      }
    }

    private string GetLxxName()
    {
      // "P" unless an alternative name is set.
      if (myProperties.AlternativeLxxName == null || myProperties.AlternativeLxxName.Length == 0) {
        return "P";
      }
      return myProperties.AlternativeLxxName;
    }

    //====================================================
    private void G4(string aLine, int aIndex)
    {
      //====================================================
      int aIndexOfX=aLine.IndexOf(myProperties.G04H,aIndex);
      // The parameter letter comes from G04H and is searched after the G. A "$" as the rest of the
      // line takes the wait from PP for the current tool.
      if (aIndexOfX!=-1) {
        //====================================================
        if (myProperties.PP.On && aLine.Substring(aIndexOfX+1) == "$") {
          myPolygon.Wait = myProperties.PP.GetG04H(myPolygon.T);
          InsertM03M05(myPolygon);
          Save(myPolygon, false);
          return;
        }
        //====================================================
        float aG4=DllString.StrToF(aLine.Substring(aIndexOfX+1));
        // Zero waits save nothing. NCP values are used as they are; others are multiplied by 1000,
        // so 1.5 becomes 1500.
        if (aG4!=0) {
          if (myNCP.IsNCP) {
            myPolygon.Wait=(uint)aG4;
          } else {
            myPolygon.Wait=(uint)(aG4*1000);
          }
          InsertM03M05(myPolygon);
          Save(myPolygon, false);
        }
      }
    }

    //====================================================
    //====================================================
    private void Coordinate(char aCoordinate,string aLine)
    {
      //====================================================
      int aIndex = aLine.IndexOf(aCoordinate);
      // Only the first occurrence of the letter is read.
      if (aIndex!=-1) {
        myCoordinate = DllString.StrToF(aLine.Substring(aIndex+1));
        switch (aCoordinate) {
          case 'X':
            //====================================================
            myPolygon.X = myCoordinate + myRelativX;
            if (myIsG91) {
              myRelativX=myPolygon.X;
            }
            // Each axis adds its C_ bit only once; for X the increment equals C_X.
            if (!BitNr.IsOne(C_X, myAxisMove)) {
              myAxisMove++;
            }
            myNewXYZA = true;
            break;
          case 'Y':
            myPolygon.Y = myCoordinate + myRelativY;
            if (myIsG91) {
              myRelativY = myPolygon.Y;
            }
            if (!BitNr.IsOne(C_Y, myAxisMove)) {
              myAxisMove += C_Y;
            }
            myNewXYZA = true;
            break;
          case 'Z':
            // A pending G40 is applied before the Z move.
            G40();
            // ZPresageChange flips the sign of the result; for example, Z5 with base 0 gives -5.
            if (myProperties.ZPresageChange) {
              myPolygon.Z=-(myCoordinate+myRelativZ);
            } else {
              myPolygon.Z=myCoordinate+myRelativZ;
            }
            if (myIsG91) {
              myRelativZ=myPolygon.Z;
            }
            if (!BitNr.IsOne(C_Z, myAxisMove)) {
              myAxisMove += C_Z;
            }
            myNewXYZA = true;
            break;
        }
        
        // The 4th and 5th axis letters come from the properties; a space turns that axis off.
        if (myProperties.CharacterFor4Axis==aCoordinate && myProperties.CharacterFor4Axis!=' ') {
          myPolygon.A=myCoordinate+myRelativA;
          if (myIsG91) {
            myRelativA=myPolygon.A;
          }
          if (!BitNr.IsOne(C_A, myAxisMove)) {
            myAxisMove += C_A;
          }
          myNewXYZA = true;
        }

        if (myProperties.CharacterFor5Axis==aCoordinate && myProperties.CharacterFor5Axis!=' ') {
          myPolygon.B=myCoordinate+myRelativB;
          if (myIsG91) {
            myRelativB=myPolygon.B;
          }
          if (!BitNr.IsOne(C_B, myAxisMove)) {
            myAxisMove += C_B;
          }
          myNewXYZA = true;
        }
        //====================================================
      }
      //====================================================
    }
    //====================================================

    private void Save(Polygon aPolygon, bool aUpdateToolNumbers)
    {
      //====================================================
      if (myIsCheck)
      {
        // Check mode: reaching Save marks the line as valid and writes nothing.
        myLineOk = true;
        return;
      }
      
      // Zero counts as no movement here.
      if (aPolygon.X!=0 && aPolygon.X!=-1e30f) {
        myXAxis = true;
      }
      if (aPolygon.Y!=0 && aPolygon.Y!=-1e30f) {
        myYAxis = true;
      }

      // Works on a clone so that the current polygon keeps program coordinates for relative moves
      // and the next line.
      aPolygon.ID=myId;
      //====================================================
      Polygon aClone=aPolygon.Clone();
      
      if (myNCP.IsNCP) {
        //====================================================
        if (aClone.X!=-1e30f) {
          // NCP values are divided by 1000, so X12000 becomes 12. B is left as it is, and no
          // G53–G60 offset is added.
          aClone.X*=0.001f;
        }
        if (aClone.Y!=-1e30f) {
          aClone.Y*=0.001f;
        }
        if (aClone.Z!=-1e30f) {
          aClone.Z*=0.001f;
        }
        if (aClone.A!=-1e30f) {
          aClone.A*=0.001f;
        }
        //====================================================
      } else {
        if (aClone.X!=-1e30f) {
          // Other files get the active work offset on X, Y and Z.
          aClone.X+=(float)myG53G60.PointXYZ.X;
        }
        if (aClone.Y!=-1e30f) {
          aClone.Y+=(float)myG53G60.PointXYZ.Y;
        }
        if (aClone.Z!=-1e30f) {
          aClone.Z+=(float)myG53G60.PointXYZ.Z;
        }
        //====================================================
      }
      //====================================================
      if (BitNr.IsOne(C_X, myAxisMove) && aClone.X!=-1e30f) {
        aClone.X+=(float)myProperties.ZeroPosition.X;
      }
      if (BitNr.IsOne(C_Y, myAxisMove) && aClone.Y!=-1e30f) {
        aClone.Y+=(float)myProperties.ZeroPosition.Y;
      }
      if (BitNr.IsOne(C_A, myAxisMove) && aClone.A!=-1e30f) {
        aClone.A+=(float)myProperties.ZeroPosition.A;
      }
      if (BitNr.IsOne(C_B, myAxisMove) && aClone.B!=-1e30f) {
        aClone.B+=(float)myProperties.ZeroPosition.B;
      }
      //====================================================
      if (myIsG70) {
        // Inch to mm happens after the offsets, so the offsets are scaled too; for example, X2
        // with no offset gives 50.8.
        if (aClone.X!=-1e30f) {
          aClone.X*=25.4f;
        }
        if (aClone.Y!=-1e30f) {
          aClone.Y*=25.4f;
        }
        if (aClone.Z!=-1e30f) {
          aClone.Z*=25.4f;
        }
        if (aClone.A!=-1e30f) {
          aClone.A*=25.4f;
        }
        if (aClone.B!=-1e30f) {
          aClone.B*=25.4f;
        }
      }

      //====================================================
      myWriter.Write(aClone);
      // Tool tracking runs only for line saves; cycle and arc points pass false, and G2G3 updates
      // the tracking once itself.
      if (aUpdateToolNumbers) {
        myActiveTool.UpdateActiveToolNumbers(aPolygon, myPolygonList.ActiveTools);
        myActiveTool.UpdateActiveToolNumbersSequenceFromFile(aPolygon, myPolygonList.ActiveToolsSequenceFromFile);
      }
      // These command bits and the wait apply to one point only; clearing them on the live polygon
      // stops them repeating on the next save.
      aPolygon.Commands=BitNr.Reset(4u,aPolygon.Commands);
      aPolygon.Commands=BitNr.Reset(512u,aPolygon.Commands);
      aPolygon.Commands=BitNr.Reset(1024u,aPolygon.Commands);
      aPolygon.Commands=BitNr.Reset(2048u,aPolygon.Commands);
      aPolygon.Commands=BitNr.Reset(4096u,aPolygon.Commands);
      aPolygon.Wait=0;
      //====================================================
    }

    //====================================================
    private byte GetNumber(int aT)
    {
      // Tools 0 to 249 are kept; for example, T300 is logged in FailedTools and becomes tool 0.
      int Maximum=249;
      int Minimum=0;
      
      if (aT>Maximum || aT<Minimum) {
        Txx aError=new Txx(aT);
        myPolygonList.FailedTools.Add(aError);
        return 0;
      }
      return (byte)aT;
    }
    //=======================================================
  }
}
