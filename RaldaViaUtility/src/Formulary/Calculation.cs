/*
 * Converts coordinates between millimetres, inches, file units and screen pixels, and holds the
 * zoom and pan that the screen conversions depend on. Screen x is mm / myZoom + pan, and screen y
 * is flipped against the view height, so myZoom is millimetres per pixel and a smaller value
 * magnifies. Callers store bounds with SetDrawMaxMinXY, choose a ZoomType through Type and a
 * centre through SetCentreDraw, then call SetSize or InitZoom, which fits or steps the zoom and
 * recomputes the pan. Step zooms and pans fall back to Redraw after one run, so a later resize
 * does not repeat them.
 */
using System;
using System.Drawing;
using RaldaVia.Utility.CNC;

namespace RaldaVia.Utility.Formulary
{
    public class Calculation
    {
        /// <summary>
        /// ZoomPlus is pinned to 5, so 4 is unused and ZoomMinus through ZoomPanY take 6 to 11;
        /// InitZoom has no case for Redraw or Draw, so zoom and pan stay as they are.
        /// </summary>
        public enum ZoomType
        {
            Redraw,
            ZoomAll,
            ZoomMaterial,
            ZoomMachine,
            ZoomPlus = 5,
            ZoomMinus,
            ZoomWindow,
            ZoomPan,
            Draw,
            ZoomPanX,
            ZoomPanY
        }

        /// <summary>
        /// Pixel size of the view; its height is the reference for the y flip, and LineInArray
        /// tests points against it.
        /// </summary>
        Size myArray;
        SizeF myDraw;
        /// <summary>
        /// Drawing bounds in mm, except after the four-argument SetDrawMaxMinXY, when they hold
        /// screen pixels until CreateMinMaxToMM converts them.
        /// </summary>
        PointD myMax = new PointD();
        PointD myMin = new PointD();
        /// <summary>
        /// Pixel offset added after scaling; the y part is added after the flip against the view
        /// height.
        /// </summary>
        Point myPan;
        PointF myCentre;

        /// <summary>
        /// Clamp range for myZoom in millimetres per pixel, applied by SetZoomKey and
        /// SetZoomToSelectedArray.
        /// </summary>
        const float C_MinZoom = 0.000001f;
        const float C_MaxZoom = 10f;

        /// <summary>
        /// myOldZoom keeps the value from before the latest step, so SetPan can scale the pan by
        /// the ratio of new to old zoom.
        /// </summary>
        float myZoom = 1f;
        float myOldZoom = 1f;

        bool myMM = true;
        bool myAbs = true;

        /// <summary>
        /// False only while myMax and myMin hold screen coordinates from the four-argument
        /// SetDrawMaxMinXY; CreateMinMaxToMM converts them once and sets it back to true.
        /// </summary>
        bool myUnitCreated = true;

        ZoomType myZoomType = ZoomType.ZoomMachine;

        public Calculation()
        {
        }

        #region get/set

        public bool Millimeter
        {
            get { return myMM; }
            set { myMM = value; }
        }

        public bool Absolut
        {
            get { return myAbs; }
            set { myAbs = value; }
        }

        public float Zoom
        {
            get { return myZoom; }
        }
        #endregion get/set

        #region Convert

        #region Screen
        /// <summary>
        /// Example: with zoom 0.5, pan (10, -20) and view height 400, the mm point (100, 50) maps
        /// to (100 / 0.5 + 10, 400 - 50 / 0.5 - 20) = (210, 280); the int cast truncates toward
        /// zero.
        /// </summary>
        public Point GetPointFromMMToScreen(double aX, double aY)
        {
            return (new Point((int)(aX / myZoom + myPan.X),
                              (int)((myArray.Height - aY / myZoom) + myPan.Y)));
        }

        public Point GetPointFromINCToScreen(double aX, double aY)
        {
            PointD xyMM = GetPointFFromINCToMM(aX, aY);
            return (GetPointFromMMToScreen(xyMM.X, xyMM.Y));
        }
        #endregion Screen

        #region File

        /// <summary>
        /// Divides each axis by aUnit only; the higher-dimension overloads below do the same for
        /// every extra axis.
        /// </summary>
        public PointD GetPointFromMMToFile(double aUnit, double aX, double aY)
        {
            return (new PointD(aX / aUnit, aY / aUnit));
        }

        public PointD3D GetPointFromMMToFile(double aUnit, double aX, double aY, double aZ)
        {
            return (new PointD3D(aX / aUnit, aY / aUnit, aZ / aUnit));
        }

        public PointD4D GetPointFromMMToFile(double aUnit, double aX, double aY, double aZ, double aA)
        {
            return (new PointD4D(aX / aUnit, aY / aUnit, aZ / aUnit, aA / aUnit));
        }

        public PointD5D GetPointFromMMToFile(double aUnit, double aX, double aY, double aZ, double aA, double aB)
        {
            return (new PointD5D(aX / aUnit, aY / aUnit, aZ / aUnit, aA / aUnit, aB / aUnit ));
        }
        #endregion File
        #endregion Convert

        #region Inch

        /// <summary>
        /// Goes through millimetres first, so the result carries the current zoom and pan, and then
        /// divides by MathEx.C_Inc.
        /// </summary>
        public PointF GetPointFFromScreenToINC(int aX, int aY)
        {
            PointF xyMM = GetPointFFromScreenToMM(aX, aY);
            xyMM.X = xyMM.X / MathEx.C_Inc;
            xyMM.Y = xyMM.Y / MathEx.C_Inc;
            return xyMM;
        }

        public PointD GetPointFFromMMToINC(double aX, double aY)
        {
            return (new PointD(aX / MathEx.C_Inc, aY / MathEx.C_Inc));
        }

        public double GetNumberFromINCToMM(double aNumber)
        {
            return aNumber * MathEx.C_Inc;
        }
        #endregion Inch

        #region INC_2_MM

        public PointD GetPointFFromINCToMM(double aX, double aY)
        {
            return (new PointD(aX * MathEx.C_Inc, aY * MathEx.C_Inc));
        }
        #endregion INC_2_MM

        #region File_2_Screen

        /// <summary>
        /// File value times factor times unit gives mm, which then goes through the same zoom, pan
        /// and y flip as GetPointFromMMToScreen.
        /// </summary>
        public Point GetPointFromFileToScreen(double aUnit, PointD aFactor, double aX, double aY)
        {
            return (new Point((int)((aX * aFactor.X * aUnit) / myZoom + myPan.X),
                              (int)(myArray.Height - aY * aFactor.Y * aUnit / myZoom + myPan.Y)));
        }
        #endregion File_2_Screen

        #region Screen_2_MM

        /// <summary>
        /// Inverse of GetPointFromMMToScreen apart from its truncation: with zoom 0.5, pan (10,
        /// -20) and height 400, the pixel (210, 280) returns (100, 50).
        /// </summary>
        public PointF GetPointFFromScreenToMM(int aX, int aY)
        {
            return (new PointF(((float)aX - myPan.X) * myZoom,
                               (myArray.Height - (float)aY + myPan.Y) * myZoom));
        }
        #endregion Screen_2_MM

        #region File_2_MM

        public PointD GetPointFFromFileToMM(double aUnit, PointD aFactor, double aX, double aY)
        {
            return (new PointD(aX * aFactor.X * aUnit,
                               aY * aFactor.Y * aUnit));
        }

        public double GetNumberFromFileToMM(double aUnit, double aFactor, double aNumber)
        {
            return (aNumber * aFactor * aUnit);
        }

        /// <summary>
        /// Divides by the product aUnit * aFactor, undoing GetNumberFromFileToMM; a zero unit or
        /// factor gives an infinite or NaN double.
        /// </summary>
        public double GetNumberFromMMToFile(double aUnit, double aFactor, double aNumber)
        {
            return (aNumber / (aUnit * aFactor));
        }
        #endregion File_2_MM

        #region Screen_2_File

        /// <summary>
        /// Screen to mm as in GetPointFFromScreenToMM, then divided per axis by factor times unit,
        /// in double arithmetic.
        /// </summary>
        public PointD GetPointFFromScreenToFile(double aUnit, PointD aFactor, int aX, int aY)
        {
            return (new PointD((aX - myPan.X) * myZoom / (aFactor.X * aUnit),
                               (myPan.Y + myArray.Height - aY) * myZoom / (aFactor.Y * aUnit)));
        }

        public double GetNumberXFromScreenToFile(double aUnit, float aFactorX, int aX)
        {
            return ((aX - myPan.X) * myZoom / (aFactorX * aUnit));
        }

        public int GetNumberXFromMMToScreen(double aX)
        {
            return (int)((aX) / myZoom + myPan.X);
        }

        public int GetNumberFromMMToScreen(double aX)
        {
            return (int)(aX / myZoom);
        }

        public double GetNumberYFromScreenToFile(double aUnit, double aFactorY, int aY)
        {
            return ((myPan.Y + myArray.Height - aY) * myZoom / (aFactorY * aUnit));
        }
        #endregion Screen_2_File

        #region ZoomWindow

        /// <summary>
        /// Trivial reject on outcodes: false only when both ends lie beyond the same view edge, so
        /// true does not prove the segment crosses the view. Example with height 400: (-5, 10)
        /// codes 1 and (-3, 500) codes 1 + 4 = 5; 1 &amp; 5 is 1, so the result is false.
        /// </summary>
        public Boolean LineInArray(Point aFirst, Point aLast)
        {
            int TrueFalse_F = GetPointValue(aFirst);
            int TrueFalse_L = GetPointValue(aLast);
            if ((TrueFalse_F & TrueFalse_L) == 0)
            {
                return (true);
            }
            return (false);
        }

        /// <summary>
        /// Outcode bits: 8 for y above 0, 4 for y beyond the height, 2 for x beyond the width, 1
        /// for x below 0; a point exactly on an edge counts as inside.
        /// </summary>
        private int GetPointValue(Point aPoint)
        {
            int aCode = 0;  // 2**3 = 8
            if (aPoint.Y < 0)
            {
                aCode = 1;
            }
            aCode = aCode << 3;
            int bCode = 0;  // 2**2
            if (aPoint.Y > myArray.Height)
            {
                bCode = 1;
            }
            bCode = bCode << 2;
            int cCode = 0;  // 2**1
            if (aPoint.X > myArray.Width)
            {
                cCode = 1;
            }
            cCode = cCode << 1;
            int dCode = 0;  // 2**0
            if (aPoint.X < 0)
            {
                dCode = 1;
            }
            return (aCode + bCode + cCode + dCode);
        }

        /// <summary>
        /// Stores screen pixel corners and clears myUnitCreated, so the ZoomWindow case converts
        /// them to mm before it fits.
        /// </summary>
        public void SetDrawMaxMinXY(double aMaxX, double aMaxY, double aMinX, double aMinY)
        {
            myMax = new PointD(aMaxX, aMaxY);
            myMin = new PointD(aMinX, aMinY);
            myUnitCreated = false;
        }

        public void SetDrawMaxMinXY(double aUnit, PointD aFaktor, double aMaxX, double aMaxY, double aMinX, double aMinY)
        {
            myMax.X = aMaxX * aUnit * aFaktor.X;
            myMax.Y = aMaxY * aUnit * aFaktor.Y;
            myMin.X = aMinX * aUnit * aFaktor.X;
            myMin.Y = aMinY * aUnit * aFaktor.Y;
        }

        /// <summary>
        /// Bounds in mm that enclose both lists, using only the X and Y factors. Bounds start at
        /// zero, so with both lists empty the size is zero and a later fit clamps the zoom to
        /// C_MinZoom.
        /// </summary>
        public void SetDrawMaxMinXY(PolygonList aVectors, PolygonList aDrills, double aUnit, PointD4D aFactor)
        {
            Boolean myVector = false;
            ResetMinMax();
            if (aVectors.List.Count > 0)
            {
                myVector = true;
                myMax.X = aVectors.Max.X * aUnit * aFactor.X;
                myMax.Y = aVectors.Max.Y * aUnit * aFactor.Y;
                myMin.X = aVectors.Min.X * aUnit * aFactor.X;
                myMin.Y = aVectors.Min.Y * aUnit * aFactor.Y;
            }
            if (aDrills.List.Count > 0)
            {
                PointD tempMax = new PointD(aDrills.Max.X * aUnit * aFactor.X, aDrills.Max.Y * aUnit * aFactor.Y);
                PointD tempMin = new PointD(aDrills.Min.X * aUnit * aFactor.X, aDrills.Min.Y * aUnit * aFactor.Y);
                // Without vectors the drill extents are taken as they are; otherwise each side is
                // widened only where the drills reach farther.
                if (!myVector)
                {
                    myMax.X = tempMax.X;
                    myMax.Y = tempMax.Y;
                    myMin.X = tempMin.X;
                    myMin.Y = tempMin.Y;
                }
                else
                {
                    if (myMax.X < tempMax.X || aVectors.List.Count == 0)
                    {
                        myMax.X = tempMax.X;
                    }
                    if (myMax.Y < tempMax.Y || aVectors.List.Count == 0)
                    {
                        myMax.Y = tempMax.Y;
                    }
                    if (myMin.X > tempMin.X || aVectors.List.Count == 0)
                    {
                        myMin.X = tempMin.X;
                    }
                    if (myMin.Y > tempMin.Y || aVectors.List.Count == 0)
                    {
                        myMin.Y = tempMin.Y;
                    }
                }
            }
        }

        public PointD GetMaxDraw()
        {
            return (myMax);
        }

        public PointD GetMinDraw()
        {
            return (myMin);
        }

        public PointD GetSize()
        {
            return (new PointD(Math.Abs(myMax.X - myMin.X), Math.Abs(myMax.Y - myMin.Y)));
        }

        private void ResetMinMax()
        {
            myMax.X = 0;
            myMax.Y = 0;
            myMin.X = 0;
            myMin.Y = 0;
        }
        #endregion ZoomWindow

        /// <summary>
        /// Runs once per four-argument SetDrawMaxMinXY call. Because screen y is flipped, each
        /// stored corner is converted and the values are sorted per axis into myMax and myMin. It
        /// reads the current zoom and pan, so it must run before the zoom changes.
        /// </summary>
        public void CreateMinMaxToMM()
        {
            if (!myUnitCreated)
            {
                PointF tempMaxF = GetPointFFromScreenToMM((int)myMax.X, (int)myMax.Y);
                PointF tempMinF = GetPointFFromScreenToMM((int)myMin.X, (int)myMin.Y);
                if (tempMaxF.X > tempMinF.X)
                {
                    myMax.X = tempMaxF.X;
                }
                else
                {
                    myMax.X = tempMinF.X;
                }

                if (tempMaxF.Y > tempMinF.Y)
                {
                    myMax.Y = tempMaxF.Y;
                }
                else
                {
                    myMax.Y = tempMinF.Y;
                }

                if (tempMaxF.X < tempMinF.X)
                {
                    myMin.X = tempMaxF.X;
                }
                else
                {
                    myMin.X = tempMinF.X;
                }

                if (tempMaxF.Y < tempMinF.Y)
                {
                    myMin.Y = tempMaxF.Y;
                }
                else
                {
                    myMin.Y = tempMinF.Y;
                }
                myUnitCreated = true;
            }
        }

        public ZoomType Type
        {
            get
            {
                return myZoomType;
            }
            set
            {
                myZoomType = value;
            }
        }

        public void SetCentreDraw(PointF aPoint)
        {
            myCentre = aPoint;
        }

        /// <summary>
        /// Every resize reapplies the current ZoomType, which is why InitZoom resets the one-shot
        /// types to Redraw.
        /// </summary>
        public void SetSize(Size aSize)
        {
            myArray = aSize;
            InitZoom();
        }

        /// <summary>
        /// Fit types recompute the zoom from the bounds and keep their type, so each resize fits
        /// again. Pan types first set myOldZoom = myZoom, which makes the pan ratio 1.
        /// </summary>
        public void InitZoom()
        {
            switch (myZoomType)
            {
                case ZoomType.ZoomAll:
                    {
                        SetZoomToSelectedArray();
                        break;
                    }
                case ZoomType.ZoomMaterial:
                    {
                        SetZoomToSelectedArray();
                        break;
                    }
                case ZoomType.ZoomMachine:
                    {
                        SetZoomToSelectedArray();
                        break;
                    }
                case ZoomType.ZoomWindow:
                    {
                        CreateMinMaxToMM();
                        SetZoomToSelectedArray();
                        break;
                    }
                case ZoomType.ZoomPan:
                    {
                        myOldZoom = myZoom;
                        SetPan();
                        myZoomType = ZoomType.Redraw;
                        break;
                    }
                case ZoomType.ZoomPanX:
                    {
                        myOldZoom = myZoom;
                        SetPanX();
                        myZoomType = ZoomType.Redraw;
                        break;
                    }
                case ZoomType.ZoomPanY:
                    {
                        myOldZoom = myZoom;
                        SetPanY();
                        myZoomType = ZoomType.Redraw;
                        break;
                    }
                case ZoomType.ZoomPlus:
                    {
                        SetZoomKey(ZoomType.ZoomPlus);
                        myZoomType = ZoomType.Redraw;
                        break;
                    }
                case ZoomType.ZoomMinus:
                    {
                        SetZoomKey(ZoomType.ZoomMinus);
                        myZoomType = ZoomType.Redraw;
                        break;
                    }
            }
        }

        /// <summary>
        /// ZoomPlus divides myZoom by 1.2, giving fewer millimetres per pixel and a larger picture
        /// (1 becomes about 0.833); ZoomMinus multiplies by 1.2. Each result is clamped, then
        /// SetPan recentres on myCentre.
        /// </summary>
        private void SetZoomKey(ZoomType aDrawing)
        {
            myOldZoom = myZoom;
            if (aDrawing == ZoomType.ZoomPlus)
            {
                myZoom /= 1.2f;
                if (myZoom < C_MinZoom)
                {
                    myZoom = C_MinZoom;
                }
            }
            else
            {
                if (aDrawing == ZoomType.ZoomMinus)
                {
                    myZoom *= 1.2f;
                    if (myZoom > C_MaxZoom)
                    {
                        myZoom = C_MaxZoom;
                    }
                }
            }
            SetPan();
        }

        /// <summary>
        /// Takes the larger of the width and height ratios so the whole extent fits on both axes.
        /// Example: a 200 x 100 mm drawing in a 400 x 400 view gives 0.5 and 0.25, so the zoom is
        /// 0.5 mm per pixel.
        /// </summary>
        private void SetZoomToSelectedArray()
        {
            CreateDrawSize();
            myZoom = (myDraw.Width / myArray.Width);
            float tempZoomHeight = (myDraw.Height / myArray.Height);
            if (tempZoomHeight > myZoom)
            {
                myZoom = tempZoomHeight;
            }
            if (myZoom < C_MinZoom)
            {
                myZoom = C_MinZoom;
            }
            else if (myZoom > C_MaxZoom)
            {
                myZoom = C_MaxZoom;
            }
            SetPanForZoomAll();
        }

        private void CreateDrawSize()
        {
            myDraw = new SizeF((float)Math.Abs(myMax.X - myMin.X), (float)Math.Abs(myMax.Y - myMin.Y));
        }

        /// <summary>
        /// Centres the drawing. Continuing the example with min (0, 0), pan is ((400 - 200 / 0.5) /
        /// 2, (-400 + 100 / 0.5) / 2) = (0, -100), so y 0 mm lands at pixel 300 and y 100 mm at
        /// pixel 100.
        /// </summary>
        private void SetPanForZoomAll()
        {
            myPan = new Point((int)((myArray.Width - myDraw.Width / myZoom) / 2 - myMin.X / myZoom),
                              (int)((-myArray.Height + myDraw.Height / myZoom) / 2 + myMin.Y / myZoom));
        }

        /// <summary>
        /// Pan für Zoom eines Zoomverhältnisses
        /// </summary>
        private void SetPan()
        {
            // With r = myZoom / myOldZoom, the mm point that sat under myCentre lands at the
            // middle of the view. Example: width 400, centre x 300, pan x 0 and r = 1 give pan x
            // 200 - 300 = -100, which moves pixel 300 to 200. Width / 2 and Height / 2 are integer
            // divisions.
            myPan = new Point((int)(myArray.Width / 2 - myCentre.X / (myZoom / myOldZoom) + myPan.X / (myZoom / myOldZoom)),
                              (int)(myPan.Y / (myZoom / myOldZoom) - myArray.Height / 2 + (myArray.Height - myCentre.Y) / (myZoom / myOldZoom)));
        }

        private void SetPanX()
        {
            myPan.X = (int)(myArray.Width / 2 - myCentre.X / (myZoom / myOldZoom) + myPan.X / (myZoom / myOldZoom));
        }
        private void SetPanY()
        {
            myPan.Y = (int)(myPan.Y / (myZoom / myOldZoom) - myArray.Height / 2 + (myArray.Height - myCentre.Y) / (myZoom / myOldZoom));
        }

        /// <summary>
        /// Converts the mouse pixel to mm or inch according to myMM. When myAbs is false, the
        /// material origin, given in mm, is subtracted in the same unit. Default float ToString
        /// makes the format follow the current culture.
        /// </summary>
        public String GetCoordinate(Point aMouse, PointD aMaterial)
        {
            PointF tempP;
            if (myMM)
            {
                tempP = GetPointFFromScreenToMM(aMouse.X, aMouse.Y);
                if (!myAbs)
                {
                    tempP.X = tempP.X - (float)aMaterial.X;
                    tempP.Y = tempP.Y - (float)aMaterial.Y;
                }
            }
            else
            {
                tempP = GetPointFFromScreenToINC(aMouse.X, aMouse.Y);
                if (!myAbs)
                {
                    PointD MaterialInch = GetPointFFromMMToINC(aMaterial.X, aMaterial.Y);
                    tempP.X = tempP.X - (float)MaterialInch.X;
                    tempP.Y = tempP.Y - (float)MaterialInch.Y;
                }
            }
            return ("X= " + tempP.X.ToString() + " Y= " + tempP.Y.ToString());
        }
    }
}
