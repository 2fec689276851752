/*
 * Turns a flat sequence of 48-byte polygon records into pen-down paths, joins paths whose ends
 * meet, and emits them as one travel-ordered record list. CreateGroups only returns its groups.
 * LinkGroups stores the list it is given as myLines and merges it in place, so ClearDoubleLines
 * and CreateOutList need LinkGroups to run first. CreateOutList repeatedly picks the path starting
 * nearest the current position and appends its records to List, with up moves at each path's start
 * and end. myID and the output list keep growing across calls on one instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Drawing;

using RaldaVia.Utility.Formulary;


namespace RaldaVia.Utility.CNC
{
  public class PolygonGroup
  {
    #region Members
    /// <summary>
    /// Position the next path is searched from; CreateOutList resets it to the origin and Next
    /// moves it to the end of each emitted path.
    /// </summary>
    PointF myStart = new PointF(0, 0);
    List<List<Polygon>> myLines;
    /// <summary>
    /// Post-increment means the first stamped record gets -1, the next 0, and so on.
    /// </summary>
    int myID = -1;
    Distance myDistance = new Distance();
    Fang myDistancePointPoint = new Fang();
    List<byte[]> myArrayList = new List<byte[]>();
    #endregion
    #region Constructor
    public PolygonGroup()
    {
    }
    #endregion
    #region Methods
    /// <summary>
    /// Group According to CommandByte
    /// </summary>
    /// <param name="aPolygonList">byte[] List</param>
    public List<List<Polygon>> CreateGroups(List<byte[]> aPolygonList)
    {
      // True while no path is open, so the next down move that changes X or Y starts a new path
      // seeded with the previous record.
      bool vNewList = true;
      List<Polygon> vLine = null;
      Polygon vPolygonOldDown = null;
      Polygon vPolygonDown = null;
      List<List<Polygon>> vReturn = new List<List<Polygon>>();
      for (int i = 0; i < aPolygonList.Count; i++)
      {
        vPolygonDown = new Polygon(aPolygonList[i]);

        if ((vPolygonOldDown != null) &&
          (vPolygonDown.IsDown()))
        {

          if ((vPolygonOldDown.X != vPolygonDown.X) ||
            (vPolygonOldDown.Y != vPolygonDown.Y))
          {
            if (vNewList)
            {
              if (vLine != null) vReturn.Add(vLine);
              vLine = new List<Polygon>();
              // The preceding record becomes the path's first point and is forced down; e.g. up
              // (0,0), down (10,0), down (10,5), up (20,20), down (20,30) yields
              // [(0,0),(10,0),(10,5)] and [(20,20),(20,30)].
              vPolygonOldDown.SetDown();
              vLine.Add(vPolygonOldDown);
            }
            vPolygonDown.SetDown();
            vLine.Add(vPolygonDown);

            vNewList = false;
            vPolygonOldDown = vPolygonDown;
            continue;
          }
        }
        // A record that is up, is the first one, or does not move in X or Y closes the open path.
        vNewList = true;

        vPolygonOldDown = vPolygonDown;
      }
      if ((vLine != null) && (vLine.Count > 0))
      {
        vReturn.Add(vLine);
      }
      return vReturn;
    }
    /// <summary>
    /// Clears double Lines
    /// </summary>
    public void ClearDoubleLines()
    {
      for (int i = 0; i < myLines.Count; i++)
      {
        List<Polygon> vLine = myLines[i];
        Compare(i, vLine);
      }

    }
    /// <summary>
    /// Clears Double Lines - Äqual Lines
    /// </summary>
    /// <param name="aIndex">Linie</param>
    /// <param name="aLine">Linie</param>
    private void Compare(int aIndex, List<Polygon> aLine)
    {
      for (int j = aIndex + 1; j < myLines.Count; j++)
      {
        List<Polygon> vLine2 = myLines[j];

        if (aLine.Count == vLine2.Count)
        {
          bool vEqual = true;
          for (int i = 0; i < vLine2.Count; i++)
          {
            if (!aLine[i].CompareXYZA(vLine2[i]))
            {
              vEqual = false;
              break;
            }
          }
          if (vEqual)
          {
            // Equality is exact on X, Y, Z and A, and only the first later match for each index is
            // removed.
            myLines.RemoveAt(j);
            break;
          }
        }
      }
    }
    public void LinkGroups(List<List<Polygon>> aList, double aFangDolerence)
    {
      Polygon vPointStart;
      Polygon vPointEnd;
      myLines = aList;
      for (int i = 0; i < myLines.Count; i++)
      {
        List<Polygon> vList = myLines[i];

        vPointStart = vList[0];
        vPointEnd = vList[vList.Count - 1];
        // The merged path may now touch further paths, so i is stepped back to retry the same
        // index.
        if (Link(i, vPointStart, true, aFangDolerence) || Link(i, vPointEnd, false, aFangDolerence))
        {
          i--;

        }
      }
    }
    private bool Link(int aIndex, Polygon aPolygon, bool aFirst, double aFangDolerence)
    {
      Polygon vPointStart;
      Polygon vPointEnd;
      for (int i = aIndex + 1; i < myLines.Count; i++)
      {
        List<Polygon> vList = myLines[i];
        vPointStart = vList[0];
        vPointEnd = vList[vList.Count - 1];
        // Parsed as (snap test) || exact XYZA match, so an exact match joins even without the snap
        // helper.
        if ((myDistancePointPoint != null) && (myDistancePointPoint.IsFang(aPolygon, vPointStart, aFangDolerence)) || (aPolygon.CompareXYZA(vPointStart)))
        {
          List<Polygon> vList2 = myLines[aIndex];

          if (aFirst)
          {
            // Our start meets its start, so it is reversed and prepended to end at the shared
            // point, which then appears twice.
            vList.Reverse();
            vList2.InsertRange(0, vList);
          }
          else
          {
            vList2.AddRange(vList);
          }
          myLines.RemoveAt(i);
          return true;
        }
        else if ((myDistancePointPoint != null) && (myDistancePointPoint.IsFang(aPolygon, vPointEnd, aFangDolerence)) || (aPolygon.CompareXYZA(vPointEnd)))
        {
          List<Polygon> vList2 = myLines[aIndex];
          if (aFirst)
          {
            vList2.InsertRange(0, vList);
          }
          else
          {
            // Our end meets its end, so it is reversed to continue from the shared point.
            vList.Reverse();
            vList2.AddRange(vList);
          }
          myLines.RemoveAt(i);
          return true;
        }

      }
      return false;
    }
    public void CreateOutList()
    {
      myStart = new System.Drawing.PointF(0, 0);
      while (Next()) ;
    }
    /// <summary>
    /// Next Vector
    /// </summary>
    private bool Next()
    {
      int vAdjacencyIndex = -1;
      List<Polygon> vOut = null;
      for (int i = 0; i < myLines.Count; i++)
      {
        // The strict comparison in SearchNext keeps the earliest index on ties.
        if (SearchNext(vAdjacencyIndex, i))
          vAdjacencyIndex = i;
      }
      if (vAdjacencyIndex != -1)
      {
        vOut = myLines[vAdjacencyIndex];
        AddToOut(vOut);
        // Paths are emitted in stored direction, so the next search starts from this path's last
        // point.
        myStart = vOut[vOut.Count - 1].GetPointF();
        myLines.RemoveAt(vAdjacencyIndex);
        return true;
      }
      return false;
    }
    private bool SearchNext(int aAdjacencyIndex, int aIndex)
    {
      if (aAdjacencyIndex == -1)
      {
        return true;
      }
      Polygon vPolygonAdjacency = myLines[aAdjacencyIndex][0];
      Polygon vPolygon = myLines[aIndex][0];
      if (myDistance.Get(myStart, vPolygonAdjacency) > myDistance.Get(myStart, vPolygon))
      {
        return true;
      }
      else
      {
        return false;
      }
    }
    private void AddToOut(List<Polygon> aLine)
    {
      Polygon vPolygonOldDown = null;
      Polygon vPolygonDown = null;
      for (int i = 0; i < aLine.Count; i++)
      {
        vPolygonDown = aLine[i];
        if (vPolygonOldDown == null)
        {
          // The first point is forced up so the machine travels to the path start; this changes
          // the Polygon held in the line.
          vPolygonDown.SetUp();
          vPolygonDown.ID = myID++;
          myArrayList.Add(vPolygonDown.ToByteArray());
        }
        else
        {
          // Consecutive duplicates in X, Y, Z, A, B, T and down state are dropped without using an
          // ID.
          if (!vPolygonOldDown.EqualsXYZABTDown(vPolygonDown))
          {
            vPolygonDown.ID = myID++;
            myArrayList.Add(vPolygonDown.ToByteArray());
          }
        }
        vPolygonOldDown = vPolygonDown;
      }
      if (myArrayList.Count > 0)
      {
        // Repeats the last emitted record as an up move to lift at the path end; it keeps that
        // record's ID.
        vPolygonDown = new Polygon(myArrayList[myArrayList.Count - 1]);
        vPolygonDown.SetUp();
        myArrayList.Add(vPolygonDown.ToByteArray());
      }
    }
    #endregion
    #region Properties
    public List<byte[]> List
    {
      get { return myArrayList; }
    }
    #endregion
  }
}
