#region using

using System.IO;

using DevExpress.XtraBars;

using RaldaVia.Din66025;
using RaldaVia.Utility.CNC;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// 006/009: DIN 66025 and ISEL NCP files through File &gt; Open, File &gt; Save as DIN 66025,
	/// the DIN 66025 import settings and the G-code text editor; 007 (HPGL) beside it.
	/// </summary>
	public partial class MainForm {
		private const string Din66025SettingsFile = "Din66025Properties.xml";

		private DinProperties myDinProperties;
		private Din66025Reader myDin66025Reader;

		/// <summary>
		/// The DIN 66025 reader among the file readers, its menu items, then HPGL's and the text
		/// editor's.
		/// </summary>
		private void InitDin66025() {
			myDinProperties = LoadSettings<DinProperties>(Din66025SettingsFile);
			myDin66025Reader = new Din66025Reader(myDinProperties, Path.Combine(SettingsDirectory, "Din66025.tmp"), false);
			myFileReaders.Add(myDin66025Reader);

			BarButtonItem save = new BarButtonItem(myBarManager, "Save as DIN 66025...");
			save.ItemClick += (s, e) => SaveAs("*.nc", f => new Din66025Writer(myGrfData.Vectors, new Position(PositionType.Zero, myGrfData.Zero), myDinProperties, f, myGrfData.Unit, myGrfData.Factor));
			myFileMenu.AddItem(save);
			BarButtonItem settings = new BarButtonItem(myBarManager, "DIN 66025 import settings...");
			settings.ItemClick += (s, e) => {
				new ImportDIN66025(myDinProperties, null, false).Show(this);
				SaveSettings(Din66025SettingsFile, myDinProperties);
			};
			myFileMenu.AddItem(settings);

			InitHpgl();
		}
	} // class MainForm
} // namespace RaldaVia
