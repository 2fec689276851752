using System;
using System.Drawing;
using RaldaVia.GlView.Standard;

namespace RaldaVia.GlView.Nurbs
{
	/// <summary>
	/// The B-spline basis of the NURBS entities (Piegl and Tiller, The NURBS Book, A2.1 to A2.3).
	/// </summary>
	[Serializable]
	class NurbsBase : EntityProfessional
	{
		public NurbsBase() { }

		public NurbsBase(Color color) : base(color) { }

		/// <summary>The knot span index of u for n + 1 control points of degree p (A2.1).</summary>
		protected int FindSpan(int n, int p, float u, float[] U)
		{
			if (u >= U[n + 1])
				return n;
			if (u <= U[p])
				return p;
			int low = p, high = n + 1, mid = (low + high) / 2;
			while (u < U[mid] || u >= U[mid + 1])
			{
				if (u < U[mid])
					high = mid;
				else
					low = mid;
				mid = (low + high) / 2;
			}
			return mid;
		}

		/// <summary>The p + 1 nonzero basis functions at u into N (A2.2).</summary>
		protected void BasisFuns(int span, float u, int p, float[] U, float[] N)
		{
			float[] left = new float[p + 1], right = new float[p + 1];
			N[0] = 1;
			for (int j = 1; j <= p; j++)
			{
				left[j] = u - U[span + 1 - j];
				right[j] = U[span + j] - u;
				float saved = 0;
				for (int r = 0; r < j; r++)
				{
					float temp = N[r] / (right[r + 1] + left[j - r]);
					N[r] = saved + right[r + 1] * temp;
					saved = left[j - r] * temp;
				}
				N[j] = saved;
			}
		}

		/// <summary>
		/// The basis functions and their derivatives up to order n at u (A2.3), flat: derivative k
		/// of function j at ders[k * (p + 1) + j].
		/// </summary>
		protected void DersBasisFuns(int span, float u, int p, int n, float[] U, ref float[] ders)
		{
			float[,] ndu = new float[p + 1, p + 1], a = new float[2, p + 1];
			float[] left = new float[p + 1], right = new float[p + 1];
			ndu[0, 0] = 1;
			for (int j = 1; j <= p; j++)
			{
				left[j] = u - U[span + 1 - j];
				right[j] = U[span + j] - u;
				float saved = 0;
				for (int r = 0; r < j; r++)
				{
					ndu[j, r] = right[r + 1] + left[j - r];
					float temp = ndu[r, j - 1] / ndu[j, r];
					ndu[r, j] = saved + right[r + 1] * temp;
					saved = left[j - r] * temp;
				}
				ndu[j, j] = saved;
			}
			for (int j = 0; j <= p; j++)
				ders[j] = ndu[j, p];
			for (int r = 0; r <= p; r++)
			{
				int s1 = 0, s2 = 1;
				a[0, 0] = 1;
				for (int k = 1; k <= n; k++)
				{
					float d = 0;
					int rk = r - k, pk = p - k;
					if (r >= k)
					{
						a[s2, 0] = a[s1, 0] / ndu[pk + 1, rk];
						d = a[s2, 0] * ndu[rk, pk];
					}
					int j1 = rk >= -1 ? 1 : -rk, j2 = r - 1 <= pk ? k - 1 : p - r;
					for (int j = j1; j <= j2; j++)
					{
						a[s2, j] = (a[s1, j] - a[s1, j - 1]) / ndu[pk + 1, rk + j];
						d += a[s2, j] * ndu[rk + j, pk];
					}
					if (r <= pk)
					{
						a[s2, k] = -a[s1, k - 1] / ndu[pk + 1, r];
						d += a[s2, k] * ndu[r, pk];
					}
					ders[k * (p + 1) + r] = d;
					int t = s1; s1 = s2; s2 = t;
				}
			}
			int f = p;
			for (int k = 1; k <= n; k++)
			{
				for (int j = 0; j <= p; j++)
					ders[k * (p + 1) + j] *= f;
				f *= p - k;
			}
		}
	}
}
