using System;
using System.Drawing;

namespace RaldaVia.GlView.Nurbs
{
	/// <summary>
	/// A torus round the z axis: tube radius r, centre-line radius R, as the rational product of
	/// two quadratic NURBS circles (9 x 9 control points).
	/// </summary>
	[Serializable]
	class DonutSurface : Surface
	{
		private static readonly float[] myKnots = { 0, 0, 0, 0.25f, 0.25f, 0.5f, 0.5f, 0.75f, 0.75f, 1, 1, 1 };

		public DonutSurface(float r, float R, Color color)
			: base(myKnots, myKnots, 3, 3, ControlPoints(r, R), color)
		{
			uSpan = (float)(2 * Math.PI * R);
			vSpan = (float)(2 * Math.PI * r);
			closedInU = true;
			closedInV = true;
		}

		/// <summary>Homogeneous control points (x w, y w, z w, w).</summary>
		private static float[,,] ControlPoints(float r, float R)
		{
			float c = (float)(1 / Math.Sqrt(2));
			float[,] circle = { { 1, 0, 1 }, { 1, 1, c }, { 0, 1, 1 }, { -1, 1, c }, { -1, 0, 1 }, { -1, -1, c }, { 0, -1, 1 }, { 1, -1, c }, { 1, 0, 1 } };
			float[,,] pw = new float[9, 9, 4];
			for (int i = 0; i < 9; i++)
				for (int j = 0; j < 9; j++)
				{
					// u runs round the z axis, v round the tube
					float radius = R + r * circle[j, 0], w = circle[i, 2] * circle[j, 2];
					pw[i, j, 0] = circle[i, 0] * radius * w;
					pw[i, j, 1] = circle[i, 1] * radius * w;
					pw[i, j, 2] = r * circle[j, 1] * w;
					pw[i, j, 3] = w;
				}
			return pw;
		}
	}
}
