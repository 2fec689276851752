/*
 * Tests the route (radius correction, pocket, smoothing) dialogs and their geometry, the settings
 * backup and problem report, automatic loading from a trigger file, toolbar adjustment, the game
 * pad admin and main-window commands. Small path builders make 2D paths of tool 3, and a T3 tool
 * with radius correction is built for each case. Dialogs that the code under test opens modally
 * are answered by a WinForms timer, which takes a queue of handlers and offers the topmost modal
 * form to the first one in the queue. Several tests run a full MainForm through
 * UtilityGrfTests.WithMain and check its status text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Ionic.Zip;
using RaldaVia.AdjustToolStrip;
using RaldaVia.Autoload;
using RaldaVia.GamePad;
using RaldaVia.Grf5;
using RaldaVia.Help;
using RaldaVia.PolygonRoute.Correction;
using RaldaVia.PolygonRoute.Dialogs;
using RaldaVia.PolygonRoute.Optimization;
using RaldaVia.SendProblem;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;
using Xunit;

namespace RaldaVia.Tests {
	public class RouteBackupToolbarGamePadTests {
		private static string TempDir() {
			// Each test gets its own folder under the temp path and deletes it at the end.
			string dir = Path.Combine(Path.GetTempPath(), "route-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		private static Polygon Point(float aX, float aY, bool aDown) {
			// Every point belongs to tool 3 at Z -1.
			Polygon polygon = new Polygon(aX, aY, -1, 3);
			if (!aDown) {
				polygon.SetUp();
			}
			return polygon;
		}

		private static List<byte[]> Path2D(params float[] aXY) {
			List<byte[]> list = new List<byte[]>();
			for (int i = 0; i < aXY.Length; i += 2) {
				// The first point is an up move and every later point a down move, so the list
				// forms one path.
				list.Add(Point(aXY[i], aXY[i + 1], i > 0).ToByteArray());
			}
			return list;
		}

		/// <summary>
		/// Tools in the tests are T3, matching the paths, with radius correction on.
		/// </summary>
		private static ToolProperty Tool(double aDiameter) {
			ToolProperty tool = new ToolProperty();
			tool.T = 3;
			tool.Name = "T3";
			tool.Diameter = aDiameter;
			tool.RadiusCorrection = true;
			return tool;
		}

		/// <summary>
		/// Answers the dialogs the code under test opens, one after the other, while it waits in
		/// them: each answer gets the topmost modal form and returns true once it has handled it.
		/// A form answered once is not answered again while it closes.
		/// </summary>
		private static Timer Answer(params Func<Form, bool>[] aAnswers) {
			// Handlers run in the queue's order. A handler that returns false stays at the front,
			// so it is tried again on the next tick with whatever form is topmost then.
			Queue<Func<Form, bool>> answers = new Queue<Func<Form, bool>>(aAnswers);
			// A form stays open and visible for a moment after it is answered. Remembering it
			// keeps the next handler from being offered that same form.
			HashSet<Form> answered = new HashSet<Form>();
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += (s, e) => {
				// Of the visible modal forms, the last one in OpenForms is taken as the topmost.
				Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
				if (form != null && !answered.Contains(form) && answers.Count > 0 && answers.Peek()(form)) {
					answered.Add(form);
					answers.Dequeue();
				}
			};
			timer.Start();
			// The caller stops the timer once the code it answered for has returned.
			return timer;
		}

		/// <summary>
		/// Depth-first: each child is yielded before its own children.
		/// </summary>
		internal static IEnumerable<Control> All(Control aControl) {
			foreach (Control child in aControl.Controls) {
				yield return child;
				foreach (Control grandChild in All(child)) {
					yield return grandChild;
				}
			}
		}

		/// <summary>
		/// A file dialog: its file name box gets aFile and its Open/Save button is pressed.
		/// </summary>
		internal static Func<Form, bool> FileDialog(string aFile) {
			return form => {
				// The file name box is the first visible editable combo box, and the accept button
				// is the first one whose text contains Save or Open.
				ComboBox name = All(form).OfType<ComboBox>().FirstOrDefault(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown);
				Button accept = All(form).OfType<Button>().FirstOrDefault(b => b.Text.Contains("Save") || b.Text.Contains("Open"));
				// Returning false leaves the handler queued until the dialog's controls exist.
				if (name == null || accept == null) {
					return false;
				}
				name.Text = aFile;
				accept.PerformClick();
				return true;
			};
		}

		[Fact]
		public void RouteDialogsOpenWithTheRouteSettingsAndWriteThemBack() {
			RouteSettings settings = new RouteSettings();
			settings.SmoothFactor = 20;
			settings.Coverage = 40;
			settings.Intersect = true;
			PolygonList vectors = new PolygonList();
			vectors.List.AddRange(Path2D(0, 0, 10, 0, 10, 10));
			// T3 is registered as active, and slot 2 of the tool list holds its properties.
			vectors.ActiveTools.Add(new Txx(3));
			vectors.Tools.List[2] = Tool(4);
			((ToolProperty)vectors.Tools.List[2]).RadiusPType = RadiusType.Left;

			using (DlgRadius radius = new DlgRadius("", vectors, new HelpSettings(), true, "c", true)) {
				// Each dialog is filled from the settings and written back. A change made in one
				// dialog must therefore show up in the next dialog or in the settings.
				settings.UpdateToDialog(radius);
				Assert.Equal(40, radius.Coverage);
				Assert.True(radius.Intersect);
				radius.SmoothFactor = 30;
				settings.UpdateToSettings(radius);
			}
			Assert.Equal(30, settings.SmoothFactor);
			using (DlgRoute route = new DlgRoute("", new HelpSettings(), "c")) {
				settings.UpdateToDialog(route);
				Assert.Equal(30, route.SmoothFactor);
				route.SmoothOn = false;
				settings.UpdateToSettings(route);
			}
			Assert.False(settings.SmoothOn);
			using (DlgPocketSelected pocket = new DlgPocketSelected()) {
				settings.UpdateToDialog(pocket);
				pocket.Coverage = 70;
				settings.UpdateToSettings(pocket);
			}
			Assert.Equal(70, settings.Coverage);
			using (DlgRadiusSelected selected = new DlgRadiusSelected("")) {
				settings.UpdateToDialog(selected);
				Assert.False(selected.SmoothOn);
				selected.IntersectValue = 5;
				settings.UpdateToSettings(selected);
			}
			Assert.Equal(5, settings.IntersectValue);
			using (DlgRadiusGCode gcode = new DlgRadiusGCode("", "job.grf5", vectors, new HelpSettings(), true, "c", true)) {
				settings.UpdateToDialog(gcode);
				gcode.SmoothOn = true;
				settings.UpdateToSettings(gcode);
			}
			Assert.True(settings.SmoothOn);
		}

		[Fact]
		public void RadiusCorrectionRefusesAKeyThatDoesNotDecryptToTheUser() {
			// None of these keys is accepted for the current user name; the constructor must throw
			// CryptographicException for each.
			foreach (byte[] key in new[] { new byte[0], new byte[8], new byte[16] }) {
				Assert.Throws<CryptographicException>(() => new Radius(Environment.UserName, key, new RouteSettings()));
			}
		}

		[Fact]
		public void SettingsBackupWithProblemReportIsSavedAndRestoredIntoAFolder() {
			string dir = TempDir();
			string settings = Path.Combine(dir, "RouteSettings.xml");
			File.WriteAllText(settings, "<RouteSettings />");
			string job = Path.Combine(dir, "job.grf5");
			File.WriteAllText(job, "job");
			string archive = Path.Combine(dir, "backup.sbf");
			string restored = Path.Combine(dir, "restored");
			Directory.CreateDirectory(restored);

			// Answers three dialogs in order: the problem form, the save dialog for the archive,
			// and the open dialog that RestoreSystem shows.
			Timer timer = Answer(form => {
				if (form.GetType().Name != "XtraFormProblem") {
					return false;
				}
				((MemoEdit)form.GetType().GetProperty("MemoEdit").GetValue(form)).Text = "spindle stops";
				// Setting DialogResult closes the modal form with OK.
				form.DialogResult = DialogResult.OK;
				return true;
			}, FileDialog(archive), FileDialog(archive));
			using (ZipFile zip = new ZipFile()) {
				// The settings file goes to the archive's root, next to the description and the
				// job added by the problem report.
				zip.AddFile(settings, "");
				new Backup().ShowProblemDlg(zip, "backup.sbf", dir, job);
			}
			Assert.True(File.Exists(archive));
			// The restore writes the archive's entries into the given folder, where the three
			// files are then read back.
			Assert.True(new Backup().RestoreSystem(restored));
			timer.Stop();

			Assert.Equal("<RouteSettings />", File.ReadAllText(Path.Combine(restored, "RouteSettings.xml")));
			Assert.Equal("spindle stops", File.ReadAllText(Path.Combine(restored, "description.txt")));
			Assert.Equal("job", File.ReadAllText(Path.Combine(restored, "job.grf5")));
			Directory.Delete(dir, true);
		}

		[Fact]
		public void ProblemReportLeavesOutTheJobWhenMillFileIsUnticked() {
			string dir = TempDir();
			string job = Path.Combine(dir, "job.grf5");
			File.WriteAllText(job, "job");
			string archive = Path.Combine(dir, "problem.sbf");

			Timer timer = Answer(form => {
				if (form.GetType().Name != "XtraFormProblem") {
					return false;
				}
				((CheckEdit)form.Controls.Find("checkEditMillFile", true)[0]).Checked = false;
				((MemoEdit)form.GetType().GetProperty("MemoEdit").GetValue(form)).Text = "spindle stops";
				form.DialogResult = DialogResult.OK;
				return true;
			}, FileDialog(archive));
			using (ZipFile zip = new ZipFile()) {
				new Backup().ShowProblemDlg(zip, "problem.sbf", dir, job);
			}
			timer.Stop();

			using (ZipFile saved = ZipFile.Read(archive)) {
				Assert.Equal(new[] { "description.txt" }, saved.EntryFileNames);
			}
			Directory.Delete(dir, true);
		}

		[Fact]
		public void JobNamedInTheTriggerFileIsLoadedByTheMainWindow() {
			string dir = TempDir();
			string trigger = Path.Combine(dir, "autofile.txt");
			string job = Path.Combine(dir, "part.grf5");
			Grf5Data data = new Grf5Data();
			data.Vectors = new PolygonList();
			data.Vectors.List.AddRange(Path2D(0, 0, 10, 0, 10, 10));
			data.Vectors.ActiveTools.Add(new Txx(3));
			data.Vectors.Tools.List[2] = Tool(2);
			data.MaterialSize = new PointD3D(100, 70, 40);
			Grf5Writer grf5Writer = new Grf5Writer(job, data);
			// The job is written as a real file, so loading it from the trigger gives a known
			// status.
			grf5Writer.Save();
			Assert.True(grf5Writer.Saved, grf5Writer.Message);

			UtilityGrfTests.WithMain(form => {
				File.WriteAllText(trigger, job + "\r\n");
				// Polls for up to 100 x 50 ms = 5 s and pumps messages so the main window can
				// notice the trigger file and load the job.
				for (int i = 0; i < 100 && !form.Status.StartsWith(job); i++) {
					System.Threading.Thread.Sleep(50);
					Application.DoEvents();
				}
				// The three entries of Path2D count as 3 vectors of tool T3.
				Assert.Equal(job + ": 3 vectors, 0 drills, tools T3", form.Status);
			}, new AutoFileLoadSettings { On = true, AutoTextFile = trigger });
			Directory.Delete(dir, true);
		}

		[Fact]
		public void ToolBarItemsAreListedHiddenAndTheChoiceIsKept() {
			BarManager manager = new BarManager();
			Bar bar = new Bar(manager, "Tools");
			BarButtonItem radius = new BarButtonItem(manager, "Radius correction");
			BarButtonItem backup = new BarButtonItem(manager, "Backup");
			bar.AddItem(radius);
			bar.AddItem(backup);

			AdjustToolStrip.AdjustToolStrip adjust = new AdjustToolStrip.AdjustToolStrip();
			adjust.InitAdjustToolStrip(bar);
			ListView list = (ListView)adjust.Controls[0];
			// Items are listed in bar order, and all are shown at first.
			Assert.Equal(new[] { "Radius correction", "Backup" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
			Assert.True(list.Items.Cast<ListViewItem>().All(i => i.Checked));
			list.Items[1].Checked = false;
			adjust.SaveAdjustToolStrip();

			// The settings go through an XML round trip, so the hidden choice has to survive
			// serialization.
			XmlSerializer serializer = new XmlSerializer(typeof(AdjustToolStripSettings));
			StringWriter text = new StringWriter();
			serializer.Serialize(text, adjust.AdjustToolStripSettings);
			AdjustToolStripSettings kept = (AdjustToolStripSettings)serializer.Deserialize(new StringReader(text.ToString()));
			kept.SetAdjustToolStrip(bar);
			Assert.Equal(BarItemVisibility.Always, radius.Visibility);
			Assert.Equal(BarItemVisibility.Never, backup.Visibility);

			// Reset shows every item again.
			kept.Reset(bar);
			Assert.Equal(BarItemVisibility.Always, backup.Visibility);
			Assert.True(kept.IsTrue("Backup"));
		}

		[Fact]
		public void ToolBarItemWithoutImageLeavesTheNextItemItsOwnImage() {
			BarManager manager = new BarManager();
			DevExpress.Utils.ImageCollection images = new DevExpress.Utils.ImageCollection();
			images.Images.AddRange(new[] { new System.Drawing.Bitmap(16, 16), new System.Drawing.Bitmap(16, 16) });
			manager.Images = images;
			Bar bar = new Bar(manager, "Tools");
			bar.AddItem(new BarButtonItem(manager, "Radius correction"));
			bar.AddItem(new BarButtonItem(manager, "Backup") { ImageIndex = 1 });

			AdjustToolStrip.AdjustToolStrip adjust = new AdjustToolStrip.AdjustToolStrip();
			adjust.InitAdjustToolStrip(bar);
			ListView list = (ListView)adjust.Controls[0];
			// An item without an image gets -1. The next item's image 1 is entered as 0 in the
			// list's own image list, which holds only that one image.
			Assert.Equal(new[] { -1, 0 }, list.Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
			Assert.Equal(1, list.LargeImageList.Images.Count);
		}

		[Fact]
		public void GamePadReportsThatNoControllerIsAttached() {
			using (Form form = new Form()) {
				GamePadAdmin gamePad = new GamePadAdmin(form, "");
				// Without a controller, creating the device and reading data both fail with a
				// message, and no button is reported (-1).
				Assert.False(gamePad.CreateDevice());
				Assert.False(string.IsNullOrEmpty(gamePad.ErrorMessage));
				Assert.False(gamePad.GetData());
				Assert.Equal(-1, gamePad.Button);
			}
		}

		[Fact]
		public void PathIsShiftedByTheToolRadiusToTheChosenSide() {
			Polygon first = Point(0, 0, true);
			Polygon second = Point(10, 0, true);
			// A diameter of 4 gives a shift of 2. Right of travel along +X is -Y, so (0,0)-(10,0)
			// becomes y = -2.
			VectorRadius right = new VectorRadius(true);
			right.Calculate(first, second, Tool(4));
			Assert.Equal(new System.Drawing.PointF(0, -2), right.NewFirst);
			Assert.Equal(new System.Drawing.PointF(10, -2), right.NewSecond);
			VectorRadius left = new VectorRadius(false);
			// Left of travel along +Y is -X, so (10,0)-(10,10) becomes x = 8.
			left.Calculate(second, Point(10, 10, true), Tool(4));
			Assert.Equal(new System.Drawing.PointF(8, 0), left.NewFirst);
			Assert.Equal(new System.Drawing.PointF(8, 10), left.NewSecond);
		}

		/// <summary>
		/// Walks a path as the radius correction does and gives, per segment, the checked start
		/// and end (or null where a point is left out) and whether an arc joins the start.
		/// </summary>
		private static List<Tuple<System.Drawing.PointF?, System.Drawing.PointF?, bool>> Cut(List<byte[]> aPath, bool aRight) {
			List<Tuple<System.Drawing.PointF?, System.Drawing.PointF?, bool>> result = new List<Tuple<System.Drawing.PointF?, System.Drawing.PointF?, bool>>();
			// The Pass walks the path, and VectorCut reads the same Pass to look at the
			// neighbouring segments. This is why both are built on it.
			Pass pass = new Pass(aPath, new List<byte[]>());
			VectorRadius radius = new VectorRadius(aRight);
			VectorCut cut = new VectorCut(aPath, new RouteSettings(), Tool(2), pass, aRight);
			Polygon last = null;
			while (pass.IsNext()) {
				Polygon current = pass.Current;
				if (last != null) {
					radius.Calculate(last, current, Tool(2));
					System.Drawing.PointF? start = null;
					System.Drawing.PointF? end = null;
					bool arc = false;
					// IgnorePoints counts shifted points that the cut has decided to leave out.
					// Each skipped point uses up one count and yields null in the tuple.
					if (cut.IgnorePoints == 0) {
						Polygon point = last.Clone();
						point.SetXY(radius.NewFirst);
						// The start is the shifted first point after VectorCut has trimmed it
						// against the previous segment. CreateArc reports whether an arc joins it.
						start = cut.Create(radius, last, current, point, false).GetPointF();
						arc = cut.CreateArc;
					}
					else {
						cut.IgnorePoints--;
					}
					// The count is checked again, because creating the start can itself set points
					// to leave out.
					if (cut.IgnorePoints == 0) {
						Polygon point = current.Clone();
						point.SetXY(radius.NewSecond);
						end = cut.Create(radius, last, current, point, true).GetPointF();
					}
					else {
						cut.IgnorePoints--;
					}
					result.Add(Tuple.Create(start, end, arc));
				}
				last = current;
			}
			return result;
		}

		[Fact]
		public void ShiftedPathIsCutAtInnerCornersAndJoinedByArcsAtOuterCorners() {
			// Left of a left turn is the inner side: the two shifted segments meet at (9, 1).
			var inner = Cut(Path2D(0, 0, 10, 0, 10, 10), false);
			Assert.Equal(new System.Drawing.PointF(9, 1), inner[0].Item2);
			Assert.Equal(new System.Drawing.PointF(9, 1), inner[1].Item1);
			Assert.False(inner[1].Item3);

			// Right of it is the outer side: the shifted ends stay and an arc joins them.
			var outer = Cut(Path2D(0, 0, 10, 0, 10, 10), true);
			// On the outer side the first segment ends at (10,-1) and the second starts at (11,0),
			// with an arc from one to the other.
			Assert.Equal(new System.Drawing.PointF(10, -1), outer[0].Item2);
			Assert.Equal(new System.Drawing.PointF(11, 0), outer[1].Item1);
			Assert.True(outer[1].Item3);

			// The short chamfer of a sharp inner corner is narrower than the tool: its shifted
			// points are left out and the first segment runs straight into the third.
			var step = Cut(Path2D(0, 0, 10, 0, 10.5f, 0.5f, 10.5f, 10), false);
			Assert.Equal(new System.Drawing.PointF(9.5f, 1), step[0].Item2);
			Assert.Null(step[1].Item1);
			Assert.Null(step[1].Item2);
			Assert.Equal(step[0].Item2, step[2].Item1);
		}

		[Fact]
		public void SmoothingLeavesOutOnlyPointsCloseToTheLineOfTheirNeighbours() {
			// Point (5, 0.01) lies 0.01 off the line from (0,0) to (10,0). A tolerance of 0.015
			// drops it, while 0.005 keeps every point.
			List<byte[]> path = Path2D(0, 0, 5, 0.01f, 10, 0, 10, 10);
			List<byte[]> smooth = new Smooth().Create(path, 0.015, 1);
			Assert.Equal(new[] { path[0], path[2], path[3] }, smooth);
			Assert.Equal(path, new Smooth().Create(path, 0.005, 1));

			// Once that point is an up move, it is kept even at 0.015.
			path[1] = Point(5, 0.01f, false).ToByteArray();
			Assert.Equal(path, new Smooth().Create(path, 0.015, 1));
		}

		/// <summary>
		/// Clicks the main window's bar item aCaption while aAnswers answer the dialogs it opens.
		/// </summary>
		internal static void Click(MainForm aMain, string aCaption, params Func<Form, bool>[] aAnswers) {
			Timer timer = Answer(aAnswers);
			// The bar manager is read from MainForm's private field, and the item is picked by its
			// caption.
			BarManager manager = (BarManager)typeof(MainForm).GetField("myBarManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(aMain);
			// PerformClick returns only after the command's dialogs close, and those are answered
			// by the timer meanwhile.
			manager.Items.First(i => i.Caption == aCaption).PerformClick();
			timer.Stop();
		}

		[Fact]
		public void BackupRestoredInTheMainWindowIsLeftForTheNextStartByItsClose() {
			string dir = TempDir();
			string archive = Path.Combine(dir, "backup.sbf");
			using (ZipFile zip = new ZipFile()) {
				zip.AddEntry("AutoFileLoadSettings.xml", "<AutoFileLoadSettings />");
				zip.Save(archive);
			}
			string settings = null;
			// The settings folder is read while the window is open and checked after WithMain
			// returns. So the restored file is asserted to be present only once the window has
			// closed.
			UtilityGrfTests.WithMain(main => {
				settings = MainForm.SettingsDirectory;
				Click(main, "Restore backup...", FileDialog(archive));
				Assert.StartsWith("Backup restored", main.Status);
			});
			Assert.Equal("<AutoFileLoadSettings />", File.ReadAllText(Path.Combine(settings, "AutoFileLoadSettings.xml")));
			Directory.Delete(dir, true);
		}

		[Fact]
		public void FileThatIsNoBackupIsReportedByTheMainWindow() {
			string dir = TempDir();
			string archive = Path.Combine(dir, "notes.sbf");
			// A text file with the backup extension is not a valid archive, and the status reports
			// the failure.
			File.WriteAllText(archive, "no backup");
			UtilityGrfTests.WithMain(main => {
				Click(main, "Restore backup...", FileDialog(archive));
				Assert.StartsWith("Backup not restored: ", main.Status);
			});
			Directory.Delete(dir, true);
		}

		[Fact]
		public void RadiusDialogsAndTheStatusLineShowTheirTextsInWords() {
			PolygonList vectors = new PolygonList();
			vectors.List.AddRange(Path2D(0, 0, 10, 0));
			vectors.ActiveTools.Add(new Txx(3));
			vectors.Tools.List[2] = Tool(4);
			((ToolProperty)vectors.Tools.List[2]).RadiusPType = RadiusType.Left;
			using (DlgRadius radius = new DlgRadius("", vectors, new HelpSettings(), true, "c", true)) {
				TreeList list = (TreeList)radius.Controls.Find("treeList", true)[0];
				// The first row shows the tool's radius settings in words: side Left, Add Yes,
				// Direction None.
				Assert.Equal(new object[] { "Left", "Yes", "None" }, new[] { "Align", "Add", "Direction" }.Select(c => list.Nodes[0].GetValue(c)));
			}
			using (DlgRadiusGCode gcode = new DlgRadiusGCode("", "job.nc", vectors, new HelpSettings(), true, "c", true)) {
				Assert.EndsWith(" (File job.nc)", gcode.Text);
			}
			// On a machine without a game controller, the main window starts with this status.
			UtilityGrfTests.WithMain(main => Assert.Equal("No game controller found, or it cannot be read", main.Status));
		}

		[Fact]
		public void SetOfTheSelectionDialogsReachesTheKeyCheck() {
			UtilityGrfTests.WithMain(form => {
				Editor.CncEditor editor = form.Controls.OfType<Editor.CncEditor>().Single();
				PolygonList vectors = new PolygonList();
				// A closed square of tool 3 is loaded and fully selected, so both selection jobs
				// have data to work on.
				vectors.List.AddRange(Path2D(0, 0, 10, 0, 10, 10, 0, 0));
				vectors.ActiveTools.Add(new Txx(3));
				vectors.Tools.List[2] = Tool(4);
				editor.SetData(vectors, null, null);
				editor.GetVectors().SelectAll();
				ToolStripMenuItem route = All(form).OfType<MenuStrip>().SelectMany(m => m.Items.OfType<ToolStripMenuItem>()).First(i => i.Text == "Route");
				foreach (string job in new[] { "Radius of the selection", "Pocket of the selection" }) {
					route.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == job + "...").PerformClick();
					Form dialog = Application.OpenForms.Cast<Form>().Last();
					((Button)dialog.Controls.Find("buttonSet", true)[0]).PerformClick();
					Assert.Equal(job + ": no valid key", form.Status);
					dialog.Dispose();
				}
				// Neither job may leave a radius result behind.
				Assert.Empty(editor.GetRadius().List);
			});
		}
	}
}
