/*
 * Keeps the editor's horizontal and vertical scroll bars matched to the drawing in screen pixels.
 * SetPosition, called after a full redraw, converts the drawn extents to screen points. It widens
 * them to the machine area when the area view is on, picks a centre and marks an update as
 * pending. Update later copies these values into the scroll bars and hides a bar whose range fits
 * within one large change. SetXPosition and SetYPosition move the centre when the user scrolls and
 * return the step, and Enable switches the mechanism on or off.
 */
using System;
using System.Drawing;

using DevExpress.XtraEditors;
using System.Windows.Forms;
using RaldaVia.Utility.Formulary;


namespace RaldaVia.Editor.View
{
    public class VHScrollBar
    {

        CncEditor myCncEditor;

        /// <summary>
        /// Set by SetPosition and cleared by Update, so each SetPosition is applied at most once.
        /// </summary>
        Boolean myUpdateScroll = false;

        /// <summary>
        /// Screen-pixel extents; after SetPosition, min is never above max on either axis.
        /// </summary>
        Point myMin;
        Point myMax;

        Point myCentre = new Point(0, 0);

        bool myEnable = true;

        public VHScrollBar(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }

        public void SetPosition()
        {

            myMin = GetMinDraw();
            myMax = GetMaxDraw();

            if (myCncEditor.Settings.Area.View)
            {

                Point aAreaMin = GetMinArea();
                Point aAreaMax = GetMaxArea();

                myMin = GetMin(aAreaMin, myMin);
                myMax = GetMax(aAreaMax, myMax);

                myCentre = GetCentre(myMin, myMax);

            }
            else
            {
                myCentre = GetCentre(myMin, myMax);
            }

            myUpdateScroll = true;

        }

        public int SetXPosition(int aXPosition)
        {

            // The step is taken before clamping, so it is the requested move, not the one applied.
            // Example: a centre of 100, a minimum of 0 and a request of -20 give a step of -120
            // and a centre of 0.
            int aStep = aXPosition - myCentre.X;

            myCentre.X = aXPosition;

            // Clamps to the scroll bar control's own Minimum and Maximum, not to myMin and myMax;
            // Update clamps to those.
            if (myCentre.X < myCncEditor.HScrollBar.Minimum)
            {
                myCentre.X = myCncEditor.HScrollBar.Minimum;

                return aStep;
            }

            if (myCentre.X > myCncEditor.HScrollBar.Maximum)
            {
                myCentre.X = myCncEditor.HScrollBar.Maximum;
            }

            return aStep;
        }

        public int SetYPosition(int aYPosition)
        {

            // Same as the horizontal case, using the limits of VScrollBar.
            int aStep = aYPosition - myCentre.Y;

            myCentre.Y = aYPosition;

            if (myCentre.Y < myCncEditor.VScrollBar.Minimum)
            {
                myCentre.Y = myCncEditor.VScrollBar.Minimum;
                return aStep;
            }

            if (myCentre.Y > myCncEditor.VScrollBar.Maximum)
            {
                myCentre.Y = myCncEditor.VScrollBar.Maximum;
            }

            return aStep;
        }

        public void Update()
        {

            if (myUpdateScroll && myEnable)
            {

                // Cleared first, so a second Update without a new SetPosition does nothing.
                myUpdateScroll = false;

                if (myCentre.X < myMin.X)
                {
                    myCentre.X = myMin.X;
                }

                if (myCentre.X > myMax.X)
                {
                    myCentre.X = myMax.X;
                }

                // Example: min 0 and max 50 with a LargeChange of 100 hide the bar, since the
                // whole range fits in one page.
                if (Math.Abs(myMax.X - myMin.X) <= myCncEditor.HScrollBar.LargeChange)
                {
                    myCncEditor.HScrollBar.Enabled = false;
                    myCncEditor.HScrollBar.Visible = false;
                }
                else
                {
                    myCncEditor.HScrollBar.Enabled = true;
                    myCncEditor.HScrollBar.Visible = true;

                    myCncEditor.HScrollBar.Minimum = myMin.X;
                    myCncEditor.HScrollBar.Maximum = myMax.X;
                    // Value is only set while the centre is below Maximum; a centre equal to
                    // Maximum leaves the old Value in place.
                    if (myCncEditor.HScrollBar.Maximum > myCentre.X)
                    {
                        myCncEditor.HScrollBar.Value = myCentre.X;
                    }
                }

                if (Math.Abs(myMax.Y - myMin.Y) <= myCncEditor.VScrollBar.LargeChange)
                {
                    myCncEditor.VScrollBar.Enabled = false;
                    myCncEditor.VScrollBar.Visible = false;
                }
                else
                {
                    myCncEditor.VScrollBar.Enabled = true;
                    myCncEditor.VScrollBar.Visible = true;

                    myCncEditor.VScrollBar.Minimum = myMin.Y;
                    myCncEditor.VScrollBar.Maximum = myMax.Y;
                    if (myCncEditor.VScrollBar.Maximum > myCentre.Y)
                    {
                        myCncEditor.VScrollBar.Value = myCentre.Y;
                    }
                }

            }

        }

        public void Enable(bool aEnable)
        {
            // Visibility changes at once and skips the range check in Update. Re-enabled bars
            // therefore show even when their range is small, until a pending Update hides them.
            myEnable = aEnable;
            myCncEditor.HScrollBar.Visible = aEnable;
            myCncEditor.VScrollBar.Visible = aEnable;
        }

        Point GetCentre(Point aMin, Point aMax)
        {

            // Starts at the picture box midpoint and clamps it per axis. Example: an 800 by 600
            // box gives (400, 300), and a min X of 500 moves the centre to X 500.
            Point aCentre = new Point(myCncEditor.PictureBox.Size.Width / 2, myCncEditor.PictureBox.Size.Height / 2);

            if (aCentre.X < aMin.X)
            {
                aCentre.X = aMin.X;
            }
            else
                if (aCentre.X > aMax.X)
                {
                    aCentre.X = aMax.X;
                }

            if (aCentre.Y < aMin.Y)
            {
                aCentre.Y = aMin.Y;
            }
            else
                if (aCentre.Y > aMax.Y)
                {
                    aCentre.Y = aMax.Y;
                }

            return aCentre;

        }

        /// <summary>
        /// Per-axis minimum; for example, area (0, 10) and drawing (5, 3) give (0, 3).
        /// </summary>
        Point GetMin(Point aMinArea, Point aMinDraw)
        {

            Point aMin = new Point(0, 0);

            if (aMinArea.X < aMinDraw.X)
            {
                aMin.X = aMinArea.X;
            }
            else
                aMin.X = aMinDraw.X;

            if (aMinArea.Y < aMinDraw.Y)
            {
                aMin.Y = aMinArea.Y;
            }
            else
                aMin.Y = aMinDraw.Y;

            return aMin;

        }

        /// <summary>
        /// Per-axis maximum; for example, area (780, 580) and drawing (900, 400) give (900, 580).
        /// </summary>
        Point GetMax(Point aMaxArea, Point aMaxDraw)
        {

            Point aMax = new Point(0, 0);

            if (aMaxArea.X > aMaxDraw.X)
            {
                aMax.X = aMaxArea.X;
            }
            else
                aMax.X = aMaxDraw.X;

            if (aMaxArea.Y > aMaxDraw.Y)
            {
                aMax.Y = aMaxArea.Y;
            }
            else
                aMax.Y = aMaxDraw.Y;

            return aMax;

        }

        Point GetMinArea()
        {

            // The mapping to the screen may reverse an axis, so each axis takes the smaller of the
            // two corners. Example: an origin at (20, 580) and an axis end at (780, 20) give min
            // (20, 20).
            Point aSourceMin = myCncEditor.Calculation.GetPointFromMMToScreen(0, 0);
            Point aSourceMax = myCncEditor.Calculation.GetPointFromMMToScreen(myCncEditor.Settings.AxisLength.X, myCncEditor.Settings.AxisLength.Y);

            if (aSourceMin.X > aSourceMax.X)
            {
                aSourceMin.X = aSourceMax.X;
            }

            if (aSourceMin.Y > aSourceMax.Y)
            {
                aSourceMin.Y = aSourceMax.Y;
            }

            return aSourceMin;

        }

        Point GetMaxArea()
        {

            Point aSourceMin = myCncEditor.Calculation.GetPointFromMMToScreen(0, 0);
            Point aSourceMax = myCncEditor.Calculation.GetPointFromMMToScreen(myCncEditor.Settings.AxisLength.X, myCncEditor.Settings.AxisLength.Y);

            // Uses the same two corners but takes the larger value per axis, so the example above
            // gives max (780, 580).
            if (aSourceMin.X > aSourceMax.X)
            {
                aSourceMax.X = aSourceMin.X;
            }

            if (aSourceMin.Y > aSourceMax.Y)
            {
                aSourceMax.Y = aSourceMin.Y;
            }

            return aSourceMax;

        }

        Point GetMaxDraw()
        {

            // Converts the drawing extents from Calculation to screen points and keeps the larger
            // value on each axis.
            PointD aSourceMin = myCncEditor.Calculation.GetMinDraw();
            Point aTargetMin = myCncEditor.Calculation.GetPointFromMMToScreen(aSourceMin.X, aSourceMin.Y);

            PointD aSourceMax = myCncEditor.Calculation.GetMaxDraw();
            Point aTargetMax = myCncEditor.Calculation.GetPointFromMMToScreen(aSourceMax.X, aSourceMax.Y);

            if (aTargetMin.X > aTargetMax.X)
            {
                aTargetMax.X = aTargetMin.X;
            }

            if (aTargetMin.Y > aTargetMax.Y)
            {
                aTargetMax.Y = aTargetMin.Y;
            }

            return aTargetMax;

        }

        Point GetMinDraw()
        {

            PointD aSourceMin = myCncEditor.Calculation.GetMinDraw();
            Point aTargetMin = myCncEditor.Calculation.GetPointFromMMToScreen(aSourceMin.X, aSourceMin.Y);

            PointD aSourceMax = myCncEditor.Calculation.GetMaxDraw();
            Point aTargetMax = myCncEditor.Calculation.GetPointFromMMToScreen(aSourceMax.X, aSourceMax.Y);

            // Keeps the smaller value on each axis, the counterpart of GetMaxDraw.
            if (aTargetMin.X > aTargetMax.X)
            {
                aTargetMin.X = aTargetMax.X;
            }

            if (aTargetMin.Y > aTargetMax.Y)
            {
                aTargetMin.Y = aTargetMax.Y;
            }

            return aTargetMin;

        }

    }

}
