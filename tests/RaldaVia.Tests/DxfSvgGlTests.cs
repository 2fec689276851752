using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using RaldaVia.DXF;
using RaldaVia.Utility.CNC;
using Xunit;

namespace RaldaVia.Tests {
	public class DxfSvgGlTests {
		private static string TempFile(string aExtension, string aText) {
			string file = Path.Combine(Path.GetTempPath(), "dxf-" + Guid.NewGuid().ToString("N") + aExtension);
			File.WriteAllText(file, aText);
			return file;
		}

		/// <summary>A DXF file: group code and value pairs, one a line.</summary>
		private static string Dxf(params object[] aPairs) {
			return string.Join("\n", aPairs.Select(p => Convert.ToString(p, System.Globalization.CultureInfo.InvariantCulture)).ToArray()) + "\n";
		}

		private static readonly object[] Header = { 0, "SECTION", 2, "HEADER", 0, "ENDSEC" };

		/// <summary>The moves of a read list: x, y, tool, pen down.</summary>
		private static List<Polygon> Moves(PolygonList aList) {
			List<Polygon> moves = new List<Polygon>();
			for (int i = 0; i < aList.GetCount(); i++)
				moves.Add(aList.GetPolygon(i));
			return moves;
		}

		private static PolygonList ReadDxf(DxfProperties aProperties, string aFile) {
			DxfReader reader = new DxfReader(aProperties, "0", Path.GetTempFileName());
			Assert.True(reader.IsThis(aFile));
			reader.Create(aFile);
			PolygonList vectors = reader.GetVectors();
			vectors.Init();
			return vectors;
		}

		[Fact]
		public void DxfFileIsReadIntoToolPathsOneToolPerLayer() {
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
			Assert.Equal(80, ellipse.Min(m => m.X), 1);
			Assert.Equal(120, ellipse.Max(m => m.X), 1);
			Assert.Equal(10, ellipse.Max(m => m.Y), 1);
			// the spline runs from 0,60 to 20,60 and rises to 65 half way
			List<Polygon> spline = moves.Where(m => m.T == 5).ToList();
			Assert.Equal(65, spline.Max(m => m.Y), 1);
			// the inserted block's line at 200,200
			Assert.Contains(moves, m => m.T == 0 && Math.Abs(m.X - 201) < 1e-3 && Math.Abs(m.Y - 200) < 1e-3);
		}
	}
}
