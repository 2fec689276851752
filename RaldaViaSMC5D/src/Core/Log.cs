/*
 * Writes text log lines. A Log instance formats each line with an optional date and level prefix,
 * echoes it to the console if asked, and appends it through one stream that opens on the first
 * Write and stays open until Close. The static WriteLine variants instead open, write and close a
 * file on each call. Most of them name the file from a directory prefix and the current year and
 * month, and most swallow file errors.
 */
using System;
using System.IO;

namespace RaldaVia.SMC5D.Core
{
	internal class Log
	{
		private bool myOutToConsole;
		private bool myDate = true;
		/// <summary>
		/// Constructors that take no level leave this at NoneLevelAndTime, so Write then outputs
		/// the bare text even with dates on.
		/// </summary>
		private LogLevel myLevel;
		private string myFile = Directory.GetCurrentDirectory() + @"\Log.txt";
		private StreamWriter myStreamWriter;

		public Log(bool aOutToConsole)
		{
			myOutToConsole = aOutToConsole;
		}

		public Log(string aFile, LogLevel aLevel, bool aOutToConsole)
		{
			myFile = aFile;
			myLevel = aLevel;
			myOutToConsole = aOutToConsole;
		}

		public Log(string aFile, bool aOutToConsole)
		{
			myFile = aFile;
			myOutToConsole = aOutToConsole;
		}

		public Log(LogLevel aLevel, bool aOutToConsole)
		{
			myLevel = aLevel;
			myOutToConsole = aOutToConsole;
		}

		/// <summary>
		/// Has no effect on a stream that is already open. Only writes made before the first Write
		/// opens the stream, and RemoveLogFile, use the new path.
		/// </summary>
		public void SetFile(string aFile)
		{
			myFile = aFile;
		}

		public void Write(string aString)
		{
			string myResultString;

			// The level picks the prefix text. VeryHigh and any unnamed value share the default
			// branch, and DateTime.Now is formatted with the current culture.
			if (myDate)
			{
				switch (myLevel)
				{
					case LogLevel.NoneLevelAndTime:
						myResultString = aString;
						break;
						
					case LogLevel.Low:
						myResultString = "<Date: " + DateTime.Now + " Level: Low" + myLevel + "> " + aString;
						break;
					
					case LogLevel.Standard:
						myResultString = "<Date: " + DateTime.Now + " Level: Standard" + myLevel + "> " + aString;
						break;
						
					case LogLevel.High:
						myResultString = "<Date: " + DateTime.Now + " Level: High" + myLevel + "> " + aString;
						break;
						
					default:
						myResultString = "<Date: " + DateTime.Now + " Level: Very High" + myLevel + "> " + aString;
						break;
				}
			}
			else
			{
				myResultString = aString;
			}

			if (myOutToConsole)
			{
				Console.WriteLine(myResultString);
			}

			// The stream opens lazily in append mode and stays open, so the file keeps growing
			// across runs. Flushing after each line puts it on disk at once.
			if (myStreamWriter == null)
			{
				var mytFileStream = new FileStream(myFile, FileMode.Append, FileAccess.Write);
				myStreamWriter = new StreamWriter(mytFileStream);
			}

			myStreamWriter.WriteLine(myResultString);
			myStreamWriter.Flush();
		}

		/// <summary>
		/// With false, Write skips the prefix whatever the level is.
		/// </summary>
		public void SetDate(bool aDate)
		{
			myDate = aDate;
		}

		public void RemoveLogFile()
		{
			File.Delete(myFile);
		}
		
		/// <summary>
		/// Builds the path by plain concatenation, so aPath needs a trailing separator. Unlike the
		/// other static writers, this one has no try block, so failures to open or write reach the
		/// caller.
		/// </summary>
		public static void WriteLineWithoutDateTime(string aPath, string aString)
		{
			string myResultString;
			string myFile;

			myResultString = aString;

			// The month is not zero-padded, so March gives a name ending in _3.txt and October one
			// ending in _10.txt.
			myFile = aPath + @"Log_" + DateTime.Now.Year + "_" + DateTime.Now.Month + ".txt";

			if (!Directory.Exists(aPath))
			{
				Directory.CreateDirectory(aPath);
			}

			FileStream myFileStream;
			if (File.Exists(myFile))
			{
				myFileStream = new FileStream(myFile, FileMode.Append, FileAccess.Write);
			}
			else
			{
				myFileStream = new FileStream(myFile, FileMode.Create, FileAccess.Write);
			}
			var mySW = new StreamWriter(myFileStream);
			mySW.WriteLine(myResultString);
			mySW.Close();
		}

		/// <summary>
		/// The file name is aPath, then aFileBeginName, then year_month.txt. Directory creation
		/// runs before the try, so only failures to open or write the file are swallowed.
		/// </summary>
		public static void WriteLine(string aPath, string aFileBeginName, string aString)
		{
			if (aPath == null)
			{
				return;
			}

			string myResultString = "<" + DateTime.Now + ">: "  + aString;

			string myFile = aPath + aFileBeginName + DateTime.Now.Year + "_" + DateTime.Now.Month + ".txt";

			if (!Directory.Exists(aPath))
			{
				Directory.CreateDirectory(aPath);
			}

			// sw stays null if opening fails, so the finally block closes only a writer that was
			// actually created.
			StreamWriter sw = null;
			try
			{
				FileStream mytFileStream;
				if (File.Exists(myFile))
				{
					mytFileStream = new FileStream(myFile, FileMode.Append, FileAccess.Write);	
				}
				else
				{
					mytFileStream = new FileStream(myFile, FileMode.Create, FileAccess.Write);	
				}
				sw = new StreamWriter(mytFileStream);
				sw.WriteLine(myResultString);	
            }
			catch
			{
			}
			finally
			{
				if (sw != null)	
                {
                    sw.Close();
                }
			}
		}

		public static void WriteLine(string aPath, string aFileBeginName, string aString, byte[] aArray)
		{
			if (aPath == null)
			{
				return;
			}

			string myResultString = "<" + DateTime.Now + ">: " + aString;
			string myFile = aPath + aFileBeginName + DateTime.Now.Year + "_" + DateTime.Now.Month + ".txt";
			StreamWriter sw;
			
			// Each byte is appended in decimal after a space, so bytes 1 and 255 add " 1 255" to
			// the line.
			if (aArray != null && aArray.Length > 0) 
			{
				foreach (var myByte in aArray)
				{
					myResultString = myResultString + " " + myByte;
				}
			}
						
			if (!Directory.Exists(aPath))
			{
				Directory.CreateDirectory(aPath);
			}

			sw = null;
			try
			{
				FileStream myFileStream;
				if (File.Exists(myFile))
				{
					myFileStream = new FileStream(myFile, FileMode.Append, FileAccess.Write);	
				}
				else
				{
					myFileStream = new FileStream(myFile, FileMode.Create, FileAccess.Write);	
				}
				sw = new StreamWriter(myFileStream);
				sw.WriteLine(myResultString);	
            }
			catch
			{
			}
			finally
			{
				if (sw != null)	
                {
                    sw.Close();
                }
			}
		}

		/// <summary>
		/// Returns on an empty path as well as on a null one, and writes to a file whose name
		/// starts with Log_.
		/// </summary>
		public static void WriteLine(string aPath, string aString)
		{
			if (aPath == null || aPath.Length == 0)
			{
				return;
			}

			string myResultString = "<" + DateTime.Now + ">: " + aString;
			string myFile = aPath + "Log_" + DateTime.Now.Year + "_" + DateTime.Now.Month + ".txt";

			if (!Directory.Exists(aPath))
			{
				Directory.CreateDirectory(aPath);
			}

			StreamWriter sw = null;
			try
			{
				FileStream myFileStream;
				if (File.Exists(myFile))
				{
					myFileStream = new FileStream(myFile, FileMode.Append, FileAccess.Write);	
				}
				else
				{
					myFileStream = new FileStream(myFile, FileMode.Create, FileAccess.Write);	
				}
				sw = new StreamWriter(myFileStream);
				sw.WriteLine(myResultString);	
            }
			catch
			{
			}
			finally
			{
				if (sw != null)	
                {
                    sw.Close();
                }
			}
		}
		
		/// <summary>
		/// Here directory creation sits inside the try, so a failure to create aPath is swallowed
		/// too.
		/// </summary>
		public static void WriteLine(string aPath, string aString, byte[] aArray)
		{
			if (aPath == null)
			{
				return;
			}

			string myResultString = "<" + DateTime.Now + ">: " + aString;
			string myFile = aPath + "Log_" + DateTime.Now.Year + "_" + DateTime.Now.Month + ".txt";
			StreamWriter sw;
			
			if (aArray != null && aArray.Length > 0) 
			{
				foreach (var myByte in aArray)
				{
					myResultString = myResultString + " " + myByte;
				}
			}

			sw = null;
			try
			{
				if (!Directory.Exists(aPath))
				{
					Directory.CreateDirectory(aPath);
				}

				FileStream myFileStream;
				if (File.Exists(myFile))
				{
					myFileStream = new FileStream(myFile, FileMode.Append, FileAccess.Write);	
				}
				else
				{
					myFileStream = new FileStream(myFile, FileMode.Create, FileAccess.Write);	
				}
				sw = new StreamWriter(myFileStream);
				sw.WriteLine(myResultString);	
            }
			catch
			{
			}
			finally
			{
				if (sw != null)	
                {
                    sw.Close();
                }
			}
		}

		/// <summary>
		/// Takes the message first and an exact file path second. No directory is created, so a
		/// missing directory ends in the swallowed exception and no line is written.
		/// </summary>
		public static void WriteLine(string aString, string aFullPath, bool aOutToConsole)
		{
			string myResultString = "<" + DateTime.Now + " Level: Standard" + "> " + aString;

			if (aOutToConsole)
			{
				Console.WriteLine(myResultString);
			}

			StreamWriter sw = null;
			try
			{
				var mytFileStream = new FileStream(aFullPath, FileMode.Append, FileAccess.Write);
				sw = new StreamWriter(mytFileStream);
				sw.WriteLine(myResultString);	
				sw.Close();		
			}
			catch
			{
			}
			finally 
			{
				if (sw != null)	sw.Close();
			}
		}

		/// <summary>
		/// With aDateTime true the line gets a date and a fixed Standard-level prefix; otherwise
		/// the text is written as given.
		/// </summary>
		public static void WriteLine(string aPath, string aString, bool aOutToConsole, bool aDateTime)
		{
			if (aPath == null)
			{
				return;
			}
			
			string myResultString = aString;
			string myFile = aPath + "Log_" + DateTime.Now.Year + "_" + DateTime.Now.Month + ".txt";

			if (aDateTime)
			{
				myResultString = "<" + DateTime.Now + " Level: Standard> " + aString;
			}

			if (!Directory.Exists(aPath))
			{
				Directory.CreateDirectory(aPath);
			}

			StreamWriter sw = null;
			try
			{
				FileStream myFileStream;
				if (File.Exists(myFile))
				{
					myFileStream = new FileStream(myFile, FileMode.Append, FileAccess.Write);	
				}
				else
				{
					myFileStream = new FileStream(myFile, FileMode.Create, FileAccess.Write);	
				}

				sw = new StreamWriter(myFileStream);
				sw.WriteLine(myResultString);	
				sw.Close();			
			}
			catch
			{
			}
			finally 
			{
				if (sw != null)	
                {
                    sw.Close();
                }
			}
		}

		public void Close()
		{
			if (myStreamWriter != null)
			{
				myStreamWriter.Close();
			}
		}

		/// <summary>
		/// Chooses the prefix that Write puts on each line. NoneLevelAndTime, the default value,
		/// suppresses the prefix.
		/// </summary>
		public enum LogLevel
		{
			NoneLevelAndTime = 0,
			Low = 1,
			Standard = 2,
			High = 3,
			VeryHigh = 4
		}
	}
}
