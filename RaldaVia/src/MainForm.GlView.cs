/*
 * Adds a View menu item that opens a 3D window for the loaded job. ShowGlView builds a modeless
 * form around a Professional control, with a toolbar whose buttons drive the control's views,
 * zoom, selection, shadow and background. It then passes the control to ShowInGlView, a static
 * method that works on any Standard control. That method fills the view with the job's tool paths
 * and a work-area plane, surrounds them with a box and its corner points spanning the paths'
 * bounds, and switches to the iso view.
 */
#region using

using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;

using RaldaVia.GlView;
using RaldaVia.GlView.Standard;
using RaldaVia.Grf5;
using RaldaVia.Utility.CNC;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// 013: View &gt; 3D view of the loaded job's tool paths.
	/// </summary>
	public partial class MainForm {
		private void InitGlView() {
			BarSubItem view = myViewMenu;
			BarButtonItem glView = new BarButtonItem(myBarManager, "3D view...");
			glView.ItemClick += (s, e) => {
				// ShowGlView reads myGrfData without checking it, so this guard must stay in front
				// of it.
				if (myGrfData == null) {
					Status = "No job loaded";
					return;
				}
				ShowGlView();
			};
			view.AddItem(glView);
		}

		/// <summary>
		/// A window with the Professional view of the job and buttons for its views, zoom,
		/// selection, shadow and background.
		/// </summary>
		private void ShowGlView() {
			Form form = new Form();
			form.Text = "3D view";
			form.Size = new Size(800, 600);
			OpenGLControlProfessional control = new OpenGLControlProfessional();
			control.Dock = DockStyle.Fill;
			form.Controls.Add(control);
			ToolStrip tools = new ToolStrip();
			tools.Items.Add("Iso", null, (s, e) => control.IsoView());
			tools.Items.Add("Top", null, (s, e) => control.TopView());
			tools.Items.Add("Front", null, (s, e) => control.FrontView());
			tools.Items.Add("Side", null, (s, e) => control.SideView());
			tools.Items.Add("Zoom fit", null, (s, e) => control.ZoomFit());
			ToolStripButton pick = new ToolStripButton("Select by pick") { CheckOnClick = true };
			pick.CheckedChanged += (s, e) => control.SelectByPickButtonDown = pick.Checked;
			ToolStripButton box = new ToolStripButton("Select by box") { CheckOnClick = true };
			box.CheckedChanged += (s, e) => control.SelectByBoxButtonDown = box.Checked;
			ToolStripButton shadow = new ToolStripButton("Shadow") { CheckOnClick = true };
			shadow.CheckedChanged += (s, e) => control.ShadowMode = shadow.Checked ? OpenGLControl.shadowType.Transparent : OpenGLControl.shadowType.None;
			tools.Items.AddRange(new ToolStripItem[] { pick, box, shadow });
			// Steps through the background mode values 0, 1 and 2 and wraps around: 2 + 1 = 3, and
			// 3 % 3 gives 0.
			tools.Items.Add("Background", null, (s, e) => control.BackgroundMode = (OpenGLControl.backgroundType)(((int)control.BackgroundMode + 1) % 3));
			form.Controls.Add(tools);
			form.Show(this);
			ShowInGlView(control, myGrfData);
		}

		/// <summary>
		/// Puts the job's tool paths into the view with the work area under them, the material
		/// box (qf1..qf6) and its corners (bound1..bound8) round them, then the iso view fitted.
		/// </summary>
		internal static void ShowInGlView(OpenGLControlStandard aView, Grf5Data aData) {
			PolygonList vectors = aData.Vectors;
			// Min and Max are read next, so they are recomputed here from the current paths first.
			vectors.UpdateMinMax();
			// z1 is at least one unit above z0, so a flat job still gets a solid box: with Min.Z =
			// Max.Z = 0, z1 becomes 1.
			float x0 = vectors.Min.X, y0 = vectors.Min.Y, z0 = vectors.Min.Z, x1 = vectors.Max.X, y1 = vectors.Max.Y, z1 = Math.Max(vectors.Max.Z, z0 + 1);
			aView.polyList = vectors;
			// The work area is the paths' x/y extent at the lowest Z, going round from (x0, y0).
			aView.workarea = new QuadFace(x0, y0, z0, x1, y0, z0, x1, y1, z0, x0, y1, z0, Color.White);
			aView.workarea.Name = "workarea";
			float[][] c = new float[8][];
			for (int i = 0; i < 8; i++)
				c[i] = new float[] { (i & 1) == 0 ? x0 : x1, (i & 2) == 0 ? y0 : y1, (i & 4) == 0 ? z0 : z1 };
			QuadFace[] faces = new QuadFace[6];
			// Each row holds the corner indices of one face, in order round it: bottom z0, top z1,
			// front y0, back y1, then x0 and x1.
			int[][] corners = { new[] { 0, 1, 3, 2 }, new[] { 4, 6, 7, 5 }, new[] { 0, 4, 5, 1 }, new[] { 2, 3, 7, 6 }, new[] { 0, 2, 6, 4 }, new[] { 1, 5, 7, 3 } };
			for (int f = 0; f < 6; f++) {
				int[] k = corners[f];
				faces[f] = new QuadFace(c[k[0]][0], c[k[0]][1], c[k[0]][2], c[k[1]][0], c[k[1]][1], c[k[1]][2], c[k[2]][0], c[k[2]][1], c[k[2]][2], c[k[3]][0], c[k[3]][1], c[k[3]][2], Color.SandyBrown);
				faces[f].Name = "workpiece";
			}
			aView.qf1 = faces[0]; aView.qf2 = faces[1]; aView.qf3 = faces[2]; aView.qf4 = faces[3]; aView.qf5 = faces[4]; aView.qf6 = faces[5];
			// The points keep the corner order of c, so bound1 is (x0, y0, z0) and bound8 is (x1,
			// y1, z1).
			RaldaVia.GlView.Standard.Point[] bounds = Array.ConvertAll(c, p => new RaldaVia.GlView.Standard.Point(p[0], p[1], p[2], Color.Gray));
			aView.bound1 = bounds[0]; aView.bound2 = bounds[1]; aView.bound3 = bounds[2]; aView.bound4 = bounds[3];
			aView.bound5 = bounds[4]; aView.bound6 = bounds[5]; aView.bound7 = bounds[6]; aView.bound8 = bounds[7];
			aView.AddEntity(aView.workarea);
			aView.IsoView();
		}
	} // class MainForm
} // namespace RaldaVia
