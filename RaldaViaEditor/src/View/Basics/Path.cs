/*
 * Base for view layers that collect shapes as GraphPath entries and paint them into a bitmap. A
 * subclass calls Init first, which sizes the shared calculation to the picture box minus the
 * scroll-bar band and empties the list and both working paths. It then adds GraphPath entries and
 * calls CreateBitmap, which fills or strokes each one in list order. PathList hands out the live
 * list itself.
 */
using System.Drawing.Drawing2D;
using System.Collections;
using System.Drawing;

namespace RaldaVia.Editor.View.Basics
{
    public class Path
    {
        protected CncEditor myCncEditor;

        // Allgemeine Pfade, die in einem definierten Farbwert gefüllt sind
        // endgültige, transformierte Pfade
        protected GraphicsPath myUpPath = new GraphicsPath();
        protected GraphicsPath myDownPath = new GraphicsPath();
        /// <summary>
        /// Holds GraphPath entries; list order is paint order, so later entries are painted over
        /// earlier ones.
        /// </summary>
        protected ArrayList myPaths = new ArrayList();

        public Path( CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }

        protected void Init()
        {
            // The size must be set before any mm-to-screen conversion in the subclass, since those
            // conversions scale to it.
            myCncEditor.Calculation.SetSize ( GetSize())  ;
            myPaths.Clear();

            myUpPath.Reset();
            myDownPath.Reset();
        }

        public Size GetSize()
        {
            // Größe des Bitmaps ohne scroll Balken berechnen
            int aWidth = myCncEditor.HScrollBar.Height +2;
            Size aSize = myCncEditor.PictureBox.Size;

            if (aSize.Width > aWidth && aSize.Height > aWidth)
            {
                aSize.Width -= aWidth  ;
                aSize.Height = aSize.Height - aWidth;
            }

            return aSize;
        }

        protected void CreateBitmap(Graphics aGraphics)
        {
            // PixelOffsetMode.HighSpeed + compositionmode.sourcecopy   -> geht besser aber flacker : aber eines von beiden muss für hintergrundgrafik bleibe
            aGraphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighSpeed;
            aGraphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;

            // Every entry is cast to GraphPath, so any other object in the list throws
            // InvalidCastException here.
            foreach (GraphPath aGraphPath in myPaths)
            {
                    if (aGraphPath.FillRectangle)
                        aGraphics.FillPath(new SolidBrush(Color.FromArgb(aGraphPath.Argb)), aGraphPath.GraphicsPath);
                    else
                        aGraphics.DrawPath(new Pen(Color.FromArgb(aGraphPath.Argb) , aGraphPath.PenWidth), aGraphPath.GraphicsPath);
            }
        }

        public ArrayList PathList
        {
            get
            {
                return myPaths;
            }
        }
    }
}
