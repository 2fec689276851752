/*
 * Tests the CNC editor control end to end in a shown 640 x 480 window. The constructor docks a
 * CncEditor into the form, loads a one-square job and three drill entries, and waits until the
 * redraw thread's first bitmap appears. Each test then drives one editor job through its `Edit`
 * members and checks the vector and drill lists, the selection flags or the view's mapping from
 * file to screen coordinates. Modal dialogs opened by a job are answered by a WinForms timer that
 * ticks inside the dialog's own message loop and clicks a private button found by reflection.
 * Dispose stops the redraw thread before the form goes away.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using RaldaVia.Editor;
using RaldaVia.Editor.Dialogs;
using RaldaVia.Editor.Edit;
using RaldaVia.Editor.Positions;
using RaldaVia.Editor.Selector;
using RaldaVia.Editor.Settings;
using RaldaVia.Editor.View;
using RaldaVia.Material;
using RaldaVia.Tool;
using RaldaVia.Tool.Settings;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;
using Xunit;

namespace RaldaVia.Tests {
	/// <summary>
	/// 022/001/002: the editor's jobs on a square (20,20)-(120,100) of tool 1 and one drill, in
	/// file units of 1 mm, shown in a window as the main window shows it.
	/// </summary>
	public class EditorTests : IDisposable {
		private Form myForm;
		/// <summary>
		/// xUnit builds a new instance of this class for each test, so every test starts from the
		/// data the constructor loads.
		/// </summary>
		private CncEditor myEditor;

		public EditorTests() {
			myForm = new Form() { Size = new Size(640, 480) };
			EditorSettings settings = new EditorSettings();
			// Screen also passes a unit of 1, so the mm values in the asserts are file coordinates
			// and screen conversions need no scaling by unit.
			settings.Unit = 1;
			myEditor = new CncEditor(settings) { Dock = DockStyle.Fill };
			myForm.Controls.Add(myEditor);
			myForm.Show();
			// One drill of tool 3 at (60,130): an up move, the plunge to Z -2 and an up move. The
			// three entries are why drill counts of 3 are expected, and a move of +5 in X gives 65
			// for entry 0.
			PolygonList drills = new PolygonList(Dimension.Level2D);
			Add(drills, 60, 130, 5, 3, false);
			Add(drills, 60, 130, -2, 3, true);
			Add(drills, 60, 130, 5, 3, false);
			myEditor.SetData(Square(), drills, new PolygonList());
			// Blocks until the first drawing is shown, so no test starts while the initial redraw
			// is still running.
			WaitImage();
		}

		public void Dispose() {
			// The thread is stopped first, so it is not left working for the editor after the form
			// and its controls are disposed.
			myEditor.View.KillThreadRedraw();
			myForm.Dispose();
		}

		/// <summary>
		/// A point of tool aT at (aX, aY, aZ) is stored as its byte array. It stays a down
		/// (cutting) move unless aDown is false, in which case SetUp marks it as an up move.
		/// </summary>
		private static void Add(PolygonList aList, float aX, float aY, float aZ, byte aT, bool aDown) {
			Polygon polygon = new Polygon(aX, aY, aZ, aT);
			if (!aDown) {
				polygon.SetUp();
			}
			aList.List.Add(polygon.ToByteArray());
		}

		/// <summary>
		/// Gives six entries: an up move at (20,20,5), then five down points at Z -1 that run round
		/// the rectangle and close at the start. This is why tests expect 6 entries and 5 down
		/// moves.
		/// </summary>
		private static PolygonList Square() {
			PolygonList vectors = new PolygonList();
			Add(vectors, 20, 20, 5, 1, false);
			foreach (float[] p in new[] { new float[] { 20, 20 }, new float[] { 120, 20 }, new float[] { 120, 100 }, new float[] { 20, 100 }, new float[] { 20, 20 } }) {
				Add(vectors, p[0], p[1], -1, 1, true);
			}
			// Min and Max then hold 20..120 x 20..100, which the copy, move and insert asserts
			// build on.
			vectors.UpdateMinMax();
			vectors.UpdateActiveToolNumbers();
			return vectors;
		}

		/// <summary>
		/// Starts a redraw and pumps messages until the background thread's bitmap is shown.
		/// </summary>
		private Bitmap Redraw(Drawing aDrawing = Drawing.Redraw) {
			// Clearing the image lets WaitImage tell the new bitmap from the one already shown.
			myEditor.PictureBox.Image = null;
			myEditor.View.Draw(aDrawing);
			return WaitImage();
		}

		private Bitmap WaitImage() {
			// Polls for up to ten seconds. DoEvents lets the UI thread process what the redraw
			// thread posts, and the assert fails the test if no image arrives in time.
			DateTime end = DateTime.Now.AddSeconds(10);
			while (myEditor.PictureBox.Image == null && DateTime.Now < end) {
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
			Assert.NotNull(myEditor.PictureBox.Image);
			return (Bitmap)myEditor.PictureBox.Image;
		}

		private Point Screen(double aX, double aY) {
			// Converts file coordinates to picture-box pixels with the current XY factor. Tests
			// use it to click exactly where a part of the job is drawn.
			return myEditor.Calculation.GetPointFromFileToScreen(1, myEditor.Settings.Factor.GetSelectedFactorXY(), aX, aY);
		}

		private MouseEventArgs Mouse(double aX, double aY) {
			Point p = Screen(aX, aY);
			// Left button, one click, no wheel delta.
			return new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0);
		}

		/// <summary>
		/// Clicks a button of the first open T as soon as it shows (a modal dialog's loop runs the
		/// timer).
		/// </summary>
		private static void ClickWhenShown<T>(string aButton) where T : Form {
			// A WinForms timer ticks on the UI thread, so it still fires while ShowDialog runs its
			// modal loop. The tick is stopped and disposed before the click, so the button is
			// pressed only once.
			Timer timer = new Timer() { Interval = 50 };
			timer.Tick += (s, e) => {
				T form = Application.OpenForms.OfType<T>().FirstOrDefault();
				// Waiting for Visible avoids clicking a dialog that exists but has not been shown
				// yet.
				if (form != null && form.Visible) {
					timer.Stop();
					timer.Dispose();
					((Button)typeof(T).GetField(aButton, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
				}
			};
			timer.Start();
		}

		/// <summary>
		/// Used for dialogs that are already open and not modal, so no timer is needed.
		/// </summary>
		private static void Click(Form aForm, string aButton) {
			((Button)aForm.GetType().GetField(aButton, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(aForm)).PerformClick();
		}

		/// <summary>
		/// At a clicked point, up to the rounding of one pixel.
		/// </summary>
		private static void AssertAt(byte[] aLine, double aX, double aY) {
			// A precision of 0 compares after rounding to whole millimetres. This absorbs the
			// error of a click that was converted to pixels and back.
			Assert.Equal(aX, Polygon.GetX(aLine), 0);
			Assert.Equal(aY, Polygon.GetY(aLine), 0);
		}

		/// <summary>
		/// The number of cutting points. The loaded square has 5.
		/// </summary>
		private int Downs() {
			return myEditor.GetVectors().List.Count(Polygon.IsDown);
		}

		[Fact]
		public void ViewZoomsPansShowsColoursAndMouseCoordinates() {
			// The drawing colour is set to red, so the bottom edge of the square must show up as
			// red pixels.
			myEditor.View.SetColor(Color.Red.ToArgb());
			Bitmap bitmap = Redraw(Drawing.ZoomAll);
			Point bottom = Screen(70, 20);
			bool red = false;
			// A 3 x 3 block around the edge point is checked, because a line can land one pixel
			// off the converted point.
			for (int dx = -1; dx <= 1; dx++) {
				for (int dy = -1; dy <= 1; dy++) {
					red |= bitmap.GetPixel(bottom.X + dx, bottom.Y + dy).ToArgb() == Color.Red.ToArgb();
				}
			}
			Assert.True(red);

			// The coordinate text is split on spaces; words 1 and 3 carry the X and Y values of
			// the pixel under the mouse.
			string[] text = myEditor.View.GetCoordinats(bottom).Split(' ');
			Assert.Equal(70, double.Parse(text[1]), 0);
			Assert.Equal(20, double.Parse(text[3]), 0);

			float zoom = myEditor.Calculation.Zoom;
			// ZoomPlus magnifies the drawing, which here shows up as a smaller Calculation.Zoom
			// value.
			Redraw(Drawing.ZoomPlus);
			Assert.True(myEditor.Calculation.Zoom < zoom);
			// Scrolling to a value brings that screen point to the middle of the drawing area (the
			// picture box less the scroll bar).
			Point before = Screen(70, 20);
			// Updates the scroll bar before its value is read, so the offset of 20 starts from the
			// current scroll position.
			myEditor.View.VHScrollBar.Update();
			int value = myEditor.HScrollBar.Value + 20;
			myEditor.View.VHScrollBar.SetXPosition(value);
			myEditor.PictureBox.Image = null;
			myEditor.View.Draw(Drawing.ZoomPanX, new PointF(value, 0));
			WaitImage();
			// Example: a picture box 600 px wide with a 17 px bar gives middle = (600 - 17 - 1) /
			// 2 = 291. A value of 311 then moves the point 20 px to the left, and the assert
			// allows 1 px.
			int middle = (myEditor.PictureBox.Width - myEditor.HScrollBar.Height - 1) / 2;
			Assert.Equal(before.X - (value - middle), Screen(70, 20).X, 1.0);
			Redraw(Drawing.ZoomMachine);
			// The machine (240 x 330 mm) fits into the picture box.
			Assert.True(Screen(240, 0).X <= myEditor.PictureBox.Width + 1 && Screen(0, 330).Y >= -1);
		}

		[Fact]
		public void RedrawAskedWhileTheRedrawThreadRunsStartsNoSecondOne() {
			// The private thread field is replaced by a thread that blocks on an event, so the
			// view sees a redraw that is still running.
			FieldInfo field = typeof(CncView).GetField("myThread", BindingFlags.NonPublic | BindingFlags.Instance);
			System.Threading.ManualResetEvent release = new System.Threading.ManualResetEvent(false);
			System.Threading.Thread running = new System.Threading.Thread(() => release.WaitOne()) { IsBackground = true };
			running.Start();
			field.SetValue(myEditor.View, running);
			// Neither a plain redraw nor a pan may replace the running thread while it is alive.
			myEditor.View.Draw(Drawing.Redraw);
			Assert.Same(running, field.GetValue(myEditor.View));
			myEditor.View.Draw(Drawing.ZoomPanX, new PointF(0, 0));
			Assert.Same(running, field.GetValue(myEditor.View));
			// The dummy thread is released and joined before Dispose calls KillThreadRedraw.
			release.Set();
			running.Join();
		}

		[Fact]
		public void SelectByRectangleDeleteAndUndo() {
			myEditor.Edit.SelectorRectPreparer.SetOn(SelectorMode.All);
			MouseCapture capture = myEditor.View.MouseCapture;
			using (Graphics graphics = myEditor.PictureBox.CreateGraphics()) {
				// The first capture call only sets the first corner and returns false. The second
				// closes the rectangle (10,10)-(130,110), which holds the whole square but not the
				// drill at Y 130.
				Assert.False(capture.CreateMouseCapture(myEditor.PictureBox, graphics, Mouse(10, 110)));
				Assert.True(capture.CreateMouseCapture(myEditor.PictureBox, graphics, Mouse(130, 10)));
			}
			myEditor.Edit.SelectorRectPreparer.Select(capture);
			// All six square entries are selected, the up move included.
			Assert.Equal(6, myEditor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count);

			Assert.True(myEditor.Edit.Del.DelAllSelected(false));
			Assert.Empty(myEditor.GetVectors().List);
			// Deleting with the vector-only data leaves the three drill entries in place.
			Assert.Equal(3, myEditor.GetDrills().List.Count);

			// Back restores the six entries, and Redo repeats the delete.
			Assert.True(myEditor.Edit.Undo.Back());
			Assert.Equal(6, myEditor.GetVectors().List.Count);
			Assert.True(myEditor.Edit.Undo.Redo());
			Assert.Empty(myEditor.GetVectors().List);
		}

		[Fact]
		public void SelectByPointFindsThePolyline() {
			// The point lies 0.2 mm above the bottom edge and must still hit the polyline. At
			// least its 5 down points are selected.
			Assert.True(myEditor.Edit.SelectorPointPreparer.Select(new PointD(70, 20.2), false));
			Assert.True(myEditor.Edit.SelectorPointPreparer.SelectedVectorList.List.Count >= 5);
		}

		[Fact]
		public void CopyMirrorMoveRotateAndInsert() {
			// Offset (10,0) with a 2 x 1 grid places a second copy to the right. It starts at 120
			// + 10 = 130 and ends 100 further, at 230.
			myEditor.Edit.Copier.CopyVectors(new PointF(10, 0), new Point(2, 1), false, new CopierProperties(), 0, false);
			Assert.Equal(2 * 5, Downs());
			Assert.Equal(120 + 10 + 100, myEditor.GetVectors().Max.X, 3);
			// Back returns to the single square before the mirror test.
			myEditor.Edit.Undo.Back();

			// Entry 1 is the first down point at X 20. Mirroring within the job's own X range of
			// 20..120 maps it to 120.
			myEditor.Edit.Mirror.MirrorVectors(false);
			Assert.Equal(120, Polygon.GetX(myEditor.GetVectors().List[1]), 3);

			// The true argument moves the drills as well: the drill goes from 60 to 65 and the
			// vector minimum X from 20 to 25.
			myEditor.Edit.Move.MoveAllRelative(5, -5, true);
			Assert.Equal(125, Polygon.GetX(myEditor.GetVectors().List[1]), 3);
			Assert.Equal(25, myEditor.GetVectors().Min.X, 3);
			Assert.Equal(65, Polygon.GetX(myEditor.GetDrills().List[0]), 3);
			// The smallest X of vectors and drills together becomes 0.
			myEditor.Edit.Move.SetAllToMaterial(0, 0);
			Assert.Equal(0, Math.Min(myEditor.GetVectors().Min.X, myEditor.GetDrills().Min.X), 3);

			PolygonList turned = Square();
			// A quarter turn about (20,20) takes corner (120,20) to (20,120).
			myEditor.Edit.Rotate.RotateList(turned, new PointF(20, 20), 90, true, false);
			Assert.Equal(new[] { 20f, 120f }, new[] { Polygon.GetX(turned.List[2]), Polygon.GetY(turned.List[2]) });

			int count = myEditor.GetVectors().List.Count;
			// The set holds a square of height 80 (Y 20..100). After the click it is placed with
			// its lower edge at Y 150, so its top, the new Max.Y, is 230.
			myEditor.Edit.Insert.AddToSet(Square(), DataType.Vectors);
			Point click = Screen(150, 150);
			Assert.True(myEditor.Edit.Insert.Set(click.X, click.Y));
			Assert.Equal(count + 6, myEditor.GetVectors().List.Count);
			Assert.Equal(150, myEditor.GetVectors().Max.Y - 80, 0);
		}

		[Fact]
		public void DrillConverterTurnsPlungesIntoDrills() {
			// The square gets a plunge of tool 2 at (200,200): up, down to Z -3, up.
			PolygonList vectors = Square();
			Add(vectors, 200, 200, -3, 2, false);
			Add(vectors, 200, 200, -3, 2, true);
			Add(vectors, 200, 200, 5, 2, false);
			vectors.UpdateActiveToolNumbers();
			myEditor.SetData(vectors, new PolygonList(Dimension.Level2D), null);
			// With input drills deleted, the plunge's down move leaves the vectors, so only the
			// square's 5 down points remain.
			myEditor.Settings.DrillConverterSettings.DelInputDrills = true;
			// The timer is set up before Start, because Start blocks in the converter dialog until
			// the button is clicked.
			ClickWhenShown<DlgDrillConverter>("buttonConvert");
			myEditor.Edit.DrillConverter.Start();
			// The new drill is up, down, up, with the down move at X 200 as entry 1.
			Assert.Equal(3, myEditor.GetDrills().List.Count);
			Assert.Equal(200, Polygon.GetX(myEditor.GetDrills().List[1]));
			Assert.True(Polygon.IsDown(myEditor.GetDrills().List[1]));
			Assert.Equal(5, Downs());
			Assert.True(myEditor.Settings.DrillConverterSettings.Points);
		}

		[Fact]
		public void BridgeLiftsTheToolOnTheClickedLine() {
			// The bridge is sized from tool 1, so its diameter is set before the bridge job
			// starts.
			myEditor.GetVectors().Tools.GetTool(1).Diameter = 4;
			myEditor.Edit.Bridge.Start();
			Assert.True(myEditor.Edit.Bridge.IsOn());
			int count = myEditor.GetVectors().List.Count;
			// A click on the middle of the bottom edge must insert entries, and one of them must
			// be an up move on that edge strictly between its corners.
			myEditor.Edit.Bridge.NextSet(Screen(70, 20));
			Assert.True(myEditor.GetVectors().List.Count > count);
			Assert.Contains(myEditor.GetVectors().List, l => !Polygon.IsDown(l) && Polygon.GetY(l) == 20 && Polygon.GetX(l) > 20 && Polygon.GetX(l) < 120);
		}

		[Fact]
		public void WorkSequencingReordersByClicksAndShowsTheSequence() {
			PolygonList vectors = Square();
			// A second polyline of tool 1 is added: an up move, then down from (150,20) to
			// (200,20).
			Add(vectors, 150, 20, 5, 1, false);
			Add(vectors, 150, 20, -1, 1, true);
			Add(vectors, 200, 20, -1, 1, true);
			vectors.UpdateActiveToolNumbers();
			myEditor.SetData(vectors, null, null);
			ClickWhenShown<DlgWorkSequencing>("buttonStart");
			myEditor.Edit.WorkSequencing.Start();
			Assert.True(myEditor.Edit.WorkSequencing.IsOn());
			// The line is picked first, then the square. After both polylines have been picked the
			// job ends by itself.
			myEditor.Edit.WorkSequencing.NextSelect(Screen(175, 20));
			myEditor.Edit.WorkSequencing.NextSelect(Screen(70, 20));
			Assert.False(myEditor.Edit.WorkSequencing.IsOn());
			// The line's down points (150, then 200) now come before the square's, so the second
			// down X is 200.
			Assert.Equal(200, myEditor.GetVectors().List.Where(l => Polygon.IsDown(l)).Select(l => Polygon.GetX(l)).ElementAt(1));

			ShowWorkSequencing show = myEditor.Edit.ShowWorkSequencing;
			// The display starts with all entries selected. Next deselects the first polyline (the
			// 2 down points of the line), Back selects it again, and Last leaves nothing selected.
			show.Start();
			Assert.True(myEditor.GetVectors().List.All(Polygon.IsSelected));
			show.Next();
			Assert.False(myEditor.GetVectors().List.Where(l => Polygon.IsDown(l)).Take(2).Any(Polygon.IsSelected));
			Assert.True(myEditor.GetVectors().List.Where(l => Polygon.IsDown(l)).Skip(2).All(Polygon.IsSelected));
			show.Back();
			Assert.True(myEditor.GetVectors().List.Where(l => Polygon.IsDown(l)).All(Polygon.IsSelected));
			show.Last();
			Assert.False(myEditor.GetVectors().IsSelected());
		}

		[Fact]
		public void LeadInAsCurveAndLeadOutAsLine() {
			SetInOut inOut = myEditor.Edit.SetInOut;
			inOut.Start();
			// The dialog is not modal, so it is found among the open forms and driven by direct
			// clicks.
			DlgSetInOut dialog = Application.OpenForms.OfType<DlgSetInOut>().Single();
			Click(dialog, "buttonStartLine");
			Assert.True(inOut.IsOn());
			// The first click picks the square's bottom edge, the second the point the lead-in
			// starts from.
			inOut.NextSet(Screen(70, 20));
			inOut.NextSet(Screen(10, 10));
			List<byte[]> list = myEditor.GetVectors().List;
			// An up move to the click, seven curve points, then the polyline's start cut down.
			Assert.Equal(6 + 8, list.Count);
			Assert.False(Polygon.IsDown(list[0]));
			AssertAt(list[0], 10, 10);
			Assert.True(list.Skip(1).Take(8).All(l => Polygon.IsDown(l)));
			AssertAt(list[8], 20, 20);

			// Switches to the lead-out. The radio group is set through its private field to type
			// index 1, which by this test's name is the straight line.
			Click(dialog, "buttonEndLine");
			((DevExpress.XtraEditors.RadioGroup)typeof(DlgSetInOut).GetField("radioGroupType", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).SelectedIndex = 1;
			inOut.NextSet(Screen(70, 20));
			inOut.NextSet(Screen(30, 5));
			// `list` is read again without calling GetVectors, so the test relies on the same list
			// being changed. The lead-out adds one down move, which ends at the second click
			// (30,5).
			Assert.Equal(6 + 8 + 1, list.Count);
			Assert.True(Polygon.IsDown(list[14]));
			AssertAt(list[14], 30, 5);
			dialog.Close();
		}

		[Fact]
		public void StartPointsDialogShowsThem() {
			myEditor.Settings.View.ShowStartPoints = false;
			// Opening the start-point dialog turns the display of start points on.
			myEditor.Edit.StartPoint.Show();
			// Lets the dialog show before the setting is checked.
			Application.DoEvents();
			Assert.True(myEditor.Settings.View.ShowStartPoints);
			myEditor.Edit.StartPoint.Close();
		}

		[Fact]
		public void PositionsAndAreaChecks() {
			PositionAdmin positions = myEditor.Edit.Positions;
			// A zero point and a park position are stored; a measure position is not, so only it
			// reports unused.
			positions.Save(new Position(PositionType.Zero, 10, 10, 0, 0, "Zero", true));
			positions.Save(new Position(PositionType.Park, 200, 300, 0, 0, "Park", true));
			Assert.Equal(10, positions.GetZero().X);
			Assert.True(positions.IsZeroUsed() && positions.IsParkUsed() && !positions.IsMeasureUsed());

			// 200 x 150 holds the square (to 120 x 100) and the drill at (60,130). 50 x 50 does
			// not.
			myEditor.Settings.Material.Size = new PointD3D(200, 150, 10);
			Assert.True(myEditor.Edit.AreaControl.IsDrawInMaterial());
			Assert.True(myEditor.Edit.AreaControl.IsMaterialInArea());
			myEditor.Settings.Material.Size = new PointD3D(50, 50, 10);
			Assert.False(myEditor.Edit.AreaControl.IsDrawInMaterial());
			// By the view test's comment the machine is 240 x 330 mm, so X 300 lies outside it.
			Assert.True(myEditor.Edit.AreaControl.IsPointMMInArea(new PointD(100, 100)));
			Assert.False(myEditor.Edit.AreaControl.IsPointMMInArea(new PointD(300, 100)));
		}

		[Fact]
		public void MaterialLibraryLoadAddSaveAndPick() {
			// A unique temporary file keeps parallel runs apart.
			string file = Path.Combine(Path.GetTempPath(), "material-" + Guid.NewGuid().ToString("N") + ".xml");
			new Material.MaterialSettings() { Materials = { new Material.Material() { Name = "Oak", X = 300, Y = 200, Z = 18, Argb = Color.Brown.ToArgb() } } }.Save(file);
			MaterialFormControl control = new MaterialFormControl();
			myForm.Controls.Add(control);
			control.LoadMaterial(file);
			control.AddMaterial(new Material.Material() { Name = "Pine", X = 100, Y = 50, Z = 10, Argb = Color.Beige.ToArgb() });
			control.Save();
			// The saved file lists the loaded material first and the added one after it.
			Assert.Equal(new[] { "Oak", "Pine" }, Material.MaterialSettings.Load(file).Materials.Select(m => m.Name));

			Material.Material picked = null;
			control.MaterialSelected += m => picked = m;
			DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)typeof(MaterialFormControl).GetField("treeListMaterial", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
			// Node 1 is Pine. The select button raises MaterialSelected with that material.
			tree.Nodes[1].Selected = true;
			((Button)typeof(MaterialFormControl).GetField("simpleButtonSelect", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control)).PerformClick();
			Assert.Equal("Pine", picked.Name);
			Assert.Equal(50m, picked.Y);
			File.Delete(file);
		}

		[Fact]
		public void ToolLibrarySavesLoadsAndWorksOutTheEngraverDiameter() {
			string file = Path.Combine(Path.GetTempPath(), "tools-" + Guid.NewGuid().ToString("N") + ".xml");
			EngraveSimpleControl engraveControl = new EngraveSimpleControl();
			// The engraver is run through its control, so the saved entry is what GetEngrave
			// builds from the set values.
			engraveControl.SetEngrave(new Engrave() { Text = "V", Diameter = 1, SideAngle = 60, FlatDiameter = 0.2m });
			ToolSettings settings = new ToolSettings(new List<IToolBase> {
				new BallNose() { Text = "B", Diameter = 6 }, new EndMill() { Text = "E", Diameter = 3 }, engraveControl.GetEngrave() });
			settings.Save(file);
			List<IToolBase> tools = ToolSettings.Load(file).Tools;
			// Loading keeps the order, the names and the concrete tool type of each entry.
			Assert.Equal(new[] { "B", "E", "V" }, tools.Select(t => t.Text));
			Assert.Equal(new[] { ToolTyp.BallNose, ToolTyp.EndMill, ToolTyp.Engrave }, tools.Select(t => t.ToolTyp).ToArray());
			Assert.Equal(60m, ((Engrave)tools[2]).SideAngle);
			Assert.Equal(6m, ((BallNose)((ITool)tools[0]).GetCopy()).Diameter);

			EndMillSimpleControl endMill = new EndMillSimpleControl();
			endMill.SetEndMill((EndMill)tools[1]);
			Assert.Equal(3m, endMill.Diameter.Value);
			BallNoseSimpleControl ballNose = new BallNoseSimpleControl();
			ballNose.SetBallNose((BallNose)tools[0]);
			Assert.Equal("B", ballNose.ToolName.Text);

			// The timer accepts the modal dialog as soon as it shows.
			ClickWhenShown<DlgDiameter>("buttonAccept");
			DlgDiameter dialog = new DlgDiameter(1, 90);
			Assert.Equal(DialogResult.OK, dialog.ShowDialog());
			// With the arguments 1 and 90 the accepted diameter is 2, which equals 2 · 1 ·
			// tan(90°/2).
			Assert.Equal(2, dialog.Diameter, 6);
			File.Delete(file);
		}

		[Fact]
		public void UndoKeepsThirtyStatesAndRemoveLastDropsOne() {
			Undo undo = myEditor.Edit.Undo;
			// Trace: save k stores the X that held before the change, so saves store 20, 0, 1,
			// ..., 29 (31 states). Only 30 are kept, so 20 is dropped, and RemoveLast drops 29.
			// That leaves 0..28: 29 backs that end at X 0.
			for (int i = 0; i < 31; i++) {
				undo.Save();
				Polygon.SetX(myEditor.GetVectors().List[1], i);
			}
			undo.RemoveLast();
			int backs = 0;
			while (undo.Back()) {
				backs++;
			}
			Assert.Equal(29, backs);
			// The oldest state (before X became 0) was dropped, the last one removed.
			Assert.Equal(0f, Polygon.GetX(myEditor.GetVectors().List[1]));
			Assert.False(undo.CanUndo);
		}

		[Fact]
		public void DrillConverterSettingsFollowTheDialog() {
			// The dialog is built with a list of one tool, T2.
			DlgDrillConverter dialog = new DlgDrillConverter(new List<Txx>() { new Txx(2) });
			DrillConverterSettings settings = new DrillConverterSettings() { Points = false, Crosses = true, M00 = true, OnlyTool = true };
			settings.UpdateToDialog(dialog);
			Assert.True(dialog.Crosses && !dialog.Points && dialog.M00);
			// Points and Crosses act as one choice: ticking Points in the dialog clears Crosses in
			// the settings, and M00 stays on.
			dialog.Points = true;
			settings.UpdateToSettings(dialog);
			Assert.True(settings.Points && !settings.Crosses && settings.M00);
			dialog.Dispose();

			DlgBridge bridge = new DlgBridge();
			// With the "+1 mm" option off, the bridge is sized in mm and not by the tool diameter.
			new BridgeSettings() { BridgeDiameterPlus1mm = false, BridgeDiameterPlus = 2.5 }.UpdateToDialog(bridge);
			Assert.False(bridge.BridgeIsToolDiameter);
			Assert.Equal(2.5, bridge.BridgeIsMM);
			bridge.Dispose();
		}
		/// <summary>
		/// Three polylines in a row, of tool 1: (0,0)-(10,0), (0,10)-(10,10), (0,20)-(10,20).
		/// </summary>
		private static PolygonList ThreeLines() {
			// Entries per line: an up move at x 0, then down at x 0 and x 10. This gives indices
			// 0-2, 3-5 and 6-8.
			PolygonList vectors = new PolygonList();
			for (int y = 0; y <= 20; y += 10) {
				Add(vectors, 0, y, 5, 1, false);
				Add(vectors, 0, y, -1, 1, true);
				Add(vectors, 10, y, -1, 1, true);
			}
			vectors.UpdateMinMax();
			return vectors;
		}

		[Fact]
		public void DeletingSelectedVectorsLeavesOneUpMoveBetweenTheRest() {
			myEditor.SetData(ThreeLines(), null, null);
			myEditor.Edit.SelectorRectPreparer.SetOn(SelectorMode.Vectors);
			// Entries 4 and 5 are the middle line's cut.
			Polygon.Select(myEditor.GetVectors().List[4], true);
			Polygon.Select(myEditor.GetVectors().List[5], true);
			Assert.True(myEditor.Edit.Del.DelAllSelected(false));
			List<byte[]> list = myEditor.GetVectors().List;
			// The first and last lines keep their 4 down points. The middle line's up move must
			// not stay directly before the third line's up move.
			Assert.Equal(4, list.Count(l => Polygon.IsDown(l)));
			for (int i = 1; i < list.Count; i++) {
				Assert.False(!Polygon.IsDown(list[i - 1]) && !Polygon.IsDown(list[i]), "two up moves at " + i);
			}
		}

		[Fact]
		public void DrillConverterTurnsCrossingLinesIntoADrill() {
			// Two single-segment paths cross at (5,5). A trailing up move at (50,50) closes the
			// job.
			PolygonList vectors = new PolygonList();
			Add(vectors, 0, 0, 5, 1, false);
			Add(vectors, 10, 10, -1, 1, true);
			Add(vectors, 0, 10, 5, 1, false);
			Add(vectors, 10, 0, -1, 1, true);
			Add(vectors, 50, 50, 5, 1, false);
			vectors.UpdateActiveToolNumbers();
			myEditor.SetData(vectors, new PolygonList(Dimension.Level2D), null);
			myEditor.Settings.DrillConverterSettings.Points = false;
			myEditor.Settings.DrillConverterSettings.Crosses = true;
			ClickWhenShown<DlgDrillConverter>("buttonConvert");
			myEditor.Edit.DrillConverter.Start();
			// The crossing becomes a drill of three entries (up, down, up) with the down move at
			// (5,5).
			Assert.Equal(3, myEditor.GetDrills().List.Count);
			AssertAt(myEditor.GetDrills().List[1], 5, 5);
		}

		[Fact]
		public void DrillConverterTakesNoPolylineForALine() {
			// The second path runs on from (10,0) to (20,0), so it is a polyline and not a single
			// line, and no crossing drill is made.
			PolygonList vectors = new PolygonList();
			Add(vectors, 0, 0, 5, 1, false);
			Add(vectors, 10, 10, -1, 1, true);
			Add(vectors, 0, 10, 5, 1, false);
			Add(vectors, 10, 0, -1, 1, true);
			Add(vectors, 20, 0, -1, 1, true);
			vectors.UpdateActiveToolNumbers();
			myEditor.SetData(vectors, new PolygonList(Dimension.Level2D), null);
			myEditor.Settings.DrillConverterSettings.Points = false;
			myEditor.Settings.DrillConverterSettings.Crosses = true;
			ClickWhenShown<DlgDrillConverter>("buttonConvert");
			myEditor.Edit.DrillConverter.Start();
			Assert.Empty(myEditor.GetDrills().List);
		}

		/// <summary>
		/// A job of three parts: a T1 square 10..60 x 10..50, a T1 triangle (80,10)(120,10)(100,40)
		/// and a T2 rectangle 20..100 x 70..90, each an up move, its down moves and a lift, as the DIN
		/// 66025 reader gives them.
		/// </summary>
		private void SetThreeParts() {
			PolygonList vectors = new PolygonList();
			// Each array is the tool number followed by the point pairs. The first pair is
			// repeated at the end where the path is closed.
			foreach (int[] p in new[] { new[] { 1, 10, 10, 60, 10, 60, 50, 10, 50, 10, 10 }, new[] { 1, 80, 10, 120, 10, 100, 40, 80, 10 }, new[] { 2, 20, 70, 100, 70, 100, 90, 20, 90, 20, 70 } }) {
				// The first point is placed three times: as an up move at Z 5, as the first down
				// move and as the lift after the path.
				Add(vectors, p[1], p[2], 5, (byte)p[0], false);
				for (int i = 1; i < p.Length; i += 2) {
					Add(vectors, p[i], p[i + 1], -1, (byte)p[0], true);
				}
				Add(vectors, p[1], p[2], 5, (byte)p[0], false);
			}
			vectors.UpdateMinMax();
			vectors.UpdateActiveToolNumbers();
			myEditor.SetData(vectors, null, null);
		}

		/// <summary>
		/// The cut paths in the list's order, each as its tool and first point ("T1 10,10"), with a
		/// "!" in front where the tool comes down without an up move above that point.
		/// </summary>
		private string Paths() {
			List<string> paths = new List<string>();
			byte[] last = null;
			foreach (byte[] l in myEditor.GetVectors().List) {
				// A path starts at a down move whose predecessor is an up move or a down move of
				// another tool.
				if (Polygon.IsDown(l) && (!Polygon.IsDown(last) || Polygon.GetTx(last) != Polygon.GetTx(l))) {
					// A path counts as entered correctly only when the up move before it sits at
					// the same X and Y.
					bool above = !Polygon.IsDown(last) && Polygon.GetX(last) == Polygon.GetX(l) && Polygon.GetY(last) == Polygon.GetY(l);
					paths.Add((above ? "T" : "!T") + Polygon.GetTx(l) + " " + Polygon.GetX(l) + "," + Polygon.GetY(l));
				}
				last = l;
			}
			return string.Join(" ", paths);
		}

		[Fact]
		public void PolylineSequencingTakesNoClicksAfterAbort() {
			SetThreeParts();
			myEditor.Edit.WorkPolySequencing.Start("", "", "");
			// Last picks the dialog opened most recently.
			DlgWorkPolylineSequencing dialog = Application.OpenForms.OfType<DlgWorkPolylineSequencing>().Last();
			Click(dialog, "buttonStart");
			// After Abort the job must be off, so later clicks are not taken as selections.
			Click(dialog, "buttonAbort");
			Assert.False(myEditor.Edit.WorkPolySequencing.IsOn());
		}

		[Fact]
		public void PolylinesMovedInTheSequenceKeepEveryPathWhole() {
			SetThreeParts();
			myEditor.Edit.WorkPolySequencing.Start("", "", "");
			Click(Application.OpenForms.OfType<DlgWorkPolylineSequencing>().Last(), "buttonStart");
			// The first click is on the T2 rectangle's top edge. The second is on the triangle's
			// left edge, whose x is 90 at y 25.
			myEditor.Edit.WorkPolySequencing.NextSelect(Screen(60, 90));
			myEditor.Edit.WorkPolySequencing.NextSelect(Screen(90, 25));
			// The rectangle now comes before the triangle, and each path still starts under its
			// own up move (no "!" marks).
			Assert.Equal("T1 10,10 T2 20,70 T1 80,10", Paths());
		}
	}
}
