using System;
using System.Collections.Generic;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.Edit
{
  /// <summary>
  /// Die Klass dient zum Einfügen von Vektordaten.
  /// </summary>
  public class Insert
  {
    /// <summary>
    /// Der Instanziierer.
    /// </summary>
    /// <param name="aCncEditor">Interface</param>
    public Insert(CncEditor aCncEditor)
    {
      myCncEditor = aCncEditor;
    }

    /// <summary>
    /// Werden Daten eingefügt, wird dieses Ereignis ausgelöst.
    /// </summary>
    public event EditorEventHandler OnEditorEventHandler;

    private CncEditor myCncEditor;
    private DataType myType;

    /// <summary>
    /// Setzt eine Liste in die bearbeitete Datei ein.
    /// </summary>
    /// <param name="aList">Die einzusetzende Liste.</param>
    /// <param name="aVectors">Flag Vektoren bzw Radien</param>
    /// <param name="aIndex">Stelle an der eingesetzt werden soll.</param>
    public void Set(List<byte[]> aList, bool aVectors, int aIndex)
    {
      if (aVectors)
      {
        Set(myCncEditor.GetVectors(), aList, aIndex);
      }
      else
      {
        Set(myCncEditor.GetRadius(), aList, aIndex);
      }
    }

    /// <summary>
    /// Joins the insert to its neighbours: an up entry just before aIndex is removed, and a leading
    /// up move is added or cleared so no line is cut from the old position.
    /// </summary>
    private void Set(PolygonList aSource, List<byte[]> aList, int aIndex)
    {
      int i = aIndex;
      if (aIndex > 0)
      {
        if (!new Polygon(aSource.List[i - 1]).IsDown())
        {
          // Pre-decrement makes i point at the removed slot, where the later InsertRange places
          // the list.
          aSource.List.RemoveAt(--i);
        }
      }
      // For a closed list that starts and ends down after a down neighbour, the first point is set
      // up so the jump to the closed contour is not cut.
      if (PolygonList.IsClosed(aList) && Polygon.IsDown(aList[0]) && Polygon.IsDown(aList[aList.Count - 1]))
      {
        if (i > 0 && Polygon.IsDown(aSource.List[i - 1]))
        {
          Polygon.SetUp(aList[0]);
        }
      }
      else
      {
        if (Polygon.IsDown(aList[0]))
        {
          // The added lead-in takes its fields from the first entry of the insert and is then set
          // up.
          Polygon myPolygon = new Polygon(aList[0]);
          myPolygon.SetUp();
          aList.Insert(0, myPolygon.ToByteArray());
        }
      }
      // If the next target entry is down, it becomes an up move so the tool does not cut from the
      // end of the insert; a trailing up entry in the insert is dropped then.
      if (aIndex > 0 && i < aSource.List.Count)
      {
        if (new Polygon(aSource.List[i]).IsDown())
        {
          if (PolygonList.IsClosed(aList) && Polygon.IsDown(aList[aList.Count - 1]))
          {
            Polygon.SetUp(aSource.List[i]);
          }
          else
          {
            if (!Polygon.IsDown(aList[aList.Count - 1]))
            {
              aList.RemoveAt(aList.Count - 1);
              Polygon.SetUp(aSource.List[i]);
            }
          }
        }
      }
      aSource.List.InsertRange(i, aList);
    }

    private PolygonList myList = new PolygonList();
    /// <summary>
    ///  Setzt die Bearbeitung nach einen Maus-Klick in den "Set-Mode" und fügt die Liste noch nicht ein.
    /// </summary>
    /// <param name="aList">Die einzufügende Liste</param>
    /// <param name="aType">Art der Liste</param>
    public void AddToSet(PolygonList aList, DataType aType)
    {
      myList = aList;
      myType = aType;
    }

    /// <summary>
    /// Fügt die unter AddToSet hinterlegt Liste ein.
    /// </summary>
    /// <param name="aScreenX">Mausposition in X</param>
    /// <param name="aScreenY">Mausposition in Y</param>
    /// <returns>true=Erfolgreich</returns>
    public bool Set(int aScreenX, int aScreenY)
    {
      // Inserting uses the list stored by AddToSet; with none stored, nothing is changed and no
      // undo step is saved.
      if (myList.List.Count > 0)
      {
        myCncEditor.Edit.Undo.Save();
        // The offset places the list's minimum corner at the click point, e.g. click at file X 100
        // with Min.X 20 moves every X by 80.
        PointD myPosition = CalculateFromScreen(myList, aScreenX, aScreenY);
        Move(myList, myPosition);
        Add(myList, myType);
        myCncEditor.View.Draw(View.Drawing.Redraw);
        // Reset clears the stored list, so a second click without a new AddToSet inserts nothing.
        Reset();
        SendMessage();
        return true;
      }
      return false;
    }

    /// <summary>
    /// Fügt die Liste an der vorgegebenen Stelle ein.
    /// </summary>
    /// <param name="aList">Einzufügende Liste</param>
    /// <param name="aX">X-Koordinate in mm</param>
    /// <param name="aY">Y-Koordinate in mm</param>
    /// <param name="aType">Art der Daten</param>
    /// <returns></returns>
    public bool Set(PolygonList aList, double aX, double aY, DataType aType)
    {
      if (aList.List.Count > 0)
      {
        myCncEditor.Edit.Undo.Save();
        PointD myPosition = CalculateFromMM(aList, aX, aY);
        Move(aList, myPosition);
        Add(aList, aType);
        myCncEditor.View.Draw(View.Drawing.Redraw);
        Reset();
        SendMessage();
        return true;
      }
      return false;
    }

    
    /// <summary>
    /// Fuegt die Liste am bisherigen Startpunkt hinzu.
    /// </summary>
    /// <param name="aList">Einzufügende Liste</param>
    /// <param name="aType">Art der Daten</param>
    /// <returns></returns>
    public bool Set(PolygonList aList, DataType aType)
    {
      if (aList.List.Count > 0)
      {
        myCncEditor.Edit.Undo.Save();
        Add(aList, aType);
        myCncEditor.View.Draw(View.Drawing.Redraw);
        Reset();
        SendMessage();
        return true;
      }
      return false;
    }

    private void SendMessage()
    {
      if (OnEditorEventHandler != null)
      {
        EditorEventArgs myEvent = new EditorEventArgs(EditorStatus.DataChanged);
        OnEditorEventHandler(this, myEvent);
      }
    }
    /// <summary>
    /// Setzt den Einsetz-Modus zurück.
    /// </summary>
    /// <returns></returns>
    public bool Reset()
    {
      bool myReturn = false;
      if (myList.List.Count > 0)
      {
        myReturn = true;
      }
      // Reports whether a stored list was dropped; the new empty list keeps later Count checks
      // valid.
      myList = new PolygonList();
      GC.Collect();
      return myReturn;
    }

    private void Add(PolygonList aList, DataType aType)
    {
      if (aType == DataType.Drills)
      {
        CopyPolygonList(myCncEditor.GetDrills(), aList);
        myCncEditor.GetDrills().UpdateMinMax();
      }
      else
      {
        CopyPolygonList(myCncEditor.GetVectors(), aList);
        myCncEditor.GetVectors().UpdateMinMax();
      }
    }

    private void CopyPolygonList(PolygonList aFinishList, PolygonList aSourceList)
    {
      // Entries are appended; a tool is added to ActiveTools only when no entry with the same T is
      // present yet.
      aFinishList.List.AddRange(aSourceList.List);
      foreach (Txx myTool in aSourceList.ActiveTools)
      {
        bool myIsNotIn = true;
        for (int i = 0; i < aFinishList.ActiveTools.Count; i++)
        {
          if (aFinishList.ActiveTools[i].T == myTool.T)
          {
            myIsNotIn = false;
            break;
          }
        }
        if (myIsNotIn)
        {
          aFinishList.ActiveTools.Add(myTool);
        }
      }
    }

    private void Move(PolygonList aList, PointD aPosition)
    {
      for (int i = 0; i < aList.List.Count; i++)
      {
        // Entries are moved in place, so the caller's list is shifted as well.
        Polygon.AddX(aList.List[i], (float)aPosition.X);
        Polygon.AddY(aList.List[i], (float)aPosition.Y);
      }
    }

    /// <summary>
    /// The mm input is converted into file units with the selected X and Y factors before the list
    /// minimum is subtracted; with a null list the plain converted point is not returned and the
    /// offset stays zero.
    /// </summary>
    private PointD CalculateFromMM(PolygonList aList, double aX, double aY)
    {
      PointD myPoint = new PointD(0, 0);
      double myX = myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactor().X, aX);
      double myY = myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactor().Y, aY);
      if (aList != null)
      {
        myPoint.X = myX - aList.Min.X;
        myPoint.Y = myY - aList.Min.Y;
      }
      return myPoint;
    }

    private PointD CalculateFromScreen(PolygonList aList, int aX, int aY)
    {
      PointD myPoint = myCncEditor.Calculation.GetPointFFromScreenToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactorXY(), aX, aY);
      if (aList != null)
      {
        myPoint.X -= aList.Min.X;
        myPoint.Y -= aList.Min.Y;
      }
      return myPoint;
    }
    /// <summary>
    /// Das Ereignis, wenn Daten eingefügt wurden.
    /// </summary>
    /// <param name="source">CNC-Editor-Interface</param>
    /// <param name="e">Das CNC-Editor-Event</param>
    public delegate void EditorEventHandler(object source, EditorEventArgs e);
  }
}
