using System;

namespace RaldaVia.GlView.Geometry
{
	/// <summary>
	/// A 3D vector of floats, with the vector helpers the entities use on float[] and double[].
	/// </summary>
	[Serializable]
	public class Vector
	{
		public float x, y, z;

		public Vector() { }

		public Vector(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		/// <summary>Length of the vector.</summary>
		public float Length()
		{
			return (float)Math.Sqrt(x * x + y * y + z * z);
		}

		/// <summary>Scales the vector to length 1; a zero vector stays as it is.</summary>
		public void Normalize()
		{
			float l = Length();
			if (l == 0)
				return;
			x /= l;
			y /= l;
			z /= l;
		}

		/// <summary>Angle between two vectors in radians.</summary>
		public static float AngleBetweenTwoVectors(float[] a, float[] b)
		{
			double la = Math.Sqrt(a[0] * a[0] + a[1] * a[1] + a[2] * a[2]);
			double lb = Math.Sqrt(b[0] * b[0] + b[1] * b[1] + b[2] * b[2]);
			double c = (a[0] * b[0] + a[1] * b[1] + a[2] * b[2]) / (la * lb);
			return (float)Math.Acos(Math.Max(-1.0, Math.Min(1.0, c)));
		}

		/// <summary>Cross product a x b.</summary>
		public static double[] Cross(double[] a, double[] b)
		{
			return new double[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
		}

		/// <summary>Cross product a x b.</summary>
		public static Vector Cross(Vector a, Vector b)
		{
			return new Vector(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}

		/// <summary>Normal (not normalised) of the triangle p1, p2, p3: (p2 - p1) x (p3 - p1).</summary>
		public static float[] Normal(float[] p1, float[] p2, float[] p3)
		{
			float[] a = { p2[0] - p1[0], p2[1] - p1[1], p2[2] - p1[2] };
			float[] b = { p3[0] - p1[0], p3[1] - p1[1], p3[2] - p1[2] };
			return new float[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
		}

		/// <summary>Scales v to length 1; a zero vector stays as it is.</summary>
		public static void Normalize(ref float[] v)
		{
			float l = (float)Math.Sqrt(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]);
			if (l == 0)
				return;
			for (int i = 0; i < 3; i++)
				v[i] /= l;
		}

		/// <summary>Scales v to length 1; a zero vector stays as it is.</summary>
		public static void Normalize(ref double[] v)
		{
			double l = Math.Sqrt(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]);
			if (l == 0)
				return;
			for (int i = 0; i < 3; i++)
				v[i] /= l;
		}
	}
}
