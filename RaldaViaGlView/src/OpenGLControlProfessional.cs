/*
 * Extends the standard OpenGL control with a projected floor shadow, a textured background bitmap
 * and rendering of the scene into a bitmap. OpenGLSetup builds a shadow projection matrix once,
 * from a fixed floor plane and light, and loads the background texture. DrawShadow multiplies that
 * matrix onto the model transform on every frame. In transparent shadow mode with stencil bits
 * available, the flattened model only marks the stencil buffer, and a large black quad blended at
 * TransparencyAmount percent then darkens the marked pixels. OffScreenRendering saves the display
 * settings, draws through a GL context bound to a GDI bitmap, then restores the settings, the
 * screen context, fonts and display lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RaldaVia.GlView.Geometry;
using RaldaVia.GlView.Standard;
using System.Drawing.Imaging;

namespace RaldaVia.GlView
{
	/// <summary>
	/// Die OpenGLControlProfessional-Klasse unterstuetzt Transparenz und Anti-Aliasing.
	/// </summary>
	///
	internal class OpenGLControlProfessional : OpenGLControlStandard
    {
        /// <summary>
        /// OpenGL enum values written as plain integers; each matches the standard constant it is
        /// named after.
        /// </summary>
        private const int GL_TRIANGLES = 4;
        private const int GL_QUADS = 7;
        private const int GL_POLYGON = 9;
        private const int GL_EQUAL = 514;
        private const int GL_ALWAYS = 519;
        private const int GL_SRC_ALPHA = 770;
        private const int GL_ONE_MINUS_SRC_ALPHA = 771;
        private const int GL_STENCIL_BUFFER_BIT = 1024;
        private const int GL_FRONT = 1028;
        private const int GL_CULL_FACE = 2884;
        private const int GL_LIGHTING = 2896;
        private const int GL_DEPTH_TEST = 2929;
        private const int GL_STENCIL_TEST = 2960;
        private const int GL_BLEND = 3042;
        private const int GL_TEXTURE_2D = 3553;
        private const int GL_MODELVIEW = 5888;
        private const int GL_FILL = 6914;
        private const int GL_KEEP = 7680;
        private const int GL_REPLACE = 7681;
        private const int GL_LINEAR = 9729;

        /// <summary>
        /// Shadow opacity in percent; DrawShadow divides it by 100, so 40 gives alpha 0.4. No
        /// clamping is done here.
        /// </summary>
        protected int transparencyAmount = 40;
		protected Color defaultSTLColor = Color.YellowGreen;
        /// <summary>
        /// DrawBackground binds textureNames[1], so a replacement texture keeps the same first
        /// argument 1, as NewBackgroundBitmap does.
        /// </summary>
        protected Texture backgroundTexture = new Texture(1, "Textures.background.tif", Texture.sourceType.Resources);
        /// <summary>
        /// Column-major 4x4 matrix as passed to MultMatrixf, filled by MakeShadowMatrix during
        /// OpenGLSetup; all zeros before that.
        /// </summary>
        private float[] shadowMatrix = new float[16];

		public OpenGLControlProfessional() { }

		protected override void OpenGLSetup()
		{
            base.OpenGLSetup();

            // w = 0 makes the light directional along +y, so shadows are parallel projections
            // straight down.
            float[] lightPos = { 0.0f, 100.0f, 0.0f, 0.0f };
            // Three points on the floor plane y = -50; only their plane matters, not their extent.
            float[,] points = new float[3, 3] { { -100.0f, -50.0f, -100.0f }, { -100.0f, -50.0f, 100.0f }, { 100.0f, -50.0f, 100.0f } };
            MakeShadowMatrix(points, lightPos, ref shadowMatrix);

            // Runs on every OpenGLSetup, including off-screen renders, so the texture exists in
            // whichever context is current.
            backgroundTexture.Load(textureNames, GL_LINEAR);
		}

        //----------------------------------
		/// <summary>
        /// Transparenz-Faktor in Prozent
        /// </summary>
        public int TransparencyAmount
        { 
            get { return transparencyAmount; }
            set
            {
                // The setter invalidates so the next paint uses the new alpha; DefaultSTLColor's
                // setter does not repaint.
                transparencyAmount = value;
                this.Invalidate();
            }
        }
        //----------------------------------
        /// <summary>
        /// Default-Farbe für STL-Daten.
        /// </summary>
        public Color DefaultSTLColor
        {
            get { return defaultSTLColor; }
            set
            {
                defaultSTLColor = value;
            }
        }
        //----------------------------------
        /// <summary>
        /// Hintergrundbitmap austauschen.
        /// </summary>
        public void NewBackgroundBitmap(string filename)
        {
            backgroundTexture = new Texture(1, filename, Texture.sourceType.Disk);
            // Loads into the current context; the image is only visible while backgroundMode is
            // Bitmap.
            backgroundTexture.Load(textureNames, GL_LINEAR);
            this.Invalidate();
        }
        //----------------------------------
        protected override void DrawShadow()
        {
            // Schatten wird mit aktuellen Rotationen gemalt...
            bool useStencilBits = shadowMode == OpenGLControl.shadowType.Transparent && stencilBits > 0;
            // Opaque dark grey is the shadow colour when the stencil path is off, e.g. for
            // non-transparent modes or with zero stencil bits.
            gl.Color3ub(63, 63, 63);
            if (useStencilBits)
            {
                gl.Enable(GL_STENCIL_TEST);					/* stencil testing             */
                gl.Clear(GL_STENCIL_BUFFER_BIT);			/* clear the stencil buffer    */
                // In the first pass every fragment of the flattened model writes 1 into the
                // stencil buffer, whatever the depth.
                gl.StencilFunc(GL_ALWAYS, 1, 1);
                gl.StencilOp(GL_REPLACE, GL_REPLACE, GL_REPLACE);
                // Color writes are off, so this pass touches only the stencil buffer.
                gl.ColorMask(false, false, false, false);				/* turn off color writes       */
                gl.Color3ub(0, 0, 0);
            }
            // Culling is off because flattened triangles may face either way. Depth test and
            // lighting are off so every projected triangle is drawn in the flat colour.
            gl.Disable(GL_CULL_FACE);
            gl.Disable(GL_DEPTH_TEST);
            gl.Disable(GL_LIGHTING);
            gl.PushMatrix();

            // GL applies the matrix issued first last to the vertices, so the model is scaled,
            // centred and rotated before the shadow matrix flattens it.
            gl.MultMatrixf(shadowMatrix);
            gl.Rotatef(MU.radToDeg(rotAngle), rotAxis.x, rotAxis.y, rotAxis.z);
            gl.Rotatef(-90, 1, 0, 0);
            CenterTheModel();
            gl.Scalef(scaleTo100, scaleTo100, scaleTo100);
            // A single Begin/End wraps all entities, so DrawForShadow must only emit triangle
            // vertices. Each entity must be an EntityProfessional, or the cast throws.
            gl.Begin(GL_TRIANGLES);
            foreach (object ent in entities)
            {
                ((EntityProfessional)ent).DrawForShadow();
            }
            gl.End();
            gl.PopMatrix();


            if (useStencilBits)
            {
                gl.ColorMask(true, true, true, true);
                // The second pass draws only where the first pass left stencil 1, and keeps the
                // stencil unchanged.
                gl.StencilFunc(GL_EQUAL, 1, 1);
                gl.StencilOp(GL_KEEP, GL_KEEP, GL_KEEP);
                // wichtig, sonst ist das Objekt unter dem Schatten nciht sichtbar
                gl.Enable(GL_BLEND);
                gl.BlendFunc(GL_SRC_ALPHA, GL_ONE_MINUS_SRC_ALPHA);
                // Example: transparencyAmount 40 blends 40% black over the marked pixels, keeping
                // 60% of the colour below.
                gl.Color4f(0.0f, 0.0f, 0.0f, transparencyAmount / 100.0f);		/* draw black, transparent */
                gl.PolygonMode(GL_FRONT, GL_FILL);
                gl.Begin(GL_POLYGON);
                // The quad spans ±10000 so it covers every marked pixel under the transform
                // current at this point.
                gl.Vertex3f(-10000.0f, -10000.0f, 0.0f);
                gl.Vertex3f(10000.0f, -10000.0f, 0.0f);
                gl.Vertex3f(10000.0f, 10000.0f, 0.0f);
                gl.Vertex3f(-10000.0f, 10000.0f, 0.0f);
                gl.End();
                gl.Disable(GL_BLEND);
                gl.Disable(GL_STENCIL_TEST);
            }
            // Depth testing is restored for later drawing.
            gl.Enable(GL_DEPTH_TEST);
        }
        //----------------------------------
		private void MakeShadowMatrix(float [,] points, float[] lightPos, ref float[] destMat)
		{
			// Holds the plane equation a·x + b·y + c·z + d = 0; CalcNormal fills a, b, c.
			float[] planeCoeff = new float[4];
			CalcNormal(points, planeCoeff);
			// d comes from the third point, since all three lie on the plane.
			planeCoeff[3] = -(planeCoeff[0]*points[2,0] + planeCoeff[1]*points[2,1] + planeCoeff[2]*points[2,2]);
			// Plane dotted with the homogeneous light position; every diagonal entry starts from
			// this value.
			float dot = planeCoeff[0]*lightPos[0] + planeCoeff[1]*lightPos[1] + planeCoeff[2]*lightPos[2] + planeCoeff[3]*lightPos[3];
			destMat[0]  = dot - lightPos[0] * planeCoeff[0];
			destMat[1]  = 0.0f - lightPos[1] * planeCoeff[0];
			destMat[2]  = 0.0f - lightPos[2] * planeCoeff[0];
			destMat[3]  = 0.0f - lightPos[3] * planeCoeff[0];

			destMat[4]  = 0.0f - lightPos[0] * planeCoeff[1];
			destMat[5]  = dot - lightPos[1] * planeCoeff[1];
			destMat[6]  = 0.0f - lightPos[2] * planeCoeff[1];
			destMat[7]  = 0.0f - lightPos[3] * planeCoeff[1];

			destMat[8]  = 0.0f - lightPos[0] * planeCoeff[2];
			destMat[9]  = 0.0f - lightPos[1] * planeCoeff[2];
			destMat[10] = dot - lightPos[2] * planeCoeff[2];
			destMat[11] = 0.0f - lightPos[3] * planeCoeff[2];

			destMat[12] = 0.0f - lightPos[0] * planeCoeff[3];
			destMat[13] = 0.0f - lightPos[1] * planeCoeff[3];
			destMat[14] = 0.0f - lightPos[2] * planeCoeff[3];
			destMat[15] = dot - lightPos[3] * planeCoeff[3];
		}
        //----------------------------------
		private void CalcNormal(float[,] p, float []dest)
		{
			// Two edge vectors of the triangle; their cross product is normal to the plane. Only
			// dest[0..2] are written.
			Vector v1 = new Vector(0.0f, 0.0f, 0.0f), v2 = new Vector(0.0f, 0.0f, 0.0f);
			v1.x = p[0,0] - p[1,0];
			v1.y = p[0,1] - p[1,1];
			v1.z = p[0,2] - p[1,2];
			v2.x = p[1,0] - p[2,0];
			v2.y = p[1,1] - p[2,1];
			v2.z = p[1,2] - p[2,2];
			Vector v3 = new Vector(0.0f, 0.0f, 0.0f);
			v3 = Vector.Cross(v1, v2);
			v3.Normalize();
			dest[0] = v3.x;
			dest[1] = v3.y;
			dest[2] = v3.z;
		}
        //----------------------------------
		protected override void DrawBackground()
		{
            // Bitmap mode draws a textured square behind the scene; every other mode falls through
            // to the base class.
            if (backgroundMode == OpenGLControl.backgroundType.Bitmap)
            {
                // Bitmap etwas größer, damit beim Rotieren keine undefinierten Flächen erscheinen
                int w = this.Width + 4;
                int h = this.Height + 4;
                int cx = w / 2;
                int cy = h / 2;
                // Example: a 400x300 control gives w = 404 and h = 304, so cx = 202, cy = 152 and
                // d = 404. The square then spans x 0..404 and y −50..354, covering the whole
                // control with its excess cropped.
                int d = Math.Max(w, h);
                gl.MatrixMode(GL_MODELVIEW);
                // Identity modelview, so the background ignores the model's rotation and zoom.
                gl.LoadIdentity();
                gl.Disable(GL_LIGHTING);

                gl.Enable(GL_TEXTURE_2D);
                gl.BindTexture(GL_TEXTURE_2D, textureNames[1]);
                gl.PolygonMode(GL_FRONT, GL_FILL);
                gl.Begin(GL_QUADS);
                // White vertex colour, so under the default modulate mode the texture is not
                // tinted.
                gl.Color3ub(255, 255, 255);
                gl.TexCoord2f(0.0f, 0.0f);
                gl.Vertex3f(cx - d / 2, cy - d / 2, zBackground);
                gl.TexCoord2f(1.0f, 0.0f);
                gl.Vertex3f(cx + d / 2, cy - d / 2, zBackground);
                gl.Color3ub(255, 255, 255);
                gl.TexCoord2f(1.0f, 1.0f);
                gl.Vertex3f(cx + d / 2, cy + d / 2, zBackground);
                gl.TexCoord2f(0.0f, 1.0f);
                gl.Vertex3f(cx - d / 2, cy + d / 2, zBackground);
                gl.End();
                gl.Disable(GL_TEXTURE_2D);
                // Returns so the base background is not drawn over the bitmap.
                return;
            }

            base.DrawBackground();
		}
        //----------------------------------
        public void OffScreenRendering(out Bitmap bitmap, float scale, bool whiteBackground, bool showUcsIcon, bool showLegend)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            int origWidth;
            int origHeight;
            // Example: scale 2 on a 400x300 control gives an 800x600 bitmap; the cast truncates
            // fractions.
            origWidth = (int)(this.Width * scale);
            origHeight = (int)(this.Height * scale);

            bitmap = new Bitmap(origWidth, origHeight, PixelFormat.Format32bppArgb); 
            Graphics graphics = Graphics.FromImage(bitmap);
            try
            {
			//---------------------------------------
			// Puffergroessen einstellen und DC holen:
				PixelFormatDescriptor pfd = new PixelFormatDescriptor();
				// Draw-to-bitmap pixel format with 32-bit colour, 16-bit depth and 8 stencil bits,
				// so transparent shadows work off screen.
				pfd.dwFlags = Windows.PFD_DRAW_TO_BITMAP | Windows.PFD_SUPPORT_OPENGL;
				pfd.PixelType = Windows.PFD_TYPE_RGBA;
				pfd.ColorBits = 32;
				pfd.DepthBits = 16;
				pfd.StencilBits = 8;

				// The Graphics object stays locked to this DC until ReleaseHdc below.
				IntPtr hDC = graphics.GetHdc();
				int selectedFormat = Windows.ChoosePixelFormat(hDC.ToInt32(), pfd);
				Windows.SetPixelFormat(hDC.ToInt32(), selectedFormat, pfd);
				int offScreenContext;
				// Making the new context current sends all following GL calls into the bitmap.
				offScreenContext = wgl.CreateContext(hDC.ToInt32());
				wgl.MakeCurrent(hDC.ToInt32(), offScreenContext);

				// Einstellungen setzen:
                OpenGLControl.backgroundType origBackgroundMode = backgroundMode;
				OpenGLControl.shadowType origShadowMode = shadowMode;
                bool origShowLabels = showLabels;
                bool origLegend = this.showLegend;
                bool origShowBoundingBox = showBoundingBox;
                bool origUcsIcon = this.showUcsIcon;
                bool origShowProgress = showProgress;

                // With whiteBackground false, the current background and shadow modes are kept.
                if (whiteBackground)
                {
                    backgroundMode = OpenGLControl.backgroundType.None;
                    shadowMode = OpenGLControl.shadowType.None;
                }
                this.showLegend = showLegend;
                // This overload always turns labels on and hides the bounding box and progress
                // display.
                showLabels = true;
                showBoundingBox = false;
                this.showUcsIcon = showUcsIcon;
                showProgress = false;
				// Textures, fonts and display lists are created again because the new context does
				// not hold the screen context's objects. Fonts are scaled to the bitmap.
				OpenGLSetup();
				LoadTextures();
				FontMapping(scale, hDC);
				UpdateDisplayLists();

				hasFocus = true;

				// Welcome-Grafik jetzt nicht laden
				welcomeCount = 0;


                SizeF zoomRectSizeOld = new SizeF(zoomRect.Width, zoomRect.Height);
                PointF zoomRectCenterOld = zoomRectCenter;

                // The zoom rectangle is scaled to bitmap pixels for DrawScene and restored right
                // after.
                zoomRectCenter.X *= scale;
                zoomRectCenter.Y *= scale;
                zoomRect.Width *= scale;
                zoomRect.Height *= scale;

				// Zeichnen:
				DrawScene(scale, false);

                zoomRectCenter = zoomRectCenterOld;
                zoomRect.Size = zoomRectSizeOld;

                backgroundMode = origBackgroundMode;
                shadowMode = origShadowMode;
                showLabels = origShowLabels;
                this.showLegend = origLegend;
                showBoundingBox = origShowBoundingBox;
                this.showUcsIcon = origUcsIcon;
                showProgress = origShowProgress;

				// The screen context is made current again before the off-screen one is deleted.
				// Fonts at scale 1 and display lists are rebuilt for the screen.
				renderingContext.MakeCurrent();
                using (Graphics screen = this.CreateGraphics()) { FontMapping(1.0f, screen.GetHdc()); screen.ReleaseHdc(); }      // zurückstellen
                UpdateDisplayLists();

				wgl.DeleteContext(offScreenContext);

				graphics.ReleaseHdc(hDC);
				graphics.Dispose();
                bitmap.RotateFlip(RotateFlipType.Rotate180FlipX);		// Die Bitmaps müssen anscheinend vertikal gespiegelt werden...

                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
            catch (Exception e)
            {
                // Exceptions are shown in a message box and not rethrown; the caller still
                // receives the bitmap assigned above.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }
        //----------------------------------
        public void OffScreenRendering(out Bitmap bitmap, float scale, backgroundType background, shadowType shadow,
            bool showUcsIcon, bool showOrigin, bool showBoundingBox, bool showLabels, bool showLegend, bool showProgress)
        {
            // Same flow as the other overload, but every display option, including origin and
            // progress, comes from the parameters.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            int origWidth;
            int origHeight;
            origWidth = (int)(this.Width * scale);
            origHeight = (int)(this.Height * scale);

            bitmap = new Bitmap(origWidth, origHeight, PixelFormat.Format32bppArgb);
            Graphics graphics = Graphics.FromImage(bitmap);
            try
            {
			    //---------------------------------------
			    // Puffergroessen einstellen und DC holen:
				PixelFormatDescriptor pfd = new PixelFormatDescriptor();
				pfd.dwFlags = Windows.PFD_DRAW_TO_BITMAP | Windows.PFD_SUPPORT_OPENGL;
				pfd.PixelType = Windows.PFD_TYPE_RGBA;
				pfd.ColorBits = 32;
				pfd.DepthBits = 16;
				pfd.StencilBits = 8;

				IntPtr hDC = graphics.GetHdc();
				int selectedFormat = Windows.ChoosePixelFormat(hDC.ToInt32(), pfd);
				Windows.SetPixelFormat(hDC.ToInt32(), selectedFormat, pfd);
				int offScreenContext;
				offScreenContext = wgl.CreateContext(hDC.ToInt32());
				wgl.MakeCurrent(hDC.ToInt32(), offScreenContext);

				// Einstellungen setzen:
                OpenGLControl.backgroundType origBackgroundMode = backgroundMode;
				OpenGLControl.shadowType origShadowMode = shadowMode;
                bool origUcsIcon = this.showUcsIcon;
                bool origOrigin = this.showOrigin;
                bool origShowBoundingBox = this.showBoundingBox;
                bool origShowLabels = this.showLabels;
                bool origLegend = this.showLegend;
                bool origShowProgress = this.showProgress;

                // Background and shadow are applied as given; no white-background shortcut is used
                // here.
                backgroundMode = background;
                shadowMode = shadow;
                this.showUcsIcon = showUcsIcon;
                this.showOrigin = showOrigin;
                this.showBoundingBox = showBoundingBox;
                this.showLabels = showLabels;
                this.showLegend = showLegend;
                this.showProgress = showProgress;

				// Rebuilds context-bound resources for the bitmap context, with fonts scaled by
				// scale.
				OpenGLSetup();
				LoadTextures();
				FontMapping(scale, hDC);
				UpdateDisplayLists();

				hasFocus = true;

				// Welcome-Grafik jetzt nicht laden
				welcomeCount = 0;

                // ZoomRect um Skalierung ergänzen
                SizeF zoomRectSizeOld = new SizeF(zoomRect.Width, zoomRect.Height);
                PointF zoomRectCenterOld = zoomRectCenter;
                // The zoom rectangle is scaled to bitmap pixels for this draw only.
                zoomRectCenter.X *= scale;
                zoomRectCenter.Y *= scale;
                zoomRect.Width *= scale;
                zoomRect.Height *= scale;


				// Zeichnen:
				DrawScene(scale, false);


                zoomRectCenter = zoomRectCenterOld;
                zoomRect.Size = zoomRectSizeOld;

                // Restores every saved option before switching back to the screen context.
                backgroundMode = origBackgroundMode;
                shadowMode = origShadowMode;
                this.showUcsIcon = origUcsIcon;
                this.showOrigin = origOrigin;
                this.showBoundingBox = origShowBoundingBox;
                this.showLabels = origShowLabels;
                this.showLegend = origLegend;
                this.showProgress = origShowProgress;

				// Switches back before deleting the off-screen context, then remaps fonts at scale
				// 1 and rebuilds display lists.
				renderingContext.MakeCurrent();
                using (Graphics screen = this.CreateGraphics()) { FontMapping(1.0f, screen.GetHdc()); screen.ReleaseHdc(); }      // zurückstellen
                UpdateDisplayLists();

				wgl.DeleteContext(offScreenContext);

				graphics.ReleaseHdc(hDC);
				graphics.Dispose();
                bitmap.RotateFlip(RotateFlipType.Rotate180FlipX);		// Die Bitmaps müssen anscheinend vertikal gespiegelt werden...

                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
            catch (Exception e)
            {
                // Errors only produce a message box, and the out bitmap stays assigned.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }

        }
        //----------------------------------
    }
}
