/*
 * Outlines each enabled restricted area as a dark-gray rectangle with a diagonal. Draw calls Init
 * to clear the list and set the screen size, then CreateAreaPath adds each area that is on to the
 * shared working path. CreateBitmap then strokes every collected entry without filling.
 */
using RaldaVia.Utility.Formulary;
using System.Drawing;

namespace RaldaVia.Editor.View.Basics
{
    public class RestrictedArea : Path, I_BitmapCreator
    {
        private bool myView = true;
        
        public RestrictedArea( CncEditor aCncEditor) : base( aCncEditor)
        {
        }
        
        public void Draw(Bitmap aBitmap)
        {
            Init();

            CreateAreaPath();
            CreateBitmap(Graphics.FromImage(aBitmap));
        }

        private void CreateAreaPath()
        {
            myDownPath.Reset();
              
            foreach (RaldaVia.SMC5D.Settings.RestrictedArea item in myCncEditor.Settings.RestrictedArea.Area)
            {
                if (item.On)
                {
                    // The corners are passed to MathEx in both orders, so the area's two corners
                    // may be given either way round.
                    PointD myMinXY = MathEx.GetMinXY(item.X1, item.Y1, item.X2, item.Y2);
                    PointD myMaxXY = MathEx.GetMaxXY(item.X1, item.Y1, item.X2, item.Y2);
                    System.Drawing.Point aStart = myCncEditor.Calculation.GetPointFromMMToScreen(myMinXY.X, myMinXY.Y);
                    System.Drawing.Point aEnd = myCncEditor.Calculation.GetPointFromMMToScreen(myMaxXY.X, myMaxXY.Y);
                    // Uses the start X and the end Y as the top-left corner, with Abs keeping the
                    // width and height non-negative.
                    myDownPath.AddRectangle(new Rectangle(aStart.X, aEnd.Y, System.Math.Abs(aEnd.X - aStart.X), System.Math.Abs(aEnd.Y - aStart.Y)));

                    // The entry holds myDownPath itself, not a clone, so every entry points to the
                    // one path that gathers all rectangles and diagonals, and CreateBitmap strokes
                    // that whole path once per entry.
                    myPaths.Add(new GraphPath(myDownPath, Color.DarkGray.ToArgb(), false));

                    // The diagonal runs from the screen point of the first corner to that of the
                    // second.
                    myDownPath.AddLine(aStart.X, aStart.Y, aEnd.X, aEnd.Y);
                    myPaths.Add(new GraphPath(myDownPath, Color.DarkGray.ToArgb(), false));
                }
            }
        }

        public bool View
        {
            get
            {
                return myView;
            }

            set
            {
                myView = value;
            }
        }
    }
}
