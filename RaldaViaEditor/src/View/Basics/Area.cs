/*
 * Draws the machine work area into a bitmap when the area setting is on. The axis lengths in
 * millimetres are mapped to screen points. They become a white rectangle with two black shadow
 * strips and a black outline. The shapes go into the inherited path list and are rendered by the
 * inherited bitmap step, in the order shadows, fill, outline.
 */
using System;
using System.Drawing;

namespace RaldaVia.Editor.View.Basics {
    public class Area : Path, I_BitmapCreator {
        private const int C_Shadow = 4;

        private bool myView = true;

        public Area(CncEditor aCncEditor)
            : base(aCncEditor) {
        }

        public void Draw(Bitmap aBitmap) {
            if (myCncEditor.Settings.Area.View) {
                // Init runs before the paths are built, and CreateBitmap runs after them on a
                // Graphics made from the caller's bitmap.
                Init();
                CreateAreaPath();
                CreateBitmap(Graphics.FromImage(aBitmap));
            }
        }

        public bool View {
            set {
                myView = value;
            }
            get {
                return myView;
            }
        }

        private void CreateAreaPath() {
            //Mittel Weiß
            myDownPath.Reset();
            Point tPoint = myCncEditor.Calculation.GetPointFromMMToScreen(0, 0);
            Point tSize = myCncEditor.Calculation.GetPointFromMMToScreen(myCncEditor.Settings.AxisLength.X, myCncEditor.Settings.AxisLength.Y);
            // Example: the origin maps to (10,300) and the far corner to (410,20). This strip is
            // then (410,24,4,280) down the right edge, the next is (14,300,400,4) along the
            // bottom, and the white area is (10,20,400,280).
            myDownPath.AddRectangle(new Rectangle(tSize.X, tSize.Y + C_Shadow, C_Shadow, Math.Abs(tSize.Y - tPoint.Y)));
            myPaths.Add(new GraphPath(myDownPath, Color.Black.ToArgb(), true));

            myDownPath.Reset();
            myDownPath.AddRectangle(new Rectangle(tPoint.X + C_Shadow, tPoint.Y, Math.Abs(tSize.X - tPoint.X), C_Shadow));
            myPaths.Add(new GraphPath(myDownPath, Color.Black.ToArgb(), true));

            myDownPath.Reset();
            myDownPath.AddRectangle(new Rectangle(tPoint.X, tSize.Y, Math.Abs(tSize.X - tPoint.X), Math.Abs(tSize.Y - tPoint.Y)));
            myPaths.Add(new GraphPath(myDownPath, Color.White.ToArgb(), true));

            //Rand
            myDownPath.Reset();
            myDownPath.AddLine(tPoint.X, tPoint.Y, tSize.X, tPoint.Y);
            myDownPath.AddLine(tPoint.X, tPoint.Y, tPoint.X, tSize.Y);

            myDownPath.AddLine(tSize.X, tSize.Y, tPoint.X, tSize.Y);
            myDownPath.AddLine(tSize.X, tSize.Y, tSize.X, tPoint.Y);

            myPaths.Add(new GraphPath(myDownPath, Color.Black.ToArgb(), false));
        }
    }
}
