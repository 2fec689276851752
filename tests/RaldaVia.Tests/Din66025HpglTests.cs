/*
 * Tests the DIN 66025 and HPGL readers and writers and their import settings dialogs. Each reader
 * gets a temp file path, takes a source file through Create, and hands its vectors back as a
 * PolygonList of byte arrays. These are turned back into Polygon objects and searched by position,
 * pen state, Z, speed, tool and command bits. Writers save a reader's vectors, and the saved file
 * is read again so both pen-down paths can be compared. Dialog tests open modal dialogs through
 * ShowProperties and edit and confirm them from a timer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using RaldaVia.Din66025;
using RaldaVia.Hpgl;
using RaldaVia.SMC5D.Basics;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;
using Xunit;

namespace RaldaVia.Tests {
	public class Din66025HpglTests {
		/// <summary>
		/// Only builds a unique path; the file is not created. Readers get such a path as their
		/// temp file, writers as their target.
		/// </summary>
		private static string TempFile(string aExtension) {
			return Path.Combine(Path.GetTempPath(), "din-" + Guid.NewGuid().ToString("N") + aExtension);
		}

		private static string Write(string aExtension, string aText) {
			string file = TempFile(aExtension);
			File.WriteAllText(file, aText);
			return file;
		}

		/// <summary>
		/// Create, then the vectors as the host loads them from the reader's temp file.
		/// </summary>
		private static List<Polygon> Read(I_FileReader aReader, string aFile) {
			// Create must run before GetVectors. Each reader passed in must also implement
			// I_CncData, or the cast throws.
			aReader.Create(aFile);
			PolygonList list = ((I_CncData)aReader).GetVectors();
			list.Init();
			return list.List.Select(b => new Polygon(b)).ToList();
		}

		private static bool Has(List<Polygon> aList, float aX, float aY, bool aDown) {
			// Both axes allow 0.01, so a point at 9.995,0 counts as 10,0.
			return aList.Any(p => Math.Abs(p.X - aX) < 0.01 && Math.Abs(p.Y - aY) < 0.01 && p.IsDown() == aDown);
		}

		/// <summary>
		/// Is there a point aDown at aRadius from aX/aY for which aWhere holds?
		/// </summary>
		private static bool OnArc(List<Polygon> aList, double aX, double aY, double aRadius, bool aDown, Func<Polygon, bool> aWhere) {
			// A point counts if its distance from the centre is within 0.01 of aRadius. For
			// example, 15,5 is 5 from 15,0 and so lies on a radius-5 arc there.
			return aList.Any(p => p.IsDown() == aDown && Math.Abs(Math.Sqrt((p.X - aX) * (p.X - aX) + (p.Y - aY) * (p.Y - aY)) - aRadius) < 0.01 && aWhere(p));
		}

		/// <summary>
		/// The pen-down points as text, rounded to aDigits, a point repeated in place counted once.
		/// </summary>
		private static string Path2D(List<Polygon> aList, int aDigits = 2) {
			List<string> points = aList.Where(p => p.IsDown()).Select(p => Math.Round(p.X, aDigits).ToString(CultureInfo.InvariantCulture) + "," + Math.Round(p.Y, aDigits).ToString(CultureInfo.InvariantCulture)).ToList();
			// Only neighbours are compared: 10,0 10,0 10,10 10,0 gives "10,0 10,10 10,0". The
			// invariant culture keeps a dot as the decimal sign, as in 25.4.
			return string.Join(" ", points.Where((p, i) => i == 0 || points[i - 1] != p));
		}

		/// <summary>
		/// Opens the dialog through aOpen; once it shows, aUse reads and changes it and OK closes it.
		/// </summary>
		private static void OnDialog<T>(Action aOpen, Action<T> aUse) where T : Form {
			// A WinForms timer ticks on the UI thread while the modal dialog runs its own loop. It
			// is started before aOpen, which blocks until the dialog closes. A tick that finds no
			// dialog yet returns and retries 50 ms later.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += (s, e) => {
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
				if (dialog == null) {
					return;
				}
				// Stopped before aUse so that a later tick cannot act on the same dialog again.
				timer.Stop();
				try {
					aUse(dialog);
				}
				finally {
					((Button)dialog.Controls.Find("buttonOK", true)[0]).PerformClick();
				}
			};
			timer.Start();
			aOpen();
			// The finally above presses OK even when aUse throws, so aOpen returns and the timer
			// is disposed.
			timer.Dispose();
		}

		[Fact]
		public void Din66025FileIsReadWithArcsCyclesMCodesRelaysAndSubprograms() {
			string pxx = Path.Combine(Path.GetTempPath(), "pxx-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(pxx);
			// The subprogram file is named by its number and looked up in PxxDirectory when the
			// main program calls P5.
			File.WriteAllText(Path.Combine(pxx, "5.nc"), "P5\nG01 X40 Y40\nG01 X41 Y40\n");
			string nc = Write(".nc", "%\nN10 G00 X0 Y0 Z0 T2\nN20 M03 S1000\nN30 G01 X10 Y0 F100\nN40 G02 X20 Y0 I15 J0\n"
				+ "N45 G01 X10 Y0\nN50 G03 X20 Y0 I15 J0\nN60 G81 X30 Y30 Z-5 R1\nN70 G80\nN75 M71\nN80 P5\nN90 M05\nN100 M30\n");
			DinProperties properties = new DinProperties();
			properties.PxxDirectory = pxx;
			properties.Relay3.On = true;
			Din66025Reader reader = new Din66025Reader(properties, TempFile(".tmp"), false);

			Assert.True(reader.IsThis(nc));
			List<Polygon> list = Read(reader, nc);
			Assert.True(Has(list, 0, 0, false));
			Assert.True(Has(list, 10, 0, true));
			Assert.True(OnArc(list, 15, 0, 5, true, p => p.Y > 4.9));     // top of the clockwise G02 around 15,0
			Assert.True(OnArc(list, 15, 0, 5, true, p => p.Y < -4.9));    // bottom of the counterclockwise G03
			Assert.Contains(list, p => p.X == 30 && p.Y == 30 && p.Z == -5 && p.IsDown());
			Assert.True(Has(list, 30, 30, false));    // G81 lifts again
			// The first point at 40,40 comes from the subprogram. It still carries the spindle bit
			// from M03 and the relay output set by M71 before the call.
			Polygon sub = list.First(p => p.X == 40 && p.Y == 40);
			Assert.True(BitNr.IsOne(1u, sub.Commands));                      // spindle on (M03)
			Assert.Equal(OutputConverter.GetOutput(properties.Relay3.RelayNumber), sub.Output); // M71
			Assert.True(Has(list, 41, 40, true));
			Assert.False(BitNr.IsOne(1u, list.Last().Commands));             // M05
			// The tool from T2 in the first block lasts to the end.
			Assert.Equal(2, list.Last().T);

			string ncp = Write(".ncp", "IMF_PBL_V1.0\nVEL 5000\nFASTABS X0 Y0 Z0\nMOVEABS X10000 Y20000 Z0\nPROGEND\n");
			Din66025Reader ncpReader = new Din66025Reader(properties, TempFile(".tmp"), false);
			Assert.True(ncpReader.IsThis(ncp));
			// Coordinates in this format are read in thousandths, so X10000 Y20000 gives 10,20.
			// VEL becomes the point's speed.
			Assert.Contains(Read(ncpReader, ncp), p => p.X == 10 && p.Y == 20 && p.IsDown() && p.Speed == 5000);

			Assert.True(new Din66025Reader(properties, TempFile(".tmp"), false).IsLineCorrectly("G01 X5 Y5"));
			Assert.False(new Din66025Reader(properties, TempFile(".tmp"), false).IsLineCorrectly("N10 Q5"));
		}

		[Fact]
		public void Din66025IsWrittenAndReadBack() {
			DinProperties properties = new DinProperties();
			string nc = Write(".nc", "G00 X0 Y0 Z0\nG01 X10 Y0 F200\nG01 X10 Y10\nG00 X20 Y20\nG01 X25 Y20\nM30\n");
			Din66025Reader reader = new Din66025Reader(properties, TempFile(".tmp"), false);
			List<Polygon> first = Read(reader, nc);
			string saved = TempFile(".nc");
			Din66025Writer writer = new Din66025Writer(reader.GetVectors(), new Position(), properties, saved, 1, new PointD4D(1, 1, 1, 1));
			writer.Save();
			Assert.True(writer.Saved, writer.Message);

			List<Polygon> again = Read(new Din66025Reader(properties, TempFile(".tmp"), false), saved);
			// The first down point is 10,0 because the move to 0,0 was G00, and the G00 to 20,20
			// is pen up.
			Assert.Equal("10,0 10,10 25,20", Path2D(first));
			// Read back: each cut starts with a plunge at its start point to the tool's depth.
			Assert.Equal("0,0 10,0 10,10 20,20 25,20", Path2D(again));
			// Every cut in the saved file is expected at Z -1.
			Assert.All(again.Where(p => p.IsDown()), p => Assert.Equal(-1, p.Z));
			// The feed F200 set on the first G01 is kept by the following G01 to 10,10.
			Assert.Contains(again, p => p.X == 10 && p.Y == 10 && p.Speed == 200);
		}

		[Fact]
		public void HpglIsReadWithArcsAndCirclesAndWrittenBack() {
			string plt = Write(".plt", "IN;SP1;PU0,0;PD400,0,400,400;PU;PA800,800;PD;AA800,400,90;PU;PR40,0;CI40;SP2;PD0,0;PU;\n");
			HpglReader reader = new HpglReader(new HpglProperties(), TempFile(".tmp"));
			Assert.True(reader.IsThis(plt));
			List<Polygon> list = Read(reader, plt);

			Assert.True(Has(list, 400, 0, true));
			Assert.True(Has(list, 800, 800, false));
			Assert.True(Has(list, 400, 400, true));                       // AA ends 90 degrees on
			// The arc from 800,800 about 800,400 sweeps 90 degrees, so points left of 750 and
			// above 450 lie on its way to 400,400.
			Assert.True(OnArc(list, 800, 400, 400, true, p => p.X < 750 && p.Y > 450));
			// PR40,0 moves from 400,400 to 440,400, the centre of CI40. The circle is entered pen
			// up at 440+40=480.
			Assert.True(Has(list, 480, 400, false));                      // CI: up to the circle
			Assert.True(OnArc(list, 440, 400, 40, true, p => p.Y > 439.9) && OnArc(list, 440, 400, 40, true, p => p.Y < 360.1));
			Assert.Equal(2, list.Last().T);

			string saved = TempFile(".plt");
			HpglWirter writer = new HpglWirter(reader.GetVectors(), new Position(), new HpglProperties(), saved, true);
			writer.Save();
			Assert.True(writer.Saved, writer.Message);
			List<Polygon> again = Read(new HpglReader(new HpglProperties(), TempFile(".tmp")), saved);
			// Rounded to whole units, because the written file need not keep fractions.
			Assert.Equal(Path2D(list, 0), Path2D(again, 0));
		}

		[Fact]
		public void IsLineCorrectlyJudgesEachLineOnItsOwn() {
			Din66025Reader reader = new Din66025Reader(new DinProperties(), TempFile(".tmp"), false);
			Assert.True(reader.IsLineCorrectly("G01 X5 Y5"));
			Assert.False(reader.IsLineCorrectly("N10 Q5"));
			// A line that follows a rejected one is still accepted, so no failure carries over
			// between calls.
			Assert.True(reader.IsLineCorrectly("G00 X1"));
		}

		[Fact]
		public void SpindleAndCoolantOfTheReadProgramAreWrittenBack() {
			DinProperties properties = new DinProperties();
			string nc = Write(".nc", "G00 X0 Y0 Z0\nM03 M08\nG01 X10 Y0 F100\nM00\nG01 X10 Y10\nM05 M09\nG00 X0 Y0\nM30\n");
			Din66025Reader reader = new Din66025Reader(properties, TempFile(".tmp"), false);
			Read(reader, nc);
			string saved = TempFile(".nc");
			new Din66025Writer(reader.GetVectors(), new Position(), properties, saved, 1, new PointD4D(1, 1, 1, 1)).Save();
			string[] lines = File.ReadAllLines(saved);
			// Spindle and coolant are written once even though M00 halts between them. The writer
			// numbers blocks in steps of 10 and puts a space after each address letter.
			Assert.Single(lines, l => l.Contains("M03"));
			Assert.Contains("N40 G00 X 0 Y 0 M03 M08", lines);          // not at the halt (M00)
			Assert.Contains("N90 G01 X 10 Y 10 M05 M09", lines);
		}

		[Fact]
		public void RelativeAndInchCoordinatesAreMadeAbsoluteMillimetres() {
			string nc = Write(".nc", "G00 X0 Y0 Z0\nG91\nG01 X10 Y5\nG01 X10 Y5\nG90\nG70\nG01 X1 Y2\nG71\nG01 X3 Y4\nM30\n");
			List<Polygon> list = Read(new Din66025Reader(new DinProperties(), TempFile(".tmp"), false), nc);
			// G91 adds 10,5 twice: 10,5 then 20,10. After G90 and G70, X1 Y2 in inches is
			// 25.4,50.8. G71 returns to millimetres for 3,4.
			Assert.Equal("10,5 20,10 25.4,50.8 3,4", Path2D(list));
		}

		[Fact]
		public void CommandWordsBetweenTwoCommentsAreRead() {
			string nc = Write(".nc", "G00 X0 Y0 Z0\nG01 (A) X10 (B) Y5\nM30\n");
			// Text in parentheses is dropped wherever it stands, so X10 and Y5 on both sides of
			// (B) are both read.
			Assert.Equal("10,5", Path2D(Read(new Din66025Reader(new DinProperties(), TempFile(".tmp"), false), nc)));
		}

		[Fact]
		public void LoopRepeatsItsLinesWithEitherLineEnd() {
			foreach (string end in new[] { "\r\n", "\n" }) {
				string nc = Write(".nc", string.Join(end, "G00 X0 Y0 Z0", "G01 Z-1 F100", "G91", "G25 Q3", "G01 X10 Y0", "G01 Y5", "G26", "M30", ""));
				List<Polygon> list = Read(new Din66025Reader(new DinProperties(), TempFile(".tmp"), false), nc);
				// G01 Z-1 plunges at 0,0. G25 Q3 repeats the relative body three times: +10 in X
				// then +5 in Y each time, ending at 30,15. Both CRLF and LF ends must give the
				// same path.
				Assert.Equal("0,0 10,0 10,5 20,5 20,10 30,10 30,15", Path2D(list));
			}
		}

		[Fact]
		public void ReaderTakesASecondFileAsANewOne() {
			Din66025Reader din = new Din66025Reader(new DinProperties(), TempFile(".tmp"), false);
			Read(din, Write(".nc", "G00 X0 Y0 Z0\nG91\nG70\nG01 X1 Y1\nM30\n"));
			// The first file leaves G91 and G70 set. If they carried over, X10 Y5 would come out
			// relative and in inches instead of 10,5.
			Assert.Equal("10,5", Path2D(Read(din, Write(".nc", "G00 X0 Y0 Z0\nG01 X10 Y5\nM30\n"))));

			HpglReader hpgl = new HpglReader(new HpglProperties(), TempFile(".tmp"));
			Read(hpgl, Write(".plt", "IN;SP2;PU0,0;PD100,0;PR;PD10,10;\n"));
			List<Polygon> second = Read(hpgl, Write(".plt", "IN;SP1;PD100,0;PU;\n"));
			// The first HPGL file ends in PR relative mode. The second starts afresh at 0,0 in
			// absolute mode, so PD100,0 draws from 0,0.
			Assert.Equal("0,0 100,0", Path2D(second));
			// After the second read the reader's two counters are expected to end equal.
			Assert.Equal(hpgl.MaxCount, hpgl.CurrentCount);
		}

		[Fact]
		public void FormatsAreToldApartByTheirFirstCharacters() {
			Din66025Reader din = new Din66025Reader(new DinProperties(), TempFile(".tmp"), false);
			HpglReader hpgl = new HpglReader(new HpglProperties(), TempFile(".tmp"));
			string gcode = Write(".nc", "N10 G01 X10 Y20\nN20 X5 Y5\n");
			string noMove = Write(".nc", "X10 Y20 Z0\n");
			string paOnly = Write(".plt", "IN;PA10,10;PA20,20;\n");
			string puFar = Write(".plt", "IN;PU0,0;" + new string(' ', 200) + "PD10,10;\n");
			Assert.True(din.IsThis(gcode));
			// Axis words alone, with no G word, are not taken as DIN 66025.
			Assert.False(din.IsThis(noMove));
			Assert.False(din.IsThis(paOnly));
			Assert.False(hpgl.IsThis(gcode));
			Assert.True(hpgl.IsThis(paOnly));
			// The 200 spaces push PD far from the start of the file, and the reader is then
			// expected not to take it as HPGL.
			Assert.False(hpgl.IsThis(puFar));
		}

		[Fact]
		public void CyclesPeckDrillMillAPocketAndTap() {
			DinProperties properties = new DinProperties();
			properties.Tools = new ToolList(250);
			// A diameter of 2 gives a tool radius of 1, which the pocket check below relies on.
			properties.Tools.GetTool(0).Diameter = 2;
			string nc = Write(".nc", "G00 X0 Y0 Z0\nG83 X5 Y5 Z-6 Q2 R1 F50\nG80\nG00 X0 Y0 Z0\nG87 X20 Y20 Z-2 R5 K1 D1 F100\nG80\n"
				+ "G00 X0 Y0 Z0\nG84 X30 Y30 Z-4 R1 F1 M03\nG80\nM30\n");
			List<Polygon> list = Read(new Din66025Reader(properties, TempFile(".tmp"), false), nc);

			// G83: pecks of Q down to Z, each lifted to R.
			Assert.Equal(new float[] { -2, -4, -6 }, list.Where(p => p.X == 5 && p.Y == 5 && p.IsDown()).Select(p => p.Z));
			// Each of the three pecks lifts to Z 1, so three pen-up points at 5,5 sit at that
			// height.
			Assert.Equal(3, list.Count(p => p.X == 5 && p.Y == 5 && !p.IsDown() && p.Z == 1));
			// G87: layers of D down to Z, each spiralling out to the pocket radius less the tool's.
			List<Polygon> pocket = list.Where(p => p.IsDown() && Math.Abs(p.X - 20) <= 5 && Math.Abs(p.Y - 20) <= 5).ToList();
			Assert.Equal(new float[] { -1, -2 }, pocket.Select(p => p.Z).Distinct());
			// The widest pocket point is 4 from the centre: a pocket radius of 5 less the tool
			// radius of 1.
			Assert.Equal(4, pocket.Max(p => Math.Sqrt((p.X - 20) * (p.X - 20) + (p.Y - 20) * (p.Y - 20))), 2);
			// G84: in with the spindle on, out again reversed; the line ends.
			Assert.Contains(list, p => p.X == 30 && p.Y == 30 && p.Z == -4 && BitNr.IsOne(1u, p.Commands));
			Assert.Contains(list, p => p.X == 30 && p.Y == 30 && p.Z == 0 && p.IsDown() && !BitNr.IsOne(1u, p.Commands));
		}

		[Fact]
		public void DrillingWithG98AfterG99RetractsToTheStartHeight() {
			string nc = Write(".nc", "G00 X0 Y0 Z5\nG99 G81 X10 Y10 Z-2 R1 F50\nG80\nG00 Z5\nG98 G81 X20 Y20 Z-2 R1 F50\nG80\nM30\n");
			List<Polygon> list = Read(new Din66025Reader(new DinProperties(), TempFile(".tmp"), false), nc);
			// Starting at Z5, the G99 hole is expected to rise no higher than 6. The G98 hole
			// returns only to the start height of 5.
			Assert.Equal(6, list.Where(p => p.X == 10 && p.Y == 10).Max(p => p.Z));
			Assert.Equal(5, list.Where(p => p.X == 20 && p.Y == 20).Max(p => p.Z));
		}

		[Fact]
		public void ImportSettingsDialogsShowThePropertiesAndReturnThemChanged() {
			DinProperties din = new DinProperties();
			din.M04Input = 9;
			din.Relay3.RelayNumber = 5;
			din.ArcSolution = ArcDetail.High;
			din.G0203Relativ = true;
			object[] shown = null;
			// ShowProperties takes event handler arguments, and null is passed for both. The
			// dialog works on its own DIN66025 object, which is copied back into din when OK is
			// pressed.
			OnDialog<DlgImportDIN66025>(() => new Din66025Reader(din, TempFile(".tmp"), false).ShowProperties(null, null), dialog => {
				shown = new object[] { dialog.DIN66025.M04Input, dialog.DIN66025.R1Free, dialog.DIN66025.ArcSolution, dialog.DIN66025.G0203Relativ };
				dialog.DIN66025.M04Input = 11;
				dialog.DIN66025.R1Free = 6;
				dialog.DIN66025.G0203Relativ = false;
			});
			// Relay3's number is shown as R1Free and the arc detail as a byte, so the expected
			// values are cast to byte.
			Assert.Equal(new object[] { 9, (byte)5, (byte)ArcDetail.High, true }, shown);
			Assert.Equal(11, din.M04Input);
			// R1Free set to 6 in the dialog is written back as Relay3's relay number.
			Assert.Equal(6, din.Relay3.RelayNumber);
			Assert.False(din.G0203Relativ);
			Assert.Equal(ArcDetail.High, din.ArcSolution);

			HpglProperties hpgl = new HpglProperties();
			hpgl.ArcSolution = ArcDetail.VeryHigh;
			hpgl.UseVectorLength = true;
			hpgl.VectorLength = 0.5m;
			OnDialog<DlgImportHPGL>(() => new HpglReader(hpgl, TempFile(".tmp")).ShowProperties(null, null), dialog => {
				shown = new object[] { dialog.HPGL.ArcSolution, dialog.HPGL.ArcCircleVectorLength, dialog.HPGL.VectorLength };
				dialog.HPGL.ArcCircleVectorLength = false;
				dialog.HPGL.ArcSolution = (byte)ArcDetail.Low;
			});
			Assert.Equal(new object[] { (byte)ArcDetail.VeryHigh, true, 0.5m }, shown);
			// Clearing ArcCircleVectorLength in the dialog clears UseVectorLength in the
			// properties.
			Assert.False(hpgl.UseVectorLength);
			Assert.Equal(ArcDetail.Low, hpgl.ArcSolution);
		}

		[Fact]
		public void DinSettingsDialogsKeepRelays9And10AndSaveEveryPosition() {
			DinProperties din = new DinProperties();
			din.Relay9.On = true;
			din.Relay9.RComOn = "90";
			din.Relay10.RelayNumber = 7;
			// The dialog is confirmed unchanged, and relays 9 and 10 must come out as they went
			// in.
			OnDialog<DlgImportDIN66025>(() => new Din66025Reader(din, TempFile(".tmp"), false).ShowProperties(null, null), dialog => { });
			Assert.True(din.Relay9.On);
			Assert.Equal("90", din.Relay9.RComOn);
			Assert.Equal(7, din.Relay10.RelayNumber);

			using (DlgPositionsEdit dialog = new DlgPositionsEdit(din)) {
				dialog.Show();
				DevExpress.XtraTreeList.TreeList grid = ((ControlPositions)dialog.Controls.Find("controlPositions", true)[0]).Positions;
				grid.Nodes[0].SetValue("X", 1.5m);
				grid.Nodes[grid.Nodes.Count - 1].SetValue("X", 2.5m);
				// Values set in the first and last grid rows are expected in the first and last
				// entries of din.Positions once the dialog closes.
				dialog.Close();
			}
			Assert.Equal(1.5m, din.Positions.Positions[0].X);
			Assert.Equal(2.5m, din.Positions.Positions.Last().X);
		}
	}
}
