/*
 * Keeps a CNC path as a list of fixed-length binary records and offers operations on it for
 * selection, pauses, tool numbers and bounding boxes. PolygonWriter appends records to a hidden
 * file and widens the bounds of down records as it goes. PolygonList.Init reads that file back
 * through PolygonReader in Polygon.Length chunks. It can trim leading and trailing up records,
 * then refreshes active tools and bounds and deletes the file. PolygonSize does the bounds and
 * trimming work for both sides, using per-axis first-value flags so that the first value it sees
 * seeds both min and max. Flags, tool number and coordinates are read and changed only through
 * Polygon's members.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Utility.CNC
{
    using File = System.IO.File;
    /// <summary>
    /// Container of the records in myLines plus tool tables and cached bounds; min, max, speeds and
    /// Dimension are only as current as the last UpdateMinMax or Size call.
    /// </summary>
    [Serializable()]

    public class PolygonList:ICloneable
    {
        #region Member
        /// <summary>
        /// Fixed at construction; the constructors that take no flag set it to false.
        /// </summary>
        readonly private bool myKnowUnit;
        /// <summary>
        /// Size passed to ToolList; cast to byte, which works because 250 is below 256.
        /// </summary>
        public  const int C_ToolCount = 250;
        /// <summary>
        /// Filled by ActiveTool.CreateActiveToolNumbers from the records whenever
        /// UpdateActiveToolNumbers runs.
        /// </summary>
        private List<Txx> myActiveTools = new List<Txx>(5);
        private ArrayList myActiveToolsSequenceFromFile = new ArrayList ();
        private bool myAxis4InGrad;
        private ArrayList myFailedTools = new ArrayList();
        private List<Txx> myG41G42Tools = new List<Txx>();
        /// <summary>
        /// Each entry is one record of Polygon.Length bytes; list order is path order, and
        /// consecutive records are treated as segments by GetNearLine.
        /// </summary>
        private List<byte[]> myLines = new List<byte[]>();
        /// <summary>
        /// When false, InitFromFile strips up records from the start and end after loading.
        /// </summary>
        private bool myLoadExactly = true;
        private DataFrom myDataFrom;
        /// <summary>
        /// Written by the instance GetNearLine overloads: the best distance found, or 1E+17 when no
        /// segment qualified.
        /// </summary>
        private double myDistanceBetweenPiontAndLine;
        private DeviationAxis myDeviationAxis;
        private Dimension myDimension;
        /// <summary>
        /// Initial bounds of zero, replaced by UpdateMinMax or Size.
        /// </summary>
        private PointF5D myMax = new PointF5D(0f, 0f, 0f, 0f, 0f);
        private double myMaxSpeed;
        private PointF5D myMin = new PointF5D(0f, 0f, 0f, 0f, 0f);
        private double myMinSpeed;
        private byte myLayerCount = 0;
        private ToolList myToolList = new ToolList((byte)C_ToolCount);
        /// <summary>
        /// Source file for Init; an instance built without a file name keeps this initial value,
        /// and Init then loads nothing.
        /// </summary>
        readonly private string myTempFile = "";
        #endregion
        #region Contsruktor
        /// <summary>
        /// File-backed list; Dimension keeps its default value until UpdateMinMax sets it from the
        /// data.
        /// </summary>
        public PolygonList(string aTempFile, bool aKnowUnit)
        {
            myTempFile = aTempFile;
            myKnowUnit = aKnowUnit;
        }
        public PolygonList(string aTempFile, Dimension aDimension, bool aKnowUnit)
        {
            myTempFile = aTempFile;
            myDimension = aDimension;
            myKnowUnit = aKnowUnit;
        }
        /// <summary>
        /// Also records whether the fourth axis is in degrees; nothing in this class reads that
        /// flag except the property.
        /// </summary>
        public PolygonList(string aTempFile, Dimension aDimension, bool aAxis4InGrad, bool aKnowUnit)
        {
            myTempFile = aTempFile;
            myDimension = aDimension;
            myAxis4InGrad = aAxis4InGrad;
            myKnowUnit = aKnowUnit;
        }
        /// <summary>
        /// In-memory list without a temp file, so Init does nothing.
        /// </summary>
        public PolygonList(Dimension aDimension, bool aKnowUnit)
        {
            myDimension = aDimension;
            myKnowUnit = aKnowUnit;
        }
        public PolygonList(Dimension aDimension)
        {
            myDimension = aDimension;
            myKnowUnit = false;
        }
        /// <summary>
        /// Empty list with no file and IsKnowUnit false.
        /// </summary>
        public PolygonList()
        {
            myKnowUnit = false;
        }
        #endregion
        #region Properties
        public bool IsKnowUnit
        {
            get { return myKnowUnit; }
        }
        public DataFrom DataFrom
        {
            get { return myDataFrom; }
            set { myDataFrom = value; }
        }
        public double DistanceBetweenPiontAndLine
        {
            get { return myDistanceBetweenPiontAndLine; }
        }
        public DeviationAxis DeviationAxis
        {
            get { return myDeviationAxis; }
            set { myDeviationAxis = value; }
        }
        public bool LoadExactly
        {
            get { return myLoadExactly; }
            set { myLoadExactly = value; }
        }
        public bool Axis4InGrad
        {
            get { return myAxis4InGrad; }
            set { myAxis4InGrad = value; }
        }
        public byte LayerCount
        {
            get { return myLayerCount; }
            set { myLayerCount = value; }
        }
        /// <summary>
        /// Linien - werden als Binär gespeichert
        /// </summary>
        [XmlElement("Polygon", Type = typeof(byte[]))]
        public List<byte[]> List
        {
            // The setter replaces the whole record list; cached bounds and active tools are not
            // refreshed.
            get { return myLines; }
            set { myLines = value; }
        }

        /// <summary>
        /// Tabelle aller möglichen Txx
        /// </summary>
        public ToolList Tools
        {
            get { return myToolList; }
            set { myToolList = value; }
        }

        /// <summary>
        /// XmlSerializer writes each element of the untyped list as a Txx element.
        /// </summary>
        [XmlElement("ActiveToolsSequenceFromFile", Type = typeof(Txx))]
        public ArrayList ActiveToolsSequenceFromFile
        {
            get { return myActiveToolsSequenceFromFile; }
            set { myActiveToolsSequenceFromFile = value; }
        }
        /// <summary>
        /// Txx welche Verwendet werden
        /// </summary>
        [XmlElement("ActiveTools", Type = typeof(Txx))]
        public List<Txx> ActiveTools
        {
            get { return myActiveTools; }
            set { myActiveTools = value; }
        }

        /// <summary>
        /// alle G41/G42 enthaltene Toolnummern 
        /// </summary>
        [XmlElement("G41G42Tools", Type = typeof(Txx))]
        public List<Txx> G41G42Tools
        {
            get { return myG41G42Tools; }
            set { myG41G42Tools = value; }
        }

        [XmlElement("FailedTools", Type = typeof(Txx))]
        public ArrayList FailedTools
        {
            get { return myFailedTools; }
            set { myFailedTools = value; }
        }
        /// <summary>
        /// alle X,Y,Z,A,B Minimum
        /// </summary>
        public PointF5D Min
        {
            get { return myMin; }
        }

        /// <summary>
        /// alle X,Y,Z,A,B Maximum
        /// </summary>
        public PointF5D Max
        {
            get { return myMax; }
        }

        /// <summary>
        /// Geschwindigkeit minimum
        /// </summary>
        public double MinSpeed
        {
            get { return myMinSpeed; }
        }

        /// <summary>
        /// Geschwindigkeit Maximum
        /// </summary>
        public double MaxSpeed
        {
            get { return myMaxSpeed; }
        }

        #endregion
        #region Functions
        /// <summary>
        /// alle Daten vom übergebenen Objekt werden in das aktuelle objekt kopiert und das neue object returniert
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Builds the copy with the same temp file and unit flag. Records, active tools and
            // failed tools are cloned one by one, so edits to the copy do not reach this list's
            // arrays. Dimension and bounds are recomputed by UpdateMinMax at the end; fields not
            // assigned here keep the new object's defaults.
            PolygonList aList = new PolygonList(myTempFile, myKnowUnit);

            foreach (byte[] aLine in myLines)
                aList.List.Add((byte[])aLine.Clone());
            foreach (Txx aTxx in myActiveTools)
                aList.ActiveTools.Add((Txx)aTxx.Clone());
            foreach (Txx aTxx in myFailedTools)
                aList.FailedTools.Add(aTxx.Clone());


            // Replaces entries by index, so the copy's ToolList must have at least as many entries
            // as this one.
            for (int i = 0; i < myToolList.List.Count; i++)
                aList.Tools.List[i] = ((ToolProperty)myToolList.List[i]).Clone();
            aList.LoadExactly = myLoadExactly;

            aList.UpdateMinMax();
            return aList;
        }
        /// <summary>
        /// Auswahl ab dem ersten selektierten Polygonzug aufheben
        /// </summary>
        public void RemoveSelectNext()
        {
            // Walks forward to the first selected record, then deselects it and the records after
            // it. Up records are deselected until a down record has been seen; after that, the
            // next up record ends the run. Example: 0 up, 1 up(selected), 2 down, 3 down, 4 up
            // deselects 1 to 3 and returns at 4.
            bool aFirstPolygon = false;
            bool aRemoveAll = false;
            foreach (byte[] aLine in myLines)
            {
                if (Polygon.IsSelected(aLine))
                    aRemoveAll = true;

                // Once started, records are deselected whatever their own selection state.
                if (aRemoveAll)
                    if ((Polygon.IsDown(aLine)) || (!aFirstPolygon))
                    {
                        if (Polygon.IsDown(aLine))
                            aFirstPolygon = true;
                        Polygon.Select(aLine, false);
                    }
                    else
                        return;
            }
        }
        /// <summary>
        /// nach vorhandenen Selektierten von aktueller Position rückwärts Selektieren
        /// </summary>
        public void SelectBack()
        {
            bool aFirstPolygon = false;
            bool aInvert = false;
            // Walks backward and stops before index 0, so record 0 is never changed here.
            for (int i = myLines.Count - 1; i > 0; i--)
            {
                // The first unselected record seen from the end starts the run that gets selected.
                if (!Polygon.IsSelected(myLines[i]))
                    aInvert = true;

                // Same run rule as RemoveSelectNext: down records are selected, up records only
                // until a down one is seen. Example: 0 up, 1 down, 2 down, 3 up, 4 down, all
                // unselected, selects only 4 and returns at 3.
                if (aInvert)
                    if ((Polygon.IsDown(myLines[i])) || (!aFirstPolygon))
                    {
                        if (Polygon.IsDown(myLines[i]))
                            aFirstPolygon = true;
                        Polygon.Select(myLines[i], true);
                    }
                    else
                        return;
            }
        }
        /// <summary>
        /// Alle Polygonzüge selektieren
        /// </summary>
        public void SelectAll()
        {
            foreach (byte[] aLine in myLines)
                Polygon.Select(aLine, true);
        }
        /// <summary>
        /// alle Polygonzüge welche die übergebenen T enthalten
        /// </summary>
        public void Select(byte aT)
        {
            // Adds matching records to the current selection; records of other tools keep their
            // state.
            foreach (byte[] aLine in myLines)
                if (Polygon.GetTx(aLine) == aT)
                    Polygon.Select(aLine, true);
        }
        /// <summary>
        /// bei allen Polygonzüge die ID setzen
        /// </summary>
        public void SetID()
        {
            // IDs run from 0 in list order; CreateID does the same with a null check.
            int aID = 0;
            foreach (byte[] aLine in myLines)
                Polygon.SetID(aLine, aID++);
        }
        /// <summary>
        /// remove allen selektieten
        /// </summary>
        public void RemoveSelect()
        {
            foreach (byte[] Line in myLines)
                Polygon.Select(Line, false);
        }
        /// <summary>
        /// Deselects the start record unconditionally, then each following down record, and returns
        /// at the next up record. The start index must be non-negative.
        /// </summary>
        public void RemoveSelectOfPolygon(int aSelectedPolygonStartIndex)
        {
            bool aFirst = true;
            for (int i = aSelectedPolygonStartIndex; i < myLines.Count; i++)
                if (Polygon.IsDown(myLines[i]) | aFirst)
                {
                    Polygon.Select(myLines[i], false);
                    aFirst = false;
                }
                else
                    return;
        }
        /// <summary>
        /// ist irgend ein polygon selektiert
        /// </summary>
        /// <returns></returns>
        public bool IsSelected()
        {
            //ist selektiert
            foreach (byte[] Line in myLines)
                if (Polygon.IsSelected(Line) && Polygon.IsDown(Line))
                    return true;

            // Reached also when only up records are selected, because those do not count.
            return false;
        }
        /// <summary>
        /// nach nearest line suchen
        /// </summary>
        /// <param name="aFang"></param>
        /// <param name="aLocation"></param>
        /// <param name="aSelected"></param>
        /// <returns></returns>
        public int GetNearLine(double aFang, PointD aLocation, bool aSelected)
        {
            // Treats records i-1 and i as one segment and keeps the closest one for which
            // DistancePointLine.ISNearLine with tolerance aFang succeeds. Returns the end index i
            // or -1, and leaves the best distance in DistanceBetweenPiontAndLine.
            int aFoundPolygon = -1;
            myDistanceBetweenPiontAndLine = 1E+17;

            DistancePointLine dist = new DistancePointLine(aFang);
            // The location is narrowed to float to match the PointF segment ends.
            PointF p = new PointF((float)aLocation.X, (float)aLocation.Y);
            Polygon lastpolygon = null;
            for (int i = 0; i < myLines.Count; i++)
            {
                Polygon aPolygon = new Polygon(myLines[i]);
                // The first record has no predecessor, so no segment ends there.
                if (lastpolygon != null)
                 if (aPolygon.IsDown() && (aPolygon.IsSelected() == aSelected) && dist.ISNearLine(lastpolygon.GetPointF(), aPolygon.GetPointF(), p))
                     if (dist.Distance < myDistanceBetweenPiontAndLine )
                     {
                         myDistanceBetweenPiontAndLine = dist.Distance;
                         aFoundPolygon = i;
                     }
                lastpolygon = aPolygon;
            }
            return aFoundPolygon;
        }
        /// <summary>
        /// nach nearest line suchen
        /// </summary>
        /// <param name="aFang"></param>
        /// <param name="aLocation"></param>
        /// <returns></returns>
        public int GetNearLine(double aFang, PointD aLocation)
        {
            // Same search as the overload above, but the selection state is ignored.
            int aFoundPolygon = -1;
            myDistanceBetweenPiontAndLine = 1E+17;
            DistancePointLine dist = new DistancePointLine(aFang);
            PointF p = new PointF((float)aLocation.X, (float)aLocation.Y);
            Polygon lastpolygon = null;
            for (int i = 0; i < myLines.Count; i++)
            {
                Polygon aPolygon = new Polygon(myLines[i]);
                if (lastpolygon != null)

                if (aPolygon.IsDown() && (dist.ISNearLine(lastpolygon.GetPointF(), aPolygon.GetPointF(), p)))
                    if (dist.Distance < myDistanceBetweenPiontAndLine)
                    {
                        myDistanceBetweenPiontAndLine = dist.Distance;
                        aFoundPolygon = i;
                    }
                lastpolygon = aPolygon;
            }
            return aFoundPolygon;
        }
        /// <summary>
        /// sucht von der übergebenen Liste eines auf oberfläche anliegenden Polygon Zug
        /// </summary>
        public static int GetNearLine(List<byte[]> aList, double aFang, PointF aLocation)
        {
            // Static variant over any record list. It does not touch the instance distance and
            // returns the segment's start index. Example: if the best segment is between records 1
            // and 2, this returns 1, while the instance overloads return 2.
            int aFoundPolygon = -1;
            double distanceBetweenPiontAndLine = 1E+17;
            DistancePointLine dist = new DistancePointLine(aFang);
            System.Drawing.PointF p = new System.Drawing.PointF(aLocation.X, aLocation.Y);
            Polygon lastpolygon = null;
            for (int i = 0; i < aList.Count; i++)
            {
                Polygon aPolygon = new Polygon(aList[i]);
                if (lastpolygon != null)

                if (aPolygon.IsDown() && (dist.ISNearLine(lastpolygon.GetPointF(), aPolygon.GetPointF(), p)))
                    if (dist.Distance < distanceBetweenPiontAndLine)
                    {
                        distanceBetweenPiontAndLine = dist.Distance;
                        // i-1 is the start record of the segment that ends at i.
                        aFoundPolygon = i-1;
                    }
                lastpolygon = aPolygon;
            }
            return aFoundPolygon;
        }

        /// <summary>
        /// sucht den Anfang vom Polygon ausgehend von der übergebenen Position 
        /// </summary>
        public int GetStartPolygon(int aIndex)
        {
            // Walks back from aIndex inclusive to the nearest up record and returns it, so an up
            // record at aIndex returns aIndex itself. It falls back to 0 when all earlier records
            // are down, and aIndex must be below Count.
            for (int i = aIndex; i >= 0; i--)
                if (!Polygon.IsDown(myLines[i]))
                    return i;
            return 0;
        }
        /// <summary>
        /// Polygonzug in der übergebenen Liste wird als nicht mehr ausgewählt deklariert
        /// </summary>
        public static void RemoveSelect(ArrayList aList)
        {
            // foreach casts each element to byte[], so the list must hold only records.
            foreach (byte[] aLine in aList)
                Polygon.Select(aLine, false);
        }

        /// <summary>
        /// ermittelt die Anzahl von X,Y und Z dimension
        /// </summary>
        public Dimension GetDimension()
        {
            // Returns the cached value that UpdateMinMax sets from the Z and A bounds.
            return myDimension;
        }

        /// <summary>
        /// nur vom File neu Einlesen
        /// </summary>
        public void Init()
        {
            // GC.Collect runs afterwards to release the reader buffers and temporary arrays used
            // while loading.
            InitFromFile();
            System.GC.Collect();
        }
        private void InitFromFile()
        {
            // Records are appended to whatever is already in myLines; the file is deleted at the
            // end, so a second call finds nothing to load.
            if ((myTempFile != null) && (File.Exists(myTempFile)))
            {
                //1st read all data
                PolygonReader aReader = new PolygonReader(myTempFile);
                aReader.Open();
                byte[] aBytes;
                // Read returns null once fewer than Polygon.Length bytes remain, so a partial
                // trailing record is dropped.
                while ((aBytes = aReader.Read()) != null)
                    myLines.Add(aBytes);
                // Shrinks the list capacity to the loaded count.
                myLines.TrimExcess();
                // Trimming comes before the tool and bounds refresh so that both reflect the
                // trimmed list.
                if (!myLoadExactly)
                {
                    RemoveFirstPUs();
                    RemoveLastPUs();
                }

                UpdateActiveToolNumbers();

                UpdateMinMax();
                // The reader must be closed before the delete, because the stream was opened
                // without delete sharing and an open handle would make File.Delete fail.
                aReader.Close();
                File.Delete(myTempFile);
            }
        }
        /// <summary>
        /// aktualisiert die aktiven Tool Nummer
        /// </summary>
        public void UpdateActiveToolNumbers()
        {
            // Passes the records and the active-tool list to ActiveTool.CreateActiveToolNumbers;
            // every method here that renumbers tools calls this afterwards.
            ActiveTool aTool = new ActiveTool();
            aTool.CreateActiveToolNumbers(myLines, myActiveTools);
        }
        /// <summary>
        /// succht und returniert die Anzahl von benötigten Speichers für die Polygonzüge
        /// </summary>
        /// <returns></returns>
        public int GetByteCount()
        {
            // Count times the fixed record length, e.g. 1000 records take 1000 * Polygon.Length
            // bytes.
            if (myLines != null)
                return myLines.Count * Polygon.Length;
            return 0;
        }
        /// <summary>
        /// gibt die Anzahl von Polygonzüge wieder
        /// </summary>
        /// <returns></returns>
        public int GetCount()
        {
            if (myLines != null)
                return myLines.Count;
            return 0;
        }
        /// <summary>
        /// enthält der Polygonzug eine PAUSE
        /// </summary>
        /// <param name="aLineIndex"></param>
        public void SetPause(int aLineIndex)
        {
            try
            {
                // Both conditions test the same upper bound; a negative index makes the list
                // indexer throw, which the empty catch absorbs, so the call then does nothing.
                if ((myLines != null) && myLines.Count > aLineIndex && (aLineIndex <myLines.Count))
                    Polygon.Pause(true, myLines[aLineIndex], 0);
            }
            catch
            {
            }
        }
        /// <summary>
        /// löscht aller vorhandenen Pauses
        /// </summary>
        public void DelPause()
        {
            //delete pause
            if (myLines != null)
                for (int i = 0; i < myLines.Count; i++)
                    Polygon.Pause(false, myLines[i]);
        }
        /// <summary>
        /// löscht bestimmte Pause
        /// </summary>
        public void DelPause(int aIndex)
        {
            //del pause with index
            if ((myLines != null) && (myLines.Count > aIndex))
                Polygon.Pause(false, myLines[aIndex]);
        }
        /// <summary>
        /// gibt den index von der gefundenen Pause wieder
        /// </summary>
        public int IsPause()
        {
            if (myLines != null)
            {
                // Only the first pause counts; the result is its index, or -1 when there is none
                // or no list.
                for (int i = 0; i < myLines.Count; i++)
                    if (Polygon.IsPause(myLines[i]))
                        return i;
            }
            return -1;
        }
        /// <summary>
        /// ermittelt das von der gefundenen Pause das Tool
        /// </summary>
        public int GetPauseTxx()
        {
            if (myLines != null)
            {
                // Returns the tool of the first record with a pause, or -1, so it pairs with
                // IsPause.
                for (int i = 0; i < myLines.Count; i++)
                    if (Polygon.IsPause(myLines[i]))
                        return Polygon.GetTx(myLines[i]);
            }
            return -1;
        }
        /// <summary>
        /// prüft ob die Liste eine Polygon umgebende Fläche ergibt
        /// das First und last Polygon muss auf einander liegen
        /// </summary>
        public static bool IsClosed(List<byte[]> aList)
        {
            // Fewer than three records never count as closed. Otherwise X, Y, Z and A of the first
            // and last record must match exactly; B is not compared.
            if (aList.Count > 2)
            {
                Polygon p = new Polygon(aList[0]);
                Polygon p2 = new Polygon(aList[aList.Count - 1]);
                //X Y Z A
                if ((p.X != p2.X) || (p.Y != p2.Y) || (p.Z != p2.Z) || (p.A != p2.A))
                    return false;
                else
                    return true;
            }
            return false;

        }
        /// <summary>
        /// Toolnummer bei einem Polygon ändern
        /// </summary>
        public void ChangeToolNumber(byte aOldNumber, byte aNewNumber)
        {
            // Changes every record of the old tool, then refreshes the active tools.
            if (myLines != null)
            {
                for (int i = 0; i < myLines.Count; i++)
                    if (Polygon.GetTx(myLines[i]) == aOldNumber)
                        Polygon.SetTx(myLines[i], aNewNumber);
                UpdateActiveToolNumbers();
            }
        }
        /// <summary>
        /// Toolnummer bei allen Polygonzüge ändern
        /// </summary>
        public void ChangeToolNumber(List<DxfToolProperty> aNumbers)
        {
            if (myLines != null)
            {
                // The position k in aNumbers is the old tool number. A record with tool k is
                // removed when Import is false; otherwise it gets aNumbers[k].Tool. Records whose
                // tool is not below aNumbers.Count stay as they are.
                for (int i = 0; i < myLines.Count; i++)
                    for (int k = 0; k < aNumbers.Count; k++)
                    {
                        byte aNewNumber = aNumbers[k].Tool;
                        
                        if (Polygon.GetTx(myLines[i]) == k)
                        {
                            if (!aNumbers[k].Import)
                            {
                                // After RemoveAt the next record shifts into slot i; i-- makes the
                                // outer loop look at it again.
                                myLines.RemoveAt(i);
                                i--;
                                break;
                            }
                            else
                            {
                                Polygon.SetTx(myLines[i], aNewNumber);
                                // The break stops renumbering chains: with aNumbers[1].Tool = 3
                                // and aNumbers[3].Tool = 5, a record with tool 1 ends as 3, not 5.
                                break;
                            }
                        }
                    }
                UpdateActiveToolNumbers();
            }
        }
        /// <summary>
        /// Toolnummer bei allen Polygonzüge ändern
        /// </summary>
        public void ChangeToolNumber(List<byte> aNumbers)
        {
            if (myLines != null)
            {
                // Same position-to-number mapping as above, without removal; the break again keeps
                // each record from being rewritten twice.
                for (int i = 0; i < myLines.Count; i++)
                    for (int k = 0; k < aNumbers.Count; k++)
                    {
                        byte aNewNumber = aNumbers[k];
                        if (Polygon.GetTx(myLines[i]) == k)
                        {
                            Polygon.SetTx(myLines[i], aNewNumber);
                            break;
                        }
                    }
                UpdateActiveToolNumbers();
            }
        }

        /// <summary>
        /// sind Polygonzüge vorhanden
        /// </summary>
        public bool IsData()
        {
            if ((myLines != null) && (myLines.Count > 0))
                return true;
            return false;
        }
        /// <summary>
        /// ermittelt von der Polygonliste das entsprechende Polygon
        /// </summary>
        public Polygon GetPolygon(int aIndex)
        {
            // Only the upper bound is checked, so a negative index throws; an index at or past
            // Count returns null.
            if ((myLines != null) && (aIndex < myLines.Count))
                return new Polygon(myLines[aIndex]);
            return null;
        }
        /// <summary>
        /// löscht alle Line objecte
        /// </summary>
        public void Clear()
        {
            // Failed tools, tool table and cached bounds are kept; call UpdateMinMax to reset the
            // bounds.
            myActiveTools.Clear();
            myLines.Clear();
        }
        public void RemoveFirstPUs()
        {
            PolygonSize aSize = new PolygonSize();
            aSize.RemoveFirstPUs(myLines);
        }
        /// <summary>
        /// remove all last pu point at the file
        /// </summary>
        public void RemoveLastPUs()
        {
            PolygonSize aSize = new PolygonSize();
            aSize.RemoveLastPUs(myLines);
        }
        /// <summary>
        /// remove all double polygons with no linetype
        /// </summary>
        public void RemoveEmpty()
        {
            PolygonSize aSize = new PolygonSize();
            aSize.RemoveEmpty(myLines);
        }
        /// <summary>
        /// remove the Txx of Lines
        /// </summary>
        public void RemoveTool(byte aTxx)
        {
            // i-- compensates for the shift after RemoveAt. Active tools and bounds are left as
            // they were.
            for (int i = 0; i < myLines.Count; i++)
                if (Polygon.GetTx(myLines[i]) == aTxx)
                {
                    myLines.RemoveAt(i);
                    i--;
                }
        }

        /// <summary>
        /// Minimum und Maximun werden aktualisiert
        /// </summary>
        public void UpdateMinMax()
        {
            // Bounds and speeds come only from down records (see PolygonSize.SetMinMax).
            PolygonSize aSize = new PolygonSize();
            aSize.SetMinMax(myLines);
            myMin = aSize.Min;
            myMax = aSize.Max;

            myMinSpeed = aSize.MinSpeed;
            myMaxSpeed = aSize.MaxSpeed;

            //Update Demension
            if ((Math.Abs(myMax.Z) < 0.00001) && (Math.Abs(myMin.Z) < 0.00001))
                myDimension = Dimension.Level2D;
            else
                myDimension = Dimension.Level3D;

            // Any A away from zero overrides the Z result, e.g. Max.A 90 gives Level4D even for
            // flat Z.
            if ((Math.Abs(myMin.A) > 0.00001) || (Math.Abs(myMax.A) > 0.00001))
                myDimension = Dimension.Level4D;
        }
        /// <summary>
        /// ermittelt min und max von den aktiven Txx
        /// </summary>
        public PolygonSize GetMinMaxOffActivePolygonList()
        {
            // Bounds limited to down records whose tool is marked Activ in myToolList; the cached
            // Min and Max are not changed.
            PolygonSize aSize = new PolygonSize();
            aSize.SetMinMax(myLines, myToolList);
            return aSize;
        }
        /// <summary>
        /// erstellung der Nummernvergabe 
        /// </summary>
        public void CreateID()
        {
            int aID = 0;
            if (myLines != null)
            {
                for (int i = 0; i <myLines.Count; i++)
                    Polygon.SetID(myLines[i], aID++);
            }
        }
        /// <summary>
        /// enthält Txx 
        /// </summary>
        public bool IsInActiveTools(int aTxx)
        {
            // Linear scan of the active tools by T.
            foreach (Txx aT in myActiveTools)
                if (aT.T == aTxx)
                    return true;
            return false;
        }



        /// <summary>
        /// set size externel
        /// </summary>
        public void Size(PolygonSize aSize)
        {
            // Overwrites the cached bounds only; speeds and Dimension stay as they were.
            myMin = aSize.Min;
            myMax = aSize.Max;
        }

        #endregion

    }

    /// <summary>
    /// class for reading Polygonzüge
    /// </summary>
    public class PolygonReader
    {
        #region Member
        /// <summary>
        /// Buffer size in bytes for the FileStream in Open.
        /// </summary>
        private const int C_Buffer = 32000;
        private BinaryReader myBinaryReader;
        private string myFile ="";
        /// <summary>
        /// Record length captured once at construction; every Read returns arrays of this size.
        /// </summary>
        private int myPolygonLenght = Polygon.Length;
        #endregion
        #region Contructor
        public PolygonReader(string aFile)
        {
            myFile = aFile;
            
        }
        #endregion
        #region function
        /// <summary>
        /// öffnet die übergebene datei und bereit diese zum lesen vor 
        /// </summary>
        public void Open()
        {
            // Open must run before Read or ReadToEnd; FileShare.Read lets other readers open the
            // file meanwhile.
            FileStream aStream = new FileStream(myFile, FileMode.Open, FileAccess.Read, FileShare.Read, C_Buffer);
            myBinaryReader = new BinaryReader(aStream);
        }
        /// <summary>
        /// es wird ein Binary-Element returniert
        /// </summary>
        public byte[] Read()
        {
            byte[] aValue = new byte[myPolygonLenght];
            // ReadBytes returns a shorter array at end of stream, so the first allocation is
            // replaced and only a full-length result counts as a record.
            aValue = myBinaryReader.ReadBytes(myPolygonLenght);
            if (aValue.Length == myPolygonLenght)
                return aValue;
            return null;
        }
        /// <summary>
        /// gibt alle Bytes vom File wieder 
        /// </summary>
        public byte[] ReadToEnd()
        {
            FileInfo aInfo = new FileInfo(myFile);
            // Asks for the whole file length from the current position; after earlier Reads it
            // gets only the remaining bytes. The int cast limits it to files under 2 GB.
            return myBinaryReader.ReadBytes((int)aInfo.Length);
        }
        /// <summary>
        /// schliesst die zuvor geöffnete datei 
        /// </summary>
        public void Close()
        {
            // Safe to call twice; closing the BinaryReader also closes its FileStream.
            if (myBinaryReader != null)
            {
                myBinaryReader.Close();
                myBinaryReader = null;
            }
        }
        #endregion
    }

    /// <summary>
    /// class for getting maximum and minimums of list with a bytearray
    /// </summary>
    public class PolygonSize
    {
        #region Member
        /// <summary>
        /// Bounds are kept across calls; SetBegin resets only the first-value flags, so if no down
        /// record follows, earlier values remain.
        /// </summary>
        private PointF5D myMax = new PointF5D();
        private PointF5D myMin = new PointF5D();
        /// <summary>
        /// Per-axis flags: the first value seen on an axis replaces both min and max, so the
        /// starting values never enter the result.
        /// </summary>
        private bool myFirstX;
        private bool myFirstY;
        private bool myFirstZ;
        private bool myFirstA;
        private bool myFirstB;
        private bool myFirstSpeed;

        private double myMinSpeed;
        private double myMaxSpeed;
        #endregion
        #region Properties
        public double MinSpeed
        {
            get { return myMinSpeed; }
        }
        public double MaxSpeed
        {
            get { return myMaxSpeed; }
        }
        #endregion
        #region Function
        /// <summary>
        /// finde Minimum und Maximum vom übergebenem Polygon Feld
        /// </summary>
        public void SetMinMax(List<byte[]> aList)
        {
            // Starts a fresh range; up records are skipped.
            SetBegin();
            for (int i = 0; i < aList.Count; i++)
            {
                Polygon aPolygon = new Polygon(aList[i]);
                if (aPolygon.IsDown())
                    MinMax(aPolygon);
            }
        }
        /// <summary>
        /// finde Minimum und Maximum vom übergebenem Polygon Feld weis insoweit nur eingabe Objecte zählen und vom aktuell verwendeten Txx
        /// </summary>
        public void SetMinMax(List<byte[]> aList, ToolList aToolList)
        {
            bool aIn = false;
            int aT = -1;
            SetBegin();
            for (int i = 0; i < aList.Count; i++)
            {
                Polygon aPolygon = new Polygon(aList[i]);
                // The tool lookup runs only when the tool number changes from the previous record;
                // a run of records with the same tool reuses aIn.
                if (aPolygon.T != aT || aT == -1)
                {
                    aT = aPolygon.T;


                    // Records of a tool missing from the list, or not Activ, are left out of the
                    // bounds.
                    if (aToolList.GetTool(aT) != null && aToolList.GetTool(aT).Activ)
                        aIn = true;
                    else
                        aIn = false;
                }

                if (aPolygon.IsDown() && aIn)
                    MinMax(aPolygon);
            }
        }
        /// <summary>
        /// finde Minimum und Maximum vom übergebenem Polygon Feld weis insoweit nur eingabe Objecte zählen und vom aktuell verwendeten Txx
        /// </summary>
        public void SetMinMax(byte[] aBytes, ToolList aToolList)
        {
            //Txx-check
            bool aIn = false;
            int aT = -1;
            SetBegin();
            // The buffer holds records back to back, so the offset steps by Polygon.Length.
            for (int i = 0; i < aBytes.Length; i += Polygon.Length)
            {
                Polygon aPolygon = new Polygon(aBytes, i);
                if (aPolygon.T != aT || aT == -1)
                {
                    aT = aPolygon.T;
                    if (aToolList.GetTool(aT) != null && aToolList.GetTool(aT).Activ)
                        aIn = true;
                    else
                        aIn = false;
                }
                if (aPolygon.IsDown() && aIn)
                    MinMax(aPolygon);
            }
        }
        /// <summary>
        /// finde Minimum und Maximum vom übergebenem Polygon BYTE Feld
        /// </summary>
        public void SetMinMax(byte[] aBytes)
        {
            SetBegin();
            for (int i = 0; i < aBytes.Length; i += Polygon.Length)
            {
                Polygon aPolygon = new Polygon(aBytes, i);
                if (aPolygon.IsDown())
                    MinMax(aPolygon);
            }
        }

        /// <summary>
        /// initialisiert das Minimum und Maximum
        /// </summary>
        public void SetBegin()
        {
            // Values are left alone; only the next record that counts reseeds them.
            myFirstX = myFirstY = myFirstZ = myFirstA = myFirstB = myFirstSpeed = true;
        }
        /// <summary>
        /// findet Minimum und Maximum von der übergebenen Polygon-Klasse
        /// </summary>
        public void SetMinMax(Polygon aPolygon)
        {
            // Adds one record to the running range without resetting it; PolygonWriter uses this
            // per write.
            if (aPolygon.IsDown())
                MinMax(aPolygon);
        }


        /// <summary>
        /// die angehängten PU vom Anfang des Polygonfeldes entfernen
        /// </summary>
        public void RemoveFirstPUs(List<byte[]> aList)
        {
            // Finds the first record that is down or has a non-zero Wait. If its index i is above
            // 1, it removes the first i-1 records and keeps the up record just before it. Example:
            // up, up, up, down removes two records, leaving up, down. An i of 0 or 1 removes
            // nothing.
            bool aRemoveAll = false;
            for (int i = 0; i < aList.Count; i++)
            {
                aRemoveAll = true;
                Polygon aPolygon = new Polygon(aList[i]);
                if (aPolygon.IsDown() || aPolygon.Wait != 0)
                {
                    aRemoveAll = false;
                    if (i>1)
                    {
                        aList.RemoveRange(0, i-1);
                        break;
                    }
                    break;
                }
            }
            // True only when the loop ran to the end without a match, so a list with no down or
            // waiting record is emptied; an empty list is left alone.
            if (aRemoveAll)
                aList.Clear();


        }
        /// <summary>
        /// die angehängten PU vom Ende des Polygonfeldes entfernen
        /// </summary>
        /// <param name="aList"></param>
        public void RemoveLastPUs(List<byte[]> aList)
        {
            bool aRemoveAll = false;

            // Scans from the end down to index 1; everything after the last down or waiting record
            // is removed. Example: six records with a down record at 3 drops 4 and 5.
            for (int i = aList.Count - 1; i > 0; i--)
            {
                aRemoveAll = true;
                Polygon aPolygon = new Polygon(aList[i]);
                if (aPolygon.IsDown() || aPolygon.Wait != 0)
                {
                    aRemoveAll = false;
                    if ((i < (aList.Count - 1)))
                        aList.RemoveRange(i + 1, aList.Count - i - 1);
                    break;
                }
            }

            // When none of the records from index 1 upward qualifies, the whole list is cleared; a
            // list of one record is left as is.
            if (aRemoveAll)
                aList.Clear();
        }
        /// <summary>
        /// doppelte unnütze PU-Punkte entfernen
        /// </summary>
        /// <param name="aList"></param>
        public void RemoveEmpty(List<byte[]> aList)
        {
            // Each up record whose predecessor is also up removes that predecessor, so a run of up
            // records shrinks to its last one. Example: down, up, up, up, down becomes down, up,
            // down.
            for (int i = 0; i < aList.Count; i++)
            {
                Polygon aPolygon = new Polygon(aList[i]);
                if (!aPolygon.IsDown())
                    if (i < aList.Count && (i > 0))
                        if (!new Polygon(aList[i - 1]).IsDown())
                        {

                            aList.RemoveAt(i - 1);
                            // Steps back so the record that moved into slot i-1 is compared again
                            // with its own predecessor.
                            i--;
                        }
            }

        }
        /// <summary>
        /// gibt den Maximum wieder
        /// </summary>
        public PointF5D Max
        {
            get { return myMax; }
        }
        /// <summary>
        /// gibt das Minimum wieder
        /// </summary>
        public PointF5D Min
        {
            get { return myMin; }
        }
        /// <summary>
        /// findet Minimum und Maximum
        /// </summary>
        private void MinMax(Polygon aPolygon)
        {
            //X
            if (aPolygon.X != Polygon.C_NotUsedValue)
            {
                // Each axis is skipped while it holds Polygon.C_NotUsedValue, so unused axes do
                // not pull the range.
                if ((myMax.X < aPolygon.X) || (myFirstX))
                    myMax.X = aPolygon.X;
                if ((myMin.X > aPolygon.X) || (myFirstX))
                    myMin.X = aPolygon.X;
                myFirstX = false;
            }
            //Y
            if (aPolygon.Y != Polygon.C_NotUsedValue)
            {
                if ((myMax.Y < aPolygon.Y) || (myFirstY))
                    myMax.Y = aPolygon.Y;
                if ((myMin.Y > aPolygon.Y) || (myFirstY))
                    myMin.Y = aPolygon.Y;
                myFirstY = false;
            }
            //Z
            if (aPolygon.Z != Polygon.C_NotUsedValue)
            {
                if ((myMax.Z < aPolygon.Z) || (myFirstZ))
                    myMax.Z = aPolygon.Z;
                if ((myMin.Z > aPolygon.Z) || (myFirstZ))
                    myMin.Z = aPolygon.Z;
                myFirstZ = false;
            }
            //A
            if (aPolygon.A != Polygon.C_NotUsedValue)
            {
                if ((myMax.A < aPolygon.A) || (myFirstA))
                    myMax.A = aPolygon.A;
                if ((myMin.A > aPolygon.A) || (myFirstA))
                    myMin.A = aPolygon.A;
                myFirstA = false;
            }
            //B
            if (aPolygon.B != Polygon.C_NotUsedValue)
            {
                if ((myMax.B < aPolygon.B) || (myFirstB))
                    myMax.B = aPolygon.B;
                if ((myMin.B > aPolygon.B) || (myFirstB))
                    myMin.B = aPolygon.B;
                myFirstB = false;
            }
            //Speed
            if ((myMaxSpeed < aPolygon.Speed) || (myFirstSpeed))
                if (aPolygon.Speed != -1)
                    myMaxSpeed = aPolygon.Speed;
            if ((myMinSpeed > aPolygon.Speed) || (myFirstSpeed))
                if (aPolygon.Speed != -1)
                {
                    myMinSpeed = aPolygon.Speed;
                    // Only cleared once a valid speed has been seen.
                    myFirstSpeed = false;
                }
        }
        #endregion

    }

    /// <summary>
    /// class for writing of Polygonzüge
    /// </summary>
    public class PolygonWriter
    {
        /// <summary>
        /// Created lazily by the first Write and dropped by Close.
        /// </summary>
        private BinaryWriter myBinaryWriter;
        private bool myOpen;
        private Polygon myLastPolygon;
        private string myFile = "";
        /// <summary>
        /// Counts Write calls since the file was opened, overwrites included.
        /// </summary>
        private int myPolygonIndex;
        /// <summary>
        /// Running bounds of down records written since the file was opened.
        /// </summary>
        private PolygonSize myPolygonSize = new PolygonSize();
        /// <summary>
        /// Set by the first Write and not reset by Close.
        /// </summary>
        private bool myWrited;

        public PolygonWriter(string aFile)
        {
            myFile = aFile;
        }
        /// <summary>
        /// ein polygon writen
        /// </summary>
        public void Write(Polygon aPolygon)
        {
            try
            {
                // The first Write after construction or Close reopens the file, which deletes its
                // old contents, and restarts the index and bounds.
                if (!myOpen)
                {
                    Open();
                    myPolygonIndex = 0;
                    myPolygonSize.SetBegin();
                }
                myBinaryWriter.Write(aPolygon.ToByteArray());
                // Stores a clone so later changes to the caller's object do not alter LastPolygon.
                myLastPolygon = aPolygon.Clone();
                // The written range grows with each pen-down segment. SetBegin runs when the
                // file is opened, so the first pen-down segment starts the range.
                myPolygonSize.SetMinMax(aPolygon);
                myPolygonIndex++;
                myWrited = true;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// das zuletzt geschrieben Polygon
        /// </summary>
        public Polygon LastPolygon
        {
            get 
            {
                if (myLastPolygon == null)
                    return null;
                // Hands out a clone, so callers cannot change the stored copy.
                return myLastPolygon.Clone();
            }
        }

        /// <summary>
        /// gibt die Nummer vom Polygon wieder
        /// </summary>
        public int PolygonIndex
        {
            get { return myPolygonIndex; }
        }

        /// <summary>
        /// das letzte geschriebene Polygon wird überschrieben
        /// </summary>
        public void LastOverWrite(Polygon aPolygon)
        {
            //write
            myBinaryWriter.Flush();
            // Moves back 48 bytes ((4*4)*3) from the current position. This replaces the last
            // record only when ToByteArray produces records of that length, and a Write must have
            // opened the file first.
            myBinaryWriter.Seek((int)(myBinaryWriter.BaseStream.Position - ((4 * 4) ) * 3), SeekOrigin.Begin);
            myLastPolygon = aPolygon.Clone();
            // The inner Write also raises PolygonIndex. The bounds only widen, so values from the
            // replaced record stay in Min and Max.
            Write(aPolygon);
            myPolygonSize.SetMinMax(aPolygon);
        }
        /// <summary>
        /// gibt die Minimalen Dimensionen wieder
        /// </summary>
        public PointF5D Min
        {
            get { return myPolygonSize.Min; }
        }

        /// <summary>
        /// gibt die maximale Dimensionen wieder
        /// </summary>
        public PointF5D Max
        {
            get { return myPolygonSize.Max; }
        }

        /// <summary>
        /// prüft ob im File was geschrieben wurde bzw. noch am Anfang ist
        /// </summary>
        public bool IsWrited
        {
            get { return myWrited; }
        }
        /// <summary>
        /// öffnet das output File 
        /// </summary>
        private void Open()
        {
            //remove File
            File.Delete(myFile);
            // File.Delete above ignores a missing file, and FileMode.Create would truncate an
            // existing one anyway.
            FileStream aStream = new FileStream(myFile, FileMode.Create, FileAccess.Write);
            myBinaryWriter = new BinaryWriter(aStream);

            // Marks the temporary file as hidden once it exists.
            File.SetAttributes(myFile, File.GetAttributes(myFile) | FileAttributes.Hidden);
            //Open
            myOpen = true;
        }

        /// <summary>
        /// schließt das output file
        /// </summary>
        public void Close()
        {
            // Closing the writer also closes the stream, so the file can then be read back and
            // deleted by PolygonList.Init.
            if (myBinaryWriter != null)
            {
                myBinaryWriter.Close();
                myBinaryWriter = null;
            }
            // Makes the next Write reopen and recreate the file.
            myOpen = false;
        }

    }

}
