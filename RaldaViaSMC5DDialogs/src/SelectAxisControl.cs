/*
 * Offers a drop-down of axis combinations loaded from resources and adapts their texts to the
 * controller settings. In Init, every letter of a switched-off axis becomes '_', and then a Z2
 * mapped onto A or B replaces that letter with "Z2". Items are only rewritten, never removed, so
 * SelectedIndex still identifies the same resource entry. SelectedAxes holds a list of axis types
 * for membership checks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Settings;


namespace RaldaVia.SMC5D.Dialogs
{
	public partial class SelectAxisControl : UserControl
	{
		
		public SelectAxisControl()
		{
			InitializeComponent();
		}

		public void Init(SMCSettings aSMCSettings)
		{
			if (!aSMCSettings.AxisA.On)
				DelAxisWithMinus('A');
			if (!aSMCSettings.AxisB.On)
				DelAxisWithMinus('B');
			if (!aSMCSettings.AxisX.On)
				DelAxisWithMinus('X');
			if (!aSMCSettings.AxisY.On)
				DelAxisWithMinus('Y');
			if (!aSMCSettings.AxisZ.On)
				DelAxisWithMinus('Z');

			// This step runs after the masking and also requires the axis to be on, so the letter
			// is still there to replace. For example, with Z2ToA an item "X A" becomes "X Z2".
			if (aSMCSettings.Z2.On && aSMCSettings.Z2.Mode == Z2Mode.Z2ToA && aSMCSettings.AxisA.On)
				ReplaceToZ2("A");
			if (aSMCSettings.Z2.On && aSMCSettings.Z2.Mode == Z2Mode.Z2ToB && aSMCSettings.AxisB.On)
				ReplaceToZ2("B");
		}

		public int SelectedIndex
		{
			get { return comboBoxEditSelection.SelectedIndex; }
			set { comboBoxEditSelection.SelectedIndex = value; }
		}

		/// <summary>
		/// Replaces every occurrence of the character in every item, not just whole axis names. For
		/// example, with A off, "XYA" becomes "XY_".
		/// </summary>
		private void DelAxisWithMinus(char aAxis)
		{
			for (int si = 0; si < comboBoxEditSelection.Properties.Items.Count; si++)
			{
				comboBoxEditSelection.Properties.Items[si] = ((string)comboBoxEditSelection.Properties.Items[si]).Replace(aAxis, '_');
			}
		}

		private void DelAxisWithMinus(string aAxis)
		{
			for (int si = 0; si < comboBoxEditSelection.Properties.Items.Count; si++)
			{
				comboBoxEditSelection.Properties.Items[si] = ((string)comboBoxEditSelection.Properties.Items[si]).Replace(aAxis, "");
			}
		}

		/// <summary>
		/// Uses plain substring replacement over all items, so each occurrence of the letter turns
		/// into "Z2".
		/// </summary>
		private void ReplaceToZ2(string aAxis)
		{
			for (int si = 0; si < comboBoxEditSelection.Properties.Items.Count; si++)
			{
				comboBoxEditSelection.Properties.Items[si] = ((string)comboBoxEditSelection.Properties.Items[si]).Replace(aAxis, "Z2");
			}
		}

		private void DelAxis(char aAxis)
		{
			for (int si = 1; si < comboBoxEditSelection.Properties.Items.Count; si++)
			{
				int index = ((string)comboBoxEditSelection.Properties.Items[si]).IndexOf(aAxis);
				if (index != -1)
				{
					if (index + 1 < ((string)comboBoxEditSelection.Properties.Items[si]).Length)
						comboBoxEditSelection.Properties.Items[si] = ((string)comboBoxEditSelection.Properties.Items[si]).Remove(index, 3);
					else
						comboBoxEditSelection.Properties.Items[si] = ((string)comboBoxEditSelection.Properties.Items[si]).Remove(index, 1);
					comboBoxEditSelection.Properties.Items[si] = ((string)comboBoxEditSelection.Properties.Items[si]).TrimEnd();
					if (((string)comboBoxEditSelection.Properties.Items[si])[((string)comboBoxEditSelection.Properties.Items[si]).Length - 1] == ',')
						comboBoxEditSelection.Properties.Items[si] = ((string)comboBoxEditSelection.Properties.Items[si]).Remove(((string)comboBoxEditSelection.Properties.Items[si]).Length - 1);
				}
			}
		}

		private void DelDouble()
		{
			for (int i = 1; i < comboBoxEditSelection.Properties.Items.Count; i++)
			{
				for (int j = i + 1; j < comboBoxEditSelection.Properties.Items.Count; j++)
				{
					if (((string)comboBoxEditSelection.Properties.Items[j]).Length == 0 ||
						 (string)comboBoxEditSelection.Properties.Items[j] == (string)comboBoxEditSelection.Properties.Items[i])
					{
						comboBoxEditSelection.Properties.Items.RemoveAt(j);
						i = 0;
						break;
					}
				}
			}
		}

	}


	/// <summary>
	/// Keeps the caller's list itself, so later changes to that list show through Axes and
	/// IsSelected.
	/// </summary>
	public class SelectedAxes
	{
		List<SMCAxisType> mySMCAxisType = new List<SMCAxisType>();

		public SelectedAxes(List<SMCAxisType> aSMCAxisType)
		{
			mySMCAxisType = aSMCAxisType;
		}

		public List<SMCAxisType> Axes
		{
			get { return mySMCAxisType; }
		}

		/// <summary>
		/// Uses a linear scan with ==, and returns false for an empty list.
		/// </summary>
		public bool IsSelected(SMCAxisType aSMCAxisType)
		{
			foreach (SMCAxisType smcAxisType in mySMCAxisType)
				if (smcAxisType == aSMCAxisType)
					return true;
			return false;
		}
	}
}
