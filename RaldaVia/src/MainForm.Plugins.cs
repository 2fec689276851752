#region using

using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using cncGraF.iPlugin;
using DevExpress.XtraBars;

using RaldaVia.SMC5D.Basics;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.CNC.Info;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// 020: the plug-ins. The Plug-ins menu lists each IPlugin of the assemblies in the plug-in
	/// folder (Name - Description); an item runs it on the current drawing and applies its result.
	/// </summary>
	public partial class MainForm {
		/// <summary>
		/// The folder of the plug-in assemblies, beside the program; each plug-in keeps its
		/// settings in the settings folder's Plugins.
		/// </summary>
		public static string PluginDirectory = Path.Combine(Application.StartupPath, "Plugins");

		/// <summary>
		/// Handed to every plug-in, which fills it as it likes.
		/// </summary>
		private MachInfo myMachInfo = new MachInfo();

		private void InitPlugins() {
			BarSubItem menu = new BarSubItem(myBarManager, "Plug-ins");
			myMainMenu.AddItem(menu);
			foreach (IPlugin plugin in LoadPlugins(PluginDirectory)) {
				IPlugin run = plugin;
				BarButtonItem item = new BarButtonItem(myBarManager, plugin.Name + " - " + plugin.Description);
				item.ItemClick += (s, e) => RunPlugin(run);
				menu.AddItem(item);
			}
		}

		/// <summary>
		/// One of each public IPlugin class of the assemblies (*.dll) in aDirectory; an assembly
		/// that can't be loaded is passed over.
		/// </summary>
		private static List<IPlugin> LoadPlugins(string aDirectory) {
			List<IPlugin> plugins = new List<IPlugin>();
			if (!Directory.Exists(aDirectory)) {
				return plugins;
			}
			foreach (string file in Directory.GetFiles(aDirectory, "*.dll")) {
				try {
					foreach (Type type in Assembly.LoadFrom(file).GetExportedTypes()) {
						if (typeof(IPlugin).IsAssignableFrom(type) && type.IsClass && !type.IsAbstract) {
							plugins.Add((IPlugin)Activator.CreateInstance(type));
						}
					}
				}
				catch (Exception exception) when (exception is BadImageFormatException || exception is IOException || exception is TypeLoadException) {
				}
			}
			return plugins;
		}

		/// <summary>
		/// Runs aPlugin on the editor's tool paths of the loaded job with the machine's Connector,
		/// then applies its result: changed tool paths are shown whole, a refresh redraws the editor, a file is
		/// opened, a job started.
		/// </summary>
		private void RunPlugin(IPlugin aPlugin) {
			if (myGrfData == null) {
				Status = "No job loaded";
				return;
			}
			string configDirectory = Path.Combine(SettingsDirectory, "Plugins");
			Directory.CreateDirectory(configDirectory);
			PolygonList vectors = myCncEditor.GetVectors();
			int tool = vectors.ActiveTools.Count > 0 ? vectors.ActiveTools[0].T : 0;
			PluginResult result = aPlugin.Execute(new PluginArgs(myConnector, PluginDirectory, configDirectory, vectors, myCncEditor.GetRadius(),
				tool, myGrfData.Unit, myGrfData.Factor, false, "", myMachInfo, new List<Connector>()));
			if (result.IsPolygonListChanged || result.RefreshView) {
				myCncEditor.View.Draw(result.IsPolygonListChanged ? Editor.View.Drawing.ZoomAll : Editor.View.Drawing.Redraw);
				Status = aPlugin.Name + ": " + vectors.GetCount() + " vectors";
			}
			if (!string.IsNullOrEmpty(result.LoadFile)) {
				OpenFile(result.LoadFile);
			}
			if (result.StartJob) {
				RunSMC5DStepFile(RunSMC5DJob);
			}
		}
	} // class MainForm
} // namespace RaldaVia
