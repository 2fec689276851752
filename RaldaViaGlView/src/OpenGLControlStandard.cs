/*
 * Extends the base OpenGL view with zooming to parts of the model, preset camera views, keyboard
 * shortcuts, mouse selection and overlays for a selection box, a stress legend and a progress bar.
 * Selection takes one of two paths. For entities, each one is drawn into the back buffer in a
 * colour that encodes its list index, and the pixels under the cursor box are read back. For the
 * tool path, OpenGL selection mode is used, and the hit names feed selectedPolyIDs. Mouse down
 * picks the action and records the start point, mouse move tracks the box corner, and mouse up
 * runs the chosen selection. ZoomFit, ZoomArea, ZoomMaterial and ZoomPolyList all work the same
 * way: they compute a bounding rectangle under the current camera, then hand it to ZoomWindow,
 * which fits zoomRect to the viewport aspect.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using RaldaVia.GlView;
using RaldaVia.GlView.Geometry;
using RaldaVia.GlView.Standard;
using RaldaVia.Utility.CNC;

namespace RaldaVia.GlView
{
	/// <summary>
	/// Summary description for OpenGLControlStandard.
	/// </summary>
	internal class OpenGLControlStandard : OpenGLControl
	{
		/// <summary>
		/// Minimum edge, in pixels, of the region read or picked on mouse up; a plain click (a
		/// zero-size box) is widened to this size, centred on the click.
		/// </summary>
		private int pickBoxSize = 6;
		/// <summary>
		/// Percentage shown by DrawProgressBar; any value above zero switches its caption from idle
		/// to working.
		/// </summary>
		private int progressBarValue;	
		
		/// <summary>
		/// size of selection buffer for selection with opengl needed
		/// </summary>
		private int selectBufferSize =		1024 * 1024 - 1;

		/// <summary>
		/// restul buffer for selection with opengl needed
		/// </summary>
		private int[]				selectBuffer;

		public delegate void selectedEventHandler(object source,EventArgs e);

		/// <summary>
		/// Raised with null EventArgs only at the end of the SelectByPick/SelectByBox branch of
		/// OnMouseUp, after selectedPolyIDs has been updated; the colour-buffer selection paths do
		/// not raise it.
		/// </summary>
		public event selectedEventHandler OnSelectedEventHandler = null; 

		public OpenGLControlStandard() : base()
		{
			// Allocated once and reused by every OpenGL-selection pick; each hit record written
			// here is four ints, so 1024*1024-1 ints hold about 262000 hits.
			selectBuffer = new int[selectBufferSize];
		}

		#region Gettter & Setter

		[Category("Selection")]
		public int PickBoxSize
		{
			get{return pickBoxSize;}
			set{pickBoxSize = value;}
		}

		/// <summary>
		/// The four Select* flags decide which selection OnMouseDown starts on a left press; the
		/// two Visible ones read entity indices back from the colour buffer, the other two use
		/// OpenGL selection mode on the tool path.
		/// </summary>
		[Category("Selection")]
		public bool SelectByPickButtonDown
		{
			get{return selectByPickButtonDown;}
			set{selectByPickButtonDown = value;}
		}

		[Category("Selection")]
		public bool SelectByBoxButtonDown
		{
			get{return selectByBoxButtonDown;}
			set{selectByBoxButtonDown = value;}
		}

		[Category("Selection")]
		public bool SelectVisibleByPickButtonDown
		{
			get{return selectVisibleByPickButtonDown;}
			set{selectVisibleByPickButtonDown = value;}
		}

		[Category("Selection")]
		public bool SelectVisibleByBoxButtonDown
		{
			get{return selectVisibleByBoxButtonDown;}
			set{selectVisibleByBoxButtonDown = value;}
		}

		/// <summary>
		/// Get / Set progress 0-100
		/// </summary>
		public int ProgressBarValue
		{
			// Stored without clamping; DrawProgressBar turns it into up to twenty ticks of five
			// percent each.
			get{return progressBarValue;}
			set{progressBarValue = value;}
		}

		#endregion

		#region override Zoom

		/// <summary>
		/// Zoom to model extends
		/// </summary>
		override public void ZoomFit()
		{
			// On an empty entity list nothing happens and the previous zoom is kept.
			if (entities.Count > 0)
			{
				// Flag 0 combines the work area, qf1 to qf6 and, when bound1 exists, bound1 to
				// bound8; the float bounds are truncated to int for ZoomWindow.
				UpdateBoundingRect(0);
				ZoomWindow((int)globalLeft,(int)globalBottom,(int)globalRight,(int)globalTop);
				this.Invalidate();
			}
		}

		/// <summary>
		/// Zoom Area and Holes
		/// </summary>
		public void ZoomArea()
		{
			if (entities.Count > 0)
			{
				// Flag 1 limits the rectangle to workarea alone.
				UpdateBoundingRect(1);
				ZoomWindow((int)globalLeft,(int)globalBottom,(int)globalRight,(int)globalTop);
				this.Invalidate();
			}
		}

		/// <summary>
		/// Zoom to material
		/// </summary>
        public void ZoomMaterial()
        {
            if (entities.Count > 0)
            {
                // Flag 2 uses qf1 to qf6 only.
                UpdateBoundingRect(2);
                ZoomWindow((int)globalLeft, (int)globalBottom, (int)globalRight, (int)globalTop);
                this.Invalidate();
            }
        }


		/// <summary>
		/// Zoom to Polylist
		/// </summary>
		public void ZoomPolyList()
		{
			if (entities.Count > 0)
			{
				// Flag 3 uses bound1 to bound8 only.
				UpdateBoundingRect(3);
				ZoomWindow((int)globalLeft,(int)globalBottom,(int)globalRight,(int)globalTop);
				this.Invalidate();
			}
		}

		/// <summary>
		/// Zoom Window
		/// coordinates are windows client coordinates
		/// </summary>
		/// <param name="x1">X coordinate of the lower left corner</param>
		/// <param name="y1">Y coordinate of the lower left corner</param>
		/// <param name="x2">X coordinate of the upper right corner</param>
		/// <param name="y2">Y coordinate of the upper right corner</param>
		override public void ZoomWindow(int x1, int y1, int x2, int y2)
		{
			// Corners may arrive in any order and are passed through NormalizeBox before width and
			// height are taken.
			NormalizeBox(ref x1, ref y1, ref x2, ref y2);

			int width  = x2-x1;
			int height = y2-y1;

			// Converts window pixels into units of the current zoom rectangle: with prevZoomRect
			// 1200 high and a 600-pixel viewport each pixel is 2 units, so x1=100 lands 200 units
			// right of prevZoomRect.X.
			float scaleFactor = prevZoomRect.Height / viewportRect.Height;

			zoomRect.X = prevZoomRect.X + x1*scaleFactor;
			zoomRect.Y = prevZoomRect.Y + y1*scaleFactor;
			zoomRect.Height    = height * scaleFactor;
			zoomRect.Width     = width  * scaleFactor;

			// The smaller factor marks the side that limits the fit; the other side is grown to
			// viewportAspect, centred on the box, so the whole box stays visible undistorted.
			// Example at scale 1, viewport 800x600, viewportAspect 4/3: a 200x100 box gives
			// xFactor 4 and yFactor 6, so height grows to 150 and Y moves down 25 to keep the
			// centre.
			float xFactor = viewportRect.Width  / zoomRect.Width;
			float yFactor = viewportRect.Height / zoomRect.Height;

			// Fill the viewport
			if (xFactor < yFactor)
			{
				float oldHeight      = zoomRect.Height;
				zoomRect.Height = zoomRect.Width / viewportAspect;
				zoomRect.Y         -= (zoomRect.Height - oldHeight) / 2.0f;
			}
			else       
			{
				float oldWidth      = zoomRect.Width;
				zoomRect.Width = zoomRect.Height * viewportAspect;
				zoomRect.X        -= (zoomRect.Width  - oldWidth)  / 2.0f;
			}

			// Difference between the viewport centre and the centre of the new zoom rectangle.
			zoomRectCenter.X = viewportRect.Width / 2.0f - 
				(zoomRect.X + zoomRect.Width / 2.0f);
			zoomRectCenter.Y = viewportRect.Height  / 2.0f - 
				(zoomRect.Y + zoomRect.Height / 2.0f);

			this.Invalidate();
		}

		#endregion

		/// <summary>
		/// Update the global bounding rect
		/// </summary>
		/// <param name="flag">0 = all, 1 = area, 2 = material, 3 = polygon list</param>
		protected void UpdateBoundingRect(int flag)
		{
			//--
			// Camera positioning
			//

			// setup matrix
			ViewportSetup(Width, Height);

			// setup view direction
			gl.MatrixMode(OpenGL.GL_PROJECTION);
			// Projection and model-view are built in the same order as the selection paths in
			// OnMouseUp: zoom, projection type, then translate by zModel, camera rotation, a fixed
			// -90 degree turn about X, centring and scaling; the BoundingRect calls below run with
			// this state set.
			gl.LoadIdentity();
			ApplyZoom();

			switch (projectionMode)
			{
				case projectionType.Parallel:
					SceneSetupOrtho3D();
					break;
				case projectionType.Perspective:
					SceneSetupPerispective3D();
					break;
			}

			// setup camera position
			gl.MatrixMode(OpenGL.GL_MODELVIEW);
			gl.LoadIdentity();
			gl.Translatef(0, 0, zModel);
			gl.Rotatef(MU.radToDeg(rotAngle),rotAxis.x, rotAxis.y, rotAxis.z);
			// Fixed quarter turn about X applied after the camera rotation, repeated in both
			// selection paths.
			gl.Rotatef(-90.0f, 1.0f,0.0f,0.0f);
			CenterTheModel();
			gl.Scalef(scaleTo100, scaleTo100, scaleTo100);

			//--
			// Get bounding box for complete model
			//

			globalLeft = float.MaxValue;
			// Bounds start inverted (minimums at MaxValue, maximums at MinValue) and go by ref
			// into each BoundingRect call, so every object can widen the one shared rectangle.
			globalBottom = float.MaxValue;
			globalRight = float.MinValue;
			globalTop = float.MinValue;

			// Flag 0 takes every group, while 1, 2 and 3 each take one group; any other value
			// leaves the bounds at their start values.
			if (flag == 1 || flag == 0)
			{
				workarea.BoundingRect(ref globalLeft,ref globalBottom,ref globalRight,ref globalTop);
			}
			if (flag == 2 || flag == 0)
			{
				qf1.BoundingRect(ref globalLeft,ref globalBottom,ref globalRight,ref globalTop);
				qf2.BoundingRect(ref globalLeft,ref globalBottom,ref globalRight,ref globalTop);
				qf3.BoundingRect(ref globalLeft,ref globalBottom,ref globalRight,ref globalTop);
				qf4.BoundingRect(ref globalLeft,ref globalBottom,ref globalRight,ref globalTop);
				qf5.BoundingRect(ref globalLeft,ref globalBottom,ref globalRight,ref globalTop);
				qf6.BoundingRect(ref globalLeft,ref globalBottom,ref globalRight,ref globalTop);
			}
			if (flag == 3 || flag == 0)
			{
				// The whole bound group is skipped when bound1 is null.
				if (bound1 != null)
				{
					bound1.BoundingRect(ref globalLeft,ref globalBottom,ref globalRight,ref globalTop);
					bound2.BoundingRect(ref globalLeft,ref globalBottom,ref globalRight,ref globalTop);
					bound3.BoundingRect(ref globalLeft,ref globalBottom,ref globalRight,ref globalTop);
					bound4.BoundingRect(ref globalLeft,ref globalBottom,ref globalRight,ref globalTop);
					bound5.BoundingRect(ref globalLeft,ref globalBottom,ref globalRight,ref globalTop);
					bound6.BoundingRect(ref globalLeft,ref globalBottom,ref globalRight,ref globalTop);
					bound7.BoundingRect(ref globalLeft,ref globalBottom,ref globalRight,ref globalTop);
					bound8.BoundingRect(ref globalLeft,ref globalBottom,ref globalRight,ref globalTop);
				}
			}
		}
		#region overriden functions
		protected override void OnKeyUp(KeyEventArgs e)
		{
			// With Ctrl held, keypad plus calls Zoom(-40) and keypad minus Zoom(40); A, I, F and D
			// select all, invert the selection, flip normals of the selection and duplicate it.
			if ((e.Modifiers& Keys.Control) == Keys.Control)
			{
				switch (e.KeyCode)
				{
					case Keys.Add: 
						Zoom(-40.0f); 
						break;
					case Keys.Subtract: 
						Zoom(40.0f); 
						break;
					case Keys.A:
						SelectAll(); 
						break;
					case Keys.I:
						InvertSelection();
						break;
					case Keys.F:
						FlipNormalSelected(); 
						break;
					case Keys.D:
						DuplicateSelected(); 
						break;
				}
			}
			// Delete acts with or without modifiers, after any Ctrl shortcut above has run.
			switch (e.KeyCode)
			{
				case Keys.Delete:
					DeleteSelected();
					break;
			}
			base.OnKeyUp (e);
		}

		public void FlipNormalSelected()
		{
			foreach (EntityStandard es in entities)
			{
				if (es.Selected)
				{
					// Each flipped entity is also deselected, so pressing Ctrl+F again does
					// nothing until something is reselected.
					es.FlipNormal();
					es.Selected = false;
				}
			}
			this.Invalidate();
		}

		public void DuplicateSelected()
		{
			// entities.Count is read on every pass, so copies appended during the loop are visited
			// as well; each original is deselected after being copied.
			for (int loop = 0; loop < entities.Count; loop++)
			{
				EntityStandard es = (EntityStandard)entities[loop];
				if (es.Selected)
				{
					EntityStandard duplicate = es.Duplicate();
					// Each copy is moved by a fixed Transformation before it joins the list.
					duplicate.ApplyTransform(new Transformation(0,0,0,50,100,50));
					entities.Add(duplicate);
					es.Selected = false;
				}
			}
			// Refinement and model size are recomputed once, after all copies exist.
			UpdateRefinement();
			UpdateModelSize();
			this.Invalidate();
		}

		public void DeleteSelected()
		{
			// Walks backwards so RemoveAt only shifts entries already visited; a forward loop
			// would skip the entry after each removal.
			for (int loop = entities.Count-1; loop >= 0; loop--)
			{
				if (((EntityStandard)entities[loop]).Selected)
					entities.RemoveAt(loop);
			}
			UpdateModelSize();
			this.Invalidate();
			// Labels are dropped only once no entities remain.
			if (entities.Count == 0)
			{
				labels.Clear();
			}
		}

		/// <summary>
		/// Switch to an isometric view of the polygon by setting
		/// rotAngle and rotAxis
		/// </summary>
		public void IsoView()
		{
			rotAxis.x = 0.7f; // set the rotation axis to be the
			rotAxis.y = -0.7f; //vector (.7 -.7 -.2) normalized later
			rotAxis.z = -0.2f;
			rotAxis.Normalize();
			// 45 degrees about the normalized axis; unlike the other presets this one ends with
			// ZoomFit, which repaints only when entities exist.
			rotAngle  = MU.degToRad(45.0f);

			UpdateCameraQuat(false);

			ZoomFit();
		}

		/// <summary>
		/// Set the polygon to be shown from above 
		/// </summary>
		public void TopView()
		{
			rotAxis.x = 1.0f;
			rotAxis.y = 0.0f;
			rotAxis.z = 0.0f;
			// Top view: 90 degrees about X cancels the fixed -90 degree turn in the camera setup;
			// Refresh repaints at once instead of waiting for the next paint message.
			rotAngle  = MU.degToRad(90.0f);
			UpdateCameraQuat(false);
			this.Refresh();
		}


		/// <summary>
		/// Set the polygon to be shown from the front
		/// </summary>
		public void FrontView()
		{
			rotAxis.x = 1.0f;
			rotAxis.y = 0.0f;
			rotAxis.z = 0.0f;
			// Front view: no camera rotation, so only the fixed -90 degree turn about X remains.
			rotAngle  = 0.0f;
			UpdateCameraQuat(false); 
			this.Refresh();
		}

		/// <summary>
		/// Set the polygon to be shown from the side
		/// </summary>
		public void SideView()
		{
			rotAxis.x = 0.0f;
			rotAxis.y = 1.0f;
			rotAxis.z = 0.0f;
			// Side view: -90 degrees about Y, followed by the fixed turn about X.
			rotAngle  = MU.degToRad(-90.0f);
			UpdateCameraQuat(false);
			this.Refresh();
		}
		/// <summary>
		/// React on mousedown event
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseDown(MouseEventArgs e) 
		{
			// With Ctrl as the only modifier and the rotate button down, newRotatePoint is cleared
			// before the base class handles the press.
			if (RotateButtonDown && ModifierKeys == Keys.Control)
			{
				this.newRotatePoint = false;
			}
            
			// Only one left-button action is chosen, by priority: visible pick, visible box, pick,
			// box. Each stores the press point as both lastPoint and curPoint, so a click without
			// movement gives a zero-size box.
			if (e.Button == MouseButtons.Left && selectVisibleByPickButtonDown)
			{
				action = actionType.SelectVisibleByPick;
				
				curPoint.x = e.X;
				curPoint.y = e.Y;			
				
				lastPoint.x = curPoint.x;
				lastPoint.y = curPoint.y;
			}
			else if (e.Button == MouseButtons.Left && selectVisibleByBoxButtonDown)
			{
				action = actionType.SelectVisibleByBox;
				
				curPoint.x = e.X;
				curPoint.y = e.Y;
				
				lastPoint.x = curPoint.x;
				lastPoint.y = curPoint.y;
			}
			else if (e.Button == MouseButtons.Left && selectByPickButtonDown)
			{
				action = actionType.SelectByPick;
				
				curPoint.x = e.X;
				curPoint.y = e.Y;			
				
				lastPoint.x = curPoint.x;
				lastPoint.y = curPoint.y;
			}
			else if (e.Button == MouseButtons.Left && selectByBoxButtonDown)
			{
				action = actionType.SelectByBox;
				
				curPoint.x = e.X;
				curPoint.y = e.Y;
				
				lastPoint.x = curPoint.x;
				lastPoint.y = curPoint.y;
			}

			base.OnMouseDown(e);
		}


		/// <summary>
		/// React on mousemove event
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseMove(MouseEventArgs e) 
		{
			mouseX = e.X;
			mouseY = e.Y;

			switch (action)
			{
				case actionType.SelectByBox:
				case actionType.SelectVisibleByBox:
					// Only box actions follow the cursor; pick actions keep curPoint at the press
					// point, so OnMouseUp sees a zero-size box and widens it to pickBoxSize.
					curPoint.x = e.X;
					curPoint.y = e.Y;

					// show selection box
					SelectionBoxOnStatusBar();

					// Repaints so the box follows the cursor.
					this.Invalidate();
					break;
				default:
					break;
			}
			base.OnMouseMove(e);
		}

		/// <summary>
		/// React on mouseup event
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseUp(MouseEventArgs e) 
		{
			//calculate bounding box (clipped geometry)
			int left   = (int)lastPoint.x;
			int right  = (int)curPoint.x;
			// Window y grows downwards and OpenGL window y grows upwards, so both y values are
			// flipped against Height before they are used with ReadPixels and the pick region.
			int top    = (int)(Height - lastPoint.y);
			int bottom = (int)(Height - curPoint.y);

			// After ordering, top holds the smaller OpenGL y, which is the lower edge ReadPixels
			// expects, and bottom - top is the height.
			NormalizeBox(ref left, ref top, ref right, ref bottom);

			int width  = right - left;
			int height = bottom - top;

			// Example with pickBoxSize 6: a click at x=100 gives width 0, so left becomes 97 and
			// width 6, covering pixels 97 to 102.
			if (width < pickBoxSize)
			{
				left   -= (pickBoxSize / 2);
				width = pickBoxSize;
			}
			if (height < pickBoxSize)
			{
				top    -= (pickBoxSize / 2);
				height = pickBoxSize;
			}

			// Control down
			bool ctrlDown = false;
			// Ctrl adds to or toggles the existing selection instead of replacing it, in both
			// selection paths.
			if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
				ctrlDown = true;

			switch (action)
			{
				case actionType.SelectVisibleByPick:
				case actionType.SelectVisibleByBox:
				{
					//--
					// Camera positioning
					//

					// setup matrix
					gl.MatrixMode(OpenGL.GL_PROJECTION);
					// Same projection and camera steps as UpdateBoundingRect, without
					// ViewportSetup, so the index colours are drawn under this camera.
					gl.LoadIdentity();
					ApplyZoom();

					// setup view direction
					switch (projectionMode)
					{
						case projectionType.Parallel:
							SceneSetupOrtho3D();
							break;
						case projectionType.Perspective:
							SceneSetupPerispective3D();
							break;
					}

					// setup camera position
					gl.MatrixMode(OpenGL.GL_MODELVIEW);
					gl.LoadIdentity();
					gl.Translatef(0, 0, zModel);
					gl.Rotatef(MU.radToDeg(rotAngle),rotAxis.x,rotAxis.y,rotAxis.z);
					gl.Rotatef(-90.0f, 1.0f,0.0f,0.0f);
					CenterTheModel();
					gl.Scalef(scaleTo100, scaleTo100, scaleTo100);

					//----
					//
					// Buffer test - is only possible with no blending
					// and antialiasing enabled
					//
					DrawBackBufferSelectableEntities();
					

					//----
					//
					// Check which entity is near the click
					//
					ArrayList targets = new ArrayList();

					// Without Ctrl every entity is deselected before hits are applied, so a click
					// on the background clears the selection.
					if (ctrlDown == false)
					{
						foreach (EntityStandard entity in entities)
						{
							entity.Selected = false;
						}
					}

					// Three bytes per pixel. Pack alignment 1 keeps rows tightly packed, which
					// this size assumes: with OpenGL's default alignment of 4, a 6-pixel row of 18
					// bytes would be padded to 20.
					byte[] pixelBuffer = new byte[width*3*height];

					gl.ReadBuffer(OpenGL.GL_BACK);
					gl.PixelStorei(OpenGL.GL_PACK_ALIGNMENT,1);
					// Reads the back buffer, where the index colours were just drawn.
					gl.ReadPixels(left, top, width, height, OpenGL.GL_RGB, OpenGL.GL_UNSIGNED_BYTE, pixelBuffer);

					int	 lastFoundIndex = -1;
					int resultCount = width * height;
					for (int curResult =0; curResult < resultCount ;curResult++)
					{
						int bufferPos = curResult * 3;

						// Reverses the colour encoding: entity 300 was drawn as R=44, G=1, B=0,
						// and 44 + (1<<8) = 300.
						int entityIndex = (pixelBuffer[bufferPos] )
							+ (pixelBuffer[bufferPos + 1] << 8)
							+ (pixelBuffer[bufferPos + 2] << 16);

						// lastFoundIndex skips the Contains scan for runs of identical pixels;
						// targets keeps each index once, in the order first met in rows returned
						// bottom-up.
						if (entityIndex < entities.Count && entityIndex != lastFoundIndex)
						{
							if (!targets.Contains(entityIndex))
							{
								targets.Add(entityIndex);
							}

							lastFoundIndex = entityIndex;
						}
					}

					// reduce area to visible only
					if (action == actionType.SelectVisibleByPick && targets.Count > 1)
					{
						// A visible pick keeps only the first index met in the scan, counting from
						// the lower-left pixel of the pick box.
						targets.RemoveRange(1,targets.Count-1);
					}

					//----
					//
					// Change selection based on what we found
					//
					if (ctrlDown == true)
					{
						// With Ctrl each found entity flips its state; without Ctrl they are set,
						// the others having been cleared above.
						foreach (int index in targets)
						{
							EntityStandard entity = (EntityStandard)entities[index];
							entity.Selected = !entity.Selected;
						}
						// redraw windows
						DrawScene(1.0f, true);
					}
					else
					{
						foreach (int index in targets)
						{
							EntityStandard entity = (EntityStandard)entities[index];
							entity.Selected = true;
						}
						DrawScene(1.0f, true);
					}
				}
					break;
				case actionType.SelectByPick:
				case actionType.SelectByBox:
				{
					if (ctrlDown == false)
					{
						foreach (EntityStandard entity in entities)
						{
							entity.Selected = false;
						}
						// Without Ctrl both the entity flags and the tool-path selection are
						// cleared.
						selectedPolyIDs.Clear();
					}
					//GCHandle has to be used to pin the selectBuffer while OpenGL writes into it.
					//The pinned buffer is released after the selection mode has ended.
					GCHandle handle = GCHandle.Alloc(selectBuffer, GCHandleType.Pinned);
					// The buffer has to be registered before GL_SELECT is entered; OpenGL fills it
					// during selection mode.
					gl.SelectBuffer(selectBufferSize, selectBuffer);
					

					//--
					// Enter selection mode
					//
					gl.RenderMode(OpenGL.GL_SELECT);

					gl.MatrixMode(OpenGL.GL_PROJECTION);
					// The pick matrix goes onto the identity before the projection is set up, so
					// it narrows the projected view to the box.
					gl.LoadIdentity();

					//
					// Set viewport
					//
					int[] viewport = new int[]{0,0,(int)viewportRect.Width,(int)viewportRect.Height};

					//
					// gluPickMatrix
					//
					float scale = prevZoomRect.Width / viewportRect.Width;

					// Convert mouse click to opentl window position (including zoom scale and offset)
					float x = prevZoomRect.X + left*scale;
					// Converts the pixel box into zoom units by the width ratio, and PickMatrix
					// gets its centre and size: with prevZoomRect 1600 wide on an 800-pixel
					// viewport, left 97 and width 6 become X+194 and 12, centred at X+200.
					float y = prevZoomRect.Y + top*scale;
					float w = width  * scale;
					float h = height * scale;

					glu.PickMatrix(x + w / 2f, y + h / 2f,w,h,	viewport);

					switch (projectionMode)
					{
						case projectionType.Parallel:
						{
							SceneSetupOrtho3D();
							break;
						}
						case projectionType.Perspective:
						{
							SceneSetupPerispective3D();
							break;
						}
					}

					//--
					// Camera positioning
					//
					gl.MatrixMode(OpenGL.GL_MODELVIEW);
					gl.LoadIdentity();
					gl.Translatef(0, 0, zModel);
					gl.Rotatef(MU.radToDeg(rotAngle),rotAxis.x,rotAxis.y,rotAxis.z);
					gl.Rotatef(-90.0f, 1.0f,0.0f,0.0f);
					CenterTheModel();
					gl.Scalef(scaleTo100, scaleTo100, scaleTo100);

					// Draws the tool path as named line segments; nothing reaches the screen while
					// render mode is GL_SELECT.
					DrawSelectableEntities();

					//--
					//End selection mode
					//
					int hits = gl.RenderMode(OpenGL.GL_RENDER);
						
					// Ctrl or other key pressed ?
					if (hits > 0 && ModifierKeys != Keys.Alt)
					{
						// Hits are applied unless Alt is the only modifier. A negative count,
						// which OpenGL returns on buffer overflow, fails both tests, so nothing
						// changes.
						if (action == actionType.SelectByPick)
						{
							// Pick uses the name in the first hit record; the depth values at
							// positions 1 and 2 are not compared.
							int lastsel= selectBuffer[3];
							if (ctrlDown == true)
							{
								if (this.selectedPolyIDs.Contains(lastsel))
								{
									// With Ctrl, a segment already in the set removes its whole ID
									// group; otherwise the group is added.
									DeselectSameIDs(lastsel);
								}
								else
								{
									SelectSameIDs(lastsel);
								}
							}
							else
							{
								//
								// Select all entities with the same ID including the nearest one
								//
								SelectSameIDs(lastsel);
							}
						}
						else
						{
							for (int curhit = 0;curhit < hits; curhit++)
							{
								// The name of hit k sits at k*4 + 3 because every record is four
								// ints long; the names are the tool path's segment numbers.
								int objectFound = selectBuffer[curhit*4 +3];
								// Box mode works per segment: Ctrl toggles each hit, otherwise
								// each hit is added once.
								if (ctrlDown == true && selectedPolyIDs.Contains(objectFound))
								{
									selectedPolyIDs.Remove(objectFound);
								}
								else if (!selectedPolyIDs.Contains(objectFound))
								{
									selectedPolyIDs.Add(objectFound);
								}
							}
						}
					}

					else if (hits > 0)
					{
						// doing pick rotate
						// use ID of selected element as center for rotation
						rotatePolyID = selectBuffer[3];
					}

					// Unpinned only after the hit records have been read out of selectBuffer.
					handle.Free();

					//
					// Notify selected Entities
					//
					if (OnSelectedEventHandler != null)
						OnSelectedEventHandler(this,null);
				}
					break;
			}

			//
			// Sort entity selection as is.
			//
			int countSelected = 0;
			foreach (EntityStandard entity in entities)
			{
				if (entity.Selected)
					countSelected ++;
			}

			object[] sorted = new object[countSelected];

			int iSort = 0;
			int i = 0;

			foreach (EntityStandard entity in entities)
			{
				if (entity.Selected)
					sorted[iSort++] = entities[i];
				i++;
			}
			

			base.OnMouseUp (e);
		}


		/// <summary>
		/// Select all polygons that have the same ID
		/// </summary>
		/// <param name="id">id </param>
		public void SelectSameIDs(int id)
		{
			// id is treated as a position in polyList.List; the Polygon decoded there supplies the
			// ID that SelectSameIDs2 matches.
			Polygon referencePoly = new Polygon(polyList.List[id]);

			SelectSameIDs2(referencePoly.ID);

		}

		public void SelectSameIDs2(int ID)
		{
			// Adds the list position of every message whose decoded ID equals ID.
			if (polyList == null)
				return;
			// Decodes every message on each call, so the cost grows with the whole list length.
			for (int loopPolyList = 0; loopPolyList < polyList.List.Count;loopPolyList++)
			{
				Polygon testPoly = new Polygon(polyList.List[loopPolyList]);
				if (testPoly.ID == ID)
					selectedPolyIDs.Add(loopPolyList);
			}
		}

		public void DeselectAllPolys()
		{
			// Clears only the tool-path selection; entity Selected flags stay as they are.
			this.selectedPolyIDs.Clear();
			this.Invalidate();
		}

		/// <summary>
		/// Deselect all polygons that have the same ID
		/// </summary>
		/// <param name="id">id </param>
		public void DeselectSameIDs(int id)
		{
			if (this.polyList == null)
				return;

			// The reference ID is decoded once, and every position whose message shares it is
			// removed from selectedPolyIDs.
			Polygon referencePoly = new Polygon(polyList.List[id]);

			for (int loopPolyList = 0;loopPolyList <polyList.List.Count;loopPolyList++)
			{
				Polygon testPoly = new Polygon(polyList.List[loopPolyList]);
				if (testPoly.ID == referencePoly.ID)
				{
					selectedPolyIDs.Remove(loopPolyList);
				}
			}
		}

		public void ClearSelection()
		{
			// Clears entity flags only; selectedPolyIDs is left untouched.
			foreach (EntityStandard e in entities)
			{
				e.Selected = false;
			}
			this.Invalidate();
		}

		public void SelectAll()
		{
			foreach (EntityStandard e in entities)
			{
				e.Selected = true;
			}
			this.Invalidate();
		}

		public void InvertSelection()
		{
			foreach (EntityStandard es in entities)
			{
				es.Selected = !es.Selected;
			}
			int selected = 0;
			foreach (EntityStandard es in entities)
			{
				if (es.Selected) selected++;
			}
			 
			this.Invalidate();
		}


		/// <summary>
		/// Draw Entities for selection
		/// </summary>
		override protected void DrawSelectableEntities()
		{
			gl.Disable(OpenGL.GL_LIGHTING);
		
			// Fill the name stack with something
			// stack is used to count identical ids
			//
			gl.InitNames();
			// LoadName replaces the top of the name stack, so one name must be pushed first; each
			// hit record therefore carries exactly one name.
			gl.PushName(0);

			int counter				= 0;
			Polygon lastPoint		= null;
			Polygon currPoint		= null;
			Polygon nextPoint		= null;

            // Without a tool path this returns after the name stack is prepared, drawing nothing.
            if (polyList == null)
                return;

            foreach (byte[] message in polyList.List)
            {
                currPoint	= new Polygon(message);
                // Each point is scaled per axis here and shifted by transX, transY and transZ when
                // emitted.
                currPoint.X *= xfaktor;
                currPoint.Y *= yfaktor;
                currPoint.Z *= zfaktor;

                // Points with any coordinate equal to C_NotUsedValue are skipped without breaking
                // the line: points A, B (unused), C, D give segment 0 from A to C and segment 1
                // from C to D.
                if ( currPoint.X != Polygon.C_NotUsedValue && 
					currPoint.Y != Polygon.C_NotUsedValue && 
					currPoint.Z != Polygon.C_NotUsedValue)
                {
                    // The first valid point only seeds lastPoint; every later valid point closes
                    // one segment.
                    if (lastPoint == null)
                    {
                        lastPoint	= currPoint;
                    }
                    else
                    {
                        // Get the next point from stack
                        nextPoint = currPoint;

                        // Names each segment with its running number, starting at 0.
                        gl.LoadName((uint)counter);

                        gl.Begin(OpenGL.GL_LINES);
                            gl.Vertex3f(lastPoint.X + transX,
                                lastPoint.Y + transY,
                                lastPoint.Z + transZ);
                            gl.Vertex3f(nextPoint.X + transX,
                                nextPoint.Y + transY,
                                nextPoint.Z + transZ);
                        gl.End();
                        
                        // Prepare for next loop
                        counter++;
                        lastPoint = nextPoint;
                    }
                }
            }
        }
        /// <summary>
        /// Draw Entities for selection based on RGB bits dec: 256 * 256 * 256 = 16777216
        /// </summary>
        protected void DrawBackBufferSelectableEntities()
        {
            // When backFaceCulling is set, back faces are kept out of the index image.
            if (backFaceCulling)
                gl.Enable(OpenGL.GL_CULL_FACE);

            // Lighting off and filled polygons give every pixel of an entity its exact index
            // colour; shading would change the channels and decode to a different index.
            gl.Disable(OpenGL.GL_LIGHTING);
            gl.PolygonMode(OpenGL.GL_FRONT_AND_BACK, OpenGL.GL_FILL);

            // The back buffer still holds the last picture; white decodes to 16777215, past any
            // entity index, so only pixels drawn here are read as entities.
            gl.ClearColor(1, 1, 1, 1);
            gl.Clear(OpenGL.GL_COLOR_BUFFER_BIT | OpenGL.GL_DEPTH_BUFFER_BIT);

            int counter = 0; 

            //
            // Use id as color
            //
            foreach (EntityStandard entity in entities)
            {
                // Splits the list position into three bytes, R low, G middle and B high, matching
                // the decode in OnMouseUp; index 70000 gives R=112, G=17, B=1.
                Color color = 
                    Color.FromArgb(0,  counter % 256,
                                (counter >> 8 )%256,
                                (counter >> 16)%256);

                entity.DrawForSelection(color);		

                counter++;
            }		
        }

        #endregion

        #region Drawing
        /// <summary>
        /// Draw Selection Box
        /// </summary>
        override protected void DrawSelectionBox(byte r, byte g, byte b)
        {
            // Same corners and y flip as OnMouseUp, with lastPoint the press point and curPoint
            // the current cursor.
            int left   = (int)curPoint.x;
            int bottom = (int)(Height - curPoint.y);	
            int right  = (int)lastPoint.x;
            int top    = (int)(Height - lastPoint.y);

            NormalizeBox(ref left, ref top, ref right, ref bottom);
        
            //
            // Selection Box	
            //
            // selection Box: solid 
            gl.Enable(OpenGL.GL_BLEND);
            gl.BlendFunc(OpenGL.GL_SRC_ALPHA, OpenGL.GL_ONE_MINUS_SRC_ALPHA);
            // Translucent fill at alpha 140 of 255, blended over the scene.
            gl.Color4ub(r, g, b, (byte)140);
            gl.Disable(OpenGL.GL_CULL_FACE);
            gl.PolygonMode(OpenGL.GL_FRONT,OpenGL.GL_FILL);			

            gl.Begin(OpenGL.GL_POLYGON);	
            DrawBox(left,top,right,bottom,0);
            gl.End();

            gl.Disable(OpenGL.GL_BLEND);
            
            // selection Box: dotted white(or black)
            if (backgroundMode == backgroundType.None)
                gl.Color3ub(0,0,0);
            else
                gl.Color3ub(255, 255, 255);
            // Stipple factor 1 with pattern 0x0F0F draws the outline as alternating runs of four
            // lit and four unlit pixels, black on backgroundType.None and white otherwise.
            gl.LineStipple(1, 0x0F0F);
            gl.Enable(OpenGL.GL_LINE_STIPPLE);

            gl.Begin(OpenGL.GL_LINE_LOOP);
            DrawBox(left,top,right,bottom,1);
            gl.End();
            // Stipple is switched off again so later lines draw solid.
            gl.Disable(OpenGL.GL_LINE_STIPPLE);
        }

        /// <summary>
        /// Draw the legend (for stress mapping)
        /// </summary>
        override protected void DrawLegend()
        {
            gl.PolygonMode(OpenGL.GL_FRONT_AND_BACK,OpenGL.GL_FILL);		

            // BOX			
            gl.Enable(OpenGL.GL_BLEND);
            gl.BlendFunc(OpenGL.GL_SRC_ALPHA, OpenGL.GL_ONE_MINUS_SRC_ALPHA);
            gl.Disable(OpenGL.GL_LIGHTING);

            // Nine swatches, each 13 high, stacked 16 pixels apart upwards from Height-204. Widths
            // grow from 13 to 21 and drawRect extends them leftwards from x=45, so their right
            // edges line up. Colours run from blue through cyan, green and yellow to red at alpha
            // 180.
            drawRect(45, Height - 206 +   2, 13 ,13,Color.FromArgb(180,0,0,255));
            drawRect(45, Height - 206 +  18, 14 ,13,Color.FromArgb(180,0,127,255));
            drawRect(45, Height - 206 +  34, 15 ,13,Color.FromArgb(180,0,255,255));
            drawRect(45, Height - 206 +  50, 16 ,13,Color.FromArgb(180,0,255,127));			
            drawRect(45, Height - 206 +  66, 17 ,13,Color.FromArgb(180,0,255,0));			
            drawRect(45, Height - 206 +  82, 18 ,13,Color.FromArgb(180,127,255,0));			
            drawRect(45, Height - 206 +  98, 19 ,13,Color.FromArgb(180,255,255,0));			
            drawRect(45, Height - 206 + 114, 20 ,13,Color.FromArgb(180,255,127,0));			
            drawRect(45, Height - 206 + 130, 21 ,13,Color.FromArgb(180,255,0,0));			

            gl.Disable(OpenGL.GL_BLEND);

            // Labels
            if (backgroundMode == backgroundType.None)
                gl.Color3ub(0,0,0);
            else
                gl.Color3ub(255, 255, 255);

            // Value labels sit 35 pixels apart from Height-207, with 50 at the lowest y and 250 at
            // the highest, so each step of 50 spans just over two swatches.
            DrawBoldText(25,Height -36, "Stress level (MPa)");
            DrawText(53,Height - 207  + 140, "250");
            DrawText(53,Height - 207  + 105, "200");
            DrawText(53,Height - 207  +  70, "150");
            DrawText(53,Height - 207  +  35, "100");
            DrawText(53,Height - 207, "50");			
        }

        /// <summary>
        /// Draw the progress bar (for stress mapping)
        /// </summary>
        override protected void DrawProgressBar()
        {
            gl.Color3ub(50, 50, 50);
            // The caption depends only on whether progressBarValue is above zero.
            if (progressBarValue > 0)
            {
                DrawText(Width - 74, 178, "Working...");
            }
            else
            {
                DrawText(Width - 42, 178, "Idle");
            }
            DrawText(Width - 75,156, "100%");
            DrawText(Width - 63, 18, "0%");			

            // BAR
            // ready
            int ready;
            gl.Enable(OpenGL.GL_BLEND);
            gl.BlendFunc(OpenGL.GL_SRC_ALPHA, OpenGL.GL_ONE_MINUS_SRC_ALPHA);
            gl.Color4ub(220, 0, 0, 150);		
            // Push and Pop confine the running translations to each run of ticks.
            gl.PushMatrix();
            // Filled ticks number 20*value/100 in integer maths (37 gives 7). Each tick is moved 7
            // units up before drawing, so the first sits at y=23. Nothing is filled for values of
            // 5 or less.
            if (progressBarValue > 5)
            {
                for (int loop = 0; loop < 20*progressBarValue/100;loop++)
                {
                    gl.Translatef(0.0f,7.0f, 0.0f);
                    drawProgressTick(Width - 40, 16);
                }
            }
            gl.PopMatrix();

            // not ready
            gl.Color4ub(0, 0, 0, 63);		
            gl.PushMatrix();
            // Unfilled ticks start after the filled ones: the matrix is first raised by 7*ready,
            // then the loop adds the remaining 20-ready ticks, so at 50 ticks 11 to 20 are grey.
            ready = 20*progressBarValue/100;
            gl.Translatef(0.0f,7*ready, 0.0f);
            for (int loop = ready; loop < 20;loop++)
            {
                gl.Translatef(0.0f,7.0f, 0.0f);
                drawProgressTick(Width - 40, 16);
            }
            gl.PopMatrix();

            gl.Disable(OpenGL.GL_BLEND);
        }

        /// <summary>
        /// Draw a single box for the legend (Stressmaping)
        /// </summary>
        /// <param name="x">x coord</param>
        /// <param name="y">y coord</param>
        /// <param name="width">width</param>
        /// <param name="height">height</param>
        /// <param name="color">color</param>
        private void drawRect(int x, int y, int width, int height,Color color)
        {
            // Quad at depth zLabels+1, spanning x-width to x and y to y+height.
            gl.Color4ub(color.R, color.G, color.B,color.A);

            gl.Begin(OpenGL.GL_POLYGON);
            gl.Vertex3i(x,y,(int)zLabels+1);
            gl.Vertex3i(x,y+height,(int)zLabels+1);            
            gl.Vertex3i(x-width,y+height,(int)zLabels+1);      
            gl.Vertex3i(x-width,y,(int)zLabels+1);             
            gl.End();
        }

        /// <summary>
        /// Draw a single box for the progress bar (Stressmaping)
        /// </summary>
        /// <param name="x">x coord</param>
        /// <param name="y">y coord</param>
        private void drawProgressTick(int x, int y)
        {
            // 16 by 4 quad with a corner at (x, y), at depth zLabels+1 like the legend swatches.
            gl.Begin(OpenGL.GL_POLYGON);
            gl.Vertex3i(x,y,(int)zLabels+1);
            gl.Vertex3i(x+16,y,(int)zLabels+1);            
            gl.Vertex3i(x+16,y+4,(int)zLabels+1);      
            gl.Vertex3i(x,y+4,(int)zLabels+1);             
            gl.End();
        }

        #endregion

    }
}
