/*
 * Holds the state of one progress display: the polygon records of the running job, the current
 * index and position set by Progress.SetVector or SetDrill, the index up to which drawing has been
 * done, the last position in file units, and an ID. Progress replaces the whole object when it is
 * cleared, which resets every value to the defaults below.
 */
using System.Collections.Generic;
using System.Drawing;

namespace RaldaVia.Editor.View.Basics
{
    public class ProgData
    {       
        private int myIndex;
        /// <summary>
        /// Start of the records not yet drawn; Progress moves it only forward and keeps it
        /// C_ReplayLines behind Index.
        /// </summary>
        private int myLastIndex;
        /// <summary>
        /// Each entry is one encoded record, read through the static Polygon helpers.
        /// </summary>
        private List<byte[]> myPolygonList = new List<byte[]>();
        private PointF myPosition = new PointF(0, 0);
        /// <summary>
        /// Set by Progress from the current position converted from mm to file units.
        /// </summary>
        private PointF myLastPosition = new PointF(0, 0);
        /// <summary>
        /// Starts at -1 and is back at -1 after every Progress.Clear, because a new instance is
        /// created.
        /// </summary>
        private int myID = -1;

        public ProgData() 
        {            
        }

        public List<byte[]> PolygonList
        {
            get
            {
                return myPolygonList;
            }

            set
            {
                myPolygonList = value;
            }
        }
                    
        public int Index
        {
            get
            {
                return myIndex;
            }

            set
            {
                myIndex = value;
            }
        }
                
        public int LastIndex
        {
            get
            {
                return myLastIndex;
            }

            set
            {
                myLastIndex = value;
            }
        }
                
        public PointF Position
        {
            get
            {
                return myPosition;
            }

            set
            {
                myPosition = value;
            }
        }
                
        public PointF LastPosition
        {
            get
            {
                return myLastPosition;
            }

            set
            {
                myLastPosition = value;
            }
        }

        public int ID
        {
            set
            {
                myID = value;
            }

            get
            {
                return myID;                
            }
        }
    }    
}
