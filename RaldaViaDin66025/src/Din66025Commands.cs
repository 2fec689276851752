/*
 * Turns lines of DIN 66025 style NC program text into Polygon records and command flags. G81G82
 * and G84 expand one drilling or tapping cycle line into a list of Polygon clones, and keep Z, R,
 * F, P and the retract mode from line to line until Reset. Mxx maps a single M number onto
 * Commands flags, Output bits, relays, spindle selection and halt or end state. Pxx collects
 * subprogram blocks that follow M30 in the current program, and PxxDir reads a subprogram from a
 * numbered .nc file. NCP spots a keyword dialect and rewrites its keywords into G, M, F, S and T
 * codes.
 */
using System;
using System.Collections.Generic;
using RaldaVia.Utility.File.Txt;
using RaldaVia.Utility.Parser;
using RaldaVia.Utility.CNC;
using RaldaVia.SMC5D.Basics;
using TxtFile = RaldaVia.Utility.File.Txt.TxtFile;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Din66025
{
  /// <summary>
  /// Expands one drilling cycle line into a fixed sequence of moves; call Set for each line, then
  /// read Polygons.
  /// </summary>
  public class G81G82
  {

    /// <summary>
    /// Create reads only myG99. After the first Init one of the two flags is always true.
    /// </summary>
    private bool myG98 = false;
    private bool myG99 = false;
    /// <summary>
    /// These keep their values across Set calls, so a cycle line without Z, R, F or P reuses the
    /// values from the previous line. Reset clears only Z, R and F.
    /// </summary>
    double myZ = 0;
    float myF = 0;
    float myR = 0;
    uint myP = 0;

    private System.Collections.ArrayList myArrayList = new System.Collections.ArrayList();

    /// <summary>
    /// Init must run before Create, because Create builds the moves from the values Init has just
    /// parsed.
    /// </summary>
    public void Set(Polygon aPolygon, bool aG82, string aLine, int aIndex)
    {
      Init(aPolygon, aLine, aIndex);
      Create(aPolygon, aG82);
    }

    public void Reset()
    {
      myZ = 0;
      myR = 0;
      myF = 0;
    }

    /// <summary>
    /// Example with a start Z of 5, R2, Z-3 and G99: Z5, then Z7 up, then Z-3 down at feed F, then
    /// a dwell entry at Z-3 if aG82, then Z7 up. Without G99 the steps are Z5, Z-3, Z5.
    /// </summary>
    private void Create(Polygon aPolygon, bool aG82)
    {
      myArrayList.Clear();
      // lPolygon is a working copy. Each step adds its own clone, so later edits to lPolygon leave
      // entries already in the list unchanged.
      Polygon lPolygon = aPolygon.Clone();
      myArrayList.Add(lPolygon.Clone());

      if( myG99 == true )
      {
        lPolygon.Z = aPolygon.Z + myR;
        lPolygon.SetUp();
        myArrayList.Add(lPolygon.Clone());
      }

      lPolygon.Z = (float)myZ;
      lPolygon.Speed = myF;
      lPolygon.SetDown();
      myArrayList.Add(lPolygon.Clone());

      // The dwell is a separate entry at the bottom. Wait is cleared again so the retract entry
      // does not carry the dwell.
      if( aG82 == true )
      {
        lPolygon.Wait = myP;
        myArrayList.Add(lPolygon.Clone());
        lPolygon.Wait = 0;
      }

      // The tool returns to the starting height, or to the starting height plus R under G99.
      lPolygon.Z = aPolygon.Z;
      if( myG99 == true )
      {
        lPolygon.Z = lPolygon.Z + myR;
      }
      lPolygon.SetUp();
      myArrayList.Add(lPolygon.Clone());
    }

    /// <summary>
    /// Each letter is searched from aIndex, and the text after it is handed to DllString.StrToF or
    /// StrToL. If a letter appears more than once, only its first occurrence counts.
    /// </summary>
    private void Init(Polygon aPolygon, string aLine, int aIndex)
    {
      int i;

      i = aLine.IndexOf("X",aIndex);
      if( i != -1)
      {
        // X and Y go straight into the caller's polygon, so the caller sees the new position and
        // every list entry carries it.
        aPolygon.X = DllString.StrToF(aLine.Substring(i + 1));
      };

      i = aLine.IndexOf("Y",aIndex);
      if( i != -1)
      {
        aPolygon.Y = DllString.StrToF(aLine.Substring(i + 1));
      };

      i = aLine.IndexOf("Z",aIndex);
      if( i != -1)
      {
        myZ = DllString.StrToF(aLine.Substring(i + 1));
      };

      i = aLine.IndexOf("R",aIndex);
      if( i != -1)
      {
        myR = DllString.StrToF(aLine.Substring(i + 1));
      };

      i = aLine.IndexOf("F",aIndex);
      // F is not taken over from earlier lines. Without F on this line the feed is the polygon's
      // current Speed.
      myF = (i != -1 ? DllString.StrToF(aLine.Substring(i + 1)) : aPolygon.Speed);

      i = aLine.IndexOf("P",aIndex);
      if( i != -1)
      {
        myP = (uint)DllString.StrToL(aLine.Substring(i + 1));
      };

      // G98 and G99 are searched from the start of the line, not from aIndex. Setting one flag
      // clears the other; Reset does not touch them, because it only clears Z, R and F.
      i = aLine.IndexOf("G98",0);
      if( i != -1)
      {
        myG98 = true;
        myG99 = false;
      }

      // When a line holds both G98 and G99, G99 is checked last and wins.
      i = aLine.IndexOf("G99",0);
      if( i != -1)
      {
        myG99 = true;
        myG98 = false;
      }

      // This applies only while neither mode has been set yet, so the first cycle defaults to G98.
      if( myG98 == false && myG99 == false)
      {
        myG98 = true;
      }
    }

    /// <summary>
    /// The same list instance is cleared and refilled by each Set, so a reference kept by the
    /// caller changes on the next call.
    /// </summary>
    public System.Collections.ArrayList Polygons
    {
      get { return myArrayList; }
    }

    public double Z
    {
      get { return myZ; }
    }

    public float F
    {
      get { return myF; }
    }

    public float R
    {
      get { return myR; }
      set { myR = value; }
    }

    public uint P
    {
      get { return myP; }
    }

  }
}

namespace RaldaVia.Din66025
{
  /// <summary>
  /// Expands a tapping cycle line into moves that reverse the spindle direction at the bottom. M04
  /// output handling comes from the DinProperties given to the constructor.
  /// </summary>
  public class G84
  {
    private bool myG98 = false;
    private bool myG99 = false;
    /// <summary>
    /// Null until a line with M03 or M04 is seen. After that it keeps its value across lines, and
    /// Reset does not clear it.
    /// </summary>
    Nullable<bool> myG84 = null;

    RaldaVia.Utility.CNC.DinProperties myDinProperties;

    double myZ = 0;
    float myF = 0;
    float myR = 0;
    uint myP = 0;

    private System.Collections.ArrayList myArrayList = new System.Collections.ArrayList();

    public G84(RaldaVia.Utility.CNC.DinProperties aDinProperties)
    {
      myDinProperties = aDinProperties;
    }

    /// <summary>
    /// Init may throw, in which case Create does not run and Polygons keeps the previous cycle.
    /// </summary>
    public void Set(Polygon aPolygon, string aLine, int aIndex)
    {
      Init(aPolygon, aLine, aIndex);
      Create(aPolygon);
    }

    public void Reset()
    {
      myZ = 0;
      myR = 0;
      myF = 0;
    }

    /// <summary>
    /// Example with a start Z of 5, Z-10, M03 and no G99: Z5, then Z-10 forward at feed F, then an
    /// optional dwell, then Z5 with the direction reversed, then Z5 with Output copied back from
    /// the input polygon.
    /// </summary>
    private void Create(Polygon aPolygon)
    {
      myArrayList.Clear();
      Polygon lPolygon = aPolygon.Clone();
      myArrayList.Add(lPolygon.Clone());

      if( myG99 == true )
      {
        lPolygon.Z += myR;
        lPolygon.SetUp();
        myArrayList.Add(lPolygon.Clone());
      }

      lPolygon.Z = (float)myZ;
      lPolygon.Speed = myF;
      lPolygon.SetDown();
      // Sets the spindle direction for the way down. myG84 is non-null here because Init throws
      // otherwise.
      Set(lPolygon, (bool)myG84);
      myArrayList.Add(lPolygon.Clone());

      // The dwell depends only on P being above zero. P is not cleared by Reset, so a P from an
      // earlier line still produces a dwell.
      if( myP > 0 )
      {
        lPolygon.Wait = myP;
        myArrayList.Add(lPolygon.Clone());
        lPolygon.Wait = 0;
      }

      lPolygon.Z = aPolygon.Z;
      if( myG99 == true )
      {
        lPolygon.Z += myR;
      }

      // The retract entry uses the opposite direction to the way down.
      Set(lPolygon, !(bool)myG84);
      myArrayList.Add(lPolygon.Clone());

      // A final entry restores the input polygon's Output bits, dropping the M04 output change
      // made by the direction switches.
      lPolygon.Output = aPolygon.Output;
      myArrayList.Add(lPolygon.Clone());
    }

    /// <summary>
    /// Matches the M03 case of Mxx.SetMxx when true and its M04 case when false. Forward sets
    /// Commands flag 1 and clears the M04 output only when the M04 property is on. Reverse clears
    /// flag 1 and always sets the M04 output.
    /// </summary>
    private void Set(Polygon aPolygon, bool aG84)
    {
      if(aG84)
      {
        aPolygon.Commands = BitNr.Or(1,aPolygon.Commands);
        if( myDinProperties.M04 == true )
        {
	        Output x = OutputConverter.GetOutput(myDinProperties.M04Input);
	        aPolygon.Output = (Output)(int)BitNr.Reset((uint)x,(uint)aPolygon.Output);
        }
      }
      else
      {
        aPolygon.Commands = BitNr.Reset(1,aPolygon.Commands);
        Output x = OutputConverter.GetOutput(myDinProperties.M04Input);
        aPolygon.Output = (Output)(int)BitNr.Or((uint)x,(uint)aPolygon.Output);
      }
    }

    /// <summary>
    /// Unlike G81G82, G98 and G99 are searched from aIndex here, so a mode code before aIndex is
    /// ignored.
    /// </summary>
    private void Init(Polygon aPolygon, string aLine, int aIndex)
    {
      int i;

      i = aLine.IndexOf("X",aIndex);
      if( i != -1)
      {
        aPolygon.X = DllString.StrToF(aLine.Substring(i + 1));
      };

      i = aLine.IndexOf("Y",aIndex);
      if( i != -1)
      {
        aPolygon.Y = DllString.StrToF(aLine.Substring(i + 1));
      };

      i = aLine.IndexOf("Z",aIndex);
      if( i != -1)
      {
        myZ = DllString.StrToF(aLine.Substring(i + 1));
      };

      i = aLine.IndexOf("R",aIndex);
      if( i != -1)
      {
        myR = DllString.StrToF(aLine.Substring(i + 1));
      };

      i = aLine.IndexOf("P",aIndex);
      if( i != -1)
      {
        myP = (uint)DllString.StrToL(aLine.Substring(i + 1));
      };

      i = aLine.IndexOf("F",aIndex);
      myF = (i != -1 ? DllString.StrToF(aLine.Substring(i + 1)) : aPolygon.Speed);

      i = aLine.IndexOf("G98",aIndex);
      if( i != -1)
      {
        myG98 = true;
        myG99 = false;
      }

      i = aLine.IndexOf("G99",aIndex);
      if( i != -1)
      {
        myG99 = true;
        myG98 = false;
      }

      if( myG98 == false && myG99 == false)
      {
        myG98 = true;
      }

      i = aLine.IndexOf("M03",aIndex);
      if( i != -1)
      {
        myG84 = true;
      }

      // M04 is checked after M03, so a line holding both taps in the M04 direction.
      i = aLine.IndexOf("M04",aIndex);
      if( i != -1)
      {
        myG84 = false;
      }

      // The exception carries an empty message when no M03 or M04 has ever been seen.
      if( myG84 == null)
      {
        throw new Exception("");
      }
    }

    public System.Collections.ArrayList Polygons
    {
      get { return myArrayList; }
    }

    public double Z { get { return myZ; } }

    public float F { get { return myF; } }

    public float R
    {
      get { return myR; }
      set { myR = value; }
    }

    public uint P { get { return myP; } }

  }

}


namespace RaldaVia.Din66025
{
  /// <summary>
  /// Collects subprogram blocks that follow M30 in the current program, so GetLxx can return one
  /// block by its number.
  /// </summary>
  public class Pxx
  {

    /// <summary>
    /// Reads from the parser's current position to the end and restores that position afterwards.
    /// Every exception ends the scan silently, and blocks found up to that point are kept.
    /// </summary>
    public void ReadLxx(Din66025Parser aDin66025Parser)
    {
      System.Collections.Generic.List<string> tmpStrings = new System.Collections.Generic.List<string>();
      int tmpRecords = 0;
      bool tmp30 = false;
      bool tmpM98 = false;
      long tmpPosition = aDin66025Parser.Position;
      
      try
      {

      while (aDin66025Parser.Read())
      {

        // Once an M30 line has been seen, every later line goes through the subprogram rules.
        if (tmp30)
        {

          int tmpM90Index = aDin66025Parser.Current.IndexOf("M99");
          if (tmpM90Index != -1)
          {
            tmpRecords++;
          }

          int tmpPIndex = aDin66025Parser.Current.IndexOf("P");
          // A block opens on an M99 line with a P after M99 while the M99 counter is below 2. The
          // block's first entry is the text from P onward, such as "P10", which serves as its
          // header.
          if (tmpM90Index != -1 && tmpPIndex != -1 && tmpPIndex > tmpM90Index && tmpRecords < 2)
          {
            tmpM98 = true;
            tmpStrings = new System.Collections.Generic.List<string>();
            tmpStrings.Add(aDin66025Parser.Current.Substring(tmpPIndex));
          }
          else if (tmpM90Index != -1)
          {
            // Any other M99 line closes the block. The block is stored only if it holds more than
            // its header. The counter and the collect flag are then cleared.
            if (tmpStrings.Count > 1)
            {
              mySubPrograms.Add(tmpStrings);
            }
            tmpRecords = 0;
            tmpM98 = false;
          }
          else if (tmpM98)
          {
            // Lines between the opening and the closing M99 are stored unchanged.
            tmpStrings.Add(aDin66025Parser.Current);
          }
        }
        else
        {
          int tmpM30Index = aDin66025Parser.Current.IndexOf("M30");
          if (tmpM30Index != -1)
          {
            tmp30 = true;
          }
        }
      }

      }
      catch (Exception)
      {
      }
      finally
      {
        // Restoring the position lets the caller go on reading where it was before the scan.
        aDin66025Parser.Position = tmpPosition;
      }

    }

    /// <summary>
    /// Returns a copy of the first stored block whose header number equals aLxx, including the
    /// header line, so the caller can change the copy freely. Returns null when nothing matches.
    /// </summary>
    public System.Collections.Generic.List<string> GetLxx(int aLxx)
    {
      foreach (System.Collections.Generic.List<string> tmpList in mySubPrograms)
      {
        // For the header "P10", Substring(1) gives "10", and int.Parse gives 10.
        if (tmpList.Count > 0 && int.Parse(tmpList[0].Substring(1)) == aLxx)
        {
          System.Collections.Generic.List<string> tmpStrings = new System.Collections.Generic.List<string>();
          foreach (string tmpString in tmpList)
          {
            tmpStrings.Add(tmpString);
          }
          return tmpStrings;
        }
      }
      return null;
    }


    /// <summary>
    /// Nothing in this class clears the list, so repeated ReadLxx calls append to it.
    /// </summary>
    private System.Collections.Generic.List<System.Collections.Generic.List<string>> mySubPrograms = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();

  }

}


namespace RaldaVia.Din66025
{
  /// <summary>
  /// Reads a subprogram from a file named after its number inside the given directory.
  /// </summary>
  public class PxxDir
  {
    private string myDirectory = "";

    Din66025Parser myDin66025Parser = new Din66025Parser();

    public PxxDir(string aDirectory)
    {
      myDirectory = aDirectory;
    }

    /// <summary>
    /// Returns all lines of the file, or null when the file is missing, empty or reading throws.
    /// </summary>
    public System.Collections.Generic.List<string> Get(int aLxx)
    {
      // For aLxx 12 the path is the directory followed by \12.nc.
      if (System.IO.File.Exists(myDirectory + "\\" + aLxx + ".nc"))
      {
        myDin66025Parser.File = myDirectory + "\\" + aLxx + ".nc";
        myDin66025Parser.Open();
        System.Collections.Generic.List<string> tmpStrings = new System.Collections.Generic.List<string>();

        try
        {
          while (myDin66025Parser.Read())
          {
            tmpStrings.Add(myDin66025Parser.Current);
          }

          // An empty file falls through to the null return.
          if (tmpStrings.Count > 0)
          {
            return tmpStrings;
          }
        }
        catch (Exception)
        {
        }
        finally
        {
          // Closes the shared parser on every path through the try block, including a return or a
          // swallowed exception.
          myDin66025Parser.Close();
        }
      }

      return null;
    }
  }

}

namespace RaldaVia.Din66025
{
  /// <summary>
  /// Applies one M number to a Polygon. It also records halt and program end between Reset calls.
  /// </summary>
  public class Mxx
  {

    private RaldaVia.Utility.CNC.DinProperties myProperties;

    private const int C_M00 = 0;
    private const int C_M03 = 3;
    private const int C_M04 = 4;
    private const int C_M21 = 21;
    private const int C_M05 = 5;
    private const int C_M30 = 30;
    private const int C_M20 = 20;
    private const int C_M08 = 8;
    private const int C_M09 = 9;
    private const int C_M48 = 48;
    private const int C_M49 = 49;
    private const int C_M995 = 995;
    private const int C_M996 = 996;
    private const int C_M997 = 997;
    private const int C_M998 = 998;

    /// <summary>
    /// M numbers that switch each configured relay on or off, parsed once in the constructor.
    /// </summary>
    private int myRelay3On;
    private int myRelay3Off;
    private int myRelay4On;
    private int myRelay4Off;
    private int myRelay5On;
    private int myRelay5Off;
    private int myRelay6On;
    private int myRelay6Off;
    private int myRelay7On;
    private int myRelay7Off;
    private int myRelay8On;
    private int myRelay8Off;
    private int myRelay9On;
    private int myRelay9Off;
    private int myRelay10On;
    private int myRelay10Off;

    private bool myIsHalt = false;
    /// <summary>
    /// Spindle speeds restored when one of AD0 to AD2 is selected. They are zero until set through
    /// the write-only properties.
    /// </summary>
    private int myAD0SpindleSpeedSaved = 0;
    private int myAD1SpindleSpeedSaved = 0;
    private int myAD2SpindleSpeedSaved = 0;

    private bool myM30 = false;

    /// <summary>
    /// int.Parse throws if any relay's RComOn or RComOff text is not an integer, so construction
    /// fails on a bad configuration.
    /// </summary>
    public Mxx(DinProperties aProperties)
    {
      myProperties = aProperties;
      
      myRelay3On = int.Parse(myProperties.Relay3.RComOn);
      myRelay3Off = int.Parse(myProperties.Relay3.RComOff);
      myRelay4On = int.Parse(myProperties.Relay4.RComOn);
      myRelay4Off = int.Parse(myProperties.Relay4.RComOff);
      myRelay5On = int.Parse(myProperties.Relay5.RComOn);
      myRelay5Off = int.Parse(myProperties.Relay5.RComOff);
      myRelay6On = int.Parse(myProperties.Relay6.RComOn);
      myRelay6Off = int.Parse(myProperties.Relay6.RComOff);
      myRelay7On = int.Parse(myProperties.Relay7.RComOn);
      myRelay7Off = int.Parse(myProperties.Relay7.RComOff);
      myRelay8On = int.Parse(myProperties.Relay8.RComOn);
      myRelay8Off = int.Parse(myProperties.Relay8.RComOff);
      myRelay9On = int.Parse(myProperties.Relay9.RComOn);
      myRelay9Off = int.Parse(myProperties.Relay9.RComOff);
      myRelay10On = int.Parse(myProperties.Relay10.RComOn);
      myRelay10Off = int.Parse(myProperties.Relay10.RComOff);

      myIsHalt = false;

      myM30 = false;
    }

    public bool IsHalt
    {
      get { return myIsHalt; }
    }

    /// <summary>
    /// Returns true when the code changed the spindle, coolant, halt, plasma or AD state. Relay
    /// matches are applied but do not make it return true.
    /// </summary>
    public bool SetMxx(int aMxx, Polygon aPolygon)
    {
      bool tmpBack = false;

      switch(aMxx)
      {
        // M00 and M995 to M998 set IsHalt, which stays true until Reset.
        case C_M00:
          aPolygon.Commands = BitNr.Or(4,aPolygon.Commands);
          myIsHalt = true;
          tmpBack = true;
          break;
        // Turning on forward clears the M04 output only when the M04 property is on.
        case C_M03:
          aPolygon.Commands = BitNr.Or(1,aPolygon.Commands);
          ResetM04(aPolygon);
          tmpBack = true;
          break;
        // M04 clears flag 1 and sets the configured M04 output, whether or not the M04 property is
        // on.
        case C_M04:
          aPolygon.Commands = BitNr.Reset(1,aPolygon.Commands);
          Output x = OutputConverter.GetOutput(myProperties.M04Input);
	        aPolygon.Output = (Output)(int)BitNr.Or((uint)x,(uint)aPolygon.Output);
          tmpBack = true;
          break;
        // M20 and M21 do nothing unless M2021Plasma is set. M21 also adds the configured plasma
        // wait.
        case C_M21:
          if (myProperties.M2021Plasma)
	        {
            aPolygon.Commands = BitNr.Or(1,aPolygon.Commands);
            aPolygon.Wait = myProperties.M21PlasmaWait;
	          tmpBack = true;
	        }
          break;
        case C_M05:
          aPolygon.Commands = BitNr.Reset(1,aPolygon.Commands);
          aPolygon.SpindleSpeed = 0;
          ResetM04(aPolygon);
          tmpBack = true;
          break;
        case C_M30:
          aPolygon.Commands = BitNr.Reset(1,aPolygon.Commands);
          aPolygon.SpindleSpeed = 0;
          ResetM04(aPolygon);
          myM30 = true;
          tmpBack = true;
          break;
        case C_M20:
          if (myProperties.M2021Plasma)
	        {
            aPolygon.Commands = BitNr.Reset(1,aPolygon.Commands);
	          tmpBack = true;
	        }
	        break;
        case C_M08:
          aPolygon.Commands = BitNr.Or(2,aPolygon.Commands);
          tmpBack = true;
          break;
        case C_M09:
          aPolygon.Commands = BitNr.Reset(2,aPolygon.Commands);
          tmpBack = true;
          break;
        // M48 and M49 change flag 8192 but leave the result false.
        case C_M48:
          aPolygon.Commands = BitNr.Reset(8192,aPolygon.Commands);
          break;
        case C_M49:
          aPolygon.Commands = BitNr.Or(8192,aPolygon.Commands);
          break;
        case C_M995:
          aPolygon.Commands = BitNr.Or(512,aPolygon.Commands);
          myIsHalt = true;
          tmpBack = true;
          break;
        case C_M996:
          aPolygon.Commands = BitNr.Or(1024,aPolygon.Commands);
          myIsHalt = true;
          tmpBack = true;
          break;
        case C_M997:
          aPolygon.Commands = BitNr.Or(2048,aPolygon.Commands);
          myIsHalt = true;
          tmpBack = true;
          break;
        case C_M998:
          aPolygon.Commands = BitNr.Or(4096,aPolygon.Commands);
          myIsHalt = true;
          tmpBack = true;
          break;
      }

      // Relay checks run after the switch, so a relay code can match a standard M number too. If a
      // relay's on and off numbers are equal, the off check runs last and wins.
      if (myRelay3On == aMxx && myProperties.Relay3.On)
      {
        SetRelay(aPolygon, myProperties.Relay3.RelayNumber, true);
      }

      if (myRelay3Off == aMxx && myProperties.Relay3.On)
      {
        SetRelay(aPolygon, myProperties.Relay3.RelayNumber, false);
      }


      if (myRelay4On == aMxx && myProperties.Relay4.On)
      {
        SetRelay(aPolygon, myProperties.Relay4.RelayNumber, true);
      }

      if (myRelay4Off == aMxx && myProperties.Relay4.On)
      {
        SetRelay(aPolygon, myProperties.Relay4.RelayNumber, false);
      }


      if (myRelay5On == aMxx && myProperties.Relay5.On)
      {
        SetRelay(aPolygon, myProperties.Relay5.RelayNumber, true);
      }

      if (myRelay5Off == aMxx && myProperties.Relay5.On)
      {
        SetRelay(aPolygon, myProperties.Relay5.RelayNumber, false);
      }


      if (myRelay6On == aMxx && myProperties.Relay6.On)
      {
        SetRelay(aPolygon, myProperties.Relay6.RelayNumber, true);
      }

      if (myRelay6Off == aMxx && myProperties.Relay6.On)
      {
        SetRelay(aPolygon, myProperties.Relay6.RelayNumber, false);
      }


      if (myRelay7On == aMxx && myProperties.Relay7.On)
      {
        SetRelay(aPolygon, myProperties.Relay7.RelayNumber, true);
      }

      if (myRelay7Off == aMxx && myProperties.Relay7.On)
      {
        SetRelay(aPolygon, myProperties.Relay7.RelayNumber, false);
      }


      if (myRelay8On == aMxx && myProperties.Relay8.On)
      {
        SetRelay(aPolygon, myProperties.Relay8.RelayNumber, true);
      }

      if (myRelay8Off == aMxx && myProperties.Relay8.On)
      {
        SetRelay(aPolygon, myProperties.Relay8.RelayNumber, false);
      }


      if (myRelay9On == aMxx && myProperties.Relay9.On)
      {
        SetRelay(aPolygon, myProperties.Relay9.RelayNumber, true);
      }

      if (myRelay9Off == aMxx && myProperties.Relay9.On)
      {
        SetRelay(aPolygon, myProperties.Relay9.RelayNumber, false);
      }


      if (myRelay10On == aMxx && myProperties.Relay10.On)
      {
        SetRelay(aPolygon, myProperties.Relay10.RelayNumber, true);
      }

      if (myRelay10Off == aMxx && myProperties.Relay10.On)
      {
        SetRelay(aPolygon, myProperties.Relay10.RelayNumber, false);
      }



      // Selecting AD0, AD1 or AD2 sets its own flag among 1 << 14, 1 << 15 and 1 << 16 and clears
      // the other two, so at most one stays set. It also restores that unit's saved spindle speed.
      if(myProperties.ExpandedAD == true
      	&& myProperties.AD0.On == true
      	&& myProperties.AD0.AdNumber == aMxx)
      {
        aPolygon.Commands = BitNr.Or(1 << 14, aPolygon.Commands);;
        aPolygon.Commands = BitNr.Reset(1 << 15, aPolygon.Commands);;
        aPolygon.Commands = BitNr.Reset(1 << 16, aPolygon.Commands);;
        aPolygon.SpindleSpeed = myAD0SpindleSpeedSaved;

        tmpBack = true;
      }

      if(myProperties.ExpandedAD == true
      	&& myProperties.AD1.On == true
      	&& myProperties.AD1.AdNumber == aMxx)
      {
        aPolygon.Commands = BitNr.Or(1 << 15, aPolygon.Commands);;
        aPolygon.Commands = BitNr.Reset(1 << 14, aPolygon.Commands);;
        aPolygon.Commands = BitNr.Reset(1 << 16, aPolygon.Commands);;
        aPolygon.SpindleSpeed = myAD1SpindleSpeedSaved;

        tmpBack = true;
      }

      if(myProperties.ExpandedAD == true
      	&& myProperties.AD2.On == true
      	&& myProperties.AD2.AdNumber == aMxx)
      {
        aPolygon.Commands = BitNr.Or(1 << 16, aPolygon.Commands);;
        aPolygon.Commands = BitNr.Reset(1 << 14, aPolygon.Commands);;
        aPolygon.Commands = BitNr.Reset(1 << 15, aPolygon.Commands);;
        aPolygon.SpindleSpeed = myAD2SpindleSpeedSaved;

        tmpBack = true;
      }

      return tmpBack;
    }

    /// <summary>
    /// Maps the relay number to its Output bit and sets or clears only that bit.
    /// </summary>
    private void SetRelay(Polygon aPolygon, byte aRelay, bool aOn)
    {
      Output x = OutputConverter.GetOutput(aRelay);
      if (aOn)
      {
        aPolygon.Output = (Output)(int)BitNr.Or((uint)x, (uint)aPolygon.Output);
      }
      else
      {
        aPolygon.Output = (Output)(int)BitNr.Reset((uint)x, (uint)aPolygon.Output);
      }
    }

    /// <summary>
    /// Clears the M04 output bit only when the M04 property is enabled.
    /// </summary>
    private void ResetM04(Polygon aPolygon)
    {
      if (myProperties.M04)
      {
        Output x = OutputConverter.GetOutput(myProperties.M04Input);
        aPolygon.Output = (Output)(int)BitNr.Reset((uint)x, (uint)aPolygon.Output);
      }
    }

    /// <summary>
    /// Must be called before the next program run, because the halt and M30 flags are never cleared
    /// elsewhere.
    /// </summary>
    public void Reset()
    {
      myM30 = false;
      myIsHalt = false;
    }

    /// <summary>
    /// Read only by the AD branches of SetMxx.
    /// </summary>
    public int AD0SpindleSpeedSaved
    {
    	set{ myAD0SpindleSpeedSaved = value;}
    }

    public int AD1SpindleSpeedSaved
    {
    	set{ myAD1SpindleSpeedSaved = value;}
    }

    public int AD2SpindleSpeedSaved
    {
    	set{ myAD2SpindleSpeedSaved = value; }
    }

    public bool IsM30
    {
      get { return myM30; }
    }
  }
}

namespace RaldaVia.Din66025
{
  /// <summary>
  /// Detects files written with FASTABS or MOVEABS keywords and rewrites their lines into DIN
  /// codes.
  /// </summary>
  public class NCP
  {

    private bool myNCP = false;
    /// <summary>
    /// C_NCP[i] is replaced by C_DIN[i], so both arrays must keep the same length and order.
    /// </summary>
    private string[] C_NCP = new string[] {"FASTABS", "MOVEABS", "VEL", "SPINDLE CW", "SPINDLE OFF", "COOLANT ON", "COOLANT OFF", "GETTOOL", "CCWABS", "CWABS", "PLANE XY", "PLANE XZ", "PLANE YZ", "RPM", "TIME"};
    private string[] C_DIN = new string[] {"G00", "G01", "F", "M03", "M05", "M08", "M09", "T", "G03", "G02", "G17", "G18", "G19", "S", "G04 H"};

    public NCP()
    {
    }

    /// <summary>
    /// Sets IsNCP from the start of the file, the first C_Basics.ReadBytes worth of characters
    /// upper-cased. An IOException is passed on to the caller.
    /// </summary>
    public void Check(string aFile)
    {

      TxtFile myFile = new TxtFile(aFile);

      myNCP = false;

      try
      {
        string s = new String(myFile.Read(C_Basics.ReadBytes)).ToUpper();
        if (IsThis(s))
        {
          myNCP = true;
        }
      }
      catch (System.IO.IOException e)
      {
        throw e;
      }

    }

    /// <summary>
    /// Returns the line unchanged when Check did not detect the dialect. The match is
    /// case-sensitive, so lower-case keywords are not replaced.
    /// </summary>
    public string Get(string aString)
    {
      if (myNCP == true)
      {
        for (int i = 0; i < C_NCP.Length; i++)
        {
          if (aString.IndexOf(C_NCP[i]) != -1)
          {
            // Order matters because CWABS is contained in CCWABS. With CCWABS first, "CCWABS"
            // becomes "G03". The other way round it would become "CG02".
            aString = aString.Replace(C_NCP[i], C_DIN[i]);
          }
        }
      }
      return aString;
    }

    public bool IsNCP
    {
      get { return myNCP; }
    }

    /// <summary>
    /// Expects text that is already upper-cased, as Check passes in.
    /// </summary>
    public bool IsThis(string aString)
    {
      if(aString.IndexOf("FASTABS") != -1)
      {
        return true;
      }
      if(aString.IndexOf("MOVEABS") != -1)
      {
        return true;
      }
      return false;
    }

  }
}
