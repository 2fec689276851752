#region using

using System.IO;

using RaldaVia.Grf5;
using RaldaVia.Help;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;
using SvgForCncLib;
using SVGLib;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// 004: SVG files through File &gt; Open, one tool per stroke colour.
	/// </summary>
	public partial class MainForm {
		private const string SvgSettingsFile = "SVGProperties.xml";

		private SVGProperties mySvgProperties;

		private void InitSvg() {
			mySvgProperties = LoadSettings<SVGProperties>(SvgSettingsFile);
			myFileReaders.Add(new SvgFile(this));
		}

		/// <summary>
		/// One SVG file read: SvgHelper.convertSVGDocument with the settings' arc detail (25
		/// points a curve at Low, doubled each step up; segments down to 0.1 units and 1 degree);
		/// colour group k becomes tool k + 1, each path a pen-up move to its first point and
		/// pen-down moves on, Y turned upwards, one SVG unit a millimetre.
		/// </summary>
		private class SvgFile : I_FileReader, I_GrfData {
			private MainForm myForm;
			private Grf5Data myData;
			private long myCount;

			public SvgFile(MainForm aForm) {
				myForm = aForm;
			}

			public string Name {
				get { return "SVG"; }
			}

			public string FileType {
				get { return "*.svg"; }
			}

			public string Message {
				get { return ""; }
			}

			public long MaxCount {
				get { return 1; }
			}

			public long CurrentCount {
				get { return myCount; }
			}

			public Grf5Data Grf5Data {
				get { return myData; }
			}

			public bool IsThis(string aFile) {
				return File.Exists(aFile) && new SvgDoc().LoadFromFile(aFile);
			}

			public void ShowProperties(object aFormObject, HelpSettings aHelpSettings) {
			}

			public void Create(string aFile) {
				SvgDoc document = new SvgDoc();
				document.LoadFromFile(aFile);
				PathGroups groups = SvgHelper.convertSVGDocument(document.GetSvgRoot(), 25 << (int)myForm.mySvgProperties.ArcSolution, 0.1, 1);
				string temp = System.IO.Path.GetTempFileName();
				PolygonWriter writer = new PolygonWriter(temp);
				for (int k = 0; k < groups.getPathGroupsCount(); k++)
					for (int i = 0; i < groups[k].getPathsCount(); i++)
						for (int j = 0; j < groups[k][i].getPointsCount(); j++) {
							Polygon move = new Polygon((float)groups[k][i][j].X, -(float)groups[k][i][j].Y, 0, (byte)(k + 1));
							if (j == 0)
								move.SetUp();
							writer.Write(move);
						}
				writer.Close();
				PolygonList vectors = new PolygonList(temp, Dimension.Unknown, false);
				vectors.Init();
				myData = new Grf5Data() { Vectors = vectors, Drills = new PolygonList(Dimension.Unknown), Factor = new PointD4D(1, 1, 1, 1) };
				myCount = 1;
			}
		}
	} // class MainForm
} // namespace RaldaVia
