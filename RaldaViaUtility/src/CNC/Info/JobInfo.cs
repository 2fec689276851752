/*
 * Mutable record of one job's progress and outcome: start and end tick counts, percent, tool,
 * speed, abort flag, error text and the current G-code with its line. It only stores values, and
 * no member computes, validates or converts anything, so callers must keep the fields consistent.
 */
namespace RaldaVia.Utility.CNC.Info
{
	public class JobInfo
	{
		private long myStartJobTimeTicks;
		/// <summary>
		/// A byte, so it holds 0 to 255; nothing here limits it to 100.
		/// </summary>
		private byte myPercent;
		private long myEndJobTimeTicks;
		private int myToolUsed;
		private bool mySpeedUnitMMMinute;
		/// <summary>
		/// Its unit is given by SpeedUnitMMMinute; changing that flag converts nothing.
		/// </summary>
		private double myJobSpeed;
		private bool myAborted;
		/// <summary>
		/// Strings start empty rather than null.
		/// </summary>
		private string myErrorMessage = "";
		private string myGCode = "";
		private int myGCodeLine;

		public long StartJobTimeTicks
		{
			get
			{
				return myStartJobTimeTicks;
			}
			set
			{
				myStartJobTimeTicks = value;
			}
		}
		public byte Percent
		{
			get
			{
				return myPercent;
			}
			set
			{
				myPercent = value;
			}
		}
		public long EndJobTimeTicks
		{
			get
			{
				return myEndJobTimeTicks;
			}
			set
			{
				myEndJobTimeTicks = value;
			}
		}
		public int ToolUsed
		{
			get
			{
				return myToolUsed;
			}
			set
			{
				myToolUsed = value;
			}
		}
		public bool SpeedUnitMMMinute
		{
			get
			{
				return mySpeedUnitMMMinute;
			}
			set
			{
				mySpeedUnitMMMinute = value;
			}
		}
		public double JobSpeed
		{
			get
			{
				return myJobSpeed;
			}
			set
			{
				myJobSpeed = value;
			}
		}
		public bool Aborted
		{
			get
			{
				return myAborted;
			}
			set
			{
				myAborted = value;
			}
		}
		public string ErrorMessage
		{
			get
			{
				return myErrorMessage;
			}
			set
			{
				myErrorMessage = value;
			}
		}
		public string GCode
		{
			get
			{
				return myGCode;
			}
			set
			{
				myGCode = value;
			}
		}
		public int GCodeLine
		{
			get
			{
				return myGCodeLine;
			}
			set
			{
				myGCodeLine = value;
			}
		}
	}
}
