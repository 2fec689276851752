using System;
using System.Collections.Generic;
using CNCPrimitive = System.Double;
using System.IO;

using RaldaVia.Utility.CNC;
using RaldaVia.Utility.File;
using RaldaVia.Utility.File.Txt;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Hpgl
{
    /** @if english
     *  Write hpgl data.
     *  @endif
     *  @if german
     * Klasse zum Schreiben von HPGL Daten
     * @endif
     */

    public class HpglWirter : I_FileWriter
    {
        private PolygonList myList;
        private string myMessage = "";
        private bool mySourceFileIsHpgl;
        private HpglProperties myProperties;
        private String myFile;
        private Position myZero;
        private int myCurrentCount = 0;
        private bool mySaved = false;
        /** @if english
         *  Save the data in hpgl format under the same settings of hpgl files.
         *  @param aList List with data.
         *  @param aZero The position for <0,0,0>.
         *  @param aProperties Structure with settings of hpgl files.
         *  @param aFile Save in file with the name aFile.
         *  @param aSourceFileIsHpgl If true the hpgl data were imported from file, otherwise the data were imported from other data e.g. Eagle
         *  @endif
         *  @if german
         * Speichert die Daten im HPGL Format nach den Einstellungen von HPGL Dateien
         * @param aList Liste mit HPGL Daten.
         * @param aZero Die Fläsenposition für <0,0,0>.
         * @param aProperties Struktur mit den Einstellungen für HPGL Dateien.
         * @param aFile Speichert in der Datei mit dem Namen aFile.
         * @param aSourceFileIsHpgl Wenn True dann wurden die HPGL Daten von einer HPGL Datei geladen ansonsmit von einer andere Quelle wie z.B.
         * Eagle
         */
        public HpglWirter(PolygonList aList, Position aZero, HpglProperties aProperties, String aFile, bool aSourceFileIsHpgl)
        {
            myList = aList;
            myZero = aZero;
            myProperties = aProperties;
            myFile = aFile;
            mySourceFileIsHpgl = aSourceFileIsHpgl;
        }

        /// <summary>
        /// Writes one PU or PD line per stored record, shifted by the zero position and rounded to
        /// whole plotter units. Errors are kept in Message and Saved stays false, and the stream is
        /// closed in every case.
        /// </summary>
        public void Save()
        {
            int myT=0;
            string myString="";
            bool myFirst = true;
            StreamWriter myWirter = null;
            mySaved = false;
            try
            {
                myWirter = new StreamWriter(myFile, false);
                foreach (byte[] aByte in myList.List)
                {
                    Polygon myPolygon = new Polygon(aByte);
                    myCurrentCount++;

                    if (myFirst==true)
                    {
                        // The header line and the first SP are written only if a first line is
                        // set; if not, myT stays 0, so the first tool is written by the change
                        // check below unless it is 0.
                        if(myProperties.HpglFirstLine.Length>0)
                        {
                        myString = myProperties.HpglFirstLine;
                        myString += "SP" + myPolygon.T + ";";
                        myT = myPolygon.T;
                        myWirter.WriteLine(myString);
                        }
                        myFirst = false;
                    }

                    if (myT != myPolygon.T)
                    {
                        myString = "SP" + myPolygon.T + ";";
                        myT = myPolygon.T;
                        myWirter.WriteLine(myString);
                    }

                    if (myPolygon.IsDown()==true)
                    {
                        myString = "PD";
                    }
                    else
                    {
                        myString = "PU";
                    }

        
                    // An X or Y equal to -1E30 writes the pen command with no coordinates.
                    if((float)(-1E30F) != myPolygon.X && (float)(-1E30F) != myPolygon.Y)
                    {
                        if (mySourceFileIsHpgl == true)
                        {
                            // Example: X 1234.6 with zero X 200 gives 1035; checked throws
                            // OverflowException past the int range, and Save then ends through its
                            // catch.
                            myString = myString + checked((int)Math.Round(myPolygon.X - myZero.X, 0)) + "," + checked((int)Math.Round(myPolygon.Y - myZero.Y, 0)) + ";";
                        }
                        else
                        {
                            myString = myString + checked((int)Math.Round(myPolygon.X - myZero.X, 0)) + "," + checked((int)Math.Round(myPolygon.Y - myZero.Y, 0)) + ";";
                        }

                    }
                    myWirter.WriteLine(myString);
                }

                mySaved = true;

            }
            catch (Exception ex)
            {
                myMessage = ex.Message;
            }finally{if (myWirter != null) myWirter.Close();}

        }

        public long CurrentCount
        {
            get { return myCurrentCount; }
        }
        public long MaxCount
        {
            get { return myList.List.Count; }
        }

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
