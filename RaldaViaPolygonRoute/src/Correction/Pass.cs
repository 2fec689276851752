/*
 * Steps through an input point list one entry at a time for the radius correction. It holds the
 * current entry and its index, and keeps a reference to the output list being filled. Callers call
 * IsNext before reading Current.
 */
using System;
using System.Collections.Generic;
using RaldaVia.Utility.CNC;

namespace RaldaVia.PolygonRoute.Correction {
  public class Pass {
    private List<byte[]> myInputList;
    private List<byte[]> myOutputList;
    private int myCount;
    private Polygon myFirst;
    private Polygon myLast;
    private bool myDisplaced = false;
    /// <summary>
    /// Starts at -1 so that the first IsNext moves to index 0.
    /// </summary>
    private int myIndex = -1;
    private Polygon myNext=null;

    public Pass(List<byte[]> aInputList, List<byte[]> aOutputList) {
      myInputList = aInputList;
      myOutputList = aOutputList;
      myCount = myInputList.Count;
      if (myInputList.Count > 2) {
        myFirst = new Polygon(myInputList[0]);
        myLast = new Polygon(myInputList[myInputList.Count - 1]);
      }
    }

    public bool IsData() {
      if (myOutputList.Count == 0) {
        return false;
      }
      return true;
    }

    public bool IsNext() {
      // Past the end, Current becomes null and the index stays on the last entry.
      if (myIndex + 1 < myCount) {
        myNext = new Polygon(myInputList[++myIndex]);
        return true;
      }
      myNext = null;
      return false;
    }
    public bool IsLast() {
      if (myIndex + 1 < myCount) {
        return false;
      }
      return true;
    }

    public bool IsDisplaced {
      get { return myDisplaced; }
    }
    public Polygon Current {
      get { return myNext; }
    }

    public int Index { 
      get { return myIndex; }
    }
    public int Count {
      get { return myCount; }
    }
  }
}
