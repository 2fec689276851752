using System;
using System.Windows.Forms;

namespace RaldaVia.Utility
{
	/// <summary>
	/// Input fields that select their whole text when they are first clicked into, so that a
	/// typed value replaces the old one.
	/// </summary>
	public static class AutoSelect
	{
		/// <summary>
		/// Hooks every text and number field of aControls (and of their children): on entering
		/// a field the next mouse up selects all of it.
		/// </summary>
		public static void EnableAutoSelectAllOnFirstMouseUp(this Control.ControlCollection aControls)
		{
			foreach (Control control in aControls)
			{
				if (control is TextBoxBase || control is UpDownBase)
				{
					bool first = false;
					control.Enter += (s, e) => first = true;
					control.MouseUp += (s, e) =>
					{
						if (first)
						{
							first = false;
							SelectAll(control);
						}
					};
				}
				EnableAutoSelectAllOnFirstMouseUp(control.Controls);
			}
		}

		private static void SelectAll(Control aControl)
		{
			TextBoxBase textBox = aControl as TextBoxBase;
			if (textBox != null)
			{
				textBox.SelectAll();
			}
			else
			{
				((UpDownBase)aControl).Select(0, aControl.Text.Length);
			}
		}
	}
}
