using System.Drawing;

namespace RaldaVia.Utility.Animation   
{
	/// <summary>
	/// Summary description for Place.
	/// </summary>
	public class BitmapPlace
	{		
		/// <summary>
		/// Static, so all instances share one lock and drawing on any of them is serialized.
		/// </summary>
		private static object myThisLock = new object( );
		private Rectangle myLastRectangle;	// RectanlgeF als Geschwindigkeitsnachteil:
		// Verbraucht mehr Platz und muss bei FillRectangle in integer umgewandelt werden
		private bool myDrawn=false;

		public const int C_Centre = 1;
		public const int C_Zero = 2;

		public BitmapPlace()
		{			
			
		}



		/// <summary>
		/// Puts a symbol at aPoint after restoring the area of the previous symbol from aBitmap;
		/// only one symbol per instance is tracked.
		/// </summary>
		public void Draw (Graphics aGraphics, Bitmap aBitmap, Bitmap aSymbol, Point aPoint, int aTyp)
		{
			lock (myThisLock)
			{
				if (myDrawn)
				{
					// Letztes Symbol wieder löschen
					Redraw (aBitmap, aGraphics);
				}
				else
				{
					myDrawn = true;
				}
				int x = aPoint.X;
				int y = aPoint.Y;


				// With C_Centre the point is the symbol's middle, e.g. a 20x10 symbol at (100,50)
				// is drawn from (90,45); otherwise the point is its top-left corner.
				if (aTyp==C_Centre)
				{							
					x = aPoint.X - aSymbol.Size.Width/2;
					y = aPoint.Y - aSymbol.Size.Height/2;
				}
				
				// Aktuelles Symbol zeichnen
				myLastRectangle = new Rectangle (x,y,aSymbol.Size.Width, aSymbol.Size.Height);
				try 
				{		
					aGraphics.DrawImage(aSymbol, x,y);                						
				}
				catch 
				{
					// A failed draw is dropped silently, but the rectangle is already stored and
					// the next call restores it anyway.
					return;
				}
			}
		}

		/// <summary>
		/// Copies aBitmap back only inside the last symbol's rectangle, so aBitmap must be the
		/// clean background at graphics origin.
		/// </summary>
		public void Redraw (Bitmap aBitmap, Graphics aGraphics)
		{
			lock (myThisLock)
			{
				aGraphics.SetClip(myLastRectangle);
				aGraphics.DrawImage(aBitmap,0,0);
				aGraphics.ResetClip();
			}
		}
	}
}
