using System;

namespace RaldaVia.GlView.Geometry
{
	/// <summary>
	/// A rigid transformation: a 3x3 rotation and a translation, applied as p' = R p + T.
	/// </summary>
	[Serializable]
	public class Transformation
	{
		private double[,] myR = new double[3, 3];
		private double[] myT = new double[3];

		private Transformation() { }

		/// <summary>
		/// Rotation about x, then y, then z (degrees), followed by the translation tx, ty, tz.
		/// </summary>
		public Transformation(double rx, double ry, double rz, double tx, double ty, double tz)
		{
			double a = rx * Math.PI / 180, b = ry * Math.PI / 180, c = rz * Math.PI / 180;
			double[,] x = { { 1, 0, 0 }, { 0, Math.Cos(a), -Math.Sin(a) }, { 0, Math.Sin(a), Math.Cos(a) } };
			double[,] y = { { Math.Cos(b), 0, Math.Sin(b) }, { 0, 1, 0 }, { -Math.Sin(b), 0, Math.Cos(b) } };
			double[,] z = { { Math.Cos(c), -Math.Sin(c), 0 }, { Math.Sin(c), Math.Cos(c), 0 }, { 0, 0, 1 } };
			myR = Mult(z, Mult(y, x));
			myT = new double[] { tx, ty, tz };
		}

		/// <summary>
		/// From a coordinate system given by its origin and x and y axes (the z axis is x cross y):
		/// points given in that system are brought to world coordinates.
		/// </summary>
		public Transformation(double[] origin, double[] xAxis, double[] yAxis)
		{
			double[] zAxis = Vector.Cross(xAxis, yAxis);
			for (int i = 0; i < 3; i++)
			{
				myR[i, 0] = xAxis[i];
				myR[i, 1] = yAxis[i];
				myR[i, 2] = zAxis[i];
				myT[i] = origin[i];
			}
		}

		private static double[,] Mult(double[,] a, double[,] b)
		{
			double[,] r = new double[3, 3];
			for (int i = 0; i < 3; i++)
				for (int j = 0; j < 3; j++)
					for (int k = 0; k < 3; k++)
						r[i, j] += a[i, k] * b[k, j];
			return r;
		}

		/// <summary>A copy that shares nothing with this one.</summary>
		public Transformation Duplicate()
		{
			Transformation d = new Transformation();
			d.myR = (double[,])myR.Clone();
			d.myT = (double[])myT.Clone();
			return d;
		}

		/// <summary>Appends t: afterwards Apply gives t applied to the result of this one.</summary>
		public void Add(Transformation t)
		{
			double[] tr = new double[3];
			for (int i = 0; i < 3; i++)
				tr[i] = t.myR[i, 0] * myT[0] + t.myR[i, 1] * myT[1] + t.myR[i, 2] * myT[2] + t.myT[i];
			myR = Mult(t.myR, myR);
			myT = tr;
		}

		/// <summary>Transforms the point in place.</summary>
		public void Apply(ref float x, ref float y, ref float z)
		{
			double px = x, py = y, pz = z;
			x = (float)(myR[0, 0] * px + myR[0, 1] * py + myR[0, 2] * pz + myT[0]);
			y = (float)(myR[1, 0] * px + myR[1, 1] * py + myR[1, 2] * pz + myT[1]);
			z = (float)(myR[2, 0] * px + myR[2, 1] * py + myR[2, 2] * pz + myT[2]);
		}
	}
}
