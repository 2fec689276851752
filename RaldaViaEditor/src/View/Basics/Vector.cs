using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RaldaVia.Editor.View.Basics
{
    /// <summary>
    /// Die eigentliche Vektorenzeichenklasse
    /// </summary>
    public class Vector : I_BitmapCreator
    {

        // Private Member

        private CncEditor myCncEditor = null;

        // Gdi Vector

        private GdiVector myGdiVector = null;

        /// <summary>
        /// Shared with GdiVector so both see the same per-pixel colour records.
        /// </summary>
        private ArgbVector myArgbVector = null;

        private bool mySameColor = false;

        private bool myIsRadius = false;

        private bool myPause = false;

        private int myArgb=Color.Black.ToArgb();

        #region Creator/Destructor

        /// <summary>
        /// Creator
        /// </summary>
        /// <param name="aCncEditor"></param>
        public Vector(CncEditor aCncEditor, bool aViewDirection, bool aViewVectorPoints)
        {
            // The ArgbVector must exist before GdiVector, which receives it.
            myCncEditor = aCncEditor;

            myArgbVector = new ArgbVector(myCncEditor);

            // Gdi Vector
            myGdiVector = new GdiVector(aCncEditor,myArgbVector, aViewDirection, aViewVectorPoints);
        }

        /// <summary>
        /// Creator
        /// </summary>
        /// <param name="aCncEditor"></param>
        public Vector(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;

            myArgbVector = new ArgbVector(myCncEditor);

            // Gdi Vector
            myGdiVector = new GdiVector(aCncEditor, myArgbVector, true, true);
        }

        #endregion Creator/Destructor

        #region Properties

        /// <summary>
        /// Argb Vector Liste
        /// Entspricht den Pixel Berechnungen vom Redraw
        /// </summary>
        public ArgbVector ArgbVector
        {
            get { return myArgbVector; }
        }

        public bool SameColor
        {
            get { return mySameColor; }
            set { mySameColor = value; }
        }

        /// <summary>
        /// Write-only; it is read only by InitGdi to decide the radius override.
        /// </summary>
        public bool IsRadius
        {
            set { myIsRadius = value; }
        }

        public bool Pause
        {
            get { return myPause; }
            set { myPause = value; }
        }

        public int Argb
        {
            get { return myArgb; }
            set { myArgb = value; }
        }

        #endregion Properties

        #region public methods

        /// <param name="aTxx"></param>
        public void AddTxxColorTypical(byte aTxx)
        {
            // Speichere alle Txx Typischen Farben heraus
            myGdiVector.ColorTypical.TxxColorTypicalList.Add(aTxx);
        }

        public void ClearVectorTxxColorTypical()
        {
            myGdiVector.ColorTypical.Clear();
        }

        /// <summary>
        /// Standard Aufruf
        /// </summary>
        /// <param name="aBitmap"></param>
        public void Draw(Bitmap aBitmap)
        {
            // Each Draw copies the current colour and mode properties into GdiVector first, so
            // changes made between draws take effect.
            InitGdi();

            // Erstelle den Vektor durch einen KomponentenBitmap in GdiVector
            myGdiVector.Create(Graphics.FromImage(aBitmap), myCncEditor.GetVectors().List, new Point(0, 0));
        }

        /// <summary>
        /// Standard Aufruf
        /// </summary>
        /// <param name="aGraphics"></param>
        /// <param name="aList"></param>
        /// <param name="aMove"></param>
        public void Draw(Graphics aGraphics, System.Collections.Generic.List<byte[]> aList, Point aMove)
        {
            InitGdi();
            // Erstelle den Vektor durch einen KomponentenBitmap in GdiVector
            myGdiVector.Create(aGraphics, aList, aMove);
        }

        /// <summary>
        /// Standard Aufruf
        /// </summary>
        /// <param name="aBitmap"></param>
        /// <param name="aList"></param>
        public void Draw(Bitmap aBitmap, System.Collections.Generic.List<byte[]> aList)
        {
            InitGdi();
            // Erstelle den Vektor durch einen KomponentenBitmap in GdiVector
            using (Graphics aGraphics = Graphics.FromImage(aBitmap))
            {
                myGdiVector.Create(aGraphics, aList, new Point(0, 0));
            }
        }

        /// <summary>
        /// Standard Aufruf
        /// </summary>
        /// <param name="aGraphics"></param>
        /// <param name="aList"></param>
        public void Draw(Graphics aGraphics, System.Collections.Generic.List<byte[]> aList)
        {
            InitGdi();
            // Erstelle den Vektor durch einen KomponentenBitmap in GdiVector
            myGdiVector.Create(aGraphics, aList, new Point(0, 0));

        }
        /// <summary>
        /// Gibt die Größe des Infoboxbereich frei
        /// </summary>
        /// <returns></returns>
        public Size GetSize()
        {
            // Schiebeleiste subtrahieren
            int scrollBar = myCncEditor.HScrollBar.Height + 1;
            // The horizontal scrollbar height plus one pixel is taken from both width and height.
            Size size = myCncEditor.PictureBox.Size;

            // Small boxes are returned whole, so the size never becomes zero or negative.
            if (size.Width > scrollBar && size.Height > scrollBar)
            {
                size.Width -= scrollBar;
                size.Height -= scrollBar;
            }
            return size;
        }        
        #endregion

        /// <summary>
        /// Order matters: the radius block must come last because it overrides SameColor and Argb
        /// set above.
        /// </summary>
        private void InitGdi()
        {
            // Farbe
            myGdiVector.Argb = myArgb;

            // sameColor
            myGdiVector.SameColor = mySameColor;

            // Benutzerdefiniere Pfadfarbe von Aktiven CncData übernehmen
            myGdiVector.SelectArgbColor = myCncEditor.Settings.View.InAcitveVectorColor;

            // Pause
            myGdiVector.Pause = myPause;

            // Radiusvektoren
            if (!myIsRadius)
            {
                // When not drawing radius vectors and a radius list exists, all vectors are drawn
                // in the inactive colour.
                if (myCncEditor.GetRadius().List.Count > 0)
                {
                    myGdiVector.SameColor = true;
                    myGdiVector.Argb = myCncEditor.Settings.View.InAcitveVectorColor;
                    myGdiVector.RadiusC = true;
                }
            }
        }
    }
}
