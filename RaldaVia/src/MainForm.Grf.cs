#region using

using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraBars;

using RaldaVia.Grf4;
using RaldaVia.Grf5;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// 005/008/023: File &gt; Open through the file readers, File &gt; Save as GRF5 / GRF4.
	/// </summary>
	public partial class MainForm {
		/// <summary>
		/// The readers File &gt; Open chooses from: the first whose IsThis accepts the file.
		/// The other formats' parts add theirs. 005's Grf4Reader is not among them: the GRF4
		/// reading of Grf5Reader(true) supersedes it, and its IsThis accepts GRF5 files too.
		/// </summary>
		private List<I_FileReader> myFileReaders = new List<I_FileReader>();

		/// <summary>
		/// The job loaded last.
		/// </summary>
		private Grf5Data myGrfData;

		/// <summary>
		/// The GRF readers and the File menu's Open and Save as items.
		/// </summary>
		private void InitGrf() {
			myFileReaders.Add(new Grf5Reader(false));
			myFileReaders.Add(new Grf5Reader(true));

			BarButtonItem open = new BarButtonItem(myBarManager, "Open...");
			open.ItemClick += (s, e) => {
				using (OpenFileDialog dialog = new OpenFileDialog()) {
					dialog.Filter = string.Join("|", myFileReaders.ConvertAll(r => r.Name + " (" + r.FileType + ")|" + r.FileType).ToArray()) + "|*.*|*.*";
					if (dialog.ShowDialog(this) == DialogResult.OK) {
						OpenFile(dialog.FileName);
					}
				}
			};
			myFileMenu.AddItem(open);
			BarButtonItem saveGrf5 = new BarButtonItem(myBarManager, "Save as GRF5...");
			saveGrf5.ItemClick += (s, e) => SaveAs("*.grf5", f => new Grf5Writer(f, myGrfData));
			myFileMenu.AddItem(saveGrf5);
			BarButtonItem saveGrf4 = new BarButtonItem(myBarManager, "Save as GRF4...");
			saveGrf4.ItemClick += (s, e) => SaveAs("*.grf4", f => new Grf4Writer(f, GetGrf4Data()));
			myFileMenu.AddItem(saveGrf4);
		}

		/// <summary>
		/// Reads aFile with the reader that takes it, on a worker thread while the status line
		/// shows the progress, and hands the data on.
		/// </summary>
		internal void OpenFile(string aFile) {
			I_FileReader reader = myFileReaders.Find(r => r.IsThis(aFile));
			if (reader == null) {
				Status = "No reader takes " + aFile;
				return;
			}
			reader.ShowProperties(this, myHelpSettings);
			Exception error = null;
			Thread worker = new Thread(() => {
				try {
					reader.Create(aFile);
				}
				catch (Exception exception) {
					error = exception;
				}
			});
			worker.Start();
			while (!worker.Join(50)) {
				Status = reader.Name + ": " + reader.CurrentCount * 100 / Math.Max(1, reader.MaxCount) + " %";
				Application.DoEvents();
			}
			if (error != null) {
				Status = reader.Name + ": " + error.Message;
				return;
			}
			I_CncData data = reader as I_CncData;
			if (data != null) {
				data.GetVectors().Init();
			}
			SetGrfData(data == null ? ((I_GrfData)reader).Grf5Data : new Grf5Data() { Vectors = data.GetVectors(), Drills = data.GetDrills() ?? new PolygonList(), Factor = new PointD4D(1, 1, 1, 1), Unit = reader == myHpglReader ? myHpglProperties.Unit : 1 }, aFile);
		}

		/// <summary>
		/// Takes the loaded job: the editor shows it and the status line sums it up.
		/// </summary>
		private void SetGrfData(Grf5Data aGrfData, string aFile) {
			myGrfData = aGrfData;
			myEditorSettings.Unit = aGrfData.Unit;
			// GRF5 files carry the material; GRF4 and the other readers don't, so their job takes
			// the editor's.
			if (aGrfData.MaterialSize != null) {
				myEditorSettings.Material.Size = aGrfData.MaterialSize;
				myEditorSettings.Material.Name = aGrfData.MaterialName;
				myEditorSettings.Material.Color = aGrfData.MarterialColor;
			}
			else {
				aGrfData.MaterialSize = myEditorSettings.Material.Size;
				aGrfData.MaterialName = myEditorSettings.Material.Name;
				aGrfData.MarterialColor = myEditorSettings.Material.Color;
			}
			myCncEditor.SetData(aGrfData.Vectors, aGrfData.Drills, aGrfData.RadiusCorrection);
			List<Txx> tools = aGrfData.Vectors.ActiveTools;
			Status = aFile + ": " + aGrfData.Vectors.GetCount() + " vectors, " + aGrfData.Drills.GetCount() + " drills, tools " + string.Join(", ", tools.ConvertAll(t => "T" + t.T).ToArray());
		}

		/// <summary>
		/// The loaded job in the GRF4 layout: the zero point without its B axis.
		/// </summary>
		private Grf4Data GetGrf4Data() {
			Grf4Data data = new Grf4Data();
			data.Vectors = myGrfData.Vectors;
			data.Drills = myGrfData.Drills;
			data.RadiusCorrection = myGrfData.RadiusCorrection;
			data.Factor = myGrfData.Factor;
			data.Offset = myGrfData.MaterialOffset;
			data.Unit = myGrfData.Unit;
			data.Zero = new PointD4D(myGrfData.Zero.X, myGrfData.Zero.Y, myGrfData.Zero.Z, myGrfData.Zero.A);
			return data;
		}

		/// <summary>
		/// Saves the loaded job with the writer aWriter makes for the file the user names.
		/// </summary>
		private void SaveAs(string aFileType, Func<string, I_FileWriter> aWriter) {
			if (myGrfData == null) {
				Status = "No job loaded";
				return;
			}
			using (SaveFileDialog dialog = new SaveFileDialog()) {
				dialog.Filter = aFileType + "|" + aFileType;
				if (dialog.ShowDialog(this) == DialogResult.OK) {
					I_FileWriter writer = aWriter(dialog.FileName);
					writer.Save();
					Status = writer.Saved ? "Saved " + dialog.FileName : "Not saved: " + writer.Message;
				}
			}
		}
	} // class MainForm
} // namespace RaldaVia
