using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using RaldaVia.GlView.Geometry;
using RaldaVia.GlView.Labels;
using RaldaVia.GlView.Standard;
using RaldaVia.Utility.CNC;

namespace RaldaVia.GlView
{
	/// <summary>
	/// The 3D view's base: the OpenGL context of the control, the camera (rotation about rotAxis by
	/// rotAngle, the model centred and scaled to 100 units), parallel or perspective projection,
	/// the zoom rectangle, mouse rotation and wheel zoom, fonts, display lists and the drawing of
	/// background, entities, tool path, bounding box, origin and overlays.
	/// </summary>
	internal class OpenGLControl : UserControl
	{
		public enum projectionType { Parallel, Perspective }
		public enum backgroundType { None, Gradient, Bitmap }
		public enum shadowType { None, Transparent }
		public enum actionType { None, SelectByPick, SelectByBox, SelectVisibleByPick, SelectVisibleByBox, Rotate }

		/// <summary>A mouse position.</summary>
		protected struct MousePoint
		{
			public float x, y;
		}

		/// <summary>The window's rendering context.</summary>
		protected class RenderingContext
		{
			public int hdc, context;

			public void MakeCurrent()
			{
				wgl.MakeCurrent(hdc, context);
			}
		}

		public ArrayList entities = new ArrayList();
		public ArrayList labels = new ArrayList();
		public ArrayList selectedPolyIDs = new ArrayList();
		/// <summary>The tool path shown with the entities.</summary>
		public PolygonList polyList;
		public QuadFace workarea, qf1, qf2, qf3, qf4, qf5, qf6;
		public EntityStandard bound1, bound2, bound3, bound4, bound5, bound6, bound7, bound8;
		public float xfaktor = 1, yfaktor = 1, zfaktor = 1, transX, transY, transZ;

		protected RenderingContext renderingContext;
		protected float globalLeft, globalBottom, globalRight, globalTop;
		protected float viewportAspect = 1, zModel, rotAngle, scaleTo100 = 1, zBackground = -0.99f, zLabels = 0.99f;
		protected RectangleF zoomRect, prevZoomRect, viewportRect;
		protected PointF zoomRectCenter;
		protected Vector rotAxis = new Vector(1, 0, 0);
		protected projectionType projectionMode = projectionType.Parallel;
		protected backgroundType backgroundMode = backgroundType.Gradient;
		protected shadowType shadowMode = shadowType.None;
		protected int stencilBits = 8;
		protected bool backFaceCulling;
		protected actionType action = actionType.None;
		protected MousePoint curPoint, lastPoint;
		protected int mouseX, mouseY;
		protected bool newRotatePoint = true;
		protected int rotatePolyID = -1;
		protected bool selectByPickButtonDown, selectByBoxButtonDown, selectVisibleByPickButtonDown, selectVisibleByBoxButtonDown;
		protected bool showLabels = true, showLegend, showBoundingBox, showUcsIcon = true, showProgress, showOrigin = true;
		protected bool hasFocus;
		protected int welcomeCount;
		protected uint[] textureNames = new uint[64];

		private bool myRotateButtonDown = true;
		private float myChordalErr = 0.1f;
		private float myFieldOfView = 45;
		private float myEdgeWeight = 1;
		private Color myBackgroundTopColor = Color.FromArgb(200, 210, 230), myBackgroundBottomColor = Color.White;
		private float[] myModelCenter = new float[3];
		private uint myFontBase, myBoldFontBase;
		private MousePoint myRotateFrom;

		public OpenGLControl()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Opaque, true);
		}

		#region properties

		/// <summary>Dragging with the left button rotates the model (unless a selection action runs).</summary>
		public bool RotateButtonDown
		{
			get { return myRotateButtonDown; }
			set { myRotateButtonDown = value; }
		}

		/// <summary>Chordal error the curved entities are refined to.</summary>
		public float ChordalErr
		{
			get { return myChordalErr; }
			set { myChordalErr = value; UpdateRefinement(); Invalidate(); }
		}

		public projectionType ProjectionMode
		{
			get { return projectionMode; }
			set { projectionMode = value; Invalidate(); }
		}

		public backgroundType BackgroundMode
		{
			get { return backgroundMode; }
			set { backgroundMode = value; Invalidate(); }
		}

		public shadowType ShadowMode
		{
			get { return shadowMode; }
			set { shadowMode = value; Invalidate(); }
		}

		public Color BackgroundTopColor
		{
			get { return myBackgroundTopColor; }
			set { myBackgroundTopColor = value; Invalidate(); }
		}

		public Color BackgroundBottomColor
		{
			get { return myBackgroundBottomColor; }
			set { myBackgroundBottomColor = value; Invalidate(); }
		}

		public bool ShowBoundingBox
		{
			get { return showBoundingBox; }
			set { showBoundingBox = value; Invalidate(); }
		}

		public bool ShowLegend
		{
			get { return showLegend; }
			set { showLegend = value; Invalidate(); }
		}

		public bool ShowProgress
		{
			get { return showProgress; }
			set { showProgress = value; Invalidate(); }
		}

		public bool ShowOrigin
		{
			get { return showOrigin; }
			set { showOrigin = value; Invalidate(); }
		}

		/// <summary>Faces seen from behind are not drawn.</summary>
		public bool BackFaceCulling
		{
			get { return backFaceCulling; }
			set { backFaceCulling = value; Invalidate(); }
		}

		/// <summary>Vertical field of view of the perspective projection in degrees.</summary>
		public float FieldOfView
		{
			get { return myFieldOfView; }
			set { myFieldOfView = value; Invalidate(); }
		}

		/// <summary>Width of the drawn lines in pixels.</summary>
		public float EdgeWeight
		{
			get { return myEdgeWeight; }
			set { myEdgeWeight = value; Invalidate(); }
		}

		#endregion

		#region context, setup

		/// <summary>Creates the rendering context for the window and sets it up.</summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			PixelFormatDescriptor pfd = new PixelFormatDescriptor();
			pfd.dwFlags = Windows.PFD_DRAW_TO_WINDOW | Windows.PFD_SUPPORT_OPENGL | Windows.PFD_DOUBLEBUFFER;
			pfd.PixelType = Windows.PFD_TYPE_RGBA;
			pfd.ColorBits = 32;
			pfd.DepthBits = 16;
			pfd.StencilBits = (byte)stencilBits;
			renderingContext = new RenderingContext();
			renderingContext.hdc = Handle.ToInt32();
			Windows.SetPixelFormat(renderingContext.hdc, Windows.ChoosePixelFormat(renderingContext.hdc, pfd), pfd);
			renderingContext.context = wgl.CreateContext(renderingContext.hdc);
			renderingContext.MakeCurrent();
			OpenGLSetup();
			LoadTextures();
			FontMapping(1.0f, IntPtr.Zero);
			ViewportSetup(Width, Height);
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			if (renderingContext != null)
				wgl.DeleteContext(renderingContext.context);
			base.OnHandleDestroyed(e);
		}

		/// <summary>Depth test, smooth lines, one light from the viewer.</summary>
		protected virtual void OpenGLSetup()
		{
			gl.Enable(gl.GL_DEPTH_TEST);
			gl.Enable(gl.GL_LIGHTING);
			gl.Enable(0x4000);
			gl.Lightfv(0x4000, 0x1203, new float[] { 0, 0, 1, 0 });
			gl.ShadeModel(0x1D01);
		}

		/// <summary>Texture names for the entities' textures.</summary>
		protected void LoadTextures()
		{
			gl.GenTextures(textureNames.Length, textureNames);
			foreach (EntityStandard entity in entities)
				entity.LoadTexture(textureNames);
		}

		/// <summary>Bitmap fonts (normal and bold) for the window, scaled by scale.</summary>
		protected void FontMapping(float scale, IntPtr hdc)
		{
			myFontBase = gl.GenLists(256);
			myBoldFontBase = gl.GenLists(256);
			wgl.UseFontBitmaps(hdc.ToInt32(), 0, 256, myFontBase);
			wgl.UseFontBitmaps(hdc.ToInt32(), 0, 256, myBoldFontBase);
		}

		/// <summary>Viewport of w x h pixels; the zoom starts as the whole viewport.</summary>
		protected void ViewportSetup(int w, int h)
		{
			if (w < 1) w = 1;
			if (h < 1) h = 1;
			gl.Viewport(0, 0, w, h);
			viewportRect = new RectangleF(0, 0, w, h);
			viewportAspect = (float)w / h;
			if (zoomRect.Width == 0 || zoomRect.Height == 0)
			{
				zoomRect = viewportRect;
				prevZoomRect = viewportRect;
				zoomRectCenter = PointF.Empty;
			}
		}

		/// <summary>
		/// Multiplies the projection by the zoom: the zoom rectangle (centred zoomRectCenter off the
		/// viewport's centre) fills the viewport. It becomes prevZoomRect.
		/// </summary>
		protected void ApplyZoom()
		{
			float x = viewportRect.Width / 2.0f - zoomRectCenter.X - zoomRect.Width / 2.0f;
			float y = viewportRect.Height / 2.0f - zoomRectCenter.Y - zoomRect.Height / 2.0f;
			prevZoomRect = new RectangleF(x, y, zoomRect.Width, zoomRect.Height);
			float sx = viewportRect.Width / zoomRect.Width, sy = viewportRect.Height / zoomRect.Height;
			gl.Translatef(sx - 1 - 2 * x / zoomRect.Width, sy - 1 - 2 * y / zoomRect.Height, 0);
			gl.Scalef(sx, sy, 1);
		}

		/// <summary>Parallel projection, one unit a pixel, the origin in the viewport's centre.</summary>
		protected void SceneSetupOrtho3D()
		{
			gl.Ortho(-viewportRect.Width / 2, viewportRect.Width / 2, -viewportRect.Height / 2, viewportRect.Height / 2, -10000, 10000);
		}

		/// <summary>Perspective with the field of view; the plane z = 0 keeps one unit a pixel.</summary>
		protected void SceneSetupPerispective3D()
		{
			double d = viewportRect.Height / 2 / Math.Tan(myFieldOfView * Math.PI / 360);
			double near = 1, k = near / d;
			gl.Frustum(-viewportRect.Width / 2 * k, viewportRect.Width / 2 * k, -viewportRect.Height / 2 * k, viewportRect.Height / 2 * k, near, d + 10000);
			gl.Translatef(0, 0, (float)-d);
		}

		/// <summary>Moves the model's centre to the origin.</summary>
		protected void CenterTheModel()
		{
			gl.Translatef(-myModelCenter[0], -myModelCenter[1], -myModelCenter[2]);
		}

		/// <summary>
		/// The model's box (entities and tool path): its centre, and scaleTo100 so that its largest
		/// side is 100 units.
		/// </summary>
		protected void UpdateModelSize()
		{
			float xMin = float.MaxValue, yMin = float.MaxValue, zMin = float.MaxValue;
			float xMax = float.MinValue, yMax = float.MinValue, zMax = float.MinValue;
			foreach (EntityStandard entity in entities)
				entity.BoundingBox(ref xMin, ref yMin, ref zMin, ref xMax, ref yMax, ref zMax);
			foreach (float[] p in PolyPoints())
			{
				xMin = Math.Min(xMin, p[0]); xMax = Math.Max(xMax, p[0]);
				yMin = Math.Min(yMin, p[1]); yMax = Math.Max(yMax, p[1]);
				zMin = Math.Min(zMin, p[2]); zMax = Math.Max(zMax, p[2]);
			}
			if (xMin > xMax)
				return;
			myModelCenter = new float[] { (xMin + xMax) / 2, (yMin + yMax) / 2, (zMin + zMax) / 2 };
			float size = Math.Max(xMax - xMin, Math.Max(yMax - yMin, zMax - zMin));
			scaleTo100 = size > 0 ? 100 / size : 1;
		}

		/// <summary>The tool path's points as drawn (faktor and trans applied, -1E30 skipped), pen flag in [3].</summary>
		protected ArrayList PolyPoints()
		{
			ArrayList points = new ArrayList();
			if (polyList == null)
				return points;
			foreach (byte[] message in polyList.List)
			{
				Polygon p = new Polygon(message);
				float x = p.X * xfaktor, y = p.Y * yfaktor, z = p.Z * zfaktor;
				if (x != Polygon.C_NotUsedValue && y != Polygon.C_NotUsedValue && z != Polygon.C_NotUsedValue)
					points.Add(new float[] { x + transX, y + transY, z + transZ, p.IsDown() ? 1 : 0 });
			}
			return points;
		}

		/// <summary>Refines every entity to the chordal error.</summary>
		protected void UpdateRefinement()
		{
			foreach (EntityStandard entity in entities)
				entity.UpdateRefinement(myChordalErr);
		}

		protected void UpdateDisplayLists()
		{
			foreach (EntityStandard entity in entities)
				entity.UpdateDisplayLists();
		}

		/// <summary>Adds an entity, refined, and refits the model size.</summary>
		public void AddEntity(EntityStandard entity)
		{
			entities.Add(entity);
			entity.UpdateRefinement(myChordalErr);
			UpdateModelSize();
			Invalidate();
		}

		#endregion

		#region camera, zoom, mouse

		/// <summary>
		/// Keeps rotAxis/rotAngle as the camera's rotation; with drag the rotation of the mouse move
		/// since the last call (about the axis across the move, 1 degree a pixel) is put in front.
		/// </summary>
		protected void UpdateCameraQuat(bool drag)
		{
			if (drag)
			{
				float dx = curPoint.x - myRotateFrom.x, dy = curPoint.y - myRotateFrom.y;
				float length = (float)Math.Sqrt(dx * dx + dy * dy);
				if (length > 0)
				{
					double[] q1 = Quat(new Vector(dy / length, dx / length, 0), MU.degToRad(length));
					double[] q0 = Quat(rotAxis, rotAngle);
					double[] q = {
						q1[0] * q0[0] - q1[1] * q0[1] - q1[2] * q0[2] - q1[3] * q0[3],
						q1[0] * q0[1] + q1[1] * q0[0] + q1[2] * q0[3] - q1[3] * q0[2],
						q1[0] * q0[2] - q1[1] * q0[3] + q1[2] * q0[0] + q1[3] * q0[1],
						q1[0] * q0[3] + q1[1] * q0[2] - q1[2] * q0[1] + q1[3] * q0[0] };
					double s = Math.Sqrt(q[1] * q[1] + q[2] * q[2] + q[3] * q[3]);
					rotAngle = (float)(2 * Math.Atan2(s, q[0]));
					if (s > 1e-9)
						rotAxis = new Vector((float)(q[1] / s), (float)(q[2] / s), (float)(q[3] / s));
				}
				myRotateFrom = curPoint;
			}
			Invalidate();
		}

		private static double[] Quat(Vector axis, float angle)
		{
			double s = Math.Sin(angle / 2);
			return new double[] { Math.Cos(angle / 2), axis.x * s, axis.y * s, axis.z * s };
		}

		/// <summary>Zooms out by step pixels (in by a negative step) round the zoom's centre.</summary>
		protected void Zoom(float step)
		{
			float width = zoomRect.Width + step * viewportAspect, height = zoomRect.Height + step;
			if (width <= 1 || height <= 1)
				return;
			zoomRect.Width = width;
			zoomRect.Height = height;
			Invalidate();
		}

		public virtual void ZoomFit() { }

		public virtual void ZoomWindow(int x1, int y1, int x2, int y2) { }

		/// <summary>Orders the corners so that x1 &lt;= x2 and y1 &lt;= y2.</summary>
		protected void NormalizeBox(ref int x1, ref int y1, ref int x2, ref int y2)
		{
			if (x1 > x2) { int t = x1; x1 = x2; x2 = t; }
			if (y1 > y2) { int t = y1; y1 = y2; y2 = t; }
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			Focus();
			if (e.Button == MouseButtons.Left && myRotateButtonDown && action == actionType.None)
			{
				action = actionType.Rotate;
				curPoint.x = e.X;
				curPoint.y = e.Y;
				myRotateFrom = curPoint;
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (action == actionType.Rotate)
			{
				curPoint.x = e.X;
				curPoint.y = e.Y;
				UpdateCameraQuat(true);
			}
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			action = actionType.None;
			Invalidate();
			base.OnMouseUp(e);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			Zoom(-e.Delta / 3.0f);
			base.OnMouseWheel(e);
		}

		/// <summary>The selection box's size as the control's text.</summary>
		protected void SelectionBoxOnStatusBar()
		{
			Text = Math.Abs(curPoint.x - lastPoint.x) + " x " + Math.Abs(curPoint.y - lastPoint.y);
		}

		#endregion

		#region drawing

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			ViewportSetup(Width, Height);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (renderingContext == null)
				return;
			renderingContext.MakeCurrent();
			DrawScene(1.0f, true);
		}

		/// <summary>The whole picture at scale times the control's size.</summary>
		protected void DrawScene(float scale, bool swapBuffers)
		{
			ViewportSetup((int)(Width * scale), (int)(Height * scale));
			gl.ClearColor(1, 1, 1, 1);
			gl.Clear(gl.GL_COLOR_BUFFER_BIT | gl.GL_DEPTH_BUFFER_BIT);

			PixelProjection();
			DrawBackground();

			gl.MatrixMode(gl.GL_PROJECTION);
			gl.LoadIdentity();
			ApplyZoom();
			if (projectionMode == projectionType.Parallel)
				SceneSetupOrtho3D();
			else
				SceneSetupPerispective3D();
			gl.MatrixMode(gl.GL_MODELVIEW);
			gl.LoadIdentity();
			gl.Translatef(0, 0, zModel);
			gl.Rotatef(MU.radToDeg(rotAngle), rotAxis.x, rotAxis.y, rotAxis.z);
			gl.Rotatef(-90.0f, 1.0f, 0.0f, 0.0f);
			CenterTheModel();
			gl.Scalef(scaleTo100, scaleTo100, scaleTo100);

			if (shadowMode != shadowType.None)
				DrawShadow();
			if (backFaceCulling)
				gl.Enable(gl.GL_CULL_FACE);
			else
				gl.Disable(gl.GL_CULL_FACE);
			gl.LineWidth(myEdgeWeight);
			foreach (EntityStandard entity in entities)
				entity.Draw();
			DrawPolyList();
			if (showBoundingBox && bound1 != null)
				foreach (EntityStandard b in new EntityStandard[] { bound1, bound2, bound3, bound4, bound5, bound6, bound7, bound8 })
					b.Draw();
			if (showOrigin)
				DrawAxes(10 / scaleTo100);

			ArrayList leaders = new ArrayList();
			if (showLabels)
				foreach (LeaderAndText label in labels)
					leaders.Add(Project(label.x, label.y, label.z));
			PixelProjection();
			for (int i = 0; i < leaders.Count; i++)
				DrawLabel((double[])leaders[i], (LeaderAndText)labels[i]);
			if (action == actionType.SelectByBox || action == actionType.SelectVisibleByBox)
				DrawSelectionBox(0, 0, 255);
			if (showLegend)
				DrawLegend();
			if (showProgress)
				DrawProgressBar();
			gl.Flush();
		}

		/// <summary>A model point in window pixels under the current matrices.</summary>
		private double[] Project(float x, float y, float z)
		{
			double[] model = new double[16], proj = new double[16], w = new double[3];
			int[] viewport = new int[4];
			gl.GetDoublev(gl.GL_MODELVIEW_MATRIX, model);
			gl.GetDoublev(gl.GL_PROJECTION_MATRIX, proj);
			gl.GetIntegerv(gl.GL_VIEWPORT, viewport);
			glu.Project(x, y, z, model, proj, viewport, ref w[0], ref w[1], ref w[2]);
			return w;
		}

		/// <summary>A label's leader from its point up and to the right, and its text there.</summary>
		private void DrawLabel(double[] point, LeaderAndText label)
		{
			float x = (float)point[0], y = (float)point[1];
			gl.Color3ub(0, 0, 0);
			gl.Begin(gl.GL_LINES);
			gl.Vertex3f(x, y, zLabels);
			gl.Vertex3f(x + label.length, y + label.length, zLabels);
			gl.End();
			DrawText((int)x + label.length + 2, (int)y + label.length, label.text);
		}

		/// <summary>Projection and modelview for drawing in window pixels (origin lower left).</summary>
		private void PixelProjection()
		{
			gl.MatrixMode(gl.GL_PROJECTION);
			gl.LoadIdentity();
			gl.Ortho(0, viewportRect.Width, 0, viewportRect.Height, -1, 1);
			gl.MatrixMode(gl.GL_MODELVIEW);
			gl.LoadIdentity();
		}

		/// <summary>The tool path: pen-down moves in blue, selected ones in red, pen-up moves grey and dotted.</summary>
		private void DrawPolyList()
		{
			gl.Disable(gl.GL_LIGHTING);
			ArrayList points = PolyPoints();
			for (int i = 1; i < points.Count; i++)
			{
				float[] a = (float[])points[i - 1], b = (float[])points[i];
				if (selectedPolyIDs.Contains(i - 1))
					gl.Color3ub(255, 0, 0);
				else if (b[3] == 1)
					gl.Color3ub(0, 0, 200);
				else
					gl.Color3ub(150, 150, 150);
				gl.Begin(gl.GL_LINES);
				gl.Vertex3f(a[0], a[1], a[2]);
				gl.Vertex3f(b[0], b[1], b[2]);
				gl.End();
			}
		}

		/// <summary>The x (red), y (green) and z (blue) axes at the origin.</summary>
		private void DrawAxes(float length)
		{
			gl.Begin(gl.GL_LINES);
			gl.Color3ub(255, 0, 0); gl.Vertex3f(0, 0, 0); gl.Vertex3f(length, 0, 0);
			gl.Color3ub(0, 160, 0); gl.Vertex3f(0, 0, 0); gl.Vertex3f(0, length, 0);
			gl.Color3ub(0, 0, 255); gl.Vertex3f(0, 0, 0); gl.Vertex3f(0, 0, length);
			gl.End();
		}

		/// <summary>A gradient from the bottom to the top colour (in window pixels).</summary>
		protected virtual void DrawBackground()
		{
			if (backgroundMode != backgroundType.Gradient)
				return;
			gl.Disable(gl.GL_LIGHTING);
			gl.Disable(gl.GL_DEPTH_TEST);
			gl.Begin(gl.GL_QUADS);
			gl.Color3ub(myBackgroundBottomColor.R, myBackgroundBottomColor.G, myBackgroundBottomColor.B);
			gl.Vertex3f(0, 0, zBackground);
			gl.Vertex3f(viewportRect.Width, 0, zBackground);
			gl.Color3ub(myBackgroundTopColor.R, myBackgroundTopColor.G, myBackgroundTopColor.B);
			gl.Vertex3f(viewportRect.Width, viewportRect.Height, zBackground);
			gl.Vertex3f(0, viewportRect.Height, zBackground);
			gl.End();
			gl.Enable(gl.GL_DEPTH_TEST);
		}

		protected virtual void DrawShadow() { }

		protected virtual void DrawSelectableEntities() { }

		protected virtual void DrawSelectionBox(byte r, byte g, byte b) { }

		protected virtual void DrawLegend() { }

		protected virtual void DrawProgressBar() { }

		/// <summary>The corners of a box in window pixels at the labels' depth.</summary>
		protected void DrawBox(int left, int top, int right, int bottom, int mode)
		{
			gl.Vertex3f(left, top, zLabels);
			gl.Vertex3f(right, top, zLabels);
			gl.Vertex3f(right, bottom, zLabels);
			gl.Vertex3f(left, bottom, zLabels);
		}

		protected void DrawText(int x, int y, string s)
		{
			DrawText(myFontBase, x, y, s);
		}

		protected void DrawBoldText(int x, int y, string s)
		{
			DrawText(myBoldFontBase, x, y, s);
		}

		private void DrawText(uint fontBase, int x, int y, string s)
		{
			gl.RasterPos3f(x, y, zLabels);
			gl.ListBase(fontBase);
			gl.CallLists(s.Length, gl.GL_UNSIGNED_BYTE, Encoding.Default.GetBytes(s));
		}

		#endregion
	}

	/// <summary>Angle conversions.</summary>
	internal static class MU
	{
		public static float radToDeg(float rad)
		{
			return (float)(rad * 180 / Math.PI);
		}

		public static float degToRad(float deg)
		{
			return (float)(deg * Math.PI / 180);
		}
	}
}
