/*
 * Models one four-cornered face as a 4×3 vertex array plus a unit normal taken from its first
 * three corners. The constructors fill the corners in order and then call UpdateNormal; the
 * work-area variant first calls updateTexture, which generates texture names and sizes the side
 * walls. Draw branches on Name: a "workpiece" is lit and partly transparent, while a "workarea"
 * also gets a floor at -workareaZ and four textured walls. DrawForShadow, NumberOfTriangles and
 * WriteBinarySTL all treat the face as the two triangles (0,1,2) and (0,2,3). FlipNormal negates
 * the normal and reverses the corner order so the two stay consistent.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using RaldaVia.GlView.Geometry;

namespace RaldaVia.GlView.Standard
{
	[Serializable]
	public class QuadFace : EntityProfessional
	{
		#region member variables
	    /// <summary>
	    /// Unit normal of the plane through corners 0, 1 and 2; DrawNormal, FlipNormal, Duplicate
	    /// and WriteBinarySTL read it, and the parameterless constructor leaves it null.
	    /// </summary>
	    protected float[] normal;
		/// <summary>
		/// Receives the 64 names from gl.GenTextures in updateTexture and is passed whole to each
		/// Texture's Load.
		/// </summary>
		protected uint[] textureNames;
		protected Texture logoTexture;
		protected Texture workAreaTexture;
		/// <summary>
		/// Texture repeat count along the walls on edges 0→1 and 2→3. It is set to at least 1 when
		/// a logo loads and otherwise stays 0.
		/// </summary>
		public int texWidth1;
		/// <summary>
		/// Texture repeat count along the walls on edges 1→2 and 3→0, set and clamped the same way
		/// as texWidth1.
		/// </summary>
		public int texWidth2;
		/// <summary>
		/// Derived in updateTexture from workareaZ over the logo height and clamped to at least 1.
		/// </summary>
		public int texHeight;
		/// <summary>
		/// Alpha for a "workpiece" face. Draw blends with SRC_ALPHA/ONE_MINUS_SRC_ALPHA, so 200/255
		/// lets roughly 22% of what lies behind show through.
		/// </summary>
		public byte blendingValuePiece = 200;
		/// <summary>
		/// Alpha for the work-area floor and walls; 255 draws them fully opaque.
		/// </summary>
		public byte blendingValueArea = 255;
		/// <summary>
		/// Depth below z = 0 of the work-area floor and wall bottoms. It stays 10 until
		/// updateTexture loads a logo and derives it from the face size.
		/// </summary>
		public float workareaZ = 10;
		#endregion member variables

		#region constructors
	    /// <summary>
	    /// Leaves vertices and normal unset; Duplicate uses this constructor and fills them in its
	    /// object initializer.
	    /// </summary>
	    public QuadFace()
	    {
	        vertices2D = new float[4, 2];
	    }

	    /// <summary>
	    /// Rows 0..3 take p1..p4 in order. The winding p1→p2→p3 decides which way the normal
	    /// points, so the corners must be given as one loop around the face.
	    /// </summary>
	    public QuadFace(float p1x,  float p1y,  float p1z,
	                    float p2x,  float p2y,  float p2z,
	                    float p3x,  float p3y,  float p3z,
	                    float p4x,  float p4y,  float p4z,
	                    Color color) : base(color)
	    {
	        vertices = new float[4,3];
	        vertices2D = new float[4, 2];

	        vertices[0, 0] = p1x;
	        vertices[0, 1] = p1y;
	        vertices[0, 2] = p1z;

	        vertices[1, 0] = p2x;
	        vertices[1, 1] = p2y;
	        vertices[1, 2] = p2z;

	        vertices[2, 0] = p3x;
	        vertices[2, 1] = p3y;
	        vertices[2, 2] = p3z;

	        vertices[3, 0] = p4x;
	        vertices[3, 1] = p4y;
	        vertices[3, 2] = p4z;

	        // Runs only after all rows are filled, because it reads rows 0–2.
	        UpdateNormal();
	    }

	    public QuadFace(float p1x, float p1y, float p1z,
	                    float p2x, float p2y, float p2z,
	                    float p3x, float p3y, float p3z,
	                    float p4x, float p4y, float p4z,
	                    Color color, bool workarea) : base(color)
	    {
	        vertices = new float[4, 3];
	        vertices2D = new float[4, 2];

	        vertices[0, 0] = p1x;
	        vertices[0, 1] = p1y;
	        vertices[0, 2] = p1z;

	        vertices[1, 0] = p2x;
	        vertices[1, 1] = p2y;
	        vertices[1, 2] = p2z;

	        vertices[2, 0] = p3x;
	        vertices[2, 1] = p3y;
	        vertices[2, 2] = p3z;

	        vertices[3, 0] = p4x;
	        vertices[3, 1] = p4y;
	        vertices[3, 2] = p4z;

	        // Textures are set up before the normal. With a null filename only the metal resource
	        // texture loads, so texWidth1, texWidth2 and texHeight stay 0 and workareaZ stays 10
	        // on a new face.
	        if (workarea)
	        {
	            updateTexture(null);
	        }
	        UpdateNormal();
	    }

	    #endregion constructors

		#region member properties
		[System.ComponentModel.Browsable(false)] 
		public float[] Normal
	    {
	        get { return normal; }
	        set { normal = value; }
	    }

	    /// <summary>
	    /// Every call regenerates all 64 texture names and reloads the metal texture. When a logo
	    /// is present, the method also derives the floor depth and the wall repeat counts from the
	    /// face's x extent (edge 0→1), its y extent (edge 1→2) and the logo's pixel size.
	    /// </summary>
	    public void updateTexture(string filename)
	    {
	        if (filename != null)
	        {
		        logoTexture = new Texture(5, filename, Texture.sourceType.Disk);
		    }

	        workAreaTexture = new Texture(4, "Textures.metal1.tif", Texture.sourceType.Resources);

	        // Create Storage Space For Texture
	        textureNames = new uint[64];

	        // Create Textures
	        gl.GenTextures(64, textureNames);

	        // Load work area texture
	        workAreaTexture.Load(textureNames, (int)gl.GL_LINEAR);

	        // logoTexture keeps its value across calls, so a later call with a null filename still
	        // reloads an earlier logo into the new names.
	        if (logoTexture != null)
	        {
		        // Load logo texture
		        try
		        {
			        // Only the logo load and the sizing sit inside the try. A failure is shown in
			        // a message box, the method returns normally, and sizes not yet reassigned
			        // keep their old values.
			        Size texSize = logoTexture.Load(textureNames, (int)gl.GL_LINEAR);
			 
			        // Example: an x extent of 400 and a y extent of 200 give |400 + 200| × 0.05 =
			        // 30.
			        workareaZ = (float)System.Math.Abs(vertices[1, 0] - vertices[0, 0] +
			                                            (vertices[2, 1] - vertices[1, 1]))*0.05f;
			        // Integer truncation: with a 128-pixel-wide logo, 400/128 gives 3 repeats and
			        // 200/128 gives 1.
			        texWidth1 = (int) ((vertices[1, 0] - vertices[0, 0])/texSize.Width);
			        texWidth2 = (int) ((vertices[2, 1] - vertices[1, 1])/texSize.Width);
			        texHeight = (int) (workareaZ/texSize.Height);

			        // Each count is clamped to at least 1 so the s range on a wall never collapses
			        // to 0..0. In the example, texHeight = (int)(30/128) = 0 becomes 1.
			        if (texWidth1 < 1)
			        {
				        texWidth1 = 1;
			        }
			 
			        if (texWidth2 < 1)
			        {
				        texWidth2 = 1;
			        }
			 
			        if (texHeight < 1)
			        {
				        texHeight = 1;
			        } 
		        }
		        catch (Exception e)
		        {
			        MessageBox.Show(e.Message, "GlView", MessageBoxButtons.OK, MessageBoxIcon.Error);
		        }
		    }
	    }

		#endregion member properties

		#region member methods
	    /// <summary>
	    /// Depends only on corners 0–2, so a fourth corner off their plane does not change the
	    /// normal.
	    /// </summary>
	    protected void UpdateNormal()
	    {
	        normal = Vector.Normal(new float[] {vertices[0, 0], vertices[0, 1], vertices[0, 2]},
	                               new float[] {vertices[1, 0], vertices[1, 1], vertices[1, 2]},
	                               new float[] {vertices[2, 0], vertices[2, 1], vertices[2, 2]});
	        Vector.Normalize(ref normal);
	    }

	    /// <summary>
	    /// Depth test and alpha blending are enabled on every call and left on. The face quad and
	    /// its outline are drawn for every Name; only "workarea" adds the floor and the walls.
	    /// </summary>
	    public override void Draw()
	    {
	        gl.Enable(gl.GL_DEPTH_TEST);
	        gl.Enable(gl.GL_BLEND);
	        gl.BlendFunc(gl.GL_SRC_ALPHA, gl.GL_ONE_MINUS_SRC_ALPHA);
	        
	        gl.LineWidth(1.0f);

	        // A workpiece is lit and takes the entity colour with alpha blendingValuePiece. The
	        // face and outline below then use this colour.
	        if (Name == "workpiece")
	        {
	            gl.Enable(gl.GL_LIGHTING);

		        gl.Color4ub(color.R, color.G, color.B, blendingValuePiece);
	        }
	        else if (Name == "workarea")
	        {
	            // The work area is unlit. Its floor repeats the face's x,y corners at z =
	            // -workareaZ in white with alpha blendingValueArea.
	            gl.Disable(gl.GL_LIGHTING);

	            gl.Color4ub(255, 255, 255, blendingValueArea);
	            gl.Begin(gl.GL_QUADS);
	            gl.Vertex3f(vertices[0, 0], vertices[0, 1], -workareaZ);
	            gl.Vertex3f(vertices[1, 0], vertices[1, 1], -workareaZ);
	            gl.Vertex3f(vertices[2, 0], vertices[2, 1], -workareaZ);
	            gl.Vertex3f(vertices[3, 0], vertices[3, 1], -workareaZ);
	            gl.End();
	        }

	        if (Name == "workarea")
	        {
	            gl.Disable(gl.GL_LIGHTING);
	        }

	        // Texture coordinates run from 0 to 3 across each side of the face.
	        gl.Begin(gl.GL_QUADS);
	        {
	            gl.TexCoord2f(0.0f, 0.0f);
	            gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);

	            gl.TexCoord2f(3.0f, 0.0f);
	            gl.Vertex3f(vertices[1, 0], vertices[1, 1], vertices[1, 2]);

	            gl.TexCoord2f(3.0f, 3.0f);
	            gl.Vertex3f(vertices[2, 0], vertices[2, 1], vertices[2, 2]);

	            gl.TexCoord2f(0.0f, 3.0f);
	            gl.Vertex3f(vertices[3, 0], vertices[3, 1], vertices[3, 2]);
	        }
	        gl.End();

	        // Outline through the corners in order 0→1→2→3, in whatever colour is current.
	        gl.Begin(gl.GL_LINE_STRIP);
	        {
	            gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
	            gl.Vertex3f(vertices[1, 0], vertices[1, 1], vertices[1, 2]);
	            gl.Vertex3f(vertices[2, 0], vertices[2, 1], vertices[2, 2]);
	            gl.Vertex3f(vertices[3, 0], vertices[3, 1], vertices[3, 2]);
	        }
	        gl.End();

	        // The four walls each join a face edge (top, t = 1) to the floor (bottom, t = 0), with
	        // s running 0..texWidth1 or 0..texWidth2. Neighbouring walls alternate between grey
	        // 225 and 205 so adjacent sides can be told apart.
	        if (Name == "workarea")
	        {
	            gl.Disable(gl.GL_LIGHTING);
	            gl.Color4ub(225, 225, 225, blendingValueArea);

	            gl.Begin(gl.GL_QUADS);
	            gl.TexCoord2f(0.0f, 0.0f);
	            gl.Vertex3f(vertices[0, 0], vertices[0, 1], -workareaZ);

	            gl.TexCoord2f(texWidth1, 0.0f);
	            gl.Vertex3f(vertices[1, 0], vertices[1, 1], -workareaZ);

	            gl.TexCoord2f(texWidth1, 1.0f);
	            gl.Vertex3f(vertices[1, 0], vertices[1, 1], vertices[1, 2]);

	            gl.TexCoord2f(0.0f, 1.0f);
	            gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
	            gl.End();

	            gl.Color4ub(205, 205, 205, blendingValueArea);

	            gl.Begin(gl.GL_QUADS);
	            gl.TexCoord2f(0.0f, 0.0f);
	            gl.Vertex3f(vertices[1, 0], vertices[1, 1], -workareaZ);

	            gl.TexCoord2f(texWidth2, 0.0f);
	            gl.Vertex3f(vertices[2, 0], vertices[2, 1], -workareaZ);

	            gl.TexCoord2f(texWidth2, 1.0f);
	            gl.Vertex3f(vertices[2, 0], vertices[2, 1], vertices[1, 2]);

	            gl.TexCoord2f(0.0f, 1.0f);
	            gl.Vertex3f(vertices[1, 0], vertices[1, 1], vertices[0, 2]);
	            gl.End();


	            gl.Color4ub(225, 225, 225, blendingValueArea);

	            gl.Begin(gl.GL_QUADS);
	            gl.TexCoord2f(0.0f, 0.0f);
	            gl.Vertex3f(vertices[2, 0], vertices[2, 1], -workareaZ);

	            gl.TexCoord2f(texWidth1, 0.0f);
	            gl.Vertex3f(vertices[3, 0], vertices[3, 1], -workareaZ);

	            gl.TexCoord2f(texWidth1, 1.0f);
	            gl.Vertex3f(vertices[3, 0], vertices[3, 1], vertices[1, 2]);

	            gl.TexCoord2f(0.0f, 1.0f);
	            gl.Vertex3f(vertices[2, 0], vertices[2, 1], vertices[0, 2]);
	            gl.End();

	            gl.Color4ub(205, 205, 205, blendingValueArea);
	            gl.Begin(gl.GL_QUADS);
	            gl.TexCoord2f(0.0f, 0.0f);
	            gl.Vertex3f(vertices[3, 0], vertices[3, 1], -workareaZ);

	            gl.TexCoord2f(texWidth2, 0.0f);
	            gl.Vertex3f(vertices[0, 0], vertices[0, 1], -workareaZ);

	            gl.TexCoord2f(texWidth2, 1.0f);
	            gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[1, 2]);

	            gl.TexCoord2f(0.0f, 1.0f);
	            gl.Vertex3f(vertices[3, 0], vertices[3, 1], vertices[0, 2]);
	            gl.End();
	        }
	    }

	    /// <summary>
	    /// Emits the same quad in the entity colour as DrawWireframe does.
	    /// </summary>
	    public override void DrawEdges()
	    {
	        SetOpenGLColor();

	        gl.Begin(gl.GL_QUADS);
	        {
	            gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
	            gl.Vertex3f(vertices[1, 0], vertices[1, 1], vertices[1, 2]);
	            gl.Vertex3f(vertices[2, 0], vertices[2, 1], vertices[2, 2]);
	            gl.Vertex3f(vertices[3, 0], vertices[3, 1], vertices[3, 2]);
	        }
	        gl.End();
	    }
	    
		public override void DrawWireframe()
		{
	        SetOpenGLColor();

			gl.Begin(gl.GL_QUADS);
			{
				gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
				gl.Vertex3f(vertices[1, 0], vertices[1, 1], vertices[1, 2]);
				gl.Vertex3f(vertices[2, 0], vertices[2, 1], vertices[2, 2]);
				gl.Vertex3f(vertices[3, 0], vertices[3, 1], vertices[3, 2]);
			}
			gl.End();
		}
		
		/// <summary>
		/// Emits the six vertices of triangles (0,1,2) and (0,2,3) without Begin/End, so the caller
		/// must open a GL_TRIANGLES batch around it.
		/// </summary>
		public override void DrawForShadow()
		{
			gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
			gl.Vertex3f(vertices[1, 0], vertices[1, 1], vertices[1, 2]);
			gl.Vertex3f(vertices[2, 0], vertices[2, 1], vertices[2, 2]);
			gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
			gl.Vertex3f(vertices[2, 0], vertices[2, 1], vertices[2, 2]);
			gl.Vertex3f(vertices[3, 0], vertices[3, 1], vertices[3, 2]);
		}
		
	    /// <summary>
	    /// Emits one line segment from corner 0 to corner 0 plus the normal, which is one unit long
	    /// after UpdateNormal. The caller supplies the surrounding Begin/End.
	    /// </summary>
	    public override void DrawNormal()
	    {
	        gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
	        gl.Vertex3f(vertices[0, 0] + normal[0], vertices[0, 1] + normal[1], vertices[0, 2] + normal[2]);
	    }

	    /// <summary>
	    /// Swapping corners 1 and 3 turns the winding 0-1-2-3 into 0-3-2-1. Recomputing the normal
	    /// from the new order would give the negated vector set just above.
	    /// </summary>
	    public override void FlipNormal()
	    {
	        normal[0] = -normal[0];
	        normal[1] = -normal[1];
	        normal[2] = -normal[2];

	        // swap second and fourth point
	        float c1 = vertices[1, 0];
	        float c2 = vertices[1, 1];
	        float c3 = vertices[1, 2];

	        vertices[1, 0] = vertices[3, 0];
	        vertices[1, 1] = vertices[3, 1];
	        vertices[1, 2] = vertices[3, 2];

	        vertices[3, 0] = c1;
	        vertices[3, 1] = c2;
	        vertices[3, 2] = c3;
	    }
	    
	    public override void DrawForSelection(Color indexMappedColor)
		{
			gl.Color3ub(indexMappedColor.R, indexMappedColor.G, indexMappedColor.B);

			gl.Begin(gl.GL_QUADS);
			{
				gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
				gl.Vertex3f(vertices[1, 0], vertices[1, 1], vertices[1, 2]);
				gl.Vertex3f(vertices[2, 0], vertices[2, 1], vertices[2, 2]);
				gl.Vertex3f(vertices[3, 0], vertices[3, 1], vertices[3, 2]);
			}
			gl.End();
		}

	    /// <summary>
	    /// Copies only the corners, the normal and the colour. Name, vertices2D, textures and
	    /// blending values are not carried over.
	    /// </summary>
	    public override EntityStandard Duplicate()
	    {
	        return new QuadFace
	               {
	                   vertices = (float[,]) vertices.Clone(),
	                   normal = (float[]) normal.Clone(),
	                   color = color
	               };
	    }

	    /// <summary>
	    /// Matches the two triangle records written by WriteBinarySTL.
	    /// </summary>
	    public override Int32 NumberOfTriangles()
	    {
	        return 2;
	    }

	    /// <summary>
	    /// Writes two binary STL triangle records of 50 bytes each: 12 floats (normal plus three
	    /// corners) and a 2-byte attribute word. The records are triangle (0,1,2) and then triangle
	    /// (0,2,3).
	    /// </summary>
	    public override void WriteBinarySTL(BinaryWriter bw)
	    {
	        // Normalizes a copy so the stored normal array is left untouched.
	        float[] norm = new float[3];
	        normal.CopyTo(norm, 0);
	        Vector.Normalize(ref norm);

	        // write normal vector
	        bw.Write(norm[0]);
	        bw.Write(norm[1]);
	        bw.Write(norm[2]);

	        // write vertex coordinates
	        bw.Write(vertices[0, 0]);
	        bw.Write(vertices[0, 1]);
	        bw.Write(vertices[0, 2]);

	        bw.Write(vertices[1, 0]);
	        bw.Write(vertices[1, 1]);
	        bw.Write(vertices[1, 2]);

	        bw.Write(vertices[2, 0]);
	        bw.Write(vertices[2, 1]);
	        bw.Write(vertices[2, 2]);

	        // write 16bit color (2 Bytes) for optional color storage (mode defined in header)
	        Int16 c = 0;

	        // Scales each channel to 5 bits and packs them as B<<10 | G<<5 | R. Red (255,0,0)
	        // gives 31; white gives 31·1024 + 31·32 + 31 = 32767.
	        c = (Int16)(((color.B*31/255) << 10) + ((color.G*31/255) << 5) + (color.R*31/255));
	        bw.Write(c);

	        // The second triangle (0,2,3) reuses the same normal and colour word.
	        bw.Write(norm[0]);
	        bw.Write(norm[1]);
	        bw.Write(norm[2]);

	        bw.Write(vertices[0, 0]);
	        bw.Write(vertices[0, 1]);
	        bw.Write(vertices[0, 2]);

	        bw.Write(vertices[2, 0]);
	        bw.Write(vertices[2, 1]);
	        bw.Write(vertices[2, 2]);

	        bw.Write(vertices[3, 0]);
	        bw.Write(vertices[3, 1]);
	        bw.Write(vertices[3, 2]);

	        // write 16bit color (2 Bytes) for optional color storage (mode defined in header)
	        bw.Write(c);
	    }
		#endregion member methods
	}
}
