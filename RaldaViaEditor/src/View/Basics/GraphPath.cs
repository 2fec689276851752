/*
 * Holds one shape for the layered view: a GraphicsPath together with an ARGB colour, a pen width
 * and a flag that picks between filling and outlining. Path.CreateBitmap fills the path with a
 * solid brush of Argb when FillRectangle is true, and otherwise strokes it with a pen of Argb and
 * PenWidth.
 */
using System.Drawing.Drawing2D;

namespace RaldaVia.Editor.View.Basics
{
    public class GraphPath
    {
        /// <summary>
        /// Stays 0 when the three-argument constructor is used; only outlined paths read it,
        /// because a fill ignores the width.
        /// </summary>
        private int myPenWidth;
        private bool myFillRectangle;
        private int myArgb = System.Drawing.Color.Black.ToArgb();        
        private GraphicsPath myPath = new GraphicsPath();

        public GraphPath()
        {
        }

        public GraphPath(GraphicsPath aPath, int aArgb, bool aFillRectangle)
        {
            // The path is kept by reference, so later changes the caller makes to the same
            // GraphicsPath object show up when this entry is drawn; Material passes a clone for
            // this reason.
            myPath = aPath;
            myArgb = aArgb;
            myFillRectangle = aFillRectangle;
        }

        public GraphPath(GraphicsPath aPath, int aArgb, bool aFillRectangle, int aPenWidth)
        {
            myPath = aPath;
            myArgb = aArgb;
            myFillRectangle = aFillRectangle;
            myPenWidth = aPenWidth;
        }
    
        public int Argb
        {
            get
            {
                return myArgb;
            }
            set
            {
                myArgb = value;
            }
        }

        public int PenWidth
        {
            get
            {
                return myPenWidth;
            }
            set
            {
                myPenWidth = value;
            }
        }

        public GraphicsPath GraphicsPath
        {
            get
            {
                return myPath;
            }

            set
            {
                myPath = value;
            }
        }
        
        public bool FillRectangle
        {
            get
            {
                return myFillRectangle;
            }

            set
            {
                myFillRectangle = value;
            }
        }
    }
}
