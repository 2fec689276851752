/*
 * Lets the user pick a rectangle on a PictureBox with two left clicks. Capture switches the mode
 * and the cursor. In CreateMouseCapture the first left click stores an anchor, and the second
 * builds the finished rectangle and returns true. Between the two clicks, MoveMouseCapture paints
 * back the last outline from the image and draws a new dashed one. A right click drops the anchor.
 * myFirstPointOn, myFirstPoint and myLastRectangle carry the state between these calls, so all
 * three methods must be fed from the same sequence of mouse events.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.Selector
{
	/// <summary>
	/// Bereich der Selektiert werden soll definieren
	/// </summary>
	public class MouseCapture
	{
		/// <summary>
		/// Anchor of the first left click in PictureBox pixels; it only counts while myFirstPointOn
		/// is true.
		/// </summary>
		private Point myFirstPoint;
		/// <summary>
		/// Outline drawn by the last mouse move; Redraw paints this area back from the image to
		/// erase it.
		/// </summary>
		private Rectangle myLastRectangle;
		private bool myFirstPointOn= false;
        private bool myMouseCapture = false;

        private CncEditor myCncEditor;

        /// <summary>
        /// Finished selection read through ReadyMouseCapture; it keeps the previous result until
        /// the next second click.
        /// </summary>
        private Rectangle myRectangle;
        private bool myRedrawAfterCreateMouseCapture= true;
       
		public MouseCapture(CncEditor aCncEditor)
		{
			myCncEditor= aCncEditor;
		}

		/// <summary>
		/// Also forgets any anchor, so switching the mode halfway through means the next left click
		/// starts a new rectangle.
		/// </summary>
		public void Capture(bool aCapture)
		{
			myFirstPointOn= false;
			myMouseCapture= aCapture;

			if(myMouseCapture==false)
			{
				myCncEditor.View.CursorLook.Look= View.CursorLook.C_DefaultCursorLook;
			}
			else
			{
				myCncEditor.View.CursorLook.Look= View.CursorLook.C_SelectCursorLook;
			}
		}

		public bool IsCaptured
		{
            get
            {
                return myMouseCapture;
            }
		}

        public bool RedrawAfterCreateMouseCapture
        {
            get
            {
                return myRedrawAfterCreateMouseCapture;
            }
            set
            {
                myRedrawAfterCreateMouseCapture= value;
            }
        }

        public Rectangle ReadyMouseCapture
        {
            get { return myRectangle; }
        }

        /// <summary>
        /// Returns false on the first click, on a right click and while capture is off. Width and
        /// height are absolute differences, so dragging in any direction works: anchor (50,20) and
        /// click (10,40) give width 40 and height 20.
        /// </summary>
        public bool CreateMouseCapture(PictureBox aPictureBox, Graphics aGraphics, MouseEventArgs e)
        {
            // Ret. true wenn true wenn Ende selecktion
            if (myMouseCapture)
            {
                // myFirstPointOn linke Maustaste
                if (e.Button == MouseButtons.Left)
                {
                    if (myFirstPointOn == false)
                    {
                        myFirstPoint = new Point(e.X, e.Y);
                        myFirstPointOn = true;
                    }
                    else
                    {
                        // Erster Punkt mit minimalem x und y Wert
                        Point tMinPoint = MathEx.GetMinXY(myFirstPoint, new Point(e.X, e.Y));

                        // Viereck
                        myRectangle = new Rectangle(tMinPoint.X,
                                                    tMinPoint.Y,
                                                    Math.Abs(myFirstPoint.X - e.X),
                                                    Math.Abs(myFirstPoint.Y - e.Y));

                        if (myRedrawAfterCreateMouseCapture)
                        {
                            // Zeichnung nach beenden neu zeichnen
                            Redraw(aPictureBox.Image, aGraphics, e);
                        }

                        // Fertig der erste Punkt wird zurückgesetzt
                        Reset();
                        return true;
                    }
                }

                // rechte Maustaste
                if (e.Button == MouseButtons.Right)
                {
                    if (myRedrawAfterCreateMouseCapture)
                    {
                        Redraw(aPictureBox.Image, aGraphics, e);
                    }

                    // Fertig der erste Punkt wird zurückgesetzt
                    Reset();
                }
            }
            return false;
        }

        private void Reset()
        {
            myFirstPointOn = false;
        }

		/// <summary>
		/// Does nothing until the first left click has set the anchor, so plain mouse moves leave
		/// the image untouched.
		/// </summary>
		public void MoveMouseCapture(PictureBox aPictureBox, Graphics aGraphics, MouseEventArgs e)
		{
			if(myMouseCapture && myFirstPointOn)
			{
				Point tMinPoint= MathEx.GetMinXY(myFirstPoint, new Point(e.X, e.Y));
				
				// Rechteck vom vorherigen Mausbewegung neu zeichnen
				Redraw(aPictureBox.Image, aGraphics, e);

				// Rechteck mausbewegung
				myLastRectangle = new Rectangle(tMinPoint.X, 
												tMinPoint.Y, 
												Math.Abs(myFirstPoint.X-e.X),
												Math.Abs(myFirstPoint.Y-e.Y));

                Pen tPen= new Pen(Color.Black);
                tPen.DashStyle= DashStyle.DashDot;
				aGraphics.DrawRectangle(tPen, myLastRectangle.X, 
											 myLastRectangle.Y, 
											 myLastRectangle.Width, 
											 myLastRectangle.Height);
			}
		}


		/// <summary>
		/// DrawRectangle paints Width+1 by Height+1 pixels, while a rectangle clip excludes its
		/// right and bottom edge, so the rectangle first grows by one pixel or a line of the old
		/// outline would remain. aImage must be the picture without the outline, drawn at the same
		/// origin as aGraphics.
		/// </summary>
		private void Redraw(Image aImage, Graphics aGraphics, MouseEventArgs e)
		{  
			myLastRectangle.Height+= 1;
			myLastRectangle.Width+= 1;

            // Bereich zum Zeichnen festlegen wegen schnelligkeit
			aGraphics.SetClip(myLastRectangle);
            // Bild zeichnen
			aGraphics.DrawImage(aImage, 0,0);
            // Zeichenbereich freigeben
			aGraphics.ResetClip();
		}
    }
}
