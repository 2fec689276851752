#region using

using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

using DevExpress.XtraBars;

using RaldaVia.Din66025;
using RaldaVia.Utility.CNC;

using TxtEditor;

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

			BarButtonItem editor = new BarButtonItem(myBarManager, "G-code text editor...");
			editor.ItemClick += (s, e) => {
				try {
					ShowTxtEditor();
				}
				catch (Exception exception) {
					// WPF is missing under Mono: the window cannot open there.
					Status = "G-code text editor: " + exception.Message;
				}
			};
			myFileMenu.AddItem(editor);
		}

		/// <summary>
		/// 009's TextControl (WPF) in an ElementHost, in a window of its own: the DIN 66025 file
		/// the user picks, with G-code highlighting; File &gt; Save writes it back. A method of
		/// its own so that the WPF assemblies load only when the editor opens.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowTxtEditor() {
			string file;
			using (OpenFileDialog dialog = new OpenFileDialog()) {
				dialog.Filter = myDin66025Reader.Name + " (" + myDin66025Reader.FileType + ")|" + myDin66025Reader.FileType + "|*.*|*.*";
				if (dialog.ShowDialog(this) != DialogResult.OK) {
					return;
				}
				file = dialog.FileName;
			}
			TextControl text = new TextControl();
			text.LoadDIN66025Language();
			text.Load(file);

			Form window = new Form();
			window.Text = file;
			window.Size = new System.Drawing.Size(800, 600);
			ElementHost host = new ElementHost();
			host.Dock = DockStyle.Fill;
			host.Child = text;
			window.Controls.Add(host);
			MenuStrip menu = new MenuStrip();
			ToolStripMenuItem save = new ToolStripMenuItem("Save");
			save.Click += (s, e) => text.Save();
			menu.Items.Add(new ToolStripMenuItem("File", null, save));
			window.Controls.Add(menu);
			window.Show(this);
		}
	} // class MainForm
} // namespace RaldaVia
