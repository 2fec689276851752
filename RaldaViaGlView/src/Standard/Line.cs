/*
 * Keeps a segment as a two-row vertices array and draws it as one GL_LINES pair, either in its own
 * or selection colour, or in an index colour for picking by pixel colour.
 */
using System;
using System.Drawing;

namespace RaldaVia.GlView.Standard
{
	/// <summary>
	/// A straight line between two points.
	/// </summary>
	[Serializable]
	public class Line : EntityProfessional
	{
		/// <summary>
		/// Leaves vertices null, so initLine must run before any drawing or Duplicate.
		/// </summary>
		public Line() { }

		public Line(float x1, float y1, float z1, float x2, float y2, float z2, Color color)
			: this(new float[] { x1, y1, z1 }, new float[] { x2, y2, z2 }, color)
		{
		}

		public Line(float[] p1, float[] p2, Color color) : base(color)
		{
			initLine(p1, p2, color);
		}

		/// <summary>Sets both points (copied) and the colour.</summary>
		public void initLine(float[] p1, float[] p2, Color color)
		{
			this.color = color;
			vertices = new float[2, 3];
			vertices2D = new float[2, 2];
			// Only the first three entries of each point are read, and they are copied, so later
			// changes to p1 or p2 don't move the line.
			for (int i = 0; i < 3; i++)
			{
				vertices[0, i] = p1[i];
				vertices[1, i] = p2[i];
			}
		}

		public override void Draw()
		{
			SetOpenGLColor();
			gl.Disable(gl.GL_LIGHTING);
			DrawWireframe();
		}

		public override void DrawWireframe()
		{
			SetOpenGLColor();
			gl.Begin(gl.GL_LINES);
			gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
			gl.Vertex3f(vertices[1, 0], vertices[1, 1], vertices[1, 2]);
			gl.End();
		}

		public override void DrawForSelection(Color indexMappedColor)
		{
			// Uses the index colour alone, ignoring selection and alpha, so a picked pixel maps
			// back to this entity.
			gl.Color3ub(indexMappedColor.R, indexMappedColor.G, indexMappedColor.B);
			gl.Begin(gl.GL_LINES);
			gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
			gl.Vertex3f(vertices[1, 0], vertices[1, 1], vertices[1, 2]);
			gl.End();
		}

		public override EntityStandard Duplicate()
		{
			// Copies points and colour only; name, block, T and offset keep their defaults.
			return new Line(new float[] { vertices[0, 0], vertices[0, 1], vertices[0, 2] },
				new float[] { vertices[1, 0], vertices[1, 1], vertices[1, 2] }, color);
		}
	}
}
