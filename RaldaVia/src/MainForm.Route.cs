#region using

using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraBars;

using RaldaVia.Help;
using RaldaVia.PolygonRoute.Correction;
using RaldaVia.PolygonRoute.Dialogs;
using RaldaVia.Utility.CNC;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// 017: the Route menu: the tool-radius correction, pocket and route settings dialogs, and the
	/// radius correction of the loaded job's tool paths.
	/// </summary>
	public partial class MainForm {
		private const string RouteSettingsFile = "RouteSettings.xml";

		/// <summary>
		/// The file, in the settings folder, that holds the key of the radius correction: the
		/// user's name encrypted. Without it the correction changes nothing.
		/// </summary>
		internal const string RadiusKeyFile = "RadiusCorrection.key";

		/// <summary>
		/// The correction each Direction of Radius of the selection stands for (right, left, inside
		/// a closed path, outside it), as 017's Radius tells them apart.
		/// </summary>
		private static readonly RadiusType[] SelectedRadiusTypes = { RadiusType.LeftBufferRightDirection, RadiusType.RightBufferLeftDirection, RadiusType.InnerCorrectionLeftDirection, RadiusType.OutlineCorrectionRightDirection };

		private RouteSettings myRouteSettings;
		private HelpSettings myHelpSettings = new HelpSettings();

		private void InitRoute() {
			myRouteSettings = LoadSettings<RouteSettings>(RouteSettingsFile);

			BarSubItem route = new BarSubItem(myBarManager, "Route");
			myMainMenu.AddItem(route);
			route.AddItem(RouteItem("Radius correction...", ShowRadius));
			route.AddItem(RouteItem("Radius correction of G41/G42...", ShowRadiusGCode));
			route.AddItem(RouteItem("Radius of the selection...", ShowRadiusSelected));
			route.AddItem(RouteItem("Pocket of the selection...", ShowPocketSelected));
			route.AddItem(RouteItem("Route...", ShowRoute));
			myToolBar.AddItem(RouteItem("Radius correction", ShowRadius));
		}

		private BarButtonItem RouteItem(string aCaption, Action aAction) {
			BarButtonItem item = new BarButtonItem(myBarManager, aCaption);
			item.ItemClick += (s, e) => aAction();
			return item;
		}

		private static string CultureName {
			get { return Thread.CurrentThread.CurrentUICulture.Name; }
		}

		/// <summary>
		/// The tool paths of the loaded job, or none.
		/// </summary>
		private PolygonList RouteVectors {
			get { return myCncEditor.GetVectors(); }
		}

		/// <summary>
		/// The tools' correction and the route settings; on OK the correction is made.
		/// </summary>
		private void ShowRadius() {
			using (DlgRadius dialog = new DlgRadius(CultureName, RouteVectors, myHelpSettings, true, Text, myRouteSettings.SynchronizeWithDirection)) {
				myRouteSettings.UpdateToDialog(dialog);
				if (dialog.ShowDialog(this) == DialogResult.OK) {
					myRouteSettings.UpdateToSettings(dialog);
					SaveSettings(RouteSettingsFile, myRouteSettings);
					CreateRadiusCorrection("Radius correction", (user, key) => myCncEditor.Edit.Radius.Create(user, key, myRouteSettings));
				}
			}
		}

		private void ShowRadiusGCode() {
			using (DlgRadiusGCode dialog = new DlgRadiusGCode(CultureName, "", RouteVectors, myHelpSettings, true, Text, true)) {
				myRouteSettings.UpdateToDialog(dialog);
				if (dialog.ShowDialog(this) == DialogResult.OK) {
					myRouteSettings.UpdateToSettings(dialog);
					SaveSettings(RouteSettingsFile, myRouteSettings);
					CreateRadiusCorrection("Radius correction", (user, key) => myCncEditor.Edit.Radius.Create(user, key, myRouteSettings));
				}
			}
		}

		/// <summary>
		/// Modeless: each Set takes the settings and corrects the selected polylines by them.
		/// </summary>
		private void ShowRadiusSelected() {
			DlgRadiusSelected dialog = new DlgRadiusSelected(CultureName);
			myRouteSettings.UpdateToDialog(dialog);
			dialog.OnSetRadiusEventHandler += () => {
				myRouteSettings.UpdateToSettings(dialog);
				SaveSettings(RouteSettingsFile, myRouteSettings);
				CreateRadiusCorrection("Radius of the selection", (user, key) => myCncEditor.Edit.Radius.CreateSelected(user, key, myRouteSettings, SelectedRadiusTypes[dialog.Direction], dialog.StartPoint));
			};
			dialog.Show(this);
		}

		private void ShowPocketSelected() {
			DlgPocketSelected dialog = new DlgPocketSelected();
			myRouteSettings.UpdateToDialog(dialog);
			dialog.OnSetPocketEventHandler += () => {
				myRouteSettings.UpdateToSettings(dialog);
				SaveSettings(RouteSettingsFile, myRouteSettings);
				CreateRadiusCorrection("Pocket of the selection", (user, key) => myCncEditor.Edit.Radius.CreateSelected(user, key, myRouteSettings, RadiusType.DynamicRoute, 0));
			};
			dialog.Show(this);
		}

		private void ShowRoute() {
			using (DlgRoute dialog = new DlgRoute(CultureName, myHelpSettings, Text)) {
				myRouteSettings.UpdateToDialog(dialog);
				if (dialog.ShowDialog(this) == DialogResult.OK) {
					myRouteSettings.UpdateToSettings(dialog);
					SaveSettings(RouteSettingsFile, myRouteSettings);
				}
			}
		}

		/// <summary>
		/// Corrects through the editor's Radius (aCreate: the tools' paths or the selection) into
		/// its radius list, with the user's name and key; aJob names it in the status line.
		/// </summary>
		private void CreateRadiusCorrection(string aJob, Func<string, byte[], int> aCreate) {
			string keyFile = Path.Combine(SettingsDirectory, RadiusKeyFile);
			int count;
			try {
				count = aCreate(Environment.UserName, File.Exists(keyFile) ? File.ReadAllBytes(keyFile) : new byte[0]);
			}
			catch (CryptographicException) {
				Status = aJob + ": no valid key";
				return;
			}
			myCncEditor.View.Draw(Editor.View.Drawing.Redraw);
			Status = aJob + ": " + count + " points";
		}
	} // class MainForm
} // namespace RaldaVia
