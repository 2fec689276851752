/*
 * Loads the HPGL settings from their XML file and builds the HPGL reader on them and a temporary
 * file in the settings folder. The reader joins the File > Open readers. The File menu also gains
 * Save as HPGL and an item that opens the import settings and saves them.
 */
#region using

using System.IO;

using DevExpress.XtraBars;

using RaldaVia.Hpgl;
using RaldaVia.Utility.CNC;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// 007: HPGL files through File &gt; Open, File &gt; Save as HPGL and the HPGL import settings.
	/// </summary>
	public partial class MainForm {
		private const string HpglSettingsFile = "HpglProperties.xml";

		private HpglProperties myHpglProperties;
		private HpglReader myHpglReader;

		private void InitHpgl() {
			myHpglProperties = LoadSettings<HpglProperties>(HpglSettingsFile);
			myHpglReader = new HpglReader(myHpglProperties, Path.Combine(SettingsDirectory, "Hpgl.tmp"));
			myFileReaders.Add(myHpglReader);

			BarButtonItem save = new BarButtonItem(myBarManager, "Save as HPGL...");
			// SaveAs checks that a job is loaded before it calls this lambda, which reads
			// myGrfData. The last argument is true only when the job's vector list is the very
			// list the HPGL reader holds.
			save.ItemClick += (s, e) => SaveAs("*.plt", f => new HpglWirter(myGrfData.Vectors, new Position(PositionType.Zero, myGrfData.Zero), myHpglProperties, f, myGrfData.Vectors == myHpglReader.GetVectors()));
			myFileMenu.AddItem(save);
			BarButtonItem settings = new BarButtonItem(myBarManager, "HPGL import settings...");
			settings.ItemClick += (s, e) => {
				new ImportHpgl(myHpglProperties, null).Show(this);
				SaveSettings(HpglSettingsFile, myHpglProperties);
			};
			myFileMenu.AddItem(settings);
		}
	} // class MainForm
} // namespace RaldaVia
