/*
 * Adds a texture loaded from embedded resources to a quad face. LoadTexture passes the caller's
 * name array to that texture's Load, and Draw then binds texture.Name and maps the four per-corner
 * coordinates set by SetTextureCoords. When no texture is present, drawing falls back to
 * QuadFace.Draw.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using RaldaVia.GlView.Geometry;

namespace RaldaVia.GlView.Standard
{
	[Serializable]
	internal class QuadFaceWithTexture : QuadFace
	{
		#region member variables
		/// <summary>
		/// Not serialized, so a deserialized face has a null texture and draws through base.Draw.
		/// </summary>
		[NonSerialized]
		private Texture texture;
		#endregion member variables
		
		#region constructors
		public QuadFaceWithTexture()
		{}
		
		public QuadFaceWithTexture(float	 p1x,  float p1y,  float p1z,
								   float p2x,  float p2y,  float p2z,
								   float p3x,  float p3y,  float p3z,
								   float p4x,  float p4y,  float p4z,
								   Color color, int textureID, string textureFile) : base(p1x, p1y, p1z, p2x, p2y, p2z, p3x, p3y, p3z, p4x, p4y, p4z, color)
		{
			texture = new Texture(textureID, textureFile, Texture.sourceType.Resources);
		}
		
		#endregion constructors
		
		#region Methods
		public override void LoadTexture(uint[] textureNames)
		{
			if (texture != null)
			{
				texture.Load(textureNames, (int)gl.GL_LINEAR);
			}
		}
		
		/// <summary>
		/// Each argument is a 2-element array that is kept by reference and later passed to
		/// TexCoord2fv. This throws if texture is null, as it is after the parameterless
		/// constructor.
		/// </summary>
		public void SetTextureCoords(float[] bottomLeft, float[] bottomRight, float[] topRight, float[] topLeft)
		{
			texture.bottomLeft = bottomLeft;
			texture.bottomRight = bottomRight;
			texture.topRight = topRight;
			texture.topLeft = topLeft;
		}

		public override void Draw()
		{
			// Unselected textured faces are drawn white so the texture shows its own colours under
			// the default modulate mode; a selected face uses the entity colour instead.
			if (!selected && texture != null)
			{
				gl.Color3ub(255, 255, 255);
			}
			else
			{
				SetOpenGLColor();
			}
			
			if (texture != null)
			{
				gl.Enable(gl.GL_TEXTURE_2D);
				gl.BindTexture(gl.GL_TEXTURE_2D, texture.Name);

				gl.Begin(gl.GL_QUADS);
				{
					// One normal for all four corners, so the face is shaded flat.
					gl.Normal3fv(normal);
					gl.TexCoord2fv(texture.bottomLeft);
					gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);

					gl.TexCoord2fv(texture.bottomRight);
                    gl.Vertex3f(vertices[1, 0], vertices[1, 1], vertices[1, 2]);

					gl.TexCoord2fv(texture.topRight);
					gl.Vertex3f(vertices[2, 0], vertices[2, 1], vertices[2, 2]);

					gl.TexCoord2fv(texture.topLeft);
					gl.Vertex3f(vertices[3, 0], vertices[3, 1], vertices[3, 2]);

				}
				gl.End();

				gl.Disable(gl.GL_TEXTURE_2D);
			}
			else
			{
				base.Draw();
			}
		}

	    /// <summary>
	    /// The copy shares the same Texture object and therefore the same corner coordinate arrays.
	    /// </summary>
	    public override EntityStandard Duplicate()
	    {
	        return new QuadFaceWithTexture
	               {
	                   vertices = (float[,]) vertices.Clone(),
	                   normal = (float[]) normal.Clone(),
	                   color = color,
	                   texture = texture
	               };
	    }
		#endregion Methods
	}
}
