/*
 * Shows the problem form from the assembly of Backup and checks the layout of its eight top-level
 * controls. It checks that each control lies inside the client area and that no two overlap. It
 * then sets values through the controls and reads them back through the form's public properties.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using RaldaVia.SendProblem;
using Xunit;

namespace RaldaVia.Tests {
	public class DevExpressFormTests {
		[Fact]
		public void ProblemFormOpensFromItsResxWithPlacedControlsAndReadsTheirValuesBack() {
			// The type is fetched by name, and CreateInstance with true allows a non-public
			// constructor.
			Type type = typeof(Backup).Assembly.GetType("RaldaVia.SendProblem.XtraFormProblem");
			using (XtraForm form = (XtraForm)Activator.CreateInstance(type, true)) {
				form.Show();
				Application.DoEvents();
				Assert.Equal("Problem", form.Text);
				Control[] top = form.Controls.Cast<Control>().ToArray();
				Assert.Equal(8, top.Length);
				// The check is pairwise: each control is tested against every other, so one
				// overlap fails the test.
				foreach (Control a in top) {
					Assert.True(form.ClientRectangle.Contains(a.Bounds), a.Name + " lies outside the form");
					Assert.DoesNotContain(top, b => b != a && b.Bounds.IntersectsWith(a.Bounds));
				}
				CheckEdit millFile = (CheckEdit)form.Controls.Find("checkEditMillFile", true)[0];
				Assert.Equal("Mill File", millFile.Text);
				Assert.Equal(DialogResult.OK, ((SimpleButton)form.Controls.Find("simpleButtonCreateZip", true)[0]).DialogResult);

				millFile.Checked = true;
				MemoEdit memo = (MemoEdit)type.GetProperty("MemoEdit").GetValue(form);
				memo.EditValue = "spindle stops";
				Assert.True((bool)type.GetProperty("SendMillFile").GetValue(form));
				Assert.Equal("spindle stops", memo.Text);
			}
		}
	}
}
