using System;
using System.Drawing;

namespace RaldaVia.GlView.Standard
{
	/// <summary>
	/// An elliptic arc: centre, the two semi-axes (width across, height along the axis), the axis
	/// angle in degrees (clockwise from +Y) and the start and end parameters in degrees.
	/// cvEllipse2Poly turns it into a polyline.
	/// </summary>
	[Serializable]
	public class Ellipse : EntityProfessional
	{
		private float myCx, myCy, myCz;
		private double myWidth, myHeight, myAngle, myP1, myP2;
		private RaldaVia.Utility.Formulary.ArcDetail myResolution = RaldaVia.Utility.Formulary.ArcDetail.High;
		private decimal myVectorLength;

		public Ellipse(float cx, float cy, float cz, double width, double height, double angle, double p1, double p2, Color color)
			: base(color)
		{
			myCx = cx;
			myCy = cy;
			myCz = cz;
			myWidth = width;
			myHeight = height;
			myAngle = angle;
			myP1 = p1;
			myP2 = p2;
		}

		/// <summary>Detail of the polyline.</summary>
		public RaldaVia.Utility.Formulary.ArcDetail Resolution
		{
			set { myResolution = value; }
		}

		/// <summary>Wanted segment length; nonzero raises the detail as Arc does.</summary>
		public decimal VectorLength
		{
			set { myVectorLength = value; }
		}

		/// <summary>
		/// Fills Vertices with the points of the arc from the lower to the higher parameter (at
		/// most one full turn), x = w cos t cos a - h sin t sin a, y = -(w cos t sin a + h sin t cos a)
		/// around the centre, the segment count as for an Arc of the larger radius.
		/// </summary>
		public void cvEllipse2Poly()
		{
			double start = Math.Min(myP1, myP2), end = Math.Max(myP1, myP2);
			while (start < 0)
			{
				start += 360;
				end += 360;
			}
			while (end > 360)
			{
				start -= 360;
				end -= 360;
			}
			if (end - start > 360)
			{
				start = 0;
				end = 360;
			}
			double sweep = (end - start) * Math.PI / 180;
			int n = Arc.NumberOfSegments((float)Math.Max(myWidth, myHeight), (float)sweep, 0.1f, myResolution, myVectorLength);
			if (n < 1)
				n = 1;
			double a = myAngle * Math.PI / 180, ca = Math.Cos(a), sa = Math.Sin(a);
			vertices = new float[n + 1, 3];
			vertices2D = new float[n + 1, 2];
			for (int i = 0; i <= n; i++)
			{
				double t = (start + (end - start) * i / n) * Math.PI / 180;
				double x = myWidth * Math.Cos(t), y = myHeight * Math.Sin(t);
				vertices[i, 0] = myCx + (float)(x * ca - y * sa);
				vertices[i, 1] = myCy - (float)(x * sa + y * ca);
				vertices[i, 2] = myCz;
			}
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
