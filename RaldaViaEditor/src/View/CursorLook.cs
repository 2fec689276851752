/*
 * Chooses the picture box cursor either from a look value or from a pending wait state. EnableWait
 * and DisableWait only record a request in myWaitStatus. The next SetCursorLook applies it, either
 * saving the current cursor and showing the wait cursor or restoring the saved one. While the wait
 * cursor is shown, SetCursorLook ignores the look value, so look changes take effect only after
 * the wait ends. Cursor changes go through BeginInvoke when called off the UI thread.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;

using RaldaVia.Editor.Selector;

namespace RaldaVia.Editor.View
{
    public class CursorLook
    {

        CncEditor myCncEditor;

        /// <summary>
        /// Set by IsAtSelection to whether the last check found the centre part of the selector.
        /// </summary>
        Boolean myCentre = false;

        /// <summary>
        /// These values serve both as look values and as wait-status codes, where 1 requests the
        /// wait cursor and 2 requests its removal.
        /// </summary>
        public const Byte C_DefaultCursorLook = 0;
        public const Byte C_SelectCursorLook = 1;
        public const Byte C_SelectedCursorLook = 2;

        Byte myWaitStatus = 0;

        Boolean myWait = false;
        System.Windows.Forms.Cursor myLastCursor;

        Byte myLook = C_DefaultCursorLook;

        public CursorLook(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }

        public void SetCursorLook()
        {

            // With status 0 and myWait true, neither branch changes anything.
            if (myWait == false && myWaitStatus == 0)
            {

                if (myCncEditor.InvokeRequired)
                {
                    myCncEditor.BeginInvoke(new Action(delegate() { SetCursor(); }));
                    return;
                }

                SetCursor();


            }
            else
            {

                // Each request is reset to 0 after it is applied, so it acts only once.
                switch (myWaitStatus)
                {
                    case C_SelectCursorLook:
                        EnableWaitCursor();
                        myWaitStatus = 0;
                        break;

                    case C_SelectedCursorLook:
                        DisableWaitCursor();
                        myWaitStatus = 0;
                        break;
                }

            }

        }

        void SetCursor()
        {

            switch (myLook)
            {

                case C_DefaultCursorLook:

                    myCncEditor.PictureBox.Cursor = System.Windows.Forms.Cursors.Default;

                    break;

                case C_SelectCursorLook:

                    myCncEditor.PictureBox.Cursor = System.Windows.Forms.Cursors.Cross;

                    break;

                case C_SelectedCursorLook:

                    // When selected radius vectors exist or the mode is Point, the cursor stays
                    // Default.
                    if (myCncEditor.Edit.SelectorRectPreparer.SelectedRadiusVectorList.List.Count == 0 && myCncEditor.Edit.SelectorRectPreparer.SelectedMode != SelectorMode.Point)
                    {
                        // IsAtSelection runs first and updates myCentre only inside the selection;
                        // when only MoveModus holds, myCentre keeps its last value.
                        if (IsAtSelection() || myCncEditor.Edit.SelectorRectPreparer.MoveModus)
                        {

                            if (myCentre == true)
                            {
                                myCncEditor.PictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
                            }
                            else
                            {
                                myCncEditor.PictureBox.Cursor = System.Windows.Forms.Cursors.SizeAll;
                            }

                        }
                        else
                        {
                            myCncEditor.PictureBox.Cursor = System.Windows.Forms.Cursors.Default;
                        }
                    }
                    else
                    {
                        myCncEditor.PictureBox.Cursor = System.Windows.Forms.Cursors.Default;
                    }

                    break;
            }

        }

        public Byte Look
        {
            get { return myLook; }
            set { myLook = value; }
        }

        Boolean IsAtSelection()
        {

            // A new SelectorRect is built and sized on every call, so the test uses the current
            // selector bounds.
            SelectorRect aSelectorRect = new SelectorRect(myCncEditor);

            aSelectorRect.SetMinMaxRect();

            if (aSelectorRect.IsInSelector())
            {

                if (aSelectorRect.IsInCentreSelector())
                {
                    myCentre = true;
                }
                else
                {
                    myCentre = false;
                }

                return true;

            }

            return false;

        }

        public void EnableWait()
        {
            myWaitStatus = C_SelectCursorLook;
        }

        public void DisableWait()
        {
            myWaitStatus = C_SelectedCursorLook;
        }

        void EnableWaitCursor()
        {

            // myWait makes repeated requests have no effect, so a second enable does not overwrite
            // the saved cursor.
            if (!myWait)
            {

                myWait = true;

                // The previous cursor is read from the editor but restored on the picture box. A
                // saved wait cursor becomes Default so the restore never leaves the wait cursor
                // showing.
                myLastCursor = myCncEditor.Cursor;

                if (myLastCursor == System.Windows.Forms.Cursors.WaitCursor)
                {
                    myLastCursor = System.Windows.Forms.Cursors.Default;
                }

                if (myCncEditor.InvokeRequired)
                {
                    myCncEditor.BeginInvoke(new Action(delegate() { myCncEditor.PictureBox.Cursor = System.Windows.Forms.Cursors.WaitCursor; }));
                    return;
                }

                myCncEditor.PictureBox.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            }
        }

        void DisableWaitCursor()
        {

            if (myWait)
            {

                myWait = false;

                if (myCncEditor.InvokeRequired)
                {
                    myCncEditor.BeginInvoke(new Action(delegate() { myCncEditor.PictureBox.Cursor = myLastCursor; }));
                    return;
                }

                myCncEditor.PictureBox.Cursor = myLastCursor;
            }
        }

    }
}
