/*
 * Draws one triangle with a texture in immediate-mode GL. The constructor creates a Texture from a
 * resource, and LoadTexture hands it the texture names and GL_LINEAR. SetTextureCoords stores one
 * coordinate pair per corner, and Draw binds texture.Name and sends those pairs with the corners
 * in order.
 */
using System;
using System.Drawing;

namespace RaldaVia.GlView.Standard
{
	/// <summary>
	/// A triangle drawn with a texture; SetTextureCoords gives each corner its texture coordinates.
	/// </summary>
	[Serializable]
	internal class TriangularFaceWithTexture : TriangularFace
	{
		/// <summary>
		/// Not serialized, so a deserialized face carries no texture object.
		/// </summary>
		[NonSerialized]
		private Texture texture;

		public TriangularFaceWithTexture(float p1x, float p1y, float p1z, float p2x, float p2y, float p2z,
			float p3x, float p3y, float p3z, Color color, int textureID, string textureFile)
			: base(p1x, p1y, p1z, p2x, p2y, p2z, p3x, p3y, p3z, color)
		{
			texture = new Texture(textureID, textureFile, Texture.sourceType.Resources);
		}

		public override void LoadTexture(uint[] textureNames)
		{
			texture.Load(textureNames, (int)gl.GL_LINEAR);
		}

		public void SetTextureCoords(float[] first, float[] second, float[] third)
		{
			texture.bottomLeft = first;
			texture.bottomRight = second;
			texture.topRight = third;
		}

		public override void Draw()
		{
			// A selected face takes its own colour; otherwise white is set as the current colour.
			if (selected)
				SetOpenGLColor();
			else
				gl.Color3ub(255, 255, 255);
			gl.Enable(gl.GL_TEXTURE_2D);
			gl.BindTexture(gl.GL_TEXTURE_2D, texture.Name);
			gl.Begin(gl.GL_TRIANGLES);
			gl.Normal3fv(normal);
			// Each TexCoord comes before its Vertex because GL attaches the current texture
			// coordinate to the next vertex sent.
			gl.TexCoord2fv(texture.bottomLeft);
			gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
			gl.TexCoord2fv(texture.bottomRight);
			gl.Vertex3f(vertices[1, 0], vertices[1, 1], vertices[1, 2]);
			gl.TexCoord2fv(texture.topRight);
			gl.Vertex3f(vertices[2, 0], vertices[2, 1], vertices[2, 2]);
			gl.End();
			gl.Disable(gl.GL_TEXTURE_2D);
		}
	}
}
