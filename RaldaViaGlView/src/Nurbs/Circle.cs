using System;
using System.Drawing;

namespace RaldaVia.GlView.Nurbs
{
	/// <summary>
	/// A full circle of radius r round the origin as a rational quadratic NURBS curve (nine
	/// control points, the corners weighted 1/sqrt(2)).
	/// </summary>
	[Serializable]
	class Circle : Curve
	{
		private static readonly float myW = (float)(1 / Math.Sqrt(2));

		public Circle(float r, Color color)
			: base(new float[] { 0, 0, 0, 0.25f, 0.25f, 0.5f, 0.5f, 0.75f, 0.75f, 1, 1, 1 }, 2, new float[,] {
				{ r, 0, 0, 1 }, { r * myW, r * myW, 0, myW }, { 0, r, 0, 1 }, { -r * myW, r * myW, 0, myW }, { -r, 0, 0, 1 },
				{ -r * myW, -r * myW, 0, myW }, { 0, -r, 0, 1 }, { r * myW, -r * myW, 0, myW }, { r, 0, 0, 1 } }, color)
		{
		}
	}
}
