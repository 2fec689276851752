/*
 * Turns vector data into drill entries once the user confirms a dialog. Two kinds of input become
 * drill sequences appended to the drill list: isolated down entries in the vector list, and
 * crossings of two-entry straight lines. Start calls SetDrillsFromPoints before
 * SetDrillsFromCrosses. Each of these saves an undo state once, before its first change, and uses
 * UpdateTools to copy tool definitions. SearchCrosses runs the intersection test on the shared
 * myCut, and SetDrillsFromCrosses then reads the cut point it left there.
 */
using System;
using System.Collections.Generic;
using RaldaVia.Editor.Dialogs;
using System.Windows.Forms;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.Edit
{
  /// <summary>
  /// Die Klasse konvertiert Daten aus den Vektoren bzw. Radien in Bohrlochdaten.
  /// </summary>
  public class DrillConverter
  {
    /// <summary>
    /// Der Instanziierer.
    /// </summary>
    /// <param name="aCncEditor">Interface</param>
    public DrillConverter(CncEditor aCncEditor)
    {
      myCncEditor = aCncEditor;
      // This tolerance stays on myCut for the converter's lifetime and applies to every
      // intersection test made in SearchCrosses.
      myCut.Tolerance = 1f;
    }

    private CncEditor myCncEditor;
    private Utility.Formulary.Cut myCut = new RaldaVia.Utility.Formulary.Cut();

    /// <summary>
    /// Startet den Wandlungsvorgang. Der Nutzer wird über einen Dialog nach den Einstellungen befragt.
    /// </summary>
    public void Start()
    {
      DlgDrillConverter myDlg = new DlgDrillConverter(myCncEditor.GetVectors().ActiveTools);
      myCncEditor.Settings.DrillConverterSettings.UpdateToDialog(myDlg);
      // With one vector entry or none, none of the cases in SetDrillsFromPoints can match, because
      // each case needs a neighbour entry.
      if (myCncEditor.GetVectors().List.Count <= 1)
      {
        myDlg.DisableConver();
      }
      if (myDlg.ShowDialog() == DialogResult.OK)
      {
        myCncEditor.Cursor = Cursors.WaitCursor;
        // The settings are written back before converting because both conversion methods read
        // their flags from the settings, not from the dialog.
        myCncEditor.Settings.DrillConverterSettings.UpdateToSettings(myDlg);
        if (myCncEditor.Settings.DrillConverterSettings.Points)
        {
          SetDrillsFromPoints();
        }
        if (myCncEditor.Settings.DrillConverterSettings.Crosses)
        {
          SetDrillsFromCrosses();
        }
       
        myCncEditor.Cursor = Cursors.Default;
        // SetDrillsFromPoints only selects the entries it consumed, and this call deletes the
        // selected entries after both conversions have run.
        if (myCncEditor.Settings.DrillConverterSettings.DelInputDrills)
        {
          Deletor myDelete = new Deletor(myCncEditor);
          myDelete.DelAllSelected(false);
        }
        myCncEditor.GetDrills().UpdateActiveToolNumbers();
        myCncEditor.GetDrills().UpdateMinMax();
        myCncEditor.View.Redraw();
      }
    }

    private void SetDrillsFromCrosses()
    {
      bool wasSaved = false;
      // txx is the last tool number passed to UpdateTools, and -1 makes the first converted drill
      // copy its tool.
      int txx = -1;
      Utility.CNC.PolygonGroup myGroup = new RaldaVia.Utility.CNC.PolygonGroup();
      List<List<Utility.CNC.Polygon>> myPolygonGroups = myGroup.CreateGroups(myCncEditor.GetVectors().List);
      for (int i = 0; i < myPolygonGroups.Count; i++)
      {
        List<Utility.CNC.Polygon> myLine1 = myPolygonGroups[i];
        if (myLine1.Count == 2)
        {
          if (myLine1[1].IsDown())
          {
            // Only the first matching later group is used, so a line crossed by several later
            // lines gives a drill only at its first crossing in group order.
            int k = SearchCrosses(myPolygonGroups, i);
            if (k != -1)
            {
              if (!wasSaved)
              {
                myCncEditor.Edit.Undo.Save();
                wasSaved = true;
              }
              // The clone keeps the fields of the line's end entry, and only X and Y are replaced
              // by the cut point that SearchCrosses left in myCut.
              Utility.CNC.Polygon myDrillPoint = myLine1[1].Clone();
              myDrillPoint.X = (float)myCut.CutPoint.X;
              myDrillPoint.Y = (float)myCut.CutPoint.Y;
              // A drill is written as up, optional stop, down and up again at one position, and
              // ToByteArray is called after each state change so that each list entry holds its
              // own state.
              myDrillPoint.SetUp();
              myCncEditor.GetDrills().List.Add(myDrillPoint.ToByteArray());
              if (myCncEditor.Settings.DrillConverterSettings.M00)
              {
                Utility.CNC.Polygon myStopPoint = myDrillPoint.Clone();
                // When M00 is set, a copy of the up entry with bit value 4 ORed into its commands
                // is inserted before the down entry.
                myStopPoint.Commands = BitNr.Or(4, myStopPoint.Commands);
                myCncEditor.GetDrills().List.Add(myStopPoint.ToByteArray());
              }
              myDrillPoint.SetDown();
              myCncEditor.GetDrills().List.Add(myDrillPoint.ToByteArray());
              myDrillPoint.SetUp();
              myCncEditor.GetDrills().List.Add(myDrillPoint.ToByteArray());
              txx = UpdateTools(txx, myDrillPoint);

              if (myCncEditor.Settings.DrillConverterSettings.DelInputDrills)
              {
                // Group k is removed first: k is always greater than i, so index i stays valid,
                // whereas removing myLine1 first would shift k down by one. The i-- makes the loop
                // revisit index i, which now holds the following group.
                myPolygonGroups.RemoveAt(k);
                myPolygonGroups.Remove(myLine1);
                i--;
              }
            }
          }
        }
      }
      // The vector list is rebuilt from the remaining groups only if a crossing was converted;
      // otherwise the original list stays as it was.
      if (myCncEditor.Settings.DrillConverterSettings.DelInputDrills & wasSaved)
      {
        myGroup.LinkGroups(myPolygonGroups, 0);
        myGroup.CreateOutList();
        myCncEditor.GetVectors().List = myGroup.List;
        myCncEditor.GetVectors().UpdateMinMax();
        myCncEditor.GetVectors().UpdateActiveToolNumbers();
        GC.Collect();
      }
    }

    /// <summary>
    /// Returns the index of the first group after aIndexOfFirstLine that is a two-entry line with a
    /// down end and intersects the first line, or -1 if there is none. Starting after the first
    /// index tests each pair of groups once.
    /// </summary>
    private int SearchCrosses(List<List<Utility.CNC.Polygon>> aList, int aIndexOfFirstLine)
    {
      List<Utility.CNC.Polygon> myLine1 = aList[aIndexOfFirstLine];
      for (int i = aIndexOfFirstLine + 1; i < aList.Count; i++)
      {
        List<Utility.CNC.Polygon> myLine2 = aList[i];
        // With OnlyTool set, only the candidate's tool is compared with the setting, and the first
        // line's tool is not checked.
        if (myLine2.Count == 2 && (!myCncEditor.Settings.DrillConverterSettings.OnlyTool || (myCncEditor.Settings.DrillConverterSettings.OnlyTool && (myCncEditor.Settings.DrillConverterSettings.Tool == myLine2[1].T))))
        {
          if (myLine1.Count == 2)
          {
            if (myLine2[1].IsDown())
            {
              // A successful Search leaves the intersection in myCut.CutPoint, and the caller
              // reads it right after this method returns.
              if (myCut.Search(myLine1[0].GetPointF(), myLine1[1].GetPointF(), myLine2[0].GetPointF(), myLine2[1].GetPointF()))
              {
                return i;
              }
            }
          }
        }
      }
      return -1;
    }

    /// <summary>
    /// Turns each down entry whose neighbours are up entries into a drill at its own position, with
    /// separate cases for the first, inner and last entry. Only the inner case also requires X, Y,
    /// Z, A and B to equal those of the preceding entry. For example, up(10,5), down(10,5),
    /// up(20,5) gives a drill at (10,5).
    /// </summary>
    private void SetDrillsFromPoints()
    {
      bool wasSaved = false;
      int txx = -1;
      Utility.CNC.Polygon myPolygon;
      
      for (int i = 0; i < myCncEditor.GetVectors().List.Count; i++)
      {
        myPolygon = new RaldaVia.Utility.CNC.Polygon(myCncEditor.GetVectors().List[i]);
        if (myPolygon.IsDown())
        {
          // The count check keeps List[i + 1] in range, and a single-entry list matches no case.
          if (i == 0 & myCncEditor.GetVectors().List.Count>1)
          {
            if (!Utility.CNC.Polygon.IsDown(myCncEditor.GetVectors().List[i + 1]))
            {
              if (!wasSaved)
              {
                myCncEditor.Edit.Undo.Save();
                wasSaved = true;
              }
              txx = UpdateTools(txx, myPolygon);
              myPolygon.SetUp();
              myCncEditor.GetDrills().List.Add(myPolygon.ToByteArray());
              if (myCncEditor.Settings.DrillConverterSettings.M00)
              {
                Utility.CNC.Polygon myStopPoint = myPolygon.Clone();
                myStopPoint.Commands = BitNr.Or(4, myStopPoint.Commands);
                myCncEditor.GetDrills().List.Add(myStopPoint.ToByteArray());
              }
              myPolygon.SetDown();
              myCncEditor.GetDrills().List.Add(myPolygon.ToByteArray());
              myPolygon.SetUp();
              myCncEditor.GetDrills().List.Add(myPolygon.ToByteArray());
              if (myCncEditor.Settings.DrillConverterSettings.DelInputDrills)
              {
                // Entries are only selected here, not removed, so the indices in this loop stay
                // valid; Start deletes them afterwards.
                Utility.CNC.Polygon.Select(myCncEditor.GetVectors().List[i], true);
              }
            }
          }
          if (i > 0 & myCncEditor.GetVectors().List.Count > i + 1)
          {
            if (!Utility.CNC.Polygon.IsDown(myCncEditor.GetVectors().List[i - 1]) &&
              !Utility.CNC.Polygon.IsDown(myCncEditor.GetVectors().List[i + 1]) &&
              myPolygon.EqualsXYZAB(new RaldaVia.Utility.CNC.Polygon(myCncEditor.GetVectors().List[i - 1])))
            {
              if (!wasSaved)
              {
                myCncEditor.Edit.Undo.Save();
                wasSaved = true;
              }
              txx = UpdateTools(txx, myPolygon);
              myPolygon.SetUp();
              myCncEditor.GetDrills().List.Add(myPolygon.ToByteArray());
              if (myCncEditor.Settings.DrillConverterSettings.M00)
              {
                Utility.CNC.Polygon myStopPoint = myPolygon.Clone();
                myStopPoint.Commands = BitNr.Or(4, myStopPoint.Commands);
                myCncEditor.GetDrills().List.Add(myStopPoint.ToByteArray());
              }
              myPolygon.SetDown();
              myCncEditor.GetDrills().List.Add(myPolygon.ToByteArray());
              myPolygon.SetUp();
              myCncEditor.GetDrills().List.Add(myPolygon.ToByteArray());
              if (myCncEditor.Settings.DrillConverterSettings.DelInputDrills)
              {
                Utility.CNC.Polygon.Select(myCncEditor.GetVectors().List[i], true);
              }
            }
          }
          // The last entry has no successor, so only its predecessor must be up.
          if (i>0 & myCncEditor.GetVectors().List.Count == i + 1)
          {
            if (!Utility.CNC.Polygon.IsDown(myCncEditor.GetVectors().List[i - 1]))
            {
              if (!wasSaved)
              {
                myCncEditor.Edit.Undo.Save();
                wasSaved = true;
              }
              txx = UpdateTools(txx, myPolygon);
              myPolygon.SetUp();
              myCncEditor.GetDrills().List.Add(myPolygon.ToByteArray());
              if (myCncEditor.Settings.DrillConverterSettings.M00)
              {
                Utility.CNC.Polygon myStopPoint = myPolygon.Clone();
                myStopPoint.Commands = BitNr.Or(4, myStopPoint.Commands);
                myCncEditor.GetDrills().List.Add(myStopPoint.ToByteArray());
              }
              myPolygon.SetDown();
              myCncEditor.GetDrills().List.Add(myPolygon.ToByteArray());
              myPolygon.SetUp();
              myCncEditor.GetDrills().List.Add(myPolygon.ToByteArray());
              if (myCncEditor.Settings.DrillConverterSettings.DelInputDrills)
              {
                Utility.CNC.Polygon.Select(myCncEditor.GetVectors().List[i], true);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// When CopyTools is set and the polygon's tool differs from aTxx, copies that vector tool into
    /// the drill tools and returns the new tool number. In a run of drills with tool 2, only the
    /// first drill of the run copies the tool.
    /// </summary>
    private int UpdateTools(int aTxx, Utility.CNC.Polygon aPolygon)
    {
      if (myCncEditor.Settings.DrillConverterSettings.CopyTools)
      {
        if (aTxx != aPolygon.T)
        {
          aTxx = aPolygon.T;
          Utility.CNC.ToolProperty myTool = myCncEditor.GetVectors().Tools.GetTool(aTxx);
          myCncEditor.GetDrills().Tools.UpdateTool(myTool);
        }
      }
      return aTxx;
    }
  }
}
