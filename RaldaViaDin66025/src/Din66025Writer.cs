/*
 * Turns a PolygonList of points into a DIN 66025 text program, one numbered block per point,
 * written to a file. SaveTeachIn writes the stored coordinates, rounded, and wraps them in begin,
 * per-point and end lines that the caller supplies. Save shifts each point by the zero position,
 * scales it by unit and per-axis factor, and adds tool, feed, spindle, pump and Z plunge or lift
 * blocks only when their state changes. Both methods use WirteStrings for numbered extra lines.
 * Both update CurrentCount as progress against MaxCount and report the outcome through Saved and
 * Message instead of throwing.
 */
using System;
using System.Collections.Generic;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;
using System.IO;

namespace RaldaVia.Din66025
{
    public class Din66025Writer : I_FileWriter
    {
        PolygonList myList;
        Position myZero;

        const int C_Decimals = 3;
        /// <summary>
        /// Marks an unused coordinate in a Polygon; any axis whose value equals it is left out of
        /// the block.
        /// </summary>
        const float C_NotUsedValue = -1e+30f;
        DinProperties myProperties;
        string myFile;
        string myMessage = "";
        double myUnit;
        /// <summary>
        /// Number of polygons processed so far by the running save; it is reset to 0 at each start.
        /// </summary>
        int myCurrentCount;
        /// <summary>
        /// True only after a save has written its last line without an exception.
        /// </summary>
        bool mySaved;
        PointD4D myFactor;
        

        public Din66025Writer(
            PolygonList aList,
            Position aZero,
            DinProperties aProperties,
            string aFile,
            double aUnit,
            PointD4D aFactor
            )
        {
            myList = aList;
            myZero = aZero;
            myProperties = aProperties;
            myFile = aFile;
            myUnit = aUnit;
            myFactor = aFactor;
        }

      /// <summary>
      /// Writes coordinates as stored, without zero offset, unit or factor. Block numbers start at
      /// GCodeNCountingStart and grow by GCodeNCounting for every written line, including begin,
      /// insert and end lines. aZ and aA choose whether Z and the fourth axis are written.
      /// </summary>
      public void SaveTeachIn(
          string[] aBeginLine,
          string[] aInsertCommands,
          string[] aEndLine,
          bool aZ,
          bool aA)
        {
            string vLine = "";
            int vNCount = myProperties.GCodeNCountingStart;

            StreamWriter vSW = null;
            myCurrentCount = 0;
            mySaved = false;

            try
            {
                vSW = new StreamWriter(myFile, false);

                vNCount = WirteStrings(vSW, aBeginLine, vNCount);

                foreach (byte[] vByteArray in myList.List)
                {
                    Polygon vPolygon = new Polygon(vByteArray);
                    ++myCurrentCount;
                    vLine = "N" + vNCount;

                    // Each point becomes a linear move if its polygon is down and a rapid move
                    // otherwise; G01 or G00 is repeated on every block.
                    if (vPolygon.IsDown())
                        vLine += " G01";
                    else vLine += " G00";

                    if (vPolygon.X != C_NotUsedValue)
                        vLine += " X " +
                            Math.Round(vPolygon.X, C_Decimals);
                    if (vPolygon.Y != C_NotUsedValue)
                        vLine += " Y " +
                            Math.Round(vPolygon.Y, C_Decimals);
                    // Z is dropped for a 2D list even when aZ is set.
                    if ((vPolygon.Z != C_NotUsedValue)
                        && (myList.GetDimension() != Dimension.Level2D)
                        && aZ)
                        vLine += " Z " +
                            Math.Round(vPolygon.Z, C_Decimals);

                    if ((vPolygon.A != C_NotUsedValue)
                        && aA)
                    {
                        vLine += " " +
                            myProperties.CharacterFor4Axis +
                            " " +
                            Math.Round(vPolygon.A, C_Decimals);
                    }

                    // Replacing commas turns culture-dependent decimal separators into dots, e.g.
                    // 1,5 becomes 1.5; it acts on the whole line.
                    vSW.WriteLine(vLine.Replace(",", "."));
                    vNCount += myProperties.GCodeNCounting;

                    // The insert lines follow every point, and each one takes its own block
                    // number.
                    vNCount = WirteStrings(vSW, aInsertCommands, vNCount);
                }

                WirteStrings(vSW, aEndLine, vNCount);

                mySaved = true;
            }
            catch (Exception vEx)
            {
                // A failure ends the save with Saved still false; the message is kept for the
                // Message property and is not rethrown.
                myMessage = vEx.Message;
            }
            finally
            {
                // Closing in finally writes out whatever was buffered, even when an exception
                // stopped the loop.
                if (vSW != null)
                    vSW.Close();
            }
        }

        /// <summary>
        /// Writes each string as its own block, prefixed with the next number, and returns the
        /// counter after the last one; null writes nothing. Example: aN 10, step 10 and two lines
        /// give N10 ..., N20 ... and a return value of 30.
        /// </summary>
        private int WirteStrings(
            StreamWriter aStreamWriter,
            string[] aLine, int aN)
        {
            if (aLine == null)
                return aN;
            
            for(int vI=0;vI < aLine.Length;vI++)
            { 
                string vLine = "N" + aN + " ";
                vLine += aLine[vI];

                aStreamWriter.WriteLine(vLine.Replace(",", "."));
                aN += myProperties.GCodeNCounting;
            }

            return aN;
        }

        /// <summary>
        /// Unlike SaveTeachIn, positions are written relative to the zero and scaled: value =
        /// (point - zero) * unit * factor, rounded to 3 decimals. Tool, feed, spindle speed,
        /// spindle state and pump state are tracked in locals and written only when they change.
        /// </summary>
        public void Save()
        {

            string vLine = "";
            float vFeed = 0;
            int vTool = 0;
            int vSpeed = 0;
            int vNCount = myProperties.GCodeNCountingStart;
            bool vSpindleOn = false;
            bool vPumpOn = false;
            bool vFirst = true;

            StreamWriter vSW = null;
            myCurrentCount = 0;
            mySaved = false;
            bool vIsUp = true;
            bool vWasUp = true;
            // vIsUp and vWasUp detect a change between up and down, and vFirstZ forces a Z block
            // for the first point.
            bool vFirstZ = true;
            ToolProperty vToolProperttis = new ToolProperty();

            try
            {
                // Schreiben der Datei
                vSW = new StreamWriter(myFile, false);

                foreach (byte[] vByteArray in myList.List)
                {
                    Polygon vPolygon = new Polygon(vByteArray);
                    ++myCurrentCount;

                    // The first point gets its own block holding only the tool number, so the tool
                    // is set before any motion.
                    if (vFirst)
                    {
                        vLine = "N" + vNCount;
                        vLine += " T" + vPolygon.T;
                        vTool = vPolygon.T;
                        vToolProperttis = myList.Tools.GetTool(vPolygon.T);
                       
                        vSW.WriteLine(vLine);
                        vNCount += myProperties.GCodeNCounting;
                        vFirst = false;
                    }
                    else
                    {
                        // Only the tool data is refreshed here; the T word is added later in the
                        // same block, after the coordinates.
                        if (vTool != vPolygon.T)
                        {
                            vToolProperttis = myList.Tools.GetTool(vPolygon.T);
                        }
                    }

                    vLine = "N" + vNCount;

                    if (vPolygon.IsDown())
                    {
                        vIsUp = false;

                        // On a change from up to down, or on the first point, a separate plunge
                        // block moves to minus the tool's Depth before the move. This happens only
                        // if the point carries a Z value.
                        if (vPolygon.Z != C_NotUsedValue &
                            (vIsUp != vWasUp | vFirstZ))
                        {
                            vLine += " G01" + " Z " +
                           Math.Round(-vToolProperttis.Depth , C_Decimals);
                           vSW.WriteLine(vLine.Replace(",", "."));
                           vNCount += myProperties.GCodeNCounting;
                           vLine = "N" + vNCount;
                        }

                        vLine += " G01";
                        vWasUp = false;
                        vFirstZ = false;
                    }
                    else
                    {
                        vIsUp = true;

                        if (vPolygon.Z != C_NotUsedValue &
                          (vIsUp != vWasUp | vFirstZ))
                        {
                            // On a change to up, a separate rapid block lifts to Z0.000 before the
                            // rapid move.
                            vLine += " G00" + " Z0.000 ";
                            vSW.WriteLine(vLine.Replace(",", "."));
                            vNCount += myProperties.GCodeNCounting;
                            vLine = "N" + vNCount;
                        }

                        vLine += " G00";
                        vWasUp = true;
                        vFirstZ = false;
                    }

                    if (vPolygon.X != C_NotUsedValue)
                    {
                        // Example: X 12.5, zero 2.5, unit 1 and factor 2 give X 20.
                        vLine += " X " + Math.Round(
                            (vPolygon.X - myZero.X) * myUnit * myFactor.X,
                            C_Decimals);
                    }
                    if (vPolygon.Y != C_NotUsedValue)
                    {
                      vLine += " Y " + Math.Round(
                          (vPolygon.Y - myZero.Y) * myUnit * myFactor.Y,
                          C_Decimals);
                    }

                    // The point's own Z is still written for lists that are not 2D, so a block
                    // after a plunge may carry Z again.
                    if (vPolygon.Z !=
                        C_NotUsedValue && myList.GetDimension() != Dimension.Level2D)
                        vLine += " Z " + Math.Round(
                            (vPolygon.Z - myZero.Z) * myUnit * myFactor.Z,
                            C_Decimals);

                    if (vPolygon.A != C_NotUsedValue)
                    {
                        // The fourth axis is only offset by the zero; it is not scaled by unit or
                        // factor.
                        vLine += " " +
                            myProperties.CharacterFor4Axis +
                            " " +
                            Math.Round(vPolygon.A - myZero.A, C_Decimals);
                    }

                    if (vTool != vPolygon.T)
                    {
                        vLine += " T" + vPolygon.T;
                        vTool = vPolygon.T;
                    }

                    // A feed is written only when it differs from the last one and is not
                    // negative; because vFeed starts at 0, a first feed of 0 is not written.
                    // Spindle speed follows the same rule.
                    if (vFeed != vPolygon.Speed
                        & vPolygon.Speed >= 0)
                    {
                        vLine += " F" + vPolygon.Speed;
                        vFeed = vPolygon.Speed;
                    }

                    if (vSpeed != vPolygon.SpindleSpeed
                        && vPolygon.SpindleSpeed >= 0)
                    {
                        vLine += " S" + vPolygon.SpindleSpeed;
                        vSpeed = vPolygon.SpindleSpeed;
                    }

                    // The assignment inside the condition stores the new spindle state, and M03 or
                    // M05 is chosen from it. The pump works the same way with M08 and M09.
                    if (vSpindleOn != IsSpindleOn(vPolygon))
                    {
                        if (vSpindleOn = IsSpindleOn(vPolygon))
                            vLine += " M03";
                        else vLine += " M05";
                    }

                    if (vPumpOn != IsPumpOn(vPolygon))
                    {
                        if (vPumpOn = IsPumpOn(vPolygon))
                            vLine += " M08";
                        else vLine += " M09";
                    }


                    vSW.WriteLine(vLine.Replace(",", "."));
                    vNCount += myProperties.GCodeNCounting;
                }

                // The closing block has no N number; if the spindle is still on, it is stopped
                // together with the program end.
                if (vSpindleOn)
                    vSW.WriteLine("M05 M30");
                else vSW.WriteLine("M30");

                mySaved = true;
            }
            catch (Exception vEx)
            {
                myMessage = vEx.Message;
            }
            finally
            {
                if (vSW != null)
                    vSW.Close();
            }
        }

        private bool IsSpindleOn(Polygon aPolygon)
        {
            // Spindle state is bit 1 of Commands (M03), pump state is bit 2.
            return BitNr.IsOne(1u, aPolygon.Commands);
        }

        private bool IsPumpOn(Polygon aPolygon)
        {
            return BitNr.IsOne(2u, aPolygon.Commands);
        }


        /// <summary>
        /// CurrentCount counts polygons processed so far, for comparison with MaxCount.
        /// </summary>
        public long CurrentCount
        {
            get { return myCurrentCount; }
        }

        /// <summary>
        /// Number of entries in the list, i.e. the value CurrentCount reaches when a save runs to
        /// the end.
        /// </summary>
        public long MaxCount
        {
            get { return myList.List.Count; }
        }

        /// <summary>
        /// Message of the last exception caught during a save; it is empty until one happens.
        /// </summary>
        public string Message
        {
            get { return myMessage; }
        }

        public bool Saved
        {
            get { return mySaved; }
        }
    }
}
