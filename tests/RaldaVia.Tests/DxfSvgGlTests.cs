/*
 * Builds DXF and SVG inputs in temporary files, reads them through the program's readers, and
 * checks the resulting moves or path points against geometry worked out by hand. Further tests
 * drive the OpenGL view with mouse events and off-screen rendering, tessellate NURBS plane and
 * circle, chain transformations, and open files in a main window to save them as DIN. The DXF
 * tests go through ReadDxf and Moves, and most SVG tests through ReadSvg and Points. No test
 * depends on another; each writes its own files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

using System.Drawing;
using System.Windows.Forms;

using RaldaVia.DXF;
using RaldaVia.GlView;
using RaldaVia.GlView.Geometry;
using RaldaVia.GlView.Nurbs;
using RaldaVia.Grf5;
using SvgForCncLib;
using Path = SvgForCncLib.Path;
using SVGLib;
using RaldaVia.Utility.CNC;
using Xunit;

namespace RaldaVia.Tests {
	/// <summary>
	/// No field holds state between tests; the static Header is only read, so the tests may run in
	/// any order.
	/// </summary>
	public class DxfSvgGlTests {
		private static string TempFile(string aExtension, string aText) {
			// The GUID in "N" form gives each call a new name, so files from different tests never
			// collide; nothing deletes them.
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dxf-" + Guid.NewGuid().ToString("N") + aExtension);
			File.WriteAllText(file, aText);
			return file;
		}

		/// <summary>A DXF file: group code and value pairs, one a line.</summary>
		private static string Dxf(params object[] aPairs) {
			// Invariant culture writes 0.5 and 6.283185307 with a dot whatever the thread's
			// culture. For example, Dxf(0, "EOF") gives "0\nEOF\n"; the closing newline ends the
			// last value's line.
			return string.Join("\n", aPairs.Select(p => Convert.ToString(p, System.Globalization.CultureInfo.InvariantCulture)).ToArray()) + "\n";
		}

		/// <summary>
		/// An empty HEADER section put before the sections of each DXF test, so every file opens
		/// the same way.
		/// </summary>
		private static readonly object[] Header = { 0, "SECTION", 2, "HEADER", 0, "ENDSEC" };

		/// <summary>The moves of a read list: x, y, tool, pen down.</summary>
		private static List<Polygon> Moves(PolygonList aList) {
			List<Polygon> moves = new List<Polygon>();
			// Copies each polygon by index into a list, so the tests can query the moves with
			// LINQ.
			for (int i = 0; i < aList.GetCount(); i++)
				moves.Add(aList.GetPolygon(i));
			return moves;
		}

		private static PolygonList ReadDxf(DxfProperties aProperties, string aFile) {
			// The "0" and the temporary file name are passed as they stand; every DXF test uses
			// the same two values.
			DxfReader reader = new DxfReader(aProperties, "0", System.IO.Path.GetTempFileName());
			// IsThis has to accept the file before Create reads it, which also checks that the
			// generated text is taken as DXF.
			Assert.True(reader.IsThis(aFile));
			reader.Create(aFile);
			PolygonList vectors = reader.GetVectors();
			// Init runs on the list before any move is read, as the layer dialog test also does.
			vectors.Init();
			return vectors;
		}

		[Fact]
		public void DxfFileIsReadIntoToolPathsOneToolPerLayer() {
			// Block B1 holds a line on layer blk; each entity kind then has its own layer A to E,
			// and the INSERT on F places B1 at 200,200.
			object[] entities = {
				0, "SECTION", 2, "BLOCKS",
				0, "BLOCK", 8, "0", 2, "B1", 10, 0, 20, 0, 30, 0,
				0, "LINE", 8, "blk", 10, 0, 20, 0, 30, 0, 11, 1, 21, 0, 31, 0,
				0, "ENDBLK",
				0, "ENDSEC",
				0, "SECTION", 2, "ENTITIES",
				0, "LINE", 8, "A", 10, 0, 20, 0, 30, 0, 11, 10, 21, 0, 31, 0,
				0, "ARC", 8, "A", 10, 10, 20, 10, 30, 0, 40, 10, 50, 270, 51, 0,
				0, "CIRCLE", 8, "B", 10, 50, 20, 50, 30, 0, 40, 5,
				0, "LWPOLYLINE", 8, "C", 90, 2, 70, 0, 10, 0, 20, 30, 42, 1, 10, 10, 20, 30,
				0, "ELLIPSE", 8, "D", 10, 100, 20, 0, 30, 0, 11, 20, 21, 0, 31, 0, 40, 0.5, 41, 0, 42, 6.283185307,
				0, "SPLINE", 8, "E", 70, 8, 71, 2, 72, 6, 73, 3, 74, 0, 40, 0, 40, 0, 40, 0, 40, 1, 40, 1, 40, 1,
				10, 0, 20, 60, 30, 0, 10, 10, 20, 70, 30, 0, 10, 20, 20, 60, 30, 0,
				0, "INSERT", 8, "F", 2, "B1", 10, 200, 20, 200, 30, 0,
				0, "ENDSEC", 0, "EOF" };
			string file = TempFile(".dxf", Dxf(Header.Concat(entities).ToArray()));
			// Default properties. The distinct tools stop at 5, so the INSERT's layer F gets no
			// tool of its own, and the block's line keeps layer blk with tool 0.
			List<Polygon> moves = Moves(ReadDxf(new DxfProperties(), file));

			// layers in the order met: the block's "blk" 0, then A (line, arc) 1, B (circle) 2,
			// C (polyline) 3, D (ellipse) 4, E (spline) 5
			Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, moves.Select(m => (int)m.T).Distinct().OrderBy(t => t).ToArray());
			// the line ends at 10,0 and the quarter arc round 10,10 from 10,0 to 20,10
			Assert.Contains(moves, m => m.T == 1 && Math.Abs(m.X - 20) < 1e-3 && Math.Abs(m.Y - 10) < 1e-3);
			// circle of radius 5 round 50,50
			Assert.All(moves.Where(m => m.T == 2 && m.IsDown()), m => Assert.Equal(5, Math.Sqrt((m.X - 50) * (m.X - 50) + (m.Y - 50) * (m.Y - 50)), 2));
			// the bulge 1 makes a half circle of radius 5 between 0,30 and 10,30
			Assert.Contains(moves, m => m.T == 3 && Math.Abs(m.X - 5) < 0.1 && Math.Abs(Math.Abs(m.Y - 30) - 5) < 0.1);
			// the ellipse spans x 80..120 and y -10..10
			List<Polygon> ellipse = moves.Where(m => m.T == 4).ToList();
			// Group 11 puts the major axis end 20,0 from the centre 100,0, so x runs 80 to 120.
			// Ratio 0.5 gives a minor half axis of 10, and parameters 0 to 2π draw the whole
			// ellipse.
			Assert.Equal(80, ellipse.Min(m => m.X), 1);
			Assert.Equal(120, ellipse.Max(m => m.X), 1);
			Assert.Equal(10, ellipse.Max(m => m.Y), 1);
			// the spline runs from 0,60 to 20,60 and rises to 65 half way
			List<Polygon> spline = moves.Where(m => m.T == 5).ToList();
			// Degree 2, three control points and knots 0,0,0,1,1,1 make one quadratic Bézier. At
			// its middle y = 0.25·60 + 0.5·70 + 0.25·60 = 65, at x 10.
			Assert.Equal(65, spline.Max(m => m.Y), 1);
			// the inserted block's line at 200,200
			Assert.Contains(moves, m => m.T == 0 && Math.Abs(m.X - 201) < 1e-3 && Math.Abs(m.Y - 200) < 1e-3);
		}

		[Fact]
		public void BlockIsScaledAboutItsInsertionPointAndKeepsItsSpline() {
			// The INSERT scales x by 2 (group 41) and y by 1 (group 42) about its insertion point
			// 200,200.
			object[] entities = {
				0, "SECTION", 2, "BLOCKS",
				0, "BLOCK", 8, "0", 2, "B1", 10, 0, 20, 0, 30, 0,
				0, "LINE", 8, "A", 10, 0, 20, 0, 30, 0, 11, 1, 21, 0, 31, 0,
				0, "SPLINE", 8, "B", 70, 8, 71, 2, 72, 6, 73, 3, 74, 0, 40, 0, 40, 0, 40, 0, 40, 1, 40, 1, 40, 1,
				10, 0, 20, 60, 30, 0, 10, 10, 20, 70, 30, 0, 10, 20, 20, 60, 30, 0,
				0, "ENDBLK",
				0, "ENDSEC",
				0, "SECTION", 2, "ENTITIES",
				0, "INSERT", 8, "F", 2, "B1", 10, 200, 20, 200, 30, 0, 41, 2, 42, 1,
				0, "ENDSEC", 0, "EOF" };
			List<Polygon> moves = Moves(ReadDxf(new DxfProperties(), TempFile(".dxf", Dxf(Header.Concat(entities).ToArray()))));

			// the line 0,0 to 1,0 doubled in x from 200,200
			Assert.Equal(200, moves.Where(m => m.T == 0).Min(m => m.X), 3);
			// Line x 0..1 doubled to 0..2, plus the insertion x 200, gives 200..202.
			Assert.Equal(202, moves.Where(m => m.T == 0).Max(m => m.X), 3);
			// the spline still rises to 265 half way
			Assert.Equal(265, moves.Where(m => m.T == 1).Max(m => m.Y), 1);
		}

		[Fact]
		public void SvgFileIsReadIntoPathsOneGroupPerStrokeColour() {
			// Groups follow the order in which stroke colours first appear: red, blue, green,
			// black. Shapes of the same colour share a group even when other shapes lie between
			// them.
			string file = TempFile(".svg", "<?xml version=\"1.0\"?>\n<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"200\" height=\"200\">"
				+ "<rect x=\"10\" y=\"10\" width=\"20\" height=\"10\" stroke=\"#ff0000\"/>"
				+ "<line x1=\"0\" y1=\"0\" x2=\"50\" y2=\"0\" stroke=\"#0000ff\"/>"
				+ "<circle cx=\"100\" cy=\"100\" r=\"10\" stroke=\"#ff0000\"/>"
				+ "<ellipse cx=\"50\" cy=\"50\" rx=\"20\" ry=\"5\" stroke=\"#00ff00\"/>"
				+ "<polygon points=\"0,100 10,100 10,110\" stroke=\"#0000ff\"/>"
				+ "<path d=\"M 0 150 L 30 150 Q 40 150 40 160 Z\" stroke=\"#00ff00\"/>"
				+ "<g transform=\"translate(1000,0)\"><line x1=\"0\" y1=\"0\" x2=\"0\" y2=\"10\" stroke=\"#000000\"/></g>"
				+ "</svg>");
			SvgDoc document = new SvgDoc();
			Assert.True(document.LoadFromFile(file));
			// 50 is the resolution named in ReadSvg and 0.1 the aDeltaL that the curve test below
			// treats as a sampling step.
			PathGroups groups = SvgHelper.convertSVGDocument(document.GetSvgRoot(), 50, 0.1, 1);

			// red (rect, circle), blue (line, polygon), green (ellipse, path), black (g line)
			Assert.Equal(4, groups.getPathGroupsCount());
			// Red holds rect and circle, blue the line and polygon, green the ellipse and path,
			// and black only the translated line.
			Assert.Equal(new[] { 2, 2, 2, 1 }, Enumerable.Range(0, 4).Select(k => groups[k].getPathsCount()).ToArray());
			System.Drawing.Color red = groups[0].getColor();
			Assert.Equal(255, red.R);
			// The rect at 10,10, 20 wide and 10 high, spans x 10 to 30 and y 10 to 20.
			List<PathPoint> rect = Enumerable.Range(0, groups[0][0].getPointsCount()).Select(i => groups[0][0][i]).ToList();
			Assert.Equal(10, rect.Min(p => p.X), 6);
			Assert.Equal(30, rect.Max(p => p.X), 6);
			Assert.Equal(20, rect.Max(p => p.Y), 6);
			Path circle = groups[0][1];
			// Every sampled point of the circle lies 10 from its centre 100,100 to six places.
			Assert.All(Enumerable.Range(0, circle.getPointsCount()), i => Assert.Equal(10, Math.Sqrt(Math.Pow(circle[i].X - 100, 2) + Math.Pow(circle[i].Y - 100, 2)), 6));
			Path ellipse = groups[2][0];
			// Centre x 50 plus rx 20 gives 70 at the right end.
			Assert.Equal(70, Enumerable.Range(0, ellipse.getPointsCount()).Max(i => ellipse[i].X), 6);
			Path path = groups[2][1];
			// The quadratic from 30,150 ends at 40,160, the highest y of the path.
			Assert.Equal(160, Enumerable.Range(0, path.getPointsCount()).Max(i => path[i].Y), 6);
			// the group's translation moves its line
			Assert.Equal(1000, groups[3][0][0].X, 6);
		}

		[Fact]
		public void SvgSmoothCurvesMirrorTheLastControlPointThroughTheCurrentPoint() {
			string file = TempFile(".svg", "<?xml version=\"1.0\"?>\n<svg xmlns=\"http://www.w3.org/2000/svg\">"
				+ "<path d=\"M 0 0 c 0 10 10 10 10 0 s 10 -10 10 0 s 10 10 10 0\" stroke=\"#000000\"/></svg>");
			SvgDoc document = new SvgDoc();
			Assert.True(document.LoadFromFile(file));
			// The first path of the first group, the only stroke here.
			Path path = SvgHelper.convertSVGDocument(document.GetSvgRoot(), 50, 0.1, 1)[0][0];
			List<PathPoint> points = Enumerable.Range(0, path.getPointsCount()).Select(i => path[i]).ToList();
			// a wave of half waves 7.5 high: up, down, up
			Assert.Equal(-7.5, points.Min(p => p.Y), 1);
			Assert.Equal(7.5, points.Where(p => p.X > 20).Max(p => p.Y), 1);
		}

		[Fact]
		public void SvgPathKeepsWhatItDrawsAfterClosingWithoutAMove() {
			string file = TempFile(".svg", "<?xml version=\"1.0\"?>\n<svg xmlns=\"http://www.w3.org/2000/svg\">"
				+ "<path d=\"M 0 0 L 10 0 L 10 10 Z L 0 20\" stroke=\"#000000\"/></svg>");
			SvgDoc document = new SvgDoc();
			Assert.True(document.LoadFromFile(file));
			PathGroup group = SvgHelper.convertSVGDocument(document.GetSvgRoot(), 50, 0.1, 1)[0];
			Assert.Equal(2, group.getPathsCount());
			Assert.Equal(20, group[1].getLastPoint().Y, 6);
		}

		[Fact]
		public void SvgShapesWithoutTheirPositionStandAtZero() {
			// Missing x, y, x1, y1, cx and cy count as 0. So the rect spans 0 to 20, the line ends
			// at 5, and the ellipse reaches −4.
			PathGroup group = ReadSvg("<rect width=\"20\" height=\"10\" stroke=\"#000000\"/><line x2=\"5\" stroke=\"#000000\"/><ellipse rx=\"4\" ry=\"2\" stroke=\"#000000\"/>", 0.1)[0];
			Assert.Equal(3, group.getPathsCount());
			Assert.Equal(20, Points(group[0]).Max(p => p.X), 6);
			Assert.Equal(5, group[1].getLastPoint().X, 6);
			Assert.Equal(-4, Points(group[2]).Min(p => p.X), 6);
		}

		/// <summary>The groups of an SVG document holding aShapes, at resolution 50.</summary>
		private static PathGroups ReadSvg(string aShapes, double aDeltaL) {
			SvgDoc document = new SvgDoc();
			// Wraps the shapes in an svg root with the namespace but no width or height.
			Assert.True(document.LoadFromFile(TempFile(".svg", "<?xml version=\"1.0\"?>\n<svg xmlns=\"http://www.w3.org/2000/svg\">" + aShapes + "</svg>")));
			return SvgHelper.convertSVGDocument(document.GetSvgRoot(), 50, aDeltaL, 1);
		}

		private static List<PathPoint> Points(Path aPath) {
			return Enumerable.Range(0, aPath.getPointsCount()).Select(i => aPath[i]).ToList();
		}

		[Fact]
		public void SvgPathGroupIsHandedOutByItsIndex() {
			PathGroups groups = ReadSvg("<line x1=\"0\" y1=\"0\" x2=\"10\" y2=\"0\" stroke=\"#000000\"/>", 0.1);
			// The indexer and getPathGroup must return the same object, not two copies.
			Assert.Same(groups[0], groups.getPathGroup(0));
		}

		[Fact]
		public void SvgCurvesAreSampledByTheirSizeToTheirEnd() {
			// a minimum step of 1, as for lines: the curve, 30 long, still rises to 7.5
			List<PathPoint> curve = Points(ReadSvg("<path d=\"M 0 0 C 0 10 10 10 10 0\" stroke=\"#000000\"/>", 1)[0][0]);
			Assert.Equal(7.5, curve.Max(p => p.Y), 1);
			Assert.Equal(10, curve.Last().X, 6);
			// a half circle of radius 10, read with the program's 1 degree for arcs
			List<PathPoint> arc = Points(ReadSvg("<path d=\"M 0 0 A 10 10 0 0 1 20 0\" stroke=\"#000000\"/>", 0.1)[0][0]);
			// From 0,0 to 20,0 with radius 10, the arc is a half circle about 10,0. At about 1
			// degree a step it gives well over 20 points.
			Assert.True(arc.Count > 20);
			Assert.All(arc, p => Assert.Equal(10, Math.Sqrt((p.X - 10) * (p.X - 10) + p.Y * p.Y), 2));
			Assert.Equal(20, arc.Last().X, 6);
		}

		[Fact]
		public void SvgGroupMatrixAndSkewTransformsMoveItsShapes() {
			// matrix(a,b,c,d,e,f) maps x,y to a·x + c·y + e, b·x + d·y + f. So 10,0 becomes 0·10 −
			// 1·0 + 100, 1·10 + 0 + 50, that is 100,60. skewX(45) adds tan 45°·y to x, so 0,10
			// becomes 10,10.
			PathGroups groups = ReadSvg("<g transform=\"matrix(0,1,-1,0,100,50)\"><line x1=\"0\" y1=\"0\" x2=\"10\" y2=\"0\" stroke=\"#000000\"/></g>"
				+ "<g transform=\"skewX(45)\"><line x1=\"0\" y1=\"10\" x2=\"0\" y2=\"20\" stroke=\"#000000\"/></g>", 0.1);
			// turned a quarter and moved by 100,50: 10,0 comes to 100,60; skewed, 0,10 comes to 10,10
			Assert.Equal(100, groups[0][0].getLastPoint().X, 6);
			Assert.Equal(60, groups[0][0].getLastPoint().Y, 6);
			Assert.Equal(10, groups[0][1][0].X, 6);
		}

		[Fact]
		public void SvgTransformFunctionsApplyFromTheRightmostAndTheInnerGroupFirst() {
			// The same transform written once as a list of two functions and once as two nested
			// groups; both must give the same point.
			PathGroups groups = ReadSvg("<g transform=\"translate(100,0) scale(2)\"><line x1=\"1\" y1=\"0\" x2=\"2\" y2=\"0\" stroke=\"#000000\"/></g>"
				+ "<g transform=\"translate(100,0)\"><g transform=\"scale(2)\"><line x1=\"1\" y1=\"0\" x2=\"2\" y2=\"0\" stroke=\"#000000\"/></g></g>", 0.1);
			// 1,0 scaled to 2,0, then moved to 102,0
			Assert.Equal(102, groups[0][0][0].X, 6);
			Assert.Equal(102, groups[0][1][0].X, 6);
		}

		[Fact]
		public void SvgTransformArgumentsArePartedByCommasOrWhiteSpace() {
			// One transform uses commas with a space, the other only spaces; both must yield the
			// translation.
			PathGroups groups = ReadSvg("<g transform=\"translate(10, 20)\"><line x1=\"0\" y1=\"0\" x2=\"1\" y2=\"0\" stroke=\"#000000\"/></g>"
				+ "<g transform=\"matrix(1 0 0 1 30 40)\"><line x1=\"0\" y1=\"0\" x2=\"1\" y2=\"0\" stroke=\"#000000\"/></g>", 0.1);
			Assert.Equal(new[] { 10.0, 20.0, 30.0, 40.0 }, new[] { groups[0][0][0].X, groups[0][0][0].Y, groups[0][1][0].X, groups[0][1][0].Y });
			// a rotation turns about the centre it is given
			Path turned = ReadSvg("<g transform=\"rotate(90 10 0)\"><line x1=\"10\" y1=\"0\" x2=\"11\" y2=\"0\" stroke=\"#000000\"/></g>", 0.1)[0][0];
			// rotate(90 10 0) leaves the centre 10,0 in place and turns 11,0 to 10,1. Rounding to
			// six places removes the floating remainder of cos 90°.
			Assert.Equal(new[] { 10.0, 0.0, 10.0, 1.0 }, new[] { turned[0].X, turned[0].Y, turned.getLastPoint().X, turned.getLastPoint().Y }.Select(v => Math.Round(v, 6)));
		}

		[Fact]
		public void SvgPathNumbersKeepTheirExponent() {
			// 1e1 and 1E+1 are both 10 and 5e-1 is 0.5. The exact comparison shows the exponent is
			// read, not cut off at the letter.
			Path path = ReadSvg("<path d=\"M 0 0 L 1e1 0 L 1E+1 5e-1 L 0 2\" stroke=\"#000000\"/>", 0.1)[0][0];
			Assert.Contains(Points(path), p => p.X == 10 && p.Y == 0.5);
			Assert.Equal(2, path.getLastPoint().Y, 6);
		}

		[Fact]
		public void SvgPolylineIsReadWithoutItsClosingEdge() {
			// A polyline stays open, so its last point is 10,10 and not back at 0,0 as a polygon's
			// would be.
			Path polyline = ReadSvg("<polyline points=\"0,0 10,0 10,10\" stroke=\"#000000\"/>", 0.1)[0][0];
			Assert.Equal(10, polyline.getLastPoint().X, 6);
			Assert.Equal(10, polyline.getLastPoint().Y, 6);
		}

		[Fact]
		public void SvgPolygonPointsAreSeparatedByCommasAndAnyWhiteSpace() {
			// The first list has a comma after each pair, the second has newlines and indentation;
			// both must give the point 10,0.
			PathGroup group = ReadSvg("<polygon points=\"0,0, 10,0, 10,10\" stroke=\"#000000\"/><polygon points=\"0,0\n  10,0\n  10,10\" stroke=\"#000000\"/>", 0.1)[0];
			Assert.Equal(2, group.getPathsCount());
			Assert.All(new[] { group[0], group[1] }, p => Assert.Contains(Points(p), q => q.X == 10 && q.Y == 0));
		}

		/// <summary>The Professional view with its mouse handlers reachable.</summary>
		private class View : OpenGLControlProfessional {
			/// <summary>
			/// Down, move and up at one point make a click; at two points they make a drag from the
			/// first to the second.
			/// </summary>
			public void Drag(int aX1, int aY1, int aX2, int aY2) {
				OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, aX1, aY1, 0));
				OnMouseMove(new MouseEventArgs(MouseButtons.Left, 1, aX2, aY2, 0));
				OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, aX2, aY2, 0));
			}
		}

		/// <summary>A job whose pen goes down at 0,0 and draws to 100,100, 100,0 and back.</summary>
		private static Grf5Data Job() {
			// The start polygon is set up so the pen is up there. The three later points then draw
			// three segments, and those are the ones that can be selected.
			PolygonList vectors = new PolygonList(Dimension.Unknown);
			Polygon start = new Polygon(0, 0, 0, 1);
			start.SetUp();
			foreach (Polygon p in new[] { start, new Polygon(100, 100, 0, 1), new Polygon(100, 0, 0, 1), new Polygon(0, 0, 0, 1) })
				vectors.List.Add(p.ToByteArray());
			return new Grf5Data() { Vectors = vectors, Drills = new PolygonList(Dimension.Unknown) };
		}

		[Fact]
		public void ToolPathsAreShownFittedInThe3DViewAndSelectedByPickAndBox() {
			using (Form form = new Form() { ClientSize = new Size(400, 300) }) {
				View view = new View() { Dock = DockStyle.Fill };
				form.Controls.Add(view);
				form.Show();
				MainForm.ShowInGlView(view, Job());
				view.TopView();
				view.ZoomFit();
				view.Refresh();

				// the diagonal runs through the middle of the fitted top view, the corner is empty
				view.SelectByPickButtonDown = true;
				// 200,150 is the middle of the 400 by 300 client area. After ZoomFit on the top
				// view, the diagonal from 0,0 to 100,100 runs through there.
				view.Drag(200, 150, 200, 150);
				Assert.NotEmpty(view.selectedPolyIDs);
				view.Drag(3, 3, 3, 3);
				Assert.Empty(view.selectedPolyIDs);

				// a box dragged round the whole view takes all three drawn segments
				view.SelectByPickButtonDown = false;
				view.SelectByBoxButtonDown = true;
				// The box reaches 20 pixels past every side, so it encloses all that is drawn.
				view.Drag(-20, -20, 420, 320);
				// Only the three drawn segments get IDs 0, 1 and 2; the pen-up start has none.
				Assert.Equal(new object[] { 0, 1, 2 }, view.selectedPolyIDs.ToArray());
			}
		}

		[Fact]
		public void ProfessionalViewRendersOffScreenWithShadowAndBackgroundAndKeepsItsSettings() {
			using (Form form = new Form() { ClientSize = new Size(200, 100) }) {
				View view = new View() { Dock = DockStyle.Fill };
				form.Controls.Add(view);
				form.Show();
				MainForm.ShowInGlView(view, Job());
				view.ShadowMode = OpenGLControl.shadowType.None;
				view.BackgroundMode = OpenGLControl.backgroundType.Gradient;
				Bitmap bitmap;
				// Factor 2 renders the 200 by 100 view into a 400 by 200 bitmap. The background
				// and shadow passed here serve only this render, as the checks on the view's own
				// modes below show.
				view.OffScreenRendering(out bitmap, 2, OpenGLControl.backgroundType.Bitmap, OpenGLControl.shadowType.Transparent, true, true, true, true, false, false);
				Assert.Equal(new Size(400, 200), bitmap.Size);
				Assert.Equal(OpenGLControl.shadowType.None, view.ShadowMode);
				Assert.Equal(OpenGLControl.backgroundType.Gradient, view.BackgroundMode);
			}
		}

		/// <summary>The triangles of a binary STL body (50 bytes each): their corners.</summary>
		private static List<float[][]> StlTriangles(Action<BinaryWriter> aWrite) {
			// The helper reads 50-byte triangle records straight from position 0, so it expects
			// the writer to put no header or triangle count before them.
			MemoryStream stream = new MemoryStream();
			aWrite(new BinaryWriter(stream));
			stream.Position = 0;
			BinaryReader reader = new BinaryReader(stream);
			List<float[][]> triangles = new List<float[][]>();
			while (stream.Position < stream.Length) {
				// Skips the 12-byte normal; the three corners of three floats each follow.
				reader.ReadBytes(12);
				triangles.Add(Enumerable.Range(0, 3).Select(v => new[] { reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle() }).ToArray());
				// The two-byte attribute field ends each record.
				reader.ReadUInt16();
			}
			return triangles;
		}

		[Fact]
		public void PlaneNurbsSurfaceIsTriangulatedOverItsWholeArea() {
			PlaneSurface plane = new PlaneSurface(0, 0, 0, 100, 50, 0, Color.Gray);
			plane.UpdateRefinement(1);
			// The method group is passed as the Action that writes into the helper's stream.
			List<float[][]> triangles = StlTriangles(plane.WriteBinarySTL);
			Assert.Equal(plane.NumberOfTriangles(), triangles.Count);
			// the 3 x 3 grid of the 2 x 2 subdivisions gives 8 triangles covering 100 x 50
			Assert.Equal(8, triangles.Count);
			// Half the absolute cross product in x and y is each triangle's area; the sum must
			// equal 100·50 = 5000.
			double area = triangles.Sum(t => Math.Abs((t[1][0] - t[0][0]) * (t[2][1] - t[0][1]) - (t[2][0] - t[0][0]) * (t[1][1] - t[0][1])) / 2);
			Assert.Equal(5000, area, 2);
			float xMin = float.MaxValue, yMin = float.MaxValue, zMin = float.MaxValue, xMax = float.MinValue, yMax = float.MinValue, zMax = float.MinValue;
			// The six values start at the opposite extremes, and afterwards they must be exactly
			// the plane's corners.
			plane.BoundingBox(ref xMin, ref yMin, ref zMin, ref xMax, ref yMax, ref zMax);
			Assert.Equal(new[] { 0f, 0f, 0f, 100f, 50f, 0f }, new[] { xMin, yMin, zMin, xMax, yMax, zMax });
			// the same plane made from its degrees is sampled over the whole 0..1 window
			Surface byDegree = new Surface(1, 1, new float[,,] { { { 0, 0, 0, 1 }, { 0, 50, 0, 1 } }, { { 100, 0, 0, 1 }, { 100, 50, 0, 1 } } }, new float[] { 0, 0, 1, 1 }, new float[] { 0, 0, 1, 1 });
			byDegree.UpdateRefinement(1);
			Assert.Equal(5000, StlTriangles(byDegree.WriteBinarySTL).Sum(t => Math.Abs((t[1][0] - t[0][0]) * (t[2][1] - t[0][1]) - (t[2][0] - t[0][0]) * (t[1][1] - t[0][1])) / 2), 2);
		}

		[Fact]
		public void NurbsCircleIsTessellatedWithinTheChordalError() {
			RaldaVia.GlView.Nurbs.Circle circle = new RaldaVia.GlView.Nurbs.Circle(20, Color.Black);
			circle.UpdateRefinement(0.01f);
			float[,] v = circle.Vertices;
			// More than 8 vertices show the 0.01 chord error makes the circle finer than a coarse
			// polygon.
			Assert.True(v.GetLength(0) > 8);
			for (int i = 0; i < v.GetLength(0); i++)
				Assert.Equal(20, Math.Sqrt(v[i, 0] * v[i, 0] + v[i, 1] * v[i, 1]), 3);
			// The first and last vertex share x, so the outline closes.
			Assert.Equal(v[0, 0], v[v.GetLength(0) - 1, 0], 3);
		}

		[Fact]
		public void TransformationsRotateInDegreesThenTranslateAndAddInOrder() {
			float x = 1, y = 0, z = 0;
			// Turning 1,0,0 about z by 90 degrees gives 0,1,0, and moving by 10 along x gives
			// 10,1,0.
			new Transformation(0, 0, 90, 10, 0, 0).Apply(ref x, ref y, ref z);
			Assert.Equal(new[] { 10f, 1f, 0f }, new[] { x, y, z }.Select(c => (float)Math.Round(c, 5)).ToArray());
			Transformation t = new Transformation(0, 0, 90, 10, 0, 0);
			// The added turn about x and lift of 5 act after the first transformation, in the
			// order they were added.
			t.Add(new Transformation(90, 0, 0, 0, 0, 5));
			x = 1; y = 0; z = 0;
			t.Apply(ref x, ref y, ref z);
			// (10, 1, 0) turned round x by 90 degrees is (10, 0, 1), then moved up 5
			Assert.Equal(new[] { 10f, 0f, 6f }, new[] { x, y, z }.Select(c => (float)Math.Round(c, 5)).ToArray());
		}

		[Fact]
		public void DxfArcWithDownwardExtrusionIsMirrored() {
			// Extrusion 0,0,−1 puts the arc's plane upside down; seen from above its centre 10,0
			// comes to −10,0.
			string file = TempFile(".dxf", Dxf(Header.Concat(new object[] {
				0, "SECTION", 2, "ENTITIES",
				0, "ARC", 8, "A", 10, 10, 20, 0, 30, 0, 40, 5, 50, 0, 51, 90, 210, 0, 220, 0, 230, -1,
				0, "ENDSEC", 0, "EOF" }).ToArray()));
			List<Polygon> moves = Moves(ReadDxf(new DxfProperties(), file));
			// the arc round 10,0 in the extrusion's system lies round -10,0 seen from above
			Assert.All(moves, m => Assert.Equal(5, Math.Sqrt((m.X + 10) * (m.X + 10) + m.Y * m.Y), 3));
		}

		[Fact]
		public void LayerDialogMapsLayersToToolsAndDropsLayersNotImported() {
			string file = TempFile(".dxf", Dxf(Header.Concat(new object[] {
				0, "SECTION", 2, "ENTITIES",
				0, "LINE", 8, "A", 10, 0, 20, 0, 30, 0, 11, 10, 21, 0, 31, 0,
				0, "LINE", 8, "B", 10, 0, 20, 5, 30, 0, 11, 10, 21, 5, 31, 0,
				0, "ENDSEC", 0, "EOF" }).ToArray()));
			DxfProperties properties = new DxfProperties();
			// A tool list of 10 tools for the layer dialog to assign from.
			properties.ToolList = new ToolList(10);
			DxfReader reader = new DxfReader(properties, "0", System.IO.Path.GetTempFileName());
			reader.Create(file);
			using (LayerDlg dialog = new LayerDlg(properties)) {
				dialog.LayerToolList = reader.LayerToolList;
				dialog.CreateList();
				dialog.Show();
				DevExpress.XtraTreeList.TreeList layers = (DevExpress.XtraTreeList.TreeList)dialog.Controls.Find("treeListLayers", true)[0];
				// Node 1 is layer B, the second layer met; clearing its Import drops its line.
				layers.Nodes[1].SetValue("Import", false);
				((Button)dialog.Controls.Find("buttonOK", true)[0]).PerformClick();
			}
			PolygonList vectors = reader.GetVectors();
			vectors.Init();
			// Renumbers the moves by the tool set that the dialog's OK left in the properties.
			vectors.ChangeToolNumber(properties.ToolSet);
			// layer A (index 0) takes the first free tool 1, layer B is left out
			List<Polygon> moves = Moves(vectors);
			Assert.NotEmpty(moves);
			Assert.All(moves, m => Assert.Equal(1, m.T));
			Assert.All(moves, m => Assert.Equal(0, m.Y));
		}

		[Fact]
		public void DxfAndSvgJobsSaveAsDinWithTheirCoordinates() {
			string dxf = TempFile(".dxf", Dxf(Header.Concat(new object[] {
				0, "SECTION", 2, "ENTITIES", 0, "LINE", 8, "A", 10, 0, 20, 0, 30, 0, 11, 10, 21, 5, 31, 0, 0, "ENDSEC", 0, "EOF" }).ToArray()));
			string svg = TempFile(".svg", "<?xml version=\"1.0\"?>\n<svg xmlns=\"http://www.w3.org/2000/svg\"><line x1=\"0\" y1=\"0\" x2=\"10\" y2=\"-5\" stroke=\"#000000\"/></svg>");
			// ViewPropertiesDialog false lets opening a DXF go on without the layer dialog.
			UtilityGrfTests.WithMain(main => {
				foreach (string file in new[] { dxf, svg }) {
					string nc = System.IO.Path.ChangeExtension(file, ".nc");
					main.OpenFile(file);
					// The save dialog is answered with the .nc name next to the source file.
					RouteBackupToolbarGamePadTests.Click(main, "Save as DIN 66025...", RouteBackupToolbarGamePadTests.FileDialog(nc));
					// The SVG line ends at y −5 and still saves as Y 5, so reading an SVG turns
					// its y axis over.
					Assert.Contains(" X 10 Y 5", File.ReadAllText(nc));
				}
			}, new DxfProperties { ViewPropertiesDialog = false });
		}

		[Fact]
		public void SvgGroupTransformMovesOnlyTheGroupsOwnShapes() {
			string svg = TempFile(".svg", "<?xml version=\"1.0\"?>\n<svg xmlns=\"http://www.w3.org/2000/svg\">"
				+ "<g transform=\"translate(200,0)\"><rect x=\"0\" y=\"0\" width=\"30\" height=\"30\" stroke=\"#ff0000\"/></g>"
				+ "<rect x=\"0\" y=\"0\" width=\"30\" height=\"30\" stroke=\"#0000ff\"/></svg>");
			UtilityGrfTests.WithMain(main => {
				main.OpenFile(svg);
				// The loaded job is read from the window's private myGrfData field through
				// reflection.
				Grf5Data data = (Grf5Data)typeof(MainForm).GetField("myGrfData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
				// the red rect in the group (tool 1) at 200..230, the blue one after it (tool 2) at 0..30
				List<Polygon> moves = Moves(data.Vectors);
				// The group's translate(200,0) moves only the red rect; the blue rect outside the
				// group stays at 0 to 30.
				Assert.Equal(200, moves.Where(m => m.T == 1).Min(m => m.X), 3);
				Assert.Equal(0, moves.Where(m => m.T == 2).Min(m => m.X), 3);
				Assert.Equal(30, moves.Where(m => m.T == 2).Max(m => m.X), 3);
			});
		}
	}
}
