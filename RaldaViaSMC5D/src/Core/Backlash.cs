/*
 * Adds backlash compensation to per-axis step deltas. Each of the five axes remembers its last
 * travel direction, starting from the value in the global position. When a delta reverses that
 * direction, the configured backlash step count is added in the new direction. The first reversal
 * on an axis is reduced by the matching StartBacklash amount; later reversals use the full count.
 * Every move must go through the matching GetDelta method in order, because each call updates that
 * axis's direction state.
 */
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Settings;

namespace RaldaVia.SMC5D.Core
{
	internal class Backlash
	{
		private SMCSettings mySettings;
		
		/// <summary>
		/// Holds the last direction per axis: true after a positive move, false after a negative
		/// one. Zero deltas leave it unchanged.
		/// </summary>
		private bool myPlusX;
		private bool myPlusY;
		private bool myPlusZ;
		private bool myPlusA;
		private bool myPlusB;

		/// <summary>
		/// Stays true until the axis's first reversal, which is the only one that subtracts the
		/// StartBacklash amount.
		/// </summary>
		private bool myUseStartStatusX = true;
		private bool myUseStartStatusY = true;
		private bool myUseStartStatusZ = true;
		private bool myUseStartStatusA = true;
		private bool myUseStartStatusB = true;
		private StartBacklash myStartBacklash;

		/// <summary>
		/// A null StartBacklash is replaced by a new instance, so the first-reversal arithmetic has
		/// an object to read.
		/// </summary>
		public Backlash(SMCSettings aSettings, GlobPosition aGlobPosition, StartBacklash aStartBacklash)
		{
			mySettings = aSettings;
			myStartBacklash = aStartBacklash;

			if (myStartBacklash == null)
			{
				myStartBacklash = new StartBacklash();
			}
			
			myPlusX = aGlobPosition.BacklashXPlus;
			myPlusY = aGlobPosition.BacklashYPlus;
			myPlusZ = aGlobPosition.BacklashZPlus;
			myPlusA = aGlobPosition.BacklashAPlus;
			myPlusB = aGlobPosition.BacklashBPlus;
		}

		public long GetDeltaX(long aDeltaX)
		{
			// With compensation off or no settings, the delta passes through unchanged and the
			// direction state is not updated.
			if (mySettings == null || !mySettings.Backlash.On)
			{
				return aDeltaX;
			}

			// On a reversal from plus to minus the backlash is subtracted. With 50 X steps and
			// StartBacklash.X 20, -100 becomes -130 on the first reversal and -150 after that.
			if (aDeltaX < 0 && myPlusX)
			{
				myPlusX = false;
				if (myUseStartStatusX)
				{
					myUseStartStatusX = false;
					aDeltaX -= mySettings.Backlash.GetXSteps(mySettings) - (int)myStartBacklash.X;
				}
				else
				{
					aDeltaX -= mySettings.Backlash.GetXSteps(mySettings);	
				}
				return aDeltaX;
			}

			// Zero deltas and further moves in the current direction come back unchanged.
			if ((aDeltaX <= 0) || myPlusX)
			{
				return aDeltaX;
			}

			// On a reversal from minus to plus, 100 becomes 150 with 50 backlash steps, or 130 on
			// the first reversal when StartBacklash.X is 20.
			myPlusX = true;
			if (myUseStartStatusX)
			{
				myUseStartStatusX = false;
				aDeltaX = aDeltaX + mySettings.Backlash.GetXSteps(mySettings) - (int)myStartBacklash.X;
			}
			else
			{
				aDeltaX = aDeltaX + mySettings.Backlash.GetXSteps(mySettings);
			}
			return aDeltaX;

		}

		/// <summary>
		/// Uses the same direction tracking and compensation as GetDeltaX, with the Y settings and
		/// StartBacklash.Y.
		/// </summary>
		public long GetDeltaY(long aDeltaY)
		{
			if (mySettings == null || !mySettings.Backlash.On)
			{
				return aDeltaY;
			}

			if (aDeltaY < 0 && myPlusY)
			{
				myPlusY = false;
				if (myUseStartStatusY)
				{
					myUseStartStatusY = false;
					aDeltaY -= mySettings.Backlash.GetYSteps(mySettings) - (int)myStartBacklash.Y;
				}
				else
				{
					aDeltaY -= mySettings.Backlash.GetYSteps(mySettings);	
				}
				return aDeltaY;
			}

			if ((aDeltaY <= 0) || myPlusY)
			{
				return aDeltaY;
			}

			myPlusY = true;
			if (myUseStartStatusY)
			{
				myUseStartStatusY = false;
				aDeltaY = aDeltaY + mySettings.Backlash.GetYSteps(mySettings) - (int)myStartBacklash.Y;
			}
			else
			{
				aDeltaY = aDeltaY + mySettings.Backlash.GetYSteps(mySettings);
			}
			return aDeltaY;
		}

		/// <summary>
		/// Uses the same logic as GetDeltaX, for the Z axis.
		/// </summary>
		public long GetDeltaZ(long aDeltaZ)
		{
			if (mySettings == null || !mySettings.Backlash.On)
			{
				return aDeltaZ;
			}

			if (aDeltaZ < 0 && myPlusZ)
			{
				myPlusZ = false;
				if (myUseStartStatusZ)
				{
					myUseStartStatusZ = false;
					aDeltaZ -= mySettings.Backlash.GetZSteps(mySettings) - (int)myStartBacklash.Z;
				}
				else
				{
					aDeltaZ -= mySettings.Backlash.GetZSteps(mySettings);	
				}
				return aDeltaZ;
			}

			if ((aDeltaZ <= 0) || myPlusZ)
			{
				return aDeltaZ;
			}

			myPlusZ = true;
			if (myUseStartStatusZ)
			{
				myUseStartStatusZ = false;
				aDeltaZ = aDeltaZ + mySettings.Backlash.GetZSteps(mySettings) - (int)myStartBacklash.Z;
			}
			else
			{
				aDeltaZ = aDeltaZ + mySettings.Backlash.GetZSteps(mySettings);
			}
			return aDeltaZ;

		}

		/// <summary>
		/// Uses the same logic as GetDeltaX, for the A axis.
		/// </summary>
		public long GetDeltaA(long aDeltaA)
		{
			if (mySettings == null || !mySettings.Backlash.On)
			{
				return aDeltaA;
			}

			if (aDeltaA < 0 && myPlusA)
			{
				myPlusA = false;
				if (myUseStartStatusA)
				{
					myUseStartStatusA = false;
					aDeltaA -= mySettings.Backlash.GetASteps(mySettings) - (int)myStartBacklash.A;
				}
				else
				{
					aDeltaA -= mySettings.Backlash.GetASteps(mySettings);	
				}
				return aDeltaA;
			}

			if ((aDeltaA <= 0) || myPlusA)
			{
				return aDeltaA;
			}

			myPlusA = true;
			if (myUseStartStatusA)
			{
				myUseStartStatusA = false;
				aDeltaA = aDeltaA + mySettings.Backlash.GetASteps(mySettings) - (int)myStartBacklash.A;
			}
			else
			{
				aDeltaA = aDeltaA + mySettings.Backlash.GetASteps(mySettings);
			}
			return aDeltaA;

		}

		/// <summary>
		/// Uses the same logic as GetDeltaX, for the B axis.
		/// </summary>
		public long GetDeltaB(long aDeltaB)
		{
			if (mySettings == null || !mySettings.Backlash.On)
			{
				return aDeltaB;
			}

			if (aDeltaB < 0 && myPlusB)
			{
				myPlusB = false;
				if (myUseStartStatusB)
				{
					myUseStartStatusB = false;
					aDeltaB -= mySettings.Backlash.GetBSteps(mySettings) - (int)myStartBacklash.B;
				}
				else
				{
					aDeltaB -= mySettings.Backlash.GetBSteps(mySettings);	
				}
				return aDeltaB;
			}

			if ((aDeltaB <= 0) || myPlusB)
			{
				return aDeltaB;
			}

			myPlusB = true;
			if (myUseStartStatusB)
			{
				myUseStartStatusB = false;
				aDeltaB = aDeltaB + mySettings.Backlash.GetBSteps(mySettings) - (int)myStartBacklash.B;
			}
			else
			{
				aDeltaB = aDeltaB + mySettings.Backlash.GetBSteps(mySettings);
			}
			return aDeltaB;
		}
	}
}
