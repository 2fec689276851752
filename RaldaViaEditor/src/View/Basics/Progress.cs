/*
 * Draws, step by step, the part of a running job that is already done. The caller adds records
 * with AddPolygonList and reports the current record and position with SetVector or SetDrill;
 * these also pick vector or drill rendering and read the tool, spindle speed and feed speed from
 * that record. DrawDiference paints only the records between LastIndex and Index, into the bitmap
 * and straight onto the picture box, and then moves LastIndex forward. Draw repaints everything so
 * far into a fresh bitmap. All drawing and Clear run under one static lock.
 */
using System.Collections.Generic;
using System.Drawing;

namespace RaldaVia.Editor.View.Basics
{
    // Fortschritt eines verfahr-Auftrages
    public class Progress : I_BitmapCreator
    {
        private CncEditor myCncEditor;
        private ProgData myProgData = new ProgData();
        private Drill myDrill;
        private Vector myVector;
        /// <summary>
        /// LastIndex is set to Index minus 2, so each step draws the last two records again,
        /// joining it to the previous one.
        /// </summary>
        private const int C_ReplayLines = 2;
        /// <summary>
        /// -1 until a Set call with an index inside the list; after Clear it keeps its last value.
        /// </summary>
        private int myTxx = -1;
        private int mySpindleSpeed;
        private float mySpeed;
        private bool myProgressRun;
        /// <summary>
        /// Vector mode is the default until SetDrill is called.
        /// </summary>
        private bool myVectors = true;
        
        public Progress(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
            myDrill = new Drill(myCncEditor);
            myVector = new Vector(myCncEditor, false, false);
        }

        public void SetDrill(int aIndex, float aX, float aY)
        {
            myProgData.Index = aIndex;
            myProgData.Position = new PointF(aX, aY);

            // Tool and speeds are read only when the index lies inside the list; otherwise they
            // keep their previous values while Index and Position still change.
            if (myProgData.PolygonList.Count > aIndex)
            {
                myTxx = RaldaVia.Utility.CNC.Polygon.GetTx(myProgData.PolygonList[aIndex]);
                mySpindleSpeed = RaldaVia.Utility.CNC.Polygon.GetSpindleSpeed(myProgData.PolygonList[aIndex]);
                mySpeed = RaldaVia.Utility.CNC.Polygon.GetSpeed(myProgData.PolygonList[aIndex]);
            }

            myVectors = false;
        }

        public void SetVector(int aIndex, float aX, float aY)
        {
            myProgData.Index = aIndex;
            myProgData.Position = new PointF(aX, aY);            

             if (myProgData.PolygonList.Count > aIndex)
            {
                myTxx = RaldaVia.Utility.CNC.Polygon.GetTx(myProgData.PolygonList[aIndex]);
                mySpindleSpeed = RaldaVia.Utility.CNC.Polygon.GetSpindleSpeed(myProgData.PolygonList[aIndex]);
                mySpeed = RaldaVia.Utility.CNC.Polygon.GetSpeed(myProgData.PolygonList[aIndex]);
            }

            myVectors = true;
        }
        
        public void AddPolygonList(List<byte[]> aPolygonList)
        {
            // Appends only; Index and LastIndex are left as they are.
            myProgData.PolygonList.AddRange(aPolygonList);
        }

        public int Txx
        {
            get
            {
                return myTxx;
            }            
        }

        public int SpindleSpeed
        {
            get
            {
                return mySpindleSpeed;
            }
        }

        public float Speed
        {
            get
            {
                return mySpeed;
            }
        }
        
        public bool IsDraw
        {
            get
            {
                // True only after LastIndex has moved past 0, e.g. Index 3 lifts LastIndex to 1 if
                // the list holds more than 3 records, while Index 2 leaves it at 0.
                if (myProgData.PolygonList.Count > 0 && myProgData.LastIndex > 0)
                {
                    return true;
                }
                else
                    return false;
            }            
        }
                            
        public void Clear()
        {
            // Goes through Action so that the new ProgData replaces the old one under the same
            // lock the drawing uses.
            Action(null, true);
        }                

        public PointF LastPosition
        {
            get
            {
                return myProgData.LastPosition;
            }
        }

        public int ID
        {
            get
            {
                return myProgData.ID;
            }            
        }

        public bool ProgressRun
        {
            get
            {
                return myProgressRun;
            }
        }

        private void UpdateIndex()
        {            
            // LastIndex moves only forward, only while Index is inside the list, and only to a
            // positive value, e.g. Index 10, LastIndex 5 and 20 records give 8, while Index 6
            // leaves it at 5 because 4 is not greater.
            if (myProgData.Index - C_ReplayLines > myProgData.LastIndex && myProgData.PolygonList.Count > myProgData.Index && (myProgData.Index - C_ReplayLines) > 0)
            {
                myProgData.LastIndex = myProgData.Index - C_ReplayLines;
            }
        }

        private void UpdateLastPosition()
        {
            // Stores the current position, converted from mm to file units with the selected
            // per-axis factor, as LastPosition; nothing is stored unless the list has more records
            // than GetCount returns.
            if (myProgData.PolygonList.Count > GetCount())
            {
                RaldaVia.Utility.CNC.Polygon aPolygon = new RaldaVia.Utility.CNC.Polygon(myProgData.PolygonList[GetCount()]);
                aPolygon.X = (float)myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactor().X, myProgData.Position.X);
                aPolygon.Y = (float)myCncEditor.Calculation.GetNumberFromMMToFile(myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactor().Y, myProgData.Position.Y);
                myProgData.LastPosition = new PointF(aPolygon.X , aPolygon.Y);
            }            
        }

        public void Draw(Bitmap aBitmap)
        {
            // A null bitmap or an empty list draws nothing, and the indexes stay unchanged.
            if (aBitmap != null && myProgData.PolygonList.Count > 0)
            {
                lock (myThisLock)
                {
                    // UpdateIndex runs first so the drill range below already includes the latest
                    // advance of LastIndex.
                    UpdateIndex();
                    UpdateLastPosition();

                    if (myVectors)
                    {
                        if (myProgData.PolygonList.Count > myProgData.Index)
                        {
                            // The vector path covers all records before the current one; the drill
                            // branch stops at LastIndex, which trails Index.
                            myVector.Draw(aBitmap, myProgData.PolygonList.GetRange(0, myProgData.Index));
                        }
                    }
                    else
                    {
                        using (Graphics aGraphics = Graphics.FromImage(aBitmap))
                        {
                            myDrill.Draw(aGraphics, myProgData.PolygonList.GetRange(0, myProgData.LastIndex));
                        }
                    }                    
                }
            }
        }

        // vollen Unterschied in Mitte ableben : wieder zeichnen
        public void DrawDiference(Bitmap aBitmap)
        {
            // Passes false, so this draws the new records and never clears.
            Action(aBitmap, false);
        }

        private void Action(Bitmap aBitmap, bool aClear)
        {
            if (!aClear)
            {
                if (aBitmap != null && myProgData.PolygonList.Count > 0)
                {
                    lock (myThisLock)
                    {
                        // Turns true on the first step and is set back to false only by Clear.
                        myProgressRun = true;
                        UpdateLastPosition();

                        // Number of new records, e.g. LastIndex 8 and Index 12 give records 8 to
                        // 11; with only 10 records in the list the count is cut to 2.
                        int aCount = GetCount();

                        if (myProgData.LastIndex + aCount > myProgData.PolygonList.Count)
                        {
                            aCount = myProgData.PolygonList.Count - myProgData.LastIndex;
                        }

                        if (aCount > 0)
                        {
                            if (myVectors)
                            {
                                // The same range is drawn twice: into the bitmap so later repaints
                                // keep it, and onto the picture box so it shows at once without
                                // waiting for a repaint.
                                myVector.Draw(aBitmap, myProgData.PolygonList.GetRange(myProgData.LastIndex, aCount));
                                using (Graphics aScreenGraphics = myCncEditor.PictureBox.CreateGraphics())
                                {
                                    myVector.Draw(aScreenGraphics, myProgData.PolygonList.GetRange(myProgData.LastIndex, aCount));
                                }
                            }
                            else
                            {
                                using (Graphics aGraphics = Graphics.FromImage(aBitmap))
                                {
                                    myDrill.Draw(aGraphics, myProgData.PolygonList.GetRange(myProgData.LastIndex, aCount));
                                }
                                using (Graphics aScreenGraphics = myCncEditor.PictureBox.CreateGraphics())
                                {
                                    myDrill.Draw(aScreenGraphics, myProgData.PolygonList.GetRange(myProgData.LastIndex, aCount));
                                }
                            }
                                                       
                            // After drawing, LastIndex moves to Index minus 2, so the next step
                            // starts two records back.
                            UpdateIndex();
                        }
                    }
                }
            }
            else
            {
                lock (myThisLock)
                {
                    myProgressRun = false;
                    // A new ProgData drops the records, both indexes and the positions, and sets
                    // ID back to -1; Txx, the speeds and the vector/drill mode keep their values.
                    myProgData = new ProgData();

                    System.GC.Collect();
                }
            }
        }
        
        // berechnet die Anzahl der neuen Linien die gezeichnet werden sollen
        private int GetCount()
        {
            // Goes negative when Index falls below LastIndex; then 0 is returned, so no range is
            // drawn.
            int aCount = myProgData.Index - myProgData.LastIndex;

            if (aCount < 0)
            {
                return 0;
            }

            return aCount;
        }

        /// <summary>
        /// Static, so every Progress instance shares this one lock and their draws and clears run
        /// one at a time.
        /// </summary>
        private static object myThisLock = new object();
    }
}
