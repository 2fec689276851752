/*
 * Places marker bitmaps and position icons on the editor view. Each Create method maps a file
 * coordinate to the screen with the current unit and a 1:1 scale, then gets a cached marker from
 * its own Cross or Embossing instance. It hands that marker to a matching BitmapPlace with the
 * picture box graphics and the caller's bitmap, centred on the point. The Create methods do
 * nothing while symbols are hidden in the settings. Draw instead paints an image-list icon at each
 * used entry of the position list.
 */
using System;
using System.Drawing;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Animation;

namespace RaldaVia.Editor.View.Symbols {
    public class Symbol : I_BitmapCreator {
        private CncEditor myCncEditor;
        private Cross myCross1;
        private Cross myCross2;
        private Embossing myEmbossing;
        private Cross myTangential;
        private BitmapPlace mySpindleBitmap = new BitmapPlace();
        private BitmapPlace mySpindle2Bitmap = new BitmapPlace();
        private BitmapPlace myEmbossingBitmap = new BitmapPlace();
        private BitmapPlace myTanBitmap = new BitmapPlace();

        public Symbol(CncEditor aCncEditor) {
            myCncEditor = aCncEditor;
            // Separate Cross instances for both spindles and the tangential marker keep separate
            // angle and size caches, so rotating one marker does not turn the others.
            myCross1 = new Cross(myCncEditor.Calculation);
            myCross2 = new Cross(myCncEditor.Calculation);
            myEmbossing = new Embossing(myCncEditor.Calculation);
            myTangential = new Cross(myCncEditor.Calculation);
        }

        /// <summary>
        /// For spindle 1, the point is converted, myCross1 returns its bitmap (one step further
        /// round when aRotate is true), and mySpindleBitmap places it centred.
        /// </summary>
        public void CreateCross1(Bitmap aBitmap, RaldaVia.Utility.Formulary.PointD3D aPoint, bool aRotate) {
            if (myCncEditor.Settings.Symbols.View) {
                Point tPoint = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, new RaldaVia.Utility.Formulary.PointD(1, 1), aPoint.X, aPoint.Y);
                // CreateGraphics cannot be used on a disposed control, so drawing is skipped while
                // the picture box is being disposed or already has been.
                if (!myCncEditor.PictureBox.Disposing && !myCncEditor.PictureBox.IsDisposed)
                    mySpindleBitmap.Draw(myCncEditor.PictureBox.CreateGraphics(), aBitmap, myCross1.Create(aPoint, aRotate), tPoint, BitmapPlace.C_Centre);
            }
        }

        public void CreateCross2(Bitmap aBitmap, RaldaVia.Utility.Formulary.PointD3D aPoint, bool aRotate) {
            if (myCncEditor.Settings.Symbols.View) {
                Point tPoint = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, new RaldaVia.Utility.Formulary.PointD(1, 1), aPoint.X, aPoint.Y);
                if (!myCncEditor.PictureBox.Disposing && !myCncEditor.PictureBox.IsDisposed)
                    mySpindle2Bitmap.Draw(myCncEditor.PictureBox.CreateGraphics(), aBitmap, myCross2.Create(aPoint, aRotate), tPoint, BitmapPlace.C_Centre);
            }
        }

        /// <summary>
        /// aRotate is passed on as the down flag, which picks the red or yellow fill of the
        /// embossing marker.
        /// </summary>
        public void CreateEmbossing(Bitmap aBitmap, RaldaVia.Utility.Formulary.PointD3D aPoint, bool aRotate) {
            if (myCncEditor.Settings.Symbols.View) {
                Point tPoint = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, new RaldaVia.Utility.Formulary.PointD(1, 1), aPoint.X, aPoint.Y);
                if (!myCncEditor.PictureBox.Disposing && !myCncEditor.PictureBox.IsDisposed)
                    myEmbossingBitmap.Draw(myCncEditor.PictureBox.CreateGraphics(), aBitmap, myEmbossing.Create(aPoint, aRotate), tPoint, BitmapPlace.C_Centre);
            }
        }

        public void CreateTangetial(Bitmap aBitmap, RaldaVia.Utility.Formulary.PointD3D aPoint, bool aRotate) {
            if (myCncEditor.Settings.Symbols.View) {
                Point tPoint = myCncEditor.Calculation.GetPointFromFileToScreen(myCncEditor.Settings.Unit, new RaldaVia.Utility.Formulary.PointD(1, 1), aPoint.X, aPoint.Y);
                if (!myCncEditor.PictureBox.Disposing && !myCncEditor.PictureBox.IsDisposed)
                    myTanBitmap.Draw(myCncEditor.PictureBox.CreateGraphics(), aBitmap, myTangential.Create(aPoint, aRotate), tPoint, BitmapPlace.C_Centre);
            }
        }

        public void Draw(Bitmap aBitmap) {
            Graphics tGraphics = Graphics.FromImage(aBitmap);
            // Only positions with Used set are drawn. A clone supplies the millimetre coordinates
            // for the screen conversion, and the original decides the icon.
            foreach (Position tPosition in myCncEditor.Settings.PositionList) {
                if (tPosition.Used) {
                    Position tPos = (Position)tPosition.Clone();
                    Point tPoint = myCncEditor.Calculation.GetPointFromMMToScreen(tPos.X, tPos.Y);
                    DrawPosition(tGraphics, tPosition, tPoint);
                }
            }
        }

        private void DrawPosition(Graphics aGraphics, Position aPosition, Point aPoint) {
            // Shifts by half the image size so the icon is centred on the point. Zero uses image
            // 0, Park 1 and Measure 2; other types draw nothing.
            Point tPoint = new Point(aPoint.X - myCncEditor.ImageSymbolList.ImageSize.Width / 2, aPoint.Y - myCncEditor.ImageSymbolList.ImageSize.Height / 2);
            switch (aPosition.Type) {
                case PositionType.Park:
                    DrawPark(aGraphics, tPoint);
                    break;
                case PositionType.Zero:
                    DrawZero(aGraphics, tPoint);
                    break;
                case PositionType.Measure:
                    DrawMeasure(aGraphics, tPoint);
                    break;
            }
        }

        private void DrawPark(Graphics aGraphics, Point aPoint) {
            myCncEditor.ImageSymbolList.Draw(aGraphics, aPoint.X, aPoint.Y, myCncEditor.ImageSymbolList.ImageSize.Width, myCncEditor.ImageSymbolList.ImageSize.Height, 1);
        }

        private void DrawZero(Graphics aGraphics, Point aPoint) {
            myCncEditor.ImageSymbolList.Draw(aGraphics, aPoint.X, aPoint.Y, myCncEditor.ImageSymbolList.ImageSize.Width, myCncEditor.ImageSymbolList.ImageSize.Height, 0);
        }

        private void DrawMeasure(Graphics aGraphics, Point aPoint) {
            myCncEditor.ImageSymbolList.Draw(aGraphics, aPoint.X, aPoint.Y, myCncEditor.ImageSymbolList.ImageSize.Width, myCncEditor.ImageSymbolList.ImageSize.Height, 2);
        }
    }
}
