/*
 * Reads a text file one line at a time and turns each line into an upper-case block with its
 * comments removed. Set File, call Open, then call Read until it returns false. After each Read,
 * Current holds the cleaned block and OriginalLine holds the trimmed raw text. Blank lines, lines
 * starting with ';' or '%', and lines wholly in parentheses still make Read return true, but leave
 * Current empty.
 */
using System;
using RaldaVia.Utility.File.Txt;

namespace RaldaVia.Din66025
{
	public class Din66025Parser
	{
		private TxtFile myTxtFile = null;
		private string myLine = "";
		private string myFile = "";
		private int myReadLines = 0;
		private string myCurrent = "";

		public bool Read ()
		{
			// Reset on every call, so ReadLines gives only the reader's ReadPLines summed during
			// the last Read.
			myReadLines = 0;

			while (myTxtFile.ReadPLine ())
			{
				myReadLines += myTxtFile.ReadPLines;

				myLine = myTxtFile.Current.Trim ();

				if ((myLine.Length > 0) && (myLine [0] != ';') && (myLine [0] != '%') && ((myLine [0] != '(') || (myLine [myLine.Length - 1] != ')')))
				{
					myCurrent = myLine.ToUpper ();

					int b = myCurrent.IndexOf ('(');

					if (b != -1)
					{
						int c = myCurrent.IndexOf (')', b);

						while (c != -1)
						{
							if (myCurrent.Length > (c + 1))
							{
								// Removes each parenthesised comment in turn, so "G01
								// (A) X1 (B)" becomes "G01 X1".
								myCurrent = myCurrent.Substring (0, b) + myCurrent.Substring (c + 1).Trim ();
							}
							else
							{
								// When ')' ends the line, everything from the '(' onward is
								// dropped.
								myCurrent = myCurrent.Substring (0, b).Trim ();
							}

							b = myCurrent.IndexOf ('(');
							// An unmatched '(' ends the loop and stays in Current.
							c = (b != -1) ? myCurrent.IndexOf (')', b) : -1;
						}
					}
					else
					{
						// A ';' cuts off the rest of the line only when no '(' was found, so "G01
						// X1;NOTE" becomes "G01 X1".
						b = myCurrent.IndexOf (';');

						if (b != -1)
						{
							myCurrent = myCurrent.Substring (0, b);
						}
					}

					return true;
				}
				else
				{
					myCurrent = "";
						
					return true;
				}
			}

			return false;
		}

		public int ReadLines
		{
			get
			{
				return myReadLines;
			}
		}

		public long Position
		{
			set
			{
				myTxtFile.Position = value;
			}

			get
			{
				return myTxtFile.Position;
			}
		}

		public string File
		{
			set
			{
				myFile = value;
			}

			get
			{
				return myFile;
			}
		}

		public string Current
		{
			get
			{
				return myCurrent;
			}
		}

		public string OriginalLine
		{
			get
			{
				return myLine;
			}
		}

		public long Counter
		{
			get
			{
				if (myTxtFile != null)
				{
					return myTxtFile.Counter;
				}
				else
				{
					return (0);
				}
			}
		}

		public long Length
		{
			get
			{
				return myTxtFile.Length;
			}
		}

		public void Open ()
		{
			myTxtFile = new TxtFile (myFile);
		}

		public void Close ()
		{
			if (myTxtFile != null)
			{
				myTxtFile.Close ();
				myTxtFile.ClearPLineBuffer ();
			}
		}
	}
}
