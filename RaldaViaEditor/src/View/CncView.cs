/*
 * Decides when and how the editor view is redrawn. Each Draw request first sets the zoom type in
 * the editor's Calculation. For zoom-all, machine and material it also sets the drawing extents,
 * and for zoom plus and minus the centre. ThreadRedraw then starts a background thread that runs
 * the inherited Redraw, which hands the drawing to the UI thread. The thread field stops a new
 * redraw from starting while one is alive, and StartRedraw switches to the wait cursor before
 * starting. The cross, tangential and embossing methods store positions and flags in the inherited
 * fields before they request their marker commands.
 */
using System;
using System.Drawing;

using System.Threading;

using RaldaVia.Utility.Formulary;

using RaldaVia.SMC5D.Settings;
using RaldaVia.SMC5D.Settings.Laser;

using RaldaVia.Editor.Selector;

namespace RaldaVia.Editor.View
{

    public class CncView : BitmapCreator
    {

        /// <summary>
        /// Static, so the lock is shared by every CncView instance.
        /// </summary>
        private static object myThisLock = new object();

        MouseCapture myMouseCapture;

        CursorLook myCursorLook;

        Thread myThread;
        Boolean myZoomWindow = false;

        /// <summary>
        /// Null until LoadLaser runs and again after UnloadLaser, so readers of the
        /// LaserListSettings property must allow for null.
        /// </summary>
        LaserListSettings myLaserListSettings;

        public CncView(CncEditor aCncEditor, MouseCapture aMouseCapture, PointD3D aCrossPosition)
            : base(aCncEditor, aCrossPosition)
        {
            myMouseCapture = aMouseCapture;
            myCursorLook = new CursorLook(aCncEditor);
        }

        public void SetMaxMinMachine()
        {
            // The argument order is max X, max Y, min X, min Y, as SetMaxMinMaterial shows; here
            // the machine spans from 0,0 to the axis lengths.
            myCncEditor.Calculation.SetDrawMaxMinXY(myCncEditor.Settings.AxisLength.X, myCncEditor.Settings.AxisLength.Y, 0, 0);
        }

        public CursorLook CursorLook
        {
            get { return myCursorLook; }

        }

        public void SetMaxMinMaterial()
        {

            RaldaVia.Utility.CNC.Position aPosition = myCncEditor.Edit.Positions.GetZeroMaterial();

            // Example: a zero material position of (10, 20), a size of 300 by 200 and an offset of
            // (5, 5) give max (315, 225) and min (15, 25).
            myCncEditor.Calculation.SetDrawMaxMinXY(aPosition.X + myCncEditor.Settings.Material.Size.X + myCncEditor.Settings.MaterialOffset.X,
                                                aPosition.Y + myCncEditor.Settings.Material.Size.Y + myCncEditor.Settings.MaterialOffset.Y,
                                                aPosition.X + myCncEditor.Settings.MaterialOffset.X,
                                                aPosition.Y + myCncEditor.Settings.MaterialOffset.Y);

        }

        public void SetMaxMinMouseCapture(MouseCapture aMouseCapture)
        {
            // Example: X 50, Y 40, width 100 and height 60 give max (150, 100) and min (50, 40).
            myCncEditor.Calculation.SetDrawMaxMinXY(aMouseCapture.ReadyMouseCapture.X + aMouseCapture.ReadyMouseCapture.Width,
                                                aMouseCapture.ReadyMouseCapture.Y + aMouseCapture.ReadyMouseCapture.Height,
                                                aMouseCapture.ReadyMouseCapture.X,
                                                aMouseCapture.ReadyMouseCapture.Y);
        }

        public void SetMM(Boolean aMM)
        {
            myCncEditor.Calculation.Millimeter = aMM;
        }

        public void SetAbsolut(Boolean aAbsolut)
        {
            myCncEditor.Calculation.Absolut = aAbsolut;
        }

        public String GetCoordinats(Point aMouse)
        {

            // Coordinates are given relative to the zero position when one exists, otherwise
            // relative to the origin.
            RaldaVia.Utility.CNC.Position aPosition = myCncEditor.Edit.Positions.GetZero();

            if (aPosition != null)
            {
                return myCncEditor.Calculation.GetCoordinate(aMouse, new PointD(aPosition.X, aPosition.Y));
            }

            return myCncEditor.Calculation.GetCoordinate(aMouse, new PointD(0, 0));
        }

        public void DelZoomWindow()
        {
            // Leaves zoom-window mode: default cursor look, mouse capture off and the flag
            // cleared.
            myCncEditor.View.CursorLook.Look = CursorLook.C_DefaultCursorLook;
            myMouseCapture.Capture(false);
            myZoomWindow = false;
            
        }

        public void SetZoomWindow()
        {

            // Redraws first when DisableSelector reports true, then turns mouse capture on.
            if (myCncEditor.Edit.SelectorRectPreparer.DisableSelector())
            {
                myCncEditor.View.Draw(Drawing.Redraw);
            }

            myMouseCapture.Capture(true);
            myZoomWindow = true;

        }

        public Boolean IsZoomWindow
        {
            get { return myZoomWindow; }
        }

        public MouseCapture MouseCapture
        {
            get { return myMouseCapture; }
        }

        public void SetCentreDraw(PointF aPoint)
        {
            myCncEditor.Calculation.SetCentreDraw(aPoint);
        }

        public void DrawCross1(PointD3D aCrossLocation, Boolean aRotate)
        {
            // These marker calls only change the marker and leave the layers alone; cross 1 and
            // tangential share position and rotation, and cross 2 and embossing share the
            // position.
            myCross1Position = aCrossLocation;
            myRotate1 = aRotate;

            RedrawCross1();
        }

        public void DrawCross2(PointD3D aCrossLocation, Boolean aRotate)
        {
            myCross2Position = aCrossLocation;
            myRotate2 = aRotate;

            RedrawCross2();
        }

        public void DrawEmbossing(PointD3D aCrossLocation, Boolean aDown)
        {
            myCross2Position = aCrossLocation;
            myEmbossingDown = aDown;

            RedrawEmbossing();
        }

        public void DrawTangetial(PointD3D aCrossLocation, Boolean aRotate)
        {
            myCross1Position = aCrossLocation;
            myRotate1 = aRotate;

            RedrawTangetial();
        }

        void ThreadRedraw()
        {

            // A new thread starts only when none exists or the last one has finished. A request
            // made while one is alive is dropped, not queued.
            if (myThread == null || !myThread.IsAlive)
            {
                lock (myThisLock)
                {
                    StartRedraw();
                }

            }

        }

        void StartRedraw()
        {

            // EnableWait sets the pending status, so the SetCursorLook call right after it
            // switches to the wait cursor. The DisableWait call in DrawB later queues the return
            // to the previous cursor.
            myCncEditor.View.CursorLook.EnableWait();
            myCncEditor.View.CursorLook.SetCursorLook();

            var aThreadStart = new ThreadStart(this.Redraw);
            myThread = new Thread(aThreadStart);
            myThread.Name = "RaldaVia.Editor.View.CncView, Redraw()";
            // As a background thread, it does not keep the process alive at exit.
            myThread.IsBackground = true;
            myThread.Start();

        }

        /// <summary>
        /// Aborts a running redraw and waits for it to end; the redraw thread runs in the
        /// background, so its state is Background, never Running, while it is alive.
        /// </summary>
        public void KillThreadRedraw()
        {

            // Redraw passes its drawing to the UI thread with BeginInvoke, so the thread can end
            // before that drawing has run; aborting and joining does not cancel drawing that is
            // already queued.
            if (myThread != null)
                if (myThread.IsAlive)
                {
                    myThread.Abort();
                    myThread.Join();
                }

        }

        public void Draw()
        {
            // The cast maps by numeric value, so the members of Drawing and ZoomType must line up.
            Draw((Drawing)myCncEditor.Calculation.Type);
        }

        /// <summary>
        /// Only sets the zoom type and the extents; it does not draw. Without vector or drill data
        /// the view falls back to the machine extents.
        /// </summary>
        public void SetEmpty()
        {

            if (!myCncEditor.GetVectors().IsData() &&
                !myCncEditor.GetDrills().IsData())
            {

                myCncEditor.Calculation.Type = RaldaVia.Utility.Formulary.Calculation.ZoomType.ZoomMachine;

                SetMaxMinMachine();

            }
            else
            {

                myCncEditor.Calculation.Type = RaldaVia.Utility.Formulary.Calculation.ZoomType.Redraw;

                myCncEditor.Calculation.SetDrawMaxMinXY(myCncEditor.GetVectors(), myCncEditor.GetDrills(), myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactor());

            }

        }

        public void Draw(Drawing aDrawing)
        {
           
            switch (aDrawing)
            {

                // ZoomWindow and Redraw leave the extents as they are, and Redraw also keeps the
                // current zoom type.
                case Drawing.ZoomWindow:
                    myCncEditor.Calculation.Type = RaldaVia.Utility.Formulary.Calculation.ZoomType.ZoomWindow;
                    ThreadRedraw();
                    break;

                case Drawing.Redraw:
                    ThreadRedraw();
                    break;

                case Drawing.ZoomAll:

                    myCncEditor.Calculation.Type = RaldaVia.Utility.Formulary.Calculation.ZoomType.ZoomAll;

                    // This branch checks the list counts, while SetEmpty uses IsData.
                    if (myCncEditor.GetVectors().List.Count == 0 &&
                        myCncEditor.GetDrills().List.Count == 0)
                    {
                        SetMaxMinMachine();
                    }
                    else
                    {
                        myCncEditor.Calculation.SetDrawMaxMinXY(myCncEditor.GetVectors(), myCncEditor.GetDrills(), myCncEditor.Settings.Unit, myCncEditor.Settings.Factor.GetSelectedFactor());
                    }

                    ThreadRedraw();
                    break;

                case Drawing.ZoomMachine:

                    myCncEditor.Calculation.Type = RaldaVia.Utility.Formulary.Calculation.ZoomType.ZoomMachine;

                    SetMaxMinMachine();

                    ThreadRedraw();
                    break;

                case Drawing.ZoomMaterial:

                    myCncEditor.Calculation.Type = RaldaVia.Utility.Formulary.Calculation.ZoomType.ZoomMaterial;

                    SetMaxMinMaterial();

                    ThreadRedraw();
                    break;

                case Drawing.ZoomPlus:

                    myCncEditor.Calculation.Type = RaldaVia.Utility.Formulary.Calculation.ZoomType.ZoomPlus;

                    // The zoom centre is the picture box midpoint with integer division; for
                    // example, 801 by 600 gives (400, 300).
                    SetCentreDraw(new System.Drawing.Point(myCncEditor.PictureBox.Size.Width / 2, myCncEditor.PictureBox.Size.Height / 2));

                    ThreadRedraw();
                    break;

                case Drawing.ZoomMinus:

                    myCncEditor.Calculation.Type = RaldaVia.Utility.Formulary.Calculation.ZoomType.ZoomMinus;

                    SetCentreDraw(new System.Drawing.Point(myCncEditor.PictureBox.Size.Width / 2, myCncEditor.PictureBox.Size.Height / 2));

                    ThreadRedraw();
                    break;

            }

        }

        /// <summary>
        /// Replaces any settings loaded earlier.
        /// </summary>
        public void LoadLaser(String aFile)
        {
            myLaserListSettings = LaserListSettings.Load(aFile);
        }

        public void UnloadLaser()
        {
            myLaserListSettings = null;
        }

        public LaserListSettings LaserListSettings
        {
            get { return myLaserListSettings; }
        }

        /// <summary>
        /// Unlike Draw(Drawing), this sets the zoom type and centre only when no redraw thread is
        /// alive, so a request made during a redraw is ignored entirely.
        /// </summary>
        public void Draw(Drawing aDrawing, PointF aCentre)
        {

            {
                if (myThread == null || !myThread.IsAlive)
                {
                    lock (myThisLock)
                    {
                        // The same numeric match between the enums as in Draw() applies here in
                        // the other direction.
                        myCncEditor.Calculation.Type = (RaldaVia.Utility.Formulary.Calculation.ZoomType)aDrawing;

                        SetCentreDraw(aCentre);

                        StartRedraw();
                    }

                }
            }

        }

        public void DrawBitmap()
        {
            // Paints the cached bitmap at 0,0 onto a Graphics created for the editor control
            // itself, not its picture box, and does not rebuild the layers.
            ShowBitmap(myCncEditor.CreateGraphics());
        }

    }

}
