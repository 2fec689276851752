/*
 * Renders the editor's view into an offscreen bitmap and draws marker symbols on top of it. A full
 * redraw sizes a new 24-bit bitmap from the vector layer and runs the layers in myDrawList over it
 * in list order. It then hands a clone to the picture box, updates the scroll bars and marks the
 * wait cursor for removal. Every public redraw method goes through ThreadLock, which moves the
 * work onto the UI thread when needed; DrawB then picks the step by command code. Marker requests
 * reuse the cached bitmap and draw the cross, tangential or embossing symbol at positions and
 * flags a subclass sets first.
 */
using System.Drawing;
using System;
using System.Collections;
using RaldaVia.Utility.Formulary;

using RaldaVia.SMC5D.Settings;

using RaldaVia.Editor.Selector.Drawing;

using RaldaVia.Editor.View.Basics;
using RaldaVia.Editor.View.Symbols;

namespace RaldaVia.Editor.View
{
    public class BitmapCreator
    {

        /// <summary>
        /// Parameterless delegate used to wrap the anonymous methods handed to BeginInvoke.
        /// </summary>
        public delegate void Action();

        protected CncEditor myCncEditor;

        /// <summary>
        /// Rotation flags for cross 1 (also used by the tangential symbol) and for cross 2, plus
        /// the up or down state of the embossing symbol; DrawB reads them when it draws the
        /// matching symbol.
        /// </summary>
        protected bool myRotate1 = false;
        protected bool myRotate2 = false;
        protected bool myEmbossingDown = false;

        /// <summary>
        /// Last fully drawn bitmap, kept between calls so marker commands can draw onto it without
        /// rebuilding the layers. It stays null until a redraw finds a positive size.
        /// </summary>
        Bitmap myBitmap = null;

        /// <summary>
        /// Layers in drawing order; DrawBitmap casts each entry to I_BitmapCreator, so anything
        /// added must implement it.
        /// </summary>
        ArrayList myDrawList = new ArrayList();

        Symbol mySymbol;

        SelectorDrawing mySelectorDrawing;

        Vector myVector;
        RadiusCorrection myRadiusCorrection;
        RadiusLCorrection myRadiusLCorrection;

        Drill myDrill;

        protected Progress myProgress;

        VHScrollBar myVHScrollBar;

        Color myBackGroundColor = Color.DimGray;

        /// <summary>
        /// Command codes for DrawB. 0 means a full rebuild, and these values only need to differ
        /// from 0 and from each other.
        /// </summary>
        const int C_DrawBitmap = 97;
        const int C_DrawCross1 = 98;
        const int C_DrawCross2 = 99;
        const int C_DrawEmbossing = 100;
        const int C_DrawTangetial = 101;

        /// <summary>
        /// Cross 1 is shared with the tangential symbol and cross 2 with the embossing symbol, so
        /// setting one of a pair moves the other's drawing position too.
        /// </summary>
        protected PointD3D myCross1Position = new PointD3D(0, 0, 0);
        protected PointD3D myCross2Position = new PointD3D(0, 0, 0);

        public BitmapCreator(CncEditor aCncEditor, PointD3D aCrossPosition)
        {

            myCncEditor = aCncEditor;

            // Cross 1 keeps the passed reference, while cross 2 starts from the result of Clone().
            myCross1Position = aCrossPosition;
            myCross2Position = (PointD3D)aCrossPosition.Clone();

            myVHScrollBar = new VHScrollBar(myCncEditor);

            myProgress = new Progress(myCncEditor);
            myVector = new Vector(myCncEditor);
            myDrill = new Drill(myCncEditor);

            mySymbol = new Symbol(myCncEditor);
            mySelectorDrawing = new SelectorDrawing(myCncEditor);

            myRadiusCorrection = new RadiusCorrection(myCncEditor);
            myRadiusLCorrection = new RadiusLCorrection(myCncEditor);

            // The layers are created first because the list holds the same objects that the colour
            // and pause setters below change.
            SetDrawArrayList();

        }

        /// <summary>
        /// Each layer draws after the ones before it, so area, material and raster come first and
        /// the symbol and selector layers come last.
        /// </summary>
        void SetDrawArrayList()
        {

            myDrawList.Add(new Basics.Area(myCncEditor));
            myDrawList.Add(new Basics.Material(myCncEditor));

            myDrawList.Add(new Raster(myCncEditor));

            myDrawList.Add(new Vacuum(myCncEditor));

            myDrawList.Add(myVector);

            myDrawList.Add(myRadiusCorrection);
            myDrawList.Add(myRadiusLCorrection);

            myDrawList.Add(myDrill);

            myDrawList.Add(new Basics.RestrictedArea(myCncEditor));

            myDrawList.Add(new AutoTool(myCncEditor));

            myDrawList.Add(myProgress);

            myDrawList.Add(new Scan(myCncEditor));
            myDrawList.Add(new RotateAxis(myCncEditor));

            myDrawList.Add(mySymbol);
            myDrawList.Add(mySelectorDrawing);

        }

        public Progress Progress
        {
            get { return myProgress; }
        }

        public SelectorDrawing SelectorDrawing
        {
            get { return mySelectorDrawing; }
        }

        public VHScrollBar VHScrollBar
        {
            get { return myVHScrollBar; }
        }

        /// <summary>
        /// None of the colour and pause setters redraws, so their changes show only after the next
        /// full Redraw. Setting SameColor to true makes the layer use the given Argb.
        /// </summary>
        public void SetColor(int aArgb)
        {
            SetVectorColor(aArgb);
            SetDrillColor(aArgb);
        }

        public void SetVectorColor(int aArgb)
        {
            myVector.Argb = aArgb;
            myVector.SameColor = true;
        }

        public void SetDrillColor(int aArgb)
        {
            myDrill.Argb = aArgb;
            myDrill.SameColor = true;
        }

        public void AddVectorTxxColorTypical(byte aTxx)
        {
            myVector.AddTxxColorTypical(aTxx);
        }

        public void ClearVectorTxxColorTypical()
        {
            myVector.ClearVectorTxxColorTypical();
        }

        public void AddDrillTxxColorTypical(byte aTxx)
        {
            myDrill.ColorTypical.TxxColorTypicalList.Add(aTxx);
        }

        public void ClearDrillTxxColorTypical()
        {
            myDrill.ColorTypical.Clear();
        }

        /// <summary>
        /// Pause mode also sets the vector and drill colour but leaves SameColor as it is; the
        /// radius L correction layer only gets the Pause flag.
        /// </summary>
        public void SetPauseView(int aArgb)
        {

            myVector.Pause = true;
            myRadiusLCorrection.Pause = true;

            myDrill.Pause = true;

            myVector.Argb = aArgb;
            myDrill.Argb = aArgb;

        }

        public void DelPauseView()
        {
            myVector.Pause = false;
            myRadiusLCorrection.Pause = false;

            myDrill.Pause = false;
        }

        public void SetToolColor()
        {
            myVector.SameColor = false;
            myDrill.SameColor = false;
        }

        /// <summary>
        /// Full rebuild with command 0. It is also the method the redraw thread in CncView runs.
        /// </summary>
        public void Redraw()
        {
            ThreadLock(0, null);
        }

        protected void ShowBitmap(Graphics aGraphics)
        {
            ThreadLock(C_DrawBitmap, aGraphics);
        }

        public void RedrawCross1()
        {
            ThreadLock(C_DrawCross1, null);
        }

        public void RedrawCross2()
        {
            ThreadLock(C_DrawCross2, null);
        }

        public void RedrawTangetial()
        {
            ThreadLock(C_DrawTangetial, null);
        }

        public void RedrawEmbossing()
        {
            ThreadLock(C_DrawEmbossing, null);
        }

        /// <summary>
        /// Nothing happens once the picture box is disposed. Off the UI thread, the work is queued
        /// with BeginInvoke and the caller returns at once without waiting for the drawing.
        /// </summary>
        void ThreadLock(int aCommand, Graphics aGraphics)
        {

            if (!myCncEditor.PictureBox.IsDisposed)
            {

                if (myCncEditor.InvokeRequired)
                {
                    myCncEditor.BeginInvoke(new Action(delegate() { DrawB(aCommand, aGraphics); }));
                    return;
                }

                DrawB(aCommand, aGraphics);
                
            }

        }

        void DrawB(int aCommand, Graphics aGraphics)
        {

            try
            {

                // A picture box with zero width or height skips every command.
                if (myCncEditor.PictureBox.Width > 0)
                    if (myCncEditor.PictureBox.Height > 0)
                    {

                        switch (aCommand)
                        {
                            case 0:

                                CreateBitmap();

                                DrawBitmap();

                                // The picture box gets a clone, so myBitmap stays free for later
                                // marker commands that draw on it.
                                myCncEditor.PictureBox.Image = (Bitmap)myBitmap.Clone();

                                myVHScrollBar.SetPosition();

                                // Only records the request; CursorLook.SetCursorLook restores the
                                // cursor on its next call.
                                myCncEditor.View.CursorLook.DisableWait();

                                break;

                            case C_DrawBitmap:

                                if (myBitmap != null)
                                {
                                    aGraphics.DrawImage(myBitmap, 0, 0);
                                }

                                break;

                            case C_DrawCross1:

                                // For cross 1 and embossing, Progress draws onto the bitmap before
                                // the symbol is added below.
                                myProgress.DrawDiference(myBitmap);

                                break;

                            case C_DrawEmbossing:

                                myProgress.DrawDiference(myBitmap);

                                break;

                            case C_DrawCross2:
                                break;
                        }

                        // Symbols are drawn after the switch and only when a bitmap exists, so
                        // marker commands sent before the first successful full redraw do nothing.
                        // Cross 2 has no step in the switch and only gets its symbol here.
                        if (myBitmap != null)
                        {

                            if (aCommand == C_DrawCross1)
                            {
                                mySymbol.CreateCross1(myBitmap, myCross1Position, myRotate1);
                            }

                            if (aCommand == C_DrawTangetial)
                            {
                                mySymbol.CreateTangetial(myBitmap, myCross1Position, myRotate1);
                            }

                            if (aCommand == C_DrawCross2)
                            {
                                mySymbol.CreateCross2(myBitmap, myCross2Position, myRotate2);
                            }

                            if (aCommand == C_DrawEmbossing)
                            {
                                mySymbol.CreateEmbossing(myBitmap, myCross2Position, myEmbossingDown);
                            }
                        }

                    }

            }
            catch { }

        }

        void DrawBitmap()
        {

            try
            {

                // If one layer throws, the catch ends the loop, and the layers after it are not
                // drawn in that pass.
                foreach (I_BitmapCreator aIBitmapCreator in myDrawList)
                {
                    aIBitmapCreator.Draw(myBitmap);
                }

            }
            catch { }

        }

        void CreateBitmap()
        {

            // If width or height is 0 or less, any old bitmap is kept at its old size and the
            // layers draw over it again without clearing it.
            Size aSize = myVector.GetSize();

            if (aSize.Width > 0)
                if (aSize.Height > 0)
                {

                    // Drops the old bitmap and forces a collection before the new one is
                    // allocated.
                    if (myBitmap != null)
                    {
                        myBitmap = null;
                        GC.Collect();
                    }

                    myBitmap = new Bitmap(aSize.Width, aSize.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

                    Graphics aGraphics = Graphics.FromImage(myBitmap);

                    // The background comes from the editor's BackColor.
                    aGraphics.Clear(myCncEditor.BackColor);

                }

        }

    }

}
