using System;
using System.Drawing;
using System.IO;
using RaldaVia.GlView.Geometry;

namespace RaldaVia.GlView.Standard
{
	/// <summary>
	/// A flat triangle with its unit normal (from the winding 0-1-2).
	/// </summary>
	[Serializable]
	public class TriangularFace : EntityProfessional
	{
		protected float[] normal;

		public TriangularFace(float p1x, float p1y, float p1z, float p2x, float p2y, float p2z,
			float p3x, float p3y, float p3z, Color color)
			: this(new float[] { p1x, p1y, p1z }, new float[] { p2x, p2y, p2z }, new float[] { p3x, p3y, p3z }, color)
		{
		}

		public TriangularFace(float[] p1, float[] p2, float[] p3, Color color) : base(color)
		{
			vertices = new float[3, 3];
			vertices2D = new float[3, 2];
			for (int i = 0; i < 3; i++)
			{
				vertices[0, i] = p1[i];
				vertices[1, i] = p2[i];
				vertices[2, i] = p3[i];
			}
			UpdateNormal();
		}

		/// <summary>Recomputes the unit normal from the vertices.</summary>
		public void UpdateNormal()
		{
			normal = Vector.Normal(new float[] { vertices[0, 0], vertices[0, 1], vertices[0, 2] },
								   new float[] { vertices[1, 0], vertices[1, 1], vertices[1, 2] },
								   new float[] { vertices[2, 0], vertices[2, 1], vertices[2, 2] });
			Vector.Normalize(ref normal);
		}

		/// <summary>Emits normal and vertices only; the caller owns Begin/End for GL_TRIANGLES.</summary>
		public void QuickDraw()
		{
			gl.Normal3fv(normal);
			DrawForShadow();
		}

		public override void Draw()
		{
			SetOpenGLColor();
			gl.Begin(gl.GL_TRIANGLES);
			QuickDraw();
			gl.End();
		}

		public override void DrawForSelection(Color indexMappedColor)
		{
			gl.Color3ub(indexMappedColor.R, indexMappedColor.G, indexMappedColor.B);
			gl.Begin(gl.GL_TRIANGLES);
			DrawForShadow();
			gl.End();
		}

		/// <summary>Emits the three vertices; the caller owns Begin/End for GL_TRIANGLES.</summary>
		public override void DrawForShadow()
		{
			for (int i = 0; i < 3; i++)
				gl.Vertex3f(vertices[i, 0], vertices[i, 1], vertices[i, 2]);
		}

		/// <summary>A line pair from corner 0 along the normal; the caller owns Begin/End for GL_LINES.</summary>
		public override void DrawNormal()
		{
			gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
			gl.Vertex3f(vertices[0, 0] + normal[0], vertices[0, 1] + normal[1], vertices[0, 2] + normal[2]);
		}

		/// <summary>The vertices as points; the caller owns Begin/End for GL_POINTS.</summary>
		public override void DrawNodes()
		{
			DrawForShadow();
		}

		/// <summary>Reverses the normal and the winding (swaps corners 1 and 2).</summary>
		public override void FlipNormal()
		{
			for (int i = 0; i < 3; i++)
			{
				normal[i] = -normal[i];
				float c = vertices[1, i];
				vertices[1, i] = vertices[2, i];
				vertices[2, i] = c;
			}
		}

		public override EntityStandard Duplicate()
		{
			return new TriangularFace(new float[] { vertices[0, 0], vertices[0, 1], vertices[0, 2] },
				new float[] { vertices[1, 0], vertices[1, 1], vertices[1, 2] },
				new float[] { vertices[2, 0], vertices[2, 1], vertices[2, 2] }, color);
		}

		public override int NumberOfTriangles()
		{
			return 1;
		}

		/// <summary>Writes one 50-byte STL facet: normal, three vertices, attribute 0.</summary>
		public override void WriteBinarySTL(BinaryWriter bw)
		{
			for (int i = 0; i < 3; i++)
				bw.Write(normal[i]);
			for (int v = 0; v < 3; v++)
				for (int i = 0; i < 3; i++)
					bw.Write(vertices[v, i]);
			bw.Write((ushort)0);
		}
	}
}
