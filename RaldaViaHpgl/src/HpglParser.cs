/*
 * Reads an HPGL text file into a flat list of command strings. Read empties the shared list, loads
 * the characters through TxtFile and passes them to CreateElements, which scans them one by one
 * and asks IsCommand whether the gathered text contains an inherited command name.
 */
using System;
using System.Collections;
using System.IO;

using RaldaVia.Utility.File.Txt;

namespace RaldaVia.Hpgl
{
  #region HpglParser 
  public class HpglParser : C_Hpgl
  {
    private ArrayList myElements = new ArrayList();

    #region betreff Konstruktor, Destruktor
    public HpglParser()
    {
    }
    #endregion betreff Konstruktor, Destruktor
    #region betreff Public-Methoden 
    /// <summary>
    /// Returns the live list, not a copy, so a later Read clears what callers hold.
    /// </summary>
    public ArrayList GetArrayList()
    {
      return myElements;
    }

    public void Read(string aFile)
    {
      try
      {
        myElements.Clear();

        TxtFile t=new TxtFile(aFile);
        char[] hpgl = t.ReadToEnd();
        if (hpgl != null)
        {
          CreateElements(hpgl);
        }
      }
      catch (IOException e)
      {
        throw e;
      }
    }
    #endregion
    #region betreff Private-Methoden 
    /// <summary>
    /// Trace: "PU10,20;IN;PD5" gives "PU10,20", "" and "PD5". A recognised command runs until a
    /// character that is not a digit, sign, point, comma, space or line break; an unrecognised one
    /// becomes an empty string at the next separator.
    /// </summary>
    private void CreateElements(char[] aHpgl)
    {
      bool isFirst = false;
      int hit = -1;
      string element = "";

      for (int i = 0; i < aHpgl.Length; i++)
      {
        // Suchen
        if (hit == -1&&element.Length>1)
        {
          element = element.ToUpper();
          hit = IsCommand(element);
        }

        if (hit != -1)
        {
          if (aHpgl[i] < '0' || aHpgl[i] > '9')
          {
            if (aHpgl[i] != '.' && aHpgl[i] != '-' && aHpgl[i] != '+' && aHpgl[i] != ' ' && aHpgl[i] != ',' && aHpgl[i] != '\r' && aHpgl[i] != '\n')
            {
              myElements.Add(element);
              hit = -1;
              element = "";
              isFirst = false;
            }
          }
        }
        
        if (hit == -1 && isFirst)
        {
          hit = -1;
          if (element.Length > 0)
          {
            myElements.Add("");
          }
          element = "";
          isFirst = false;
        }

        if (aHpgl[i] != ';' && aHpgl[i] != '\n' && aHpgl[i] != '\r')
        {
          element += aHpgl[i].ToString();
        }
        else
        {
          isFirst = true;
        }
      }
      if (element.Length > 0)
        myElements.Add(element);
    }

    private int IsCommand(string aString)
    {
      for (int i = 0; i < myHpglCommands.Length; i++)
      {
        // Returns the match position, though the caller only compares it with -1.
        int hit=aString.IndexOf(myHpglCommands[i]);
        if (hit!=-1)
          return hit;
      }
      return -1;
    }
    #endregion
  }
  #endregion
}
