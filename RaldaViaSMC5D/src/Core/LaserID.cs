/*
 * Manages LaserMaterial lists by numeric ID: issues new IDs and finds, removes or replaces the
 * entries whose ID matches.
 */
using System.Collections.Generic;
using RaldaVia.SMC5D.Settings.Laser;

namespace RaldaVia.SMC5D.Core
{
	internal class LaserID
	{
		/// <summary>
		/// The new ID is the last entry's ID plus one, not the largest ID's. A null or empty list
		/// gives 1000, and a last ID of 9999 or more wraps back to 1000.
		/// </summary>
		public ushort GetNewID(List<LaserMaterial> aList)
		{
			ushort myRetVal = 1000;
			if (aList != null && aList.Count > 0)
			{
				if (aList[aList.Count - 1].ID < 9999)
				{
					myRetVal = (ushort)(aList[aList.Count - 1].ID + 1);
				}
				else
				{
					myRetVal = 1000;
				}
			}
			return myRetVal;
		}

		public LaserMaterial GetLaserPowerSettings(List<LaserMaterial> aList, ushort aID)
		{
			for (int i = 0; i < aList.Count; i++)
			{
				if (aList[i].ID == aID)
				{
					return aList[i];
				}
			}
			return null;
		}

		public void Remove(List<LaserMaterial> aList, ushort aID)
		{
			for (int i = 0; i < aList.Count; i++)
			{
				if (aList[i].ID == aID)
				{
					aList.RemoveAt(i);
					// Stepping back after RemoveAt stops the next element from being skipped, so
					// every matching entry is removed.
					i--;
				}
			}
		}

		public bool Override(List<LaserMaterial> aList, LaserMaterial aLaserPowerSettings, ushort aID)
		{
			for (int i = 0; i < aList.Count; i++)
			{
				if (aList[i].ID == aID)
				{
					aList[i] = aLaserPowerSettings;
					return true;
				}
			}
			return false;
		}
	}
}
