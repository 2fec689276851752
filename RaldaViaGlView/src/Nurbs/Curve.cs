using System;
using System.Drawing;
using RaldaVia.GlView.Standard;

namespace RaldaVia.GlView.Nurbs
{
	/// <summary>
	/// A NURBS curve: knot vector, degree and homogeneous control points (x w, y w, z w, w), drawn
	/// as the polyline UpdateRefinement samples from it.
	/// </summary>
	[Serializable]
	class Curve : NurbsBase
	{
		protected float[] knots;
		protected int degree;
		protected float[,] ctrlPoints;

		public Curve(float[] knots, int degree, float[,] ctrlPoints, Color color) : base(color)
		{
			this.knots = knots;
			this.degree = degree;
			this.ctrlPoints = ctrlPoints;
		}

		/// <summary>The point at u (within the knot range).</summary>
		public float[] CurvePoint(float u)
		{
			int n = ctrlPoints.GetLength(0) - 1;
			int span = FindSpan(n, degree, u, knots);
			float[] N = new float[degree + 1];
			BasisFuns(span, u, degree, knots, N);
			float[] cw = new float[4];
			for (int j = 0; j <= degree; j++)
				for (int k = 0; k < 4; k++)
					cw[k] += N[j] * ctrlPoints[span - degree + j, k];
			return new float[] { cw[0] / cw[3], cw[1] / cw[3], cw[2] / cw[3] };
		}

		/// <summary>
		/// Samples the curve into vertices: the segment count grows until no chord is off the curve
		/// (at its middle) by more than chordalErr, at most 4096.
		/// </summary>
		public override void UpdateRefinement(float chordalErr)
		{
			float u0 = knots[degree], u1 = knots[ctrlPoints.GetLength(0)];
			int n = ctrlPoints.GetLength(0);
			while (true)
			{
				vertices = new float[n + 1, 3];
				for (int i = 0; i <= n; i++)
				{
					float[] p = CurvePoint(u0 + (u1 - u0) * i / n);
					vertices[i, 0] = p[0]; vertices[i, 1] = p[1]; vertices[i, 2] = p[2];
				}
				float error = 0;
				for (int i = 0; i < n; i++)
				{
					float[] m = CurvePoint(u0 + (u1 - u0) * (i + 0.5f) / n);
					float dx = m[0] - (vertices[i, 0] + vertices[i + 1, 0]) / 2, dy = m[1] - (vertices[i, 1] + vertices[i + 1, 1]) / 2, dz = m[2] - (vertices[i, 2] + vertices[i + 1, 2]) / 2;
					error = Math.Max(error, (float)Math.Sqrt(dx * dx + dy * dy + dz * dz));
				}
				if (error <= chordalErr || n >= 4096)
					break;
				n *= 2;
			}
			vertices2D = new float[n + 1, 2];
		}

		public override void Draw()
		{
			SetOpenGLColor();
			gl.Disable(gl.GL_LIGHTING);
			gl.Begin(gl.GL_LINE_STRIP);
			for (int i = 0; i < vertices.GetLength(0); i++)
				gl.Vertex3f(vertices[i, 0], vertices[i, 1], vertices[i, 2]);
			gl.End();
		}
	}
}
