#region using

using System;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraBars;

using RaldaVia.DXF;
using RaldaVia.Grf5;
using RaldaVia.Help;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// 012: DXF files through File &gt; Open (import dialog, layer-to-tool dialog), the DXF import
	/// settings from the File menu.
	/// </summary>
	public partial class MainForm {
		private const string DxfSettingsFile = "DxfProperties.xml";

		private DxfProperties myDxfProperties;

		/// <summary>
		/// The DXF reader among the file readers and the settings item; then the SVG and 3D view
		/// parts.
		/// </summary>
		private void InitDxf() {
			myDxfProperties = LoadSettings<DxfProperties>(DxfSettingsFile);
			if (myDxfProperties.ToolList.List.Count == 0)
				myDxfProperties.ToolList = new ToolList((byte)PolygonList.C_ToolCount);
			myFileReaders.Add(new DxfFile(this));

			BarButtonItem settings = new BarButtonItem(myBarManager, "DXF import settings...");
			settings.ItemClick += (s, e) => {
				new ImportDXF(myDxfProperties, myHelpSettings).Show(this);
				SaveSettings(DxfSettingsFile, myDxfProperties);
			};
			myFileMenu.AddItem(settings);
			InitSvg();
			InitGlView();
		}

		/// <summary>
		/// One DXF file read: a new DxfReader on a temp file each time; with the settings'
		/// ViewPropertiesDialog its import dialog before (ShowProperties) and the layer dialog
		/// after reading (on the window's thread); the layers' tools and import flags applied,
		/// the unit kept.
		/// </summary>
		private class DxfFile : I_FileReader, I_GrfData {
			private MainForm myForm;
			private DxfReader myReader;
			private Grf5Data myData;

			public DxfFile(MainForm aForm) {
				myForm = aForm;
			}

			public string Name {
				get { return "DXF"; }
			}

			public string FileType {
				get { return "*.dxf"; }
			}

			public string Message {
				get { return myReader == null ? "" : myReader.Message; }
			}

			public long MaxCount {
				get { return myReader == null ? 100 : myReader.MaxCount; }
			}

			public long CurrentCount {
				get { return myReader == null ? 0 : myReader.CurrentCount; }
			}

			public Grf5Data Grf5Data {
				get { return myData; }
			}

			public bool IsThis(string aFile) {
				return new DxfReader(myForm.myDxfProperties, "0", null).IsThis(aFile);
			}

			public void ShowProperties(object aFormObject, HelpSettings aHelpSettings) {
				new DxfReader(myForm.myDxfProperties, "0", null).ShowProperties(aFormObject, aHelpSettings);
			}

			public void Create(string aFile) {
				DxfProperties properties = myForm.myDxfProperties;
				DxfReader reader = new DxfReader(properties, "0", Path.GetTempFileName());
				myReader = reader;
				reader.Create(aFile);
				PolygonList vectors = reader.GetVectors();
				vectors.Init();
				if (properties.ViewPropertiesDialog) {
					myForm.Invoke((MethodInvoker)(() => reader.startLayerDlg()));
					vectors.ChangeToolNumber(properties.ToolSet);
				}
				myData = new Grf5Data() { Vectors = vectors, Drills = new PolygonList(Dimension.Unknown), Unit = properties.Unit, Factor = new PointD4D(1, 1, 1, 1) };
			}
		}
	} // class MainForm
} // namespace RaldaVia
