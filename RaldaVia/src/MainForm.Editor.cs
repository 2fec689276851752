#region using

using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using RaldaVia.Editor;
using RaldaVia.Editor.Edit;
using RaldaVia.Editor.Selector;
using RaldaVia.Editor.Settings;
using RaldaVia.Editor.View;
using RaldaVia.Material;
using RaldaVia.Tool;
using RaldaVia.Tool.Settings;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// 022/001/002: the CncEditor fills the window between the bars and the status line; the
	/// View menu zooms and colours, the Edit menu reaches the editing tools, the positions, the
	/// area check and the material and tool libraries.
	/// </summary>
	public partial class MainForm {
		private const string EditorSettingsFile = "EditorSettings.xml";
		private const string MaterialFile = "Materials.xml";
		private const string ToolFile = "Tools.xml";

		private EditorSettings myEditorSettings;
		private CncEditor myCncEditor;
		/// <summary>
		/// Set by Edit &gt; Insert selection: the next click places it.
		/// </summary>
		private bool myInsertOn;
		/// <summary>
		/// The last click on the editor in mm: where the positions are set.
		/// </summary>
		private PointF myClickMM;
		/// <summary>
		/// The press went to the capture rectangle, so the release ends it.
		/// </summary>
		private bool myCaptureDown;

		/// <summary>
		/// Creates the editor with the saved settings, wires the picture box, scroll bars and
		/// resize to it, and puts the View and Edit menus on the bar.
		/// </summary>
		private void InitEditor() {
			myEditorSettings = LoadSettings<EditorSettings>(EditorSettingsFile);
			myCncEditor = new CncEditor(myEditorSettings);
			myCncEditor.Dock = DockStyle.Fill;
			Controls.Add(myCncEditor);
			// First in the z-order, so it is docked last and takes what the bars leave.
			myCncEditor.BringToFront();

			PictureBox box = myCncEditor.PictureBox;
			box.MouseDown += EditorMouseDown;
			box.MouseUp += (s, e) => {
				if (myCaptureDown) {
					myCaptureDown = false;
					EditorMouseCapture(e);
				}
			};
			box.MouseMove += EditorMouseMove;
			box.Resize += (s, e) => myCncEditor.View.Draw(Drawing.Redraw);
			box.Paint += (s, e) => myCncEditor.View.VHScrollBar.Update();
			// A scroll bar's value is the screen point that goes to the middle of the view.
			myCncEditor.HScrollBar.Scroll += (s, e) => {
				myCncEditor.View.VHScrollBar.SetXPosition(e.NewValue);
				myCncEditor.View.Draw(Drawing.ZoomPanX, new PointF(e.NewValue, 0));
			};
			myCncEditor.VScrollBar.Scroll += (s, e) => {
				myCncEditor.View.VHScrollBar.SetYPosition(e.NewValue);
				myCncEditor.View.Draw(Drawing.ZoomPanY, new PointF(0, e.NewValue));
			};
			myCncEditor.OnEditorEventHandler += (s, e) => Status = "Editor: " + e.Status;

			BarSubItem view = myViewMenu;
			AddEditorItem(view, "Zoom all", () => myCncEditor.View.Draw(Drawing.ZoomAll));
			AddEditorItem(view, "Zoom machine", () => myCncEditor.View.Draw(Drawing.ZoomMachine));
			AddEditorItem(view, "Zoom material", () => myCncEditor.View.Draw(Drawing.ZoomMaterial));
			AddEditorItem(view, "Zoom window", () => myCncEditor.View.SetZoomWindow());
			AddEditorItem(view, "Zoom in", () => myCncEditor.View.Draw(Drawing.ZoomPlus));
			AddEditorItem(view, "Zoom out", () => myCncEditor.View.Draw(Drawing.ZoomMinus));
			AddEditorItem(view, "Colours per tool", () => { myCncEditor.View.SetToolColor(); myCncEditor.View.Redraw(); });
			AddEditorItem(view, "One colour", () => { myCncEditor.View.SetColor(Color.Yellow.ToArgb()); myCncEditor.View.Redraw(); });

			BarSubItem edit = new BarSubItem(myBarManager, "Edit");
			myMainMenu.AddItem(edit);
			CncEdit tools = myCncEditor.Edit;
			AddEditorItem(edit, "Undo", () => tools.Undo.Back());
			AddEditorItem(edit, "Redo", () => tools.Undo.Redo());
			AddEditorItem(edit, "Select all (rectangle)", () => tools.SelectorRectPreparer.SetOn(SelectorMode.All));
			AddEditorItem(edit, "Select vectors (rectangle)", () => tools.SelectorRectPreparer.SetOn(SelectorMode.Vectors));
			AddEditorItem(edit, "Select drills (rectangle)", () => tools.SelectorRectPreparer.SetOn(SelectorMode.Drills));
			AddEditorItem(edit, "Select polylines (rectangle)", () => tools.SelectorRectPreparer.SetOn(SelectorMode.Polygons));
			AddEditorItem(edit, "Select by point", () => tools.SelectorRectPreparer.SetOn(SelectorMode.Point));
			AddEditorItem(edit, "End selection", () => tools.SelectorRectPreparer.DisableSelector());
			AddEditorItem(edit, "Drag copies (on/off)", () => {
				if (tools.SelectorRectPreparer.CopyModus) { tools.SelectorRectPreparer.SetMoveModus(); } else { tools.SelectorRectPreparer.SetCopyModus(); }
			});
			AddEditorItem(edit, "Delete selected", () => tools.Del.DelAllSelected(true));
			AddEditorItem(edit, "Copy as grid...", () => {
				double[] v = AskNumbers("Copy as grid", new[] { "Distance X (mm)", "Distance Y (mm)", "Copies X", "Copies Y" }, new double[] { 10, 10, 2, 1 });
				if (v != null) {
					tools.Copier.CopyAll(new PointF((float)v[0], (float)v[1]), new Point((int)v[2], (int)v[3]), false, new CopierProperties(), 0, false);
				}
			});
			AddEditorItem(edit, "Mirror on X axis", () => tools.Mirror.MirrorAll(true));
			AddEditorItem(edit, "Mirror on Y axis", () => tools.Mirror.MirrorAll(false));
			AddEditorItem(edit, "Move to zero point", () => { tools.Move.SetVectorsToZeroPoint(0, 0, true); tools.Move.SetDrillsToZeroPoint(0, 0, false); });
			AddEditorItem(edit, "Move to material", () => tools.Move.SetAllToMaterial(0, 0));
			AddEditorItem(edit, "Move to area", () => tools.Move.SetAllToArea(0, 0, true));
			AddEditorItem(edit, "Move to centre of material", () => tools.Move.SetAllToCentre(true));
			AddEditorItem(edit, "Move relative...", () => {
				double[] v = AskNumbers("Move relative", new[] { "X (mm)", "Y (mm)" }, new double[] { 0, 0 });
				if (v != null) {
					tools.Move.MoveAllRelative(v[0] / myEditorSettings.Unit, v[1] / myEditorSettings.Unit, true);
				}
			});
			AddEditorItem(edit, "Insert selection at click", () => {
				PolygonList vectors = tools.SelectorRectPreparer.SelectedVectorList;
				PolygonList list = (PolygonList)(vectors.List.Count > 0 ? vectors : tools.SelectorRectPreparer.SelectedDrillList).Clone();
				tools.Insert.AddToSet(list, vectors.List.Count > 0 ? DataType.Vectors : DataType.Drills);
				myInsertOn = list.List.Count > 0;
				Status = myInsertOn ? "Click where the selection goes" : "Nothing selected";
			});
			AddEditorItem(edit, "Drill converter...", () => tools.DrillConverter.Start());
			AddEditorItem(edit, "Bridges...", () => tools.Bridge.Start());
			AddEditorItem(edit, "Work sequence of a tool...", () => tools.WorkSequencing.Start());
			AddEditorItem(edit, "Move polylines in the sequence...", () => tools.WorkPolySequencing.Start("Click the polylines to move, then where they go", "First polyline", "Last polyline"));
			AddEditorItem(edit, "Polyline to the start...", () => tools.WorkPolyStartEndSequencing.Start("To the start", "Click the polyline to work first", "First", true));
			AddEditorItem(edit, "Polyline to the end...", () => tools.WorkPolyStartEndSequencing.Start("To the end", "Click the polyline to work last", "Last", false));
			AddEditorItem(edit, "Show work sequence...", () => tools.ShowWorkSequencing.Start());
			AddEditorItem(edit, "Lead-in/out...", () => tools.SetInOut.Start());
			AddEditorItem(edit, "Start points...", () => {
				// The editor keeps one dialog, so closing it only hides it.
				tools.StartPoint.FormClosing -= HideOnClose;
				tools.StartPoint.FormClosing += HideOnClose;
				tools.StartPoint.Owner = this;
				tools.StartPoint.Show();
			});
			AddEditorItem(edit, "Zero point at last click", () => SetEditorPosition(PositionType.Zero));
			AddEditorItem(edit, "Park position at last click", () => SetEditorPosition(PositionType.Park));
			AddEditorItem(edit, "Measure position at last click", () => SetEditorPosition(PositionType.Measure));
			AddEditorItem(edit, "Check areas", () => Status = "Drawing in material: " + tools.AreaControl.IsDrawInMaterial() + ", material in machine area: " + tools.AreaControl.IsMaterialInArea());
			AddEditorItem(edit, "Material library...", () => ShowMaterialLibrary());
			AddEditorItem(edit, "Tool library...", () => ShowToolLibrary());
		}

		/// <summary>
		/// A menu item that runs aAction and redraws the editor.
		/// </summary>
		private void AddEditorItem(BarSubItem aMenu, string aCaption, Action aAction) {
			BarButtonItem item = new BarButtonItem(myBarManager, aCaption);
			item.ItemClick += (s, e) => {
				aAction();
				myCncEditor.View.Redraw();
			};
			aMenu.AddItem(item);
		}

		private static void HideOnClose(object sender, FormClosingEventArgs e) {
			if (e.CloseReason == CloseReason.UserClosing) {
				e.Cancel = true;
				((Form)sender).Hide();
			}
		}

		/// <summary>
		/// A click goes to the tool whose mode is on (bridges, sequencing, lead-in/out, insert);
		/// else it is a corner of the capture rectangle or starts/ends moving the selection.
		/// </summary>
		private void EditorMouseDown(object sender, MouseEventArgs e) {
			CncEdit edit = myCncEditor.Edit;
			myCncEditor.Mouse = e.Location;
			myClickMM = myCncEditor.Calculation.GetPointFFromScreenToMM(e.X, e.Y);
			if (e.Button != MouseButtons.Left) {
				EditorMouseCapture(e);
			} else if (myInsertOn) {
				myInsertOn = false;
				edit.Insert.Set(e.X, e.Y);
			} else if (edit.Bridge.IsOn()) {
				edit.Bridge.NextSet(e.Location);
			} else if (edit.WorkSequencing.IsOn()) {
				edit.WorkSequencing.NextSelect(e.Location);
			} else if (edit.WorkPolySequencing.IsOn()) {
				edit.WorkPolySequencing.NextSelect(e.Location);
			} else if (edit.WorkPolyStartEndSequencing.IsOn()) {
				edit.WorkPolyStartEndSequencing.NextSelect(e.Location);
			} else if (edit.SetInOut.IsOn()) {
				edit.SetInOut.NextSet(e.Location);
			} else if (edit.SelectorRectPreparer.SelectedMode == SelectorMode.Point) {
				PointD point = myCncEditor.Calculation.GetPointFFromScreenToFile(myEditorSettings.Unit, myEditorSettings.Factor.GetSelectedFactorXY(), e.X, e.Y);
				edit.SelectorPointPreparer.Select(point, false);
				myCncEditor.View.Redraw();
			} else if (edit.SelectorRectPreparer.Enabled) {
				// A press in the selection starts moving (in its centre: rotating), the next one
				// puts it down; a press outside drops it.
				if (edit.SelectorRectPreparer.DownSelected()) {
					myCncEditor.View.Redraw();
				}
			} else {
				myCaptureDown = true;
				EditorMouseCapture(e);
			}
		}

		/// <summary>
		/// Press and release span the capture rectangle: a zoom window or a selection.
		/// </summary>
		private void EditorMouseCapture(MouseEventArgs e) {
			MouseCapture capture = myCncEditor.View.MouseCapture;
			if (myCncEditor.PictureBox.Image == null || !capture.IsCaptured) {
				return;
			}
			using (Graphics graphics = myCncEditor.PictureBox.CreateGraphics()) {
				if (!capture.CreateMouseCapture(myCncEditor.PictureBox, graphics, e)) {
					return;
				}
			}
			if (myCncEditor.View.IsZoomWindow) {
				myCncEditor.View.SetMaxMinMouseCapture(capture);
				myCncEditor.View.DelZoomWindow();
				myCncEditor.View.Draw(Drawing.ZoomWindow);
			} else {
				myCncEditor.Edit.SelectorRectPreparer.Select(capture);
				myCncEditor.View.Redraw();
			}
		}

		/// <summary>
		/// The mouse position in the status line, the capture rectangle and the dragged selection.
		/// </summary>
		private void EditorMouseMove(object sender, MouseEventArgs e) {
			myCncEditor.Mouse = e.Location;
			if (myCncEditor.PictureBox.Image != null) {
				using (Graphics graphics = myCncEditor.PictureBox.CreateGraphics()) {
					myCncEditor.View.MouseCapture.MoveMouseCapture(myCncEditor.PictureBox, graphics, e);
				}
			}
			myCncEditor.View.SelectorDrawing.Move(e.Location);
			myCncEditor.View.SelectorDrawing.Rotate(e.Location);
			myCncEditor.View.CursorLook.SetCursorLook();
			Status = myCncEditor.View.GetCoordinats(e.Location);
		}

		/// <summary>
		/// Stores a zero, park or measure position at the last click and uses it.
		/// </summary>
		private void SetEditorPosition(PositionType aType) {
			myCncEditor.Edit.Positions.Save(new Position(aType, myClickMM.X, myClickMM.Y, 0, 0, aType.ToString(), true));
			Status = aType + " at X " + myClickMM.X.ToString("0.###") + " Y " + myClickMM.Y.ToString("0.###");
		}

		/// <summary>
		/// The material library in a window of its own: a picked material becomes the editor's.
		/// </summary>
		private void ShowMaterialLibrary() {
			Form form = new Form();
			form.Text = "Material library";
			form.Size = new Size(560, 360);
			MaterialFormControl control = new MaterialFormControl();
			control.Dock = DockStyle.Fill;
			control.LoadMaterial(Path.Combine(SettingsDirectory, MaterialFile));
			control.MaterialSelected += m => {
				SetEditorMaterial(m);
				form.Close();
			};
			Button add = new Button() { Text = "Add the editor's material", Dock = DockStyle.Bottom };
			add.Click += (s, e) => control.AddMaterial(new Material.Material() {
				Name = myEditorSettings.Material.Name, Argb = myEditorSettings.Material.Color,
				X = (decimal)myEditorSettings.Material.Size.X, Y = (decimal)myEditorSettings.Material.Size.Y, Z = (decimal)myEditorSettings.Material.Size.Z
			});
			Button save = new Button() { Text = "Save", Dock = DockStyle.Bottom };
			save.Click += (s, e) => control.Save();
			form.Controls.Add(control);
			form.Controls.Add(add);
			form.Controls.Add(save);
			form.Show(this);
		}

		/// <summary>
		/// Copies size, colour and name of a library material into the editor's material.
		/// </summary>
		internal void SetEditorMaterial(Material.Material aMaterial) {
			myEditorSettings.Material.Size = new PointD3D((double)aMaterial.X, (double)aMaterial.Y, (double)aMaterial.Z);
			myEditorSettings.Material.Color = aMaterial.Argb;
			myEditorSettings.Material.Name = aMaterial.Name;
			myCncEditor.View.Draw(Drawing.ZoomMaterial);
			Status = "Material " + aMaterial.Name;
		}

		/// <summary>
		/// The tool library: the tools of ToolSettings in a list, one panel per tool kind to make a
		/// new one, saved to the settings folder.
		/// </summary>
		private void ShowToolLibrary() {
			string file = Path.Combine(SettingsDirectory, ToolFile);
			ToolSettings settings = ToolSettings.Load(file) ?? new ToolSettings();
			Form form = new Form();
			form.Text = "Tool library";
			form.Size = new Size(760, 420);
			ListBox list = new ListBox() { Dock = DockStyle.Left, Width = 260 };
			Action fill = () => {
				list.Items.Clear();
				settings.Tools.ForEach(t => list.Items.Add(((ITool)t).GetInfo() + " " + t.Text));
			};
			fill();
			EndMillSimpleControl endMill = new EndMillSimpleControl();
			BallNoseSimpleControl ballNose = new BallNoseSimpleControl();
			EngraveSimpleControl engrave = new EngraveSimpleControl();
			FlowLayoutPanel panels = new FlowLayoutPanel() { Dock = DockStyle.Fill, AutoScroll = true };
			Func<string, Func<IToolBase>, Control> addButton = (text, tool) => {
				Button button = new Button() { Text = text, AutoSize = true };
				button.Click += (s, e) => { settings.Tools.Add(tool()); fill(); };
				return button;
			};
			panels.Controls.Add(endMill);
			panels.Controls.Add(addButton("Add end mill", () => new EndMill() { Text = endMill.ToolName.Text, Diameter = endMill.Diameter.Value, TypeName = endMill.TypeChange.Text }));
			panels.Controls.Add(ballNose);
			panels.Controls.Add(addButton("Add ball nose", () => new BallNose() { Text = ballNose.ToolName.Text, Diameter = ballNose.Diameter.Value, TypeName = ballNose.TypeChange.Text }));
			panels.Controls.Add(engrave);
			panels.Controls.Add(addButton("Add engraver", () => engrave.GetEngrave()));
			Button save = new Button() { Text = "Save", Dock = DockStyle.Bottom };
			save.Click += (s, e) => { settings.Save(file); Status = "Tools saved: " + settings.Tools.Count; };
			list.SelectedIndexChanged += (s, e) => {
				IToolBase tool = list.SelectedIndex < 0 ? null : settings.Tools[list.SelectedIndex];
				if (tool is EndMill) { endMill.SetEndMill((EndMill)tool); }
				if (tool is BallNose) { ballNose.SetBallNose((BallNose)tool); }
				if (tool is Engrave) { engrave.SetEngrave((Engrave)tool); }
			};
			form.Controls.Add(panels);
			form.Controls.Add(list);
			form.Controls.Add(save);
			form.Show(this);
		}

		/// <summary>
		/// Asks for a few numbers; null when cancelled.
		/// </summary>
		private double[] AskNumbers(string aTitle, string[] aNames, double[] aValues) {
			using (Form form = new Form()) {
				form.Text = aTitle;
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.ClientSize = new Size(260, 30 * aNames.Length + 40);
				NumericUpDown[] fields = new NumericUpDown[aNames.Length];
				for (int i = 0; i < aNames.Length; i++) {
					form.Controls.Add(new Label() { Text = aNames[i], Location = new Point(8, 10 + 30 * i), Width = 120 });
					fields[i] = new NumericUpDown() { Location = new Point(130, 8 + 30 * i), Width = 120, DecimalPlaces = 3, Minimum = -100000, Maximum = 100000, Value = (decimal)aValues[i] };
					form.Controls.Add(fields[i]);
				}
				Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(94, 30 * aNames.Length + 8) };
				form.Controls.Add(ok);
				form.AcceptButton = ok;
				if (form.ShowDialog(this) != DialogResult.OK) {
					return null;
				}
				return Array.ConvertAll(fields, f => (double)f.Value);
			}
		}

		/// <summary>
		/// Ends a running redraw and keeps the editor's settings, except after a restore.
		/// </summary>
		private void SaveEditor() {
			myCncEditor.View.KillThreadRedraw();
			if (!myBackupRestored) {
				SaveSettings(EditorSettingsFile, myEditorSettings);
			}
		}
	} // class MainForm
} // namespace RaldaVia
