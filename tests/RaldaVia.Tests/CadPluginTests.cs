using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using RaldaVia.Cad;
using RaldaVia.DXF;
using RaldaVia.Editor;
using RaldaVia.Grf5;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;
using Selmerex.Litecad;
using Xunit;

namespace RaldaVia.Tests {
	/// <summary>
	/// The CAD program (019/021), its pipe to the main window and the plug-ins (020). Each test
	/// that shows the CAD program keeps a main window serving the pipe until it is closed, as the
	/// CAD program connects on its own.
	/// </summary>
	public class CadPluginTests {
		private const string C_Dxf = "0\nSECTION\n2\nHEADER\n9\n$ACADVER\n1\nAC1009\n0\nENDSEC\n0\nSECTION\n2\nTABLES\n0\nTABLE\n2\nLAYER\n0\nLAYER\n2\n0\n70\n0\n62\n7\n0\nLAYER\n2\nContour\n70\n4\n62\n-1\n"
			+ "0\nENDTAB\n0\nENDSEC\n0\nSECTION\n2\nENTITIES\n0\nLINE\n8\nContour\n10\n0\n20\n0\n11\n100\n21\n0\n0\nLINE\n8\nContour\n10\n100\n20\n0\n11\n100\n21\n50\n"
			+ "0\nCIRCLE\n8\nDrill\n10\n50\n20\n25\n40\n5\n0\nENDSEC\n0\nEOF\n";

		static CadPluginTests() {
			MainForm.SettingsDirectory = Path.Combine(Path.GetTempPath(), "raldavia-cad-tests");
			Directory.CreateDirectory(MainForm.SettingsDirectory);
			// A DXF the pipe hands on is read without the layer dialog after its import dialog.
			using (StreamWriter writer = new StreamWriter(Path.Combine(MainForm.SettingsDirectory, "DxfProperties.xml"))) {
				new XmlSerializer(typeof(DxfProperties)).Serialize(writer, new DxfProperties { ViewPropertiesDialog = false });
			}
			Directory.CreateDirectory(new C_Cad().ConfigDirectory);
		}

		private static string TempFile(string aExtension, string aText) {
			string file = Path.Combine(Path.GetTempPath(), "cad-" + Guid.NewGuid().ToString("N") + aExtension);
			File.WriteAllText(file, aText);
			return file;
		}

		/// <summary>
		/// Pumps the UI until aDone holds, at most aMilliseconds.
		/// </summary>
		private static bool WaitFor(Func<bool> aDone, int aMilliseconds = 10000) {
			Stopwatch watch = Stopwatch.StartNew();
			while (!aDone()) {
				if (watch.ElapsedMilliseconds > aMilliseconds) {
					return false;
				}
				Application.DoEvents();
				Thread.Sleep(20);
			}
			return true;
		}

		/// <summary>
		/// Runs aTest with a main window shown; letting it go ends its pipe, after the editor's
		/// redraw is ended, as the window's close does. The pointer is kept off the window, whose
		/// editor shows the pointer's place in the status line.
		/// </summary>
		private static void WithMain(Action<MainForm> aTest) {
			Cursor.Position = new Point(Screen.PrimaryScreen.Bounds.Right - 1, Screen.PrimaryScreen.Bounds.Bottom - 1);
			using (MainForm main = new MainForm()) {
				main.Show();
				try {
					aTest(main);
				}
				finally {
					main.Controls.OfType<CncEditor>().Single().View.KillThreadRedraw();
				}
			}
		}

		/// <summary>
		/// The bar item of a form's bars and menus that aMatch picks.
		/// </summary>
		private static BarItem Item(Control aForm, Func<BarItem, bool> aMatch) {
			IEnumerable<ToolStripItem> items = Strips(aForm).SelectMany(s => Items(s.Items));
			return items.Select(i => (i.Tag as BarItemLink)?.Item).First(i => i != null && aMatch(i));
		}

		private static IEnumerable<ToolStrip> Strips(Control aControl) {
			return aControl.Controls.Cast<Control>().SelectMany(c => c is ToolStrip ? new[] { (ToolStrip)c } : Strips(c));
		}

		private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection aItems) {
			return aItems.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? Items(((ToolStripDropDownItem)i).DropDownItems) : new ToolStripItem[0]));
		}

		/// <summary>
		/// Loads a DXF file into the CAD program's drawing, as its File &gt; Open does once the
		/// engine's file dialog has named it.
		/// </summary>
		private static CADControl Load(DlgCad aCad, string aFile) {
			CADControl control = aCad.Controls.OfType<CADControl>().Single();
			int hDrw = (int)typeof(CADControl).GetField("myhDrw", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
			Assert.True(Lcad.DrwLoad(hDrw, aFile, IntPtr.Zero, 0));
			return control;
		}

		/// <summary>
		/// Clicks a bar item that opens a modal dialog; aShown reads the dialog and closes it.
		/// </summary>
		private static void ClickDialog<T>(DlgCad aCad, string aItem, Action<T> aShown) where T : Form {
			aCad.BeginInvoke(new Action(() => {
				T dialog = Application.OpenForms.OfType<T>().Single();
				aShown(dialog);
				dialog.Close();
			}));
			Item(aCad, i => i.Name == aItem).PerformClick();
		}

		private static string WriteGrf5() {
			Grf5Data data = new Grf5Data();
			data.Vectors = new PolygonList();
			Polygon start = new Polygon(0, 0, 5, 1);
			start.SetUp();
			data.Vectors.List.Add(start.ToByteArray());
			data.Vectors.List.Add(new Polygon(10, 20, -1, 1).ToByteArray());
			data.Vectors.ActiveTools.Add(new Txx(1));
			data.MaterialSize = new PointD3D(100, 70, 40);
			string file = TempFile(".grf5", "");
			Grf5Writer writer = new Grf5Writer(file, data);
			writer.Save();
			Assert.True(writer.Saved, writer.Message);
			return file;
		}

		[Fact]
		public void CadProgramLoadsADrawingShowsItsLayersAndAboutAndSavesItsConfigAtClose() {
			string configFile = new C_Cad().ConfigDirectory + C_Cad.SettingsFile;
			File.Delete(configFile);
			WithMain(main => {
				DlgCad cad = new DlgCad(CADControlConfig.Load(configFile));
				cad.Show();
				CADControl control = Load(cad, TempFile(".dxf", C_Dxf));
				Assert.Equal(3, control.Elements);

				List<string> layers = null;
				ClickDialog<DlgLayers>(cad, "barButtonItemLayers", d => layers = ((TreeList)d.Controls.Find("treeListLayers", true)[0]).Nodes
					.Select(n => n.GetValue("Name") + " " + n.GetValue("Visible") + " " + n.GetValue("Lock")).ToList());
				Assert.Equal(new[] { "0 True False", "Contour False True", "Drill True False" }, layers);
				string version = null;
				ClickDialog<DlgAbout>(cad, "barButtonItemAbout", d => version = d.Controls.Find("labelControlVerNumber", true)[0].Text);
				Assert.Equal(Lcad.PropGetStr(0, 2), version);

				Item(cad, i => i.Name == "barButtonItemGrid").PerformClick();
				cad.Close();
				Assert.False(CADControlConfig.Load(configFile).GridView);
				Assert.Equal(600, CADControlConfig.Load(configFile).AxisXLength);
			});
		}

		[Fact]
		public void MillHandsTheDrawingToTheMainWindowThroughThePipe() {
			string drawing = new C_Cad().ConfigDirectory + C_Cad.CadDrawing;
			File.Delete(drawing);
			WithMain(main => {
				DlgCad cad = new DlgCad(new CADControlConfig());
				cad.Show();
				string file = TempFile(".dxf", C_Dxf);
				Load(cad, file);
				BarItem mill = Item(cad, i => i.Name == "barButtonItemMill");
				// The DXF import dialog that opening the file shows is taken as it is.
				System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
				answer.Tick += (s, e) => Application.OpenForms.OfType<DlgImportDxf>().ToList().ForEach(d => d.DialogResult = DialogResult.OK);
				answer.Start();
				// The CAD program connects on a thread of its own and drops what it sends before.
				bool shown = false;
				for (int i = 0; i < 5 && !shown; i++) {
					mill.PerformClick();
					shown = WaitFor(() => main.Status.StartsWith(drawing + ": "), 2000);
				}
				answer.Stop();
				Assert.True(shown, main.Status);
				Assert.Contains(" vectors", main.Status);
				Assert.Equal(C_Dxf, File.ReadAllText(drawing));
				cad.Close();
			});
		}

		[Fact]
		public void ExamplePluginIsListedAndRunOnTheLoadedJob() {
			string folder = Path.Combine(Path.GetTempPath(), "plugins-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			File.Copy(Path.Combine(Path.GetDirectoryName(typeof(CadPluginTests).Assembly.Location), "ExamplePlugin.dll"), Path.Combine(folder, "ExamplePlugin.dll"));
			File.WriteAllText(Path.Combine(folder, "Readme.dll"), "no assembly");
			MainForm.PluginDirectory = folder;
			WithMain(main => {
				BarSubItem menu = (BarSubItem)Item(main, i => i.Caption == "Plug-ins");
				Assert.Equal(new[] { "Move X - Moves the tool paths 10 along X" }, menu.ItemLinks.Select(l => l.Item.Caption));
				BarItem plugin = menu.ItemLinks[0].Item;
				plugin.PerformClick();
				Assert.Equal("No job loaded", main.Status);

				string grf5 = WriteGrf5();
				PipeClient pipe = new PipeClient("cncGraF PRO");
				pipe.Connect();
				pipe.Send("1," + grf5);
				Assert.True(WaitFor(() => main.Status.StartsWith(grf5 + ": 2 vectors")), main.Status);
				pipe.Close();

				plugin.PerformClick();
				Assert.Equal("Move X: 2 vectors", main.Status);
				Grf5Data data = (Grf5Data)typeof(MainForm).GetField("myGrfData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
				Assert.Equal(new[] { 10f, 20f }, data.Vectors.List.Select(p => new Polygon(p).X));
			});
		}

		[Fact]
		public void PipePassesOverOtherLinesAndServesTheNextCadProgram() {
			string grf5 = WriteGrf5();
			string other = TempFile(".xyz", "");
			WithMain(main => {
				PipeClient first = new PipeClient("cncGraF PRO");
				first.Connect();
				first.Send("1," + other);
				Assert.True(WaitFor(() => main.Status == "No reader takes " + other), main.Status);
				first.Send("2," + grf5);
				Assert.False(WaitFor(() => main.Status != "No reader takes " + other, 500), main.Status);
				first.Close();

				PipeClient next = new PipeClient("cncGraF PRO");
				next.Connect();
				next.Send("1," + grf5);
				Assert.True(WaitFor(() => main.Status.StartsWith(grf5 + ": 2 vectors")), main.Status);
				next.Close();
			});
		}

		[Fact]
		public void LayersAddTakesTheFirstFreeNameAndSetMakesItCurrent() {
			int hDrw = Lcad.CreateDrawing();
			Assert.True(Lcad.DrwLoad(hDrw, TempFile(".dxf", C_Dxf.Replace("Drill", "Layer1")), IntPtr.Zero, 0));
			using (DlgLayers dialog = new DlgLayers(hDrw)) {
				dialog.Show();
				TreeList list = (TreeList)dialog.Controls.Find("treeListLayers", true)[0];
				((SimpleButton)dialog.Controls.Find("simpleButtonAdd", true)[0]).PerformClick();
				TreeListNode added = list.Nodes[3];
				Assert.Equal("Layer2", added.GetValue("Name"));
				added.Selected = true;
				((SimpleButton)dialog.Controls.Find("simpleButtonSet", true)[0]).PerformClick();
				Assert.Equal((int)added.GetValue("Handle"), Lcad.PropGetHandle(hDrw, 511));
			}
		}

		[Fact]
		public void CopyIsHandedOnAfterItsSaveAlsoWhenAnEarlierCopyHadNoHandler() {
			string drawing = new C_Cad().ConfigDirectory + C_Cad.CadDrawing;
			WithMain(main => {
				DlgCad cad = new DlgCad(new CADControlConfig());
				cad.Show();
				// As the Mill does: a copy with no handler, then one with the handler.
				CADControl control = Load(cad, TempFile(".dxf", C_Dxf));
				control.SaveAsCopy(drawing);
				Load(cad, TempFile(".dxf", C_Dxf.Replace("Drill", "Holes")));
				string handedOn = null;
				control.OnFileSavedAsCopy += s => handedOn ??= File.ReadAllText(drawing);
				control.SaveAsCopy(drawing);
				Assert.Contains("Holes", handedOn);
				cad.Close();
			});
		}
	}
}
