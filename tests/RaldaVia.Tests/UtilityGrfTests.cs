/*
 * Tests GRF4 and GRF5 readers and writers, polygon lists, geometry and view calculations, and the
 * XML and binary settings. MakeGrf builds GRF text by hand from the hex of ToByteArray results, so
 * each reader is checked against bytes that its writer did not produce. Files written by
 * Grf4Writer and Grf5Writer are then read back and compared field by field. Temporary files get
 * unique names under the system temp path. WithMain swaps MainForm.SettingsDirectory for a fresh
 * folder filled with XML settings and restores the old folder in a finally block, so the
 * main-window tests can drive menu commands.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.XtraBars;
using RaldaVia.Grf4;
using RaldaVia.Grf5;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.File;
using RaldaVia.Utility.Formulary;
using Xunit;

namespace RaldaVia.Tests {
	public class UtilityGrfTests {
		/// <summary>
		/// An empty extension gives a bare unique path that is never created, used as a missing
		/// folder or a new settings folder.
		/// </summary>
		private static string TempFile(string aExtension) {
			return Path.Combine(Path.GetTempPath(), "grf-" + Guid.NewGuid().ToString("N") + aExtension);
		}

		private static string Hex(byte[] aBytes) {
			// BitConverter writes bytes as hyphen-separated pairs; without hyphens {1, 171}
			// becomes "01AB".
			return BitConverter.ToString(aBytes).Replace("-", "");
		}

		/// <summary>
		/// A new Polygon counts as down; only pen-up moves call SetUp.
		/// </summary>
		private static Polygon Move(float aX, float aY, float aZ, byte aT, bool aDown) {
			Polygon polygon = new Polygon(aX, aY, aZ, aT);
			if (!aDown) {
				polygon.SetUp();
			}
			return polygon;
		}

		/// <summary>
		/// A GRF file as the writers lay it out (one element a line): header, then a vector list
		/// with one tool record, the move records and the tool numbers.
		/// </summary>
		private static string MakeGrf(string aVersion, byte[] aZero, byte[] aTool, IEnumerable<byte[]> aPolygons) {
			// Materialised once, because the records are both counted for PolygonCount and written
			// out.
			List<byte[]> polygons = aPolygons.ToList();
			// Version decides whether the readers treat the text as GRF5 or GRF4; Factor 2, 3,
			// Unit 0.01 and active tool 3 are fixed, and the test checks them after reading.
			string text = "<?xml version=\"1.0\"?>\n<Grf>\n<Header>\n<Autor>a</Autor>\n<Product>p</Product>\n<Version>" + aVersion + "</Version>\n"
				+ "<ZeroPoint>" + Hex(aZero) + "</ZeroPoint>\n<Unit>0.01</Unit>\n<Factor>" + Hex(new PointD4D(2, 3, 1, 1).ToByteArray()) + "</Factor>\n</Header>\n"
				+ "<VectorList>\n<Axis4InGrad>false</Axis4InGrad>\n<DeviationAxis>0</DeviationAxis>\n<DataFrom>0</DataFrom>\n"
				+ "<Tools>\n<ToolProperty>" + Hex(aTool) + "</ToolProperty>\n</Tools>\n<PolygonCount>" + polygons.Count + "</PolygonCount>\n<Vectors>\n"
				+ string.Concat(polygons.Select(p => "<Polygon>" + Hex(p) + "</Polygon>\n"))
				+ "</Vectors>\n<ActiveTools>\n<T>3</T>\n</ActiveTools>\n<G41G42Tools>\n</G41G42Tools>\n</VectorList>\n</Grf>\n";
			string file = TempFile(".grf");
			File.WriteAllText(file, text);
			return file;
		}

		[Fact]
		public void Grf5AndGrf4FilesAreReadIntoToolPathData() {
			ToolProperty tool = new ToolProperty();
			tool.T = 3;
			tool.Name = "T3";
			tool.Diameter = 2.5;
			string grf5 = MakeGrf("2.2", new PointD5D(1, 2, 3, 4, 5).ToByteArray(), tool.ToByteArray(),
				new[] { Move(0, 0, 5, 3, false), Move(10, 20, -1, 3, true) }.Select(p => p.ToByteArray()));

			ToolPropertyGRF4 tool4 = new ToolPropertyGRF4();
			tool4.T = 3;
			tool4.Name = "T3";
			tool4.Diameter = 2.5;
			PolygonGRF4 up = new PolygonGRF4();
			up.T = 3;
			up.Z = 5;
			up.SetUp();
			PolygonGRF4 down = new PolygonGRF4();
			down.T = 3;
			down.X = 10;
			down.Y = 20;
			down.Z = -1;
			down.Speed = 7;
			down.SetDown();
			// Same header with version 1.0 and GRF4 records, including a speed of 7 that only
			// Grf4Reader is checked for.
			string grf4 = MakeGrf("1.0", new PointD4D(1, 2, 3, 4).ToByteArray(), tool4.ToByteArray(), new[] { up.ToByteArray(), down.ToByteArray() });

			// The flag passed to Grf5Reader selects the format: false accepts only the 2.2 file,
			// and true accepts only the 1.0 file.
			Assert.True(new Grf5Reader(false).IsThis(grf5));
			Assert.False(new Grf5Reader(true).IsThis(grf5));
			Assert.True(new Grf5Reader(true).IsThis(grf4));
			Assert.False(new Grf5Reader(false).IsThis(grf4));

			foreach (string file in new[] { grf5, grf4 }) {
				// Both files are read into Grf5Data, so the same checks apply to each.
				Grf5Reader reader = new Grf5Reader(file == grf4);
				reader.Create(file);
				Grf5Data data = reader.Grf5Data;
				Assert.Equal(2, data.Vectors.GetCount());
				Assert.Equal(2, reader.CurrentCount);
				Polygon last = new Polygon(data.Vectors.List[1]);
				Assert.Equal(new[] { 10f, 20f, -1f }, new[] { last.X, last.Y, last.Z });
				Assert.True(last.IsDown());
				Assert.False(new Polygon(data.Vectors.List[0]).IsDown());
				Assert.Equal(3, ((ToolProperty)data.Vectors.Tools.List[0]).T);
				Assert.Equal(2.5, ((ToolProperty)data.Vectors.Tools.List[0]).Diameter, 3);
				Assert.Equal(3, data.Vectors.ActiveTools.Single().T);
				// Only X, Y, Z and A are compared, the coordinates both zero-point layouts have.
				Assert.Equal(new[] { 1.0, 2, 3, 4 }, new[] { data.Zero.X, data.Zero.Y, data.Zero.Z, data.Zero.A });
				Assert.Equal(new[] { 2.0, 3 }, new[] { data.Factor.X, data.Factor.Y });
				Assert.Equal(0.01, data.Unit);
				// Max X is 10, the largest X of the two moves.
				Assert.Equal(10f, data.Vectors.Max.X);
			}

			Grf4Reader grf4Reader = new Grf4Reader();
			Assert.True(grf4Reader.IsThis(grf4));
			grf4Reader.Create(grf4);
			Assert.Equal(2, grf4Reader.GetVectors().GetCount());
			Assert.Equal(7f, new Polygon(grf4Reader.GetVectors().List[1]).Speed);
			Assert.Equal(4, grf4Reader.Grf4Data.Zero.A);
			File.Delete(grf5);
			File.Delete(grf4);
		}

		[Fact]
		public void Grf4RecordsKeepTheirRadiusCorrectionSide() {
			byte[] g41 = new PolygonGRF4().ToByteArray();
			byte[] g42 = new PolygonGRF4().ToByteArray();
			g41[14] = C_Commands2.G41;    // the second command byte
			g42[14] = C_Commands2.G42;
			Grf5Reader reader = new Grf5Reader(true);
			reader.Create(MakeGrf("1.0", new PointD4D().ToByteArray(), new ToolPropertyGRF4() { Name = "T" }.ToByteArray(), new[] { g41, g42 }));
			// G41 comes back from GetG4142 as 1 and G42 as 2.
			Assert.Equal(new[] { 1, 2 }, reader.Grf5Data.Vectors.List.Select(b => new Polygon(b).GetG4142()));
		}

		private static PolygonList Vectors() {
			PolygonList vectors = new PolygonList();
			vectors.List.Add(Move(0, 0, 5, 3, false).ToByteArray());
			vectors.List.Add(Move(10, 20, -1, 3, true).ToByteArray());
			// A negative X, so the list spans both sides of 0.
			vectors.List.Add(Move(-4, 20, -1, 3, true).ToByteArray());
			vectors.ActiveTools.Add(new Txx(3));
			vectors.Tools.List[2] = new ToolProperty();
			((ToolProperty)vectors.Tools.List[2]).T = 3;
			((ToolProperty)vectors.Tools.List[2]).Name = "T3";
			((ToolProperty)vectors.Tools.List[2]).Diameter = 6;
			return vectors;
		}

		[Fact]
		public void Grf5AndGrf4WritersSaveWhatTheReaderReadsBack() {
			Grf5Data grf5 = new Grf5Data();
			grf5.Vectors = Vectors();
			grf5.MaterialSize = new PointD3D(100, 70, 40);
			grf5.Zero = new PointD5D(1, 2, 3, 4, 5);
			string file5 = TempFile(".grf5");
			Grf5Writer writer5 = new Grf5Writer(file5, grf5);
			writer5.Save();
			Assert.True(writer5.Saved, writer5.Message);

			Grf4Data grf4 = new Grf4Data();
			grf4.Vectors = Vectors();
			grf4.Zero = new PointD4D(1, 2, 3, 4);
			string file4 = TempFile(".grf4");
			Grf4Writer writer4 = new Grf4Writer(file4, grf4);
			writer4.Save();
			Assert.True(writer4.Saved, writer4.Message);

			Grf5Reader reader5 = new Grf5Reader(false);
			Assert.True(reader5.IsThis(file5));
			reader5.Create(file5);
			// Compared element by element, so every record's bytes must survive the write and
			// read.
			Assert.Equal(grf5.Vectors.List, reader5.Grf5Data.Vectors.List);
			Assert.Equal(new[] { 100.0, 70, 40 }, new[] { reader5.Grf5Data.MaterialSize.X, reader5.Grf5Data.MaterialSize.Y, reader5.Grf5Data.MaterialSize.Z });
			// B exists only in the five-axis zero point, so it is checked for GRF5 only.
			Assert.Equal(5, reader5.Grf5Data.Zero.B);

			Grf5Reader reader4 = new Grf5Reader(true);
			Assert.True(reader4.IsThis(file4));
			reader4.Create(file4);
			foreach (Grf5Data data in new[] { reader5.Grf5Data, reader4.Grf5Data }) {
				Assert.Equal(3, data.Vectors.GetCount());
				Polygon last = new Polygon(data.Vectors.List[2]);
				Assert.Equal(new[] { -4f, 20f, -1f }, new[] { last.X, last.Y, last.Z });
				Assert.True(last.IsDown());
				Assert.False(new Polygon(data.Vectors.List[0]).IsDown());
				Assert.Equal(6, ((ToolProperty)data.Vectors.Tools.List[2]).Diameter, 3);
				Assert.Equal(3, data.Vectors.ActiveTools.Single().T);
				Assert.Equal(4, data.Zero.A);
			}
			File.Delete(file5);
			File.Delete(file4);
		}

		[Fact]
		public void Grf4WriterReportsAFolderItCannotWriteToInsteadOfThrowing() {
			Grf4Data data = new Grf4Data();
			data.Vectors = Vectors();
			// The folder from TempFile("") is never created, so the file cannot be written.
			Grf4Writer writer = new Grf4Writer(Path.Combine(TempFile(""), "job.grf4"), data);
			writer.Save();
			// Save reports the failure through Saved and Message instead of throwing.
			Assert.False(writer.Saved);
			Assert.NotEmpty(writer.Message);
		}

		[Fact]
		public void BrokenFilesAreRefusedAndAJobWithoutMaterialIsNotSavedAsGrf5() {
			string text = TempFile(".grf5");
			// Plain G-code text, which neither format accepts.
			File.WriteAllText(text, "G01 X10 Y10\n");
			Assert.False(new Grf5Reader(false).IsThis(text));
			Assert.False(new Grf5Reader(true).IsThis(text));
			Grf5Reader reader = new Grf5Reader(false);
			// Create throws, and the reader keeps the same message.
			Exception error = Assert.ThrowsAny<Exception>(() => reader.Create(text));
			Assert.Equal(error.Message, reader.Message);

			Grf5Data data = new Grf5Data();
			data.Vectors = Vectors();
			// Data without a MaterialSize is refused by Grf5Writer, which reports it through Saved
			// and Message.
			Grf5Writer writer = new Grf5Writer(text, data);
			writer.Save();
			Assert.False(writer.Saved);
			Assert.NotEmpty(writer.Message);
			File.Delete(text);
		}

		[Fact]
		public void PolygonListLoadsItsTempFileOnceWithoutLeadingPenUpMoves() {
			string temp = TempFile(".tmp");
			PolygonWriter writer = new PolygonWriter(temp);
			writer.Write(Move(0, 0, 5, 1, false));
			writer.Write(Move(1, 1, 5, 1, false));
			writer.Write(Move(10, 0, -1, 1, true));
			writer.Write(Move(10, 10, -1, 2, true));
			writer.Close();

			// Init loads the temp file and deletes it afterwards.
			PolygonList list = new PolygonList(temp, true);
			list.LoadExactly = false;
			list.Init();
			Assert.False(File.Exists(temp));
			// Of the two pen-up moves written first, only the later one at X 1 is kept, so 4
			// records load as 3.
			Assert.Equal(3, list.GetCount());
			Assert.Equal(1f, list.GetPolygon(0).X);
			Assert.Equal(new byte[] { 1, 2 }, list.ActiveTools.Select(t => (byte)t.T).OrderBy(t => t));
			Assert.Equal(10f, list.Max.Y);
			// A second Init neither reloads nor fails on the deleted file; the count stays 3.
			list.Init();
			Assert.Equal(3, list.GetCount());
		}

		[Fact]
		public void AllToolsAreOffOnlyWhenNoListedToolIsActive() {
			ToolList tools = new ToolList(3);
			// Tools 1 and 3 stay active and only tool 2 is switched off.
			tools.GetTool(2).Activ = false;
			// Tool 1 is still active, so not all listed tools are off.
			Assert.False(tools.IsAllToolsOff(new List<Txx> { new Txx(1), new Txx(2) }));
			Assert.True(tools.IsAllToolsOff(new List<Txx> { new Txx(2) }));
		}

		[Fact]
		public void PointIsNearALineOnlyBesideTheSegment() {
			// Near means within a distance of 2 of the segment itself.
			DistancePointLine near = new DistancePointLine(2);
			// (50, 1.5) lies 1 above the line, which rises 0.5 at X 50, and beside the segment, so
			// it counts as near.
			Assert.True(near.ISNearLine(new PointF(0, 0), new PointF(100, 1), new PointF(50, 1.5f)));
			// (-50, 0.5) is close to the line's extension but before the segment's start, so it
			// does not count.
			Assert.False(near.ISNearLine(new PointF(0, 0), new PointF(100, 1), new PointF(-50, 0.5f)));
			Assert.False(near.ISNearLine(new PointF(0, 0), new PointF(1, 100), new PointF(0.5f, -50)));
			// (1, 9) lies on the line X + Y = 10; (1, 1) is |1 + 1 − 10| / √2 ≈ 5.7 away from it.
			Assert.True(near.ISNearLine(new PointF(0, 10), new PointF(10, 0), new PointF(1, 9)));
			Assert.False(near.ISNearLine(new PointF(0, 10), new PointF(10, 0), new PointF(1, 1)));
		}

		[Fact]
		public void G02AndG03TextGivesArcPointsOnTheCircleToTheEnd() {
			foreach (int g in new[] { Arc.C_G02, Arc.C_G03 }) {
				Arc arc = new Arc(ArcDetail.High, 0, 3);
				// I5 J0 from the start (0, 0) puts the centre at (5, 0); with the end at (10, 0)
				// this makes a half circle of radius 5.
				arc.SetParams("G0" + g + " X10 Y0 I5 J0", g, Move(0, 0, 0, 1, true), false, 0, 0, 0);
				arc.Create();
				List<Polygon> points = arc.PolygonList.Select(b => new Polygon(b)).ToList();
				Assert.True(points.Count > 10);
				// Every point lies 5 from the centre, to 2 decimals.
				Assert.All(points, p => Assert.Equal(5, Math.Sqrt((p.X - 5) * (p.X - 5) + p.Y * p.Y), 2));
				// G02 turns clockwise over the top, G03 counter-clockwise under the centre.
				Assert.All(points, p => Assert.True(g == Arc.C_G02 ? p.Y > -0.01 : p.Y < 0.01));
				Assert.Equal(10, points.Last().X, 3);
			}
		}

		[Fact]
		public void ViewZoomsAllCentredAndKeepsTheCentreWhenZoomingIn() {
			Calculation calculation = new Calculation();
			calculation.Type = Calculation.ZoomType.ZoomAll;
			// The drawing spans 400 by 100 mm, and the window is 800 by 400 pixels.
			calculation.SetDrawMaxMinXY(1, new PointD(1, 1), 400, 100, 0, 0);
			calculation.SetSize(new Size(800, 400));
			// Width needs 400 / 800 = 0.5 mm a pixel and height 100 / 400 = 0.25, so ZoomAll takes
			// the larger, 0.5.
			Assert.Equal(0.5f, calculation.Zoom);
			// The 100 mm of height fill 200 pixels, centred between Y 100 and Y 300; Y grows
			// upward in millimetres and downward on screen.
			Assert.Equal(new Point(0, 300), calculation.GetPointFromMMToScreen(0, 0));
			Assert.Equal(new Point(800, 100), calculation.GetPointFromMMToScreen(400, 100));

			PointF centre = calculation.GetPointFFromScreenToMM(400, 200);
			// The window centre (400, 200) maps back to the drawing centre (200, 50).
			Assert.Equal(new PointF(200, 50), centre);
			calculation.SetCentreDraw(new PointF(400, 200));
			calculation.Type = Calculation.ZoomType.ZoomPlus;
			calculation.InitZoom();
			// ZoomPlus divides the zoom by 1.2 around the centre set just before.
			Assert.Equal(0.5f / 1.2f, calculation.Zoom, 5);
			// Pixels are cut to whole numbers, so the centre may land one pixel off.
			Point centreAfter = calculation.GetPointFromMMToScreen(200, 50);
			Assert.InRange(centreAfter.X, 399, 400);
			Assert.InRange(centreAfter.Y, 199, 200);
		}

		[Fact]
		public void FormatSettingsComeBackFromTheirXml() {
			DinProperties din = new DinProperties();
			din.AD1.On = true;
			din.AD1.AdNumber = 77;
			din.InsertTeachIn = new[] { "G00 Z50" };
			HpglProperties hpgl = new HpglProperties();
			hpgl.Unit = 0.01;
			hpgl.HpglFirstLine = "IN;SP1;";

			StringWriter text = new StringWriter();
			new XmlSerializer(typeof(DinProperties)).Serialize(text, din);
			DinProperties dinBack = (DinProperties)new XmlSerializer(typeof(DinProperties)).Deserialize(new StringReader(text.ToString()));
			text = new StringWriter();
			new XmlSerializer(typeof(HpglProperties)).Serialize(text, hpgl);
			HpglProperties hpglBack = (HpglProperties)new XmlSerializer(typeof(HpglProperties)).Deserialize(new StringReader(text.ToString()));

			Assert.True(dinBack.AD1.On);
			Assert.Equal(77, dinBack.AD1.AdNumber);
			// AD2 was not set, so it comes back with its default number, 132.
			Assert.Equal(132, dinBack.AD2.AdNumber);
			Assert.Equal(new[] { "G00 Z50" }, dinBack.InsertTeachIn);
			Assert.Equal(0.01, hpglBack.Unit);
			Assert.Equal("IN;SP1;", hpglBack.HpglFirstLine);
		}

		[Fact]
		public void SettingsFileReadsBackAndAFileOfAnotherTypeIsRefused() {
			string file = TempFile(".bin");
			ToolList tools = new ToolList(2);
			tools.Name = "Mill";
			SerializableFile settings = new SerializableFile();
			settings.Save(file, tools);
			ToolList back = (ToolList)settings.Open(file);
			Assert.Equal("Mill", back.Name);
			// Name1 is the default name that the new list gave tool 1.
			Assert.Equal("Name1", back.GetTool(1).Name);

			File.Delete(file);
			// A Version object written to the same path makes Open throw SerializationException.
			settings.Save(file, new Version(1, 2));
			Assert.Throws<SerializationException>(() => settings.Open(file));
			File.Delete(file);
		}

		/// <summary>
		/// Runs aTest with a main window shown whose new settings folder holds aSettings (each
		/// kept under its type's name), the pointer off the window; the window's close ends it.
		/// </summary>
		internal static void WithMain(Action<MainForm> aTest, params object[] aSettings) {
			// The old folder is kept, to restore it after the test.
			string settings = MainForm.SettingsDirectory;
			MainForm.SettingsDirectory = TempFile("");
			Directory.CreateDirectory(MainForm.SettingsDirectory);
			foreach (object setting in aSettings) {
				// One XML file per setting, named after its type.
				using (StreamWriter writer = new StreamWriter(Path.Combine(MainForm.SettingsDirectory, setting.GetType().Name + ".xml"))) {
					new XmlSerializer(setting.GetType()).Serialize(writer, setting);
				}
			}
			Cursor.Position = new Point(Screen.PrimaryScreen.Bounds.Right - 1, Screen.PrimaryScreen.Bounds.Bottom - 1);
			MainForm main = new MainForm();
			try {
				main.Show();
				aTest(main);
			}
			finally {
				// Closing and restoring happen even when aTest fails.
				main.Close();
				MainForm.SettingsDirectory = settings;
			}
		}

		[Fact]
		public void HpglJobOpensInItsUnitAndSavesAsDinInMillimetres() {
			string plt = TempFile(".plt");
			File.WriteAllText(plt, "IN;SP1;PU0,0;PD400,0,400,400,0,400,0,0;PU;");
			string nc = TempFile(".nc");
			WithMain(main => {
				main.OpenFile(plt);
				RouteBackupToolbarGamePadTests.Click(main, "Save as DIN 66025...", RouteBackupToolbarGamePadTests.FileDialog(nc));
			}, new HpglProperties { ViewPropertiesDialog = false });
			// the 400 plotter units of 0.025 mm are 10 mm
			Assert.Contains(" X 10 Y 10", File.ReadAllText(nc));
			// No raw plotter unit value is left in the DIN output.
			Assert.DoesNotContain("400", File.ReadAllText(nc));
		}

		[Fact]
		public void Grf4JobSavesAsGrf5WithTheEditorsMaterial() {
			Grf4Data grf4 = new Grf4Data();
			grf4.Vectors = Vectors();
			string file4 = TempFile(".grf4");
			// GRF4 data has no material size; the GRF5 file must take it from the editor.
			new Grf4Writer(file4, grf4).Save();
			string file5 = TempFile(".grf5");
			WithMain(main => {
				main.OpenFile(file4);
				RouteBackupToolbarGamePadTests.Click(main, "Save as GRF5...", RouteBackupToolbarGamePadTests.FileDialog(file5));
				Assert.Equal("Saved " + file5, main.Status);
			});
			Grf5Reader reader = new Grf5Reader(false);
			reader.Create(file5);
			Assert.Equal(3, reader.Grf5Data.Vectors.GetCount());
			// the editor's material: a new editor's 100 x 70 x 40 block
			Assert.Equal(new[] { 100.0, 70, 40 }, new[] { reader.Grf5Data.MaterialSize.X, reader.Grf5Data.MaterialSize.Y, reader.Grf5Data.MaterialSize.Z });
		}
	}
}
