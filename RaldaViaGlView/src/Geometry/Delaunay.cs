using System;
using System.Collections.Generic;

namespace RaldaVia.GlView.Geometry
{
	/// <summary>
	/// Delaunay triangulation of points in the plane (Bowyer-Watson): AddPoint collects the points,
	/// GenTriangles triangulates them into Triangle[1..n] over Vertex[1..m].
	/// </summary>
	public class Delaunay
	{
		/// <summary>A point with the normal its surface gives it.</summary>
		public struct dVertex
		{
			public float x, y, nx, ny, nz;
		}

		/// <summary>A triangle by its three vertex numbers.</summary>
		public struct dTriangle
		{
			public int vv0, vv1, vv2;
			public bool toBeRemoved;
		}

		private List<dVertex> myVertices = new List<dVertex>();

		/// <summary>The vertices, 1-based (Vertex[0] unused).</summary>
		public dVertex[] Vertex = new dVertex[1];

		/// <summary>The triangles, 1-based (Triangle[0] unused).</summary>
		public dTriangle[] Triangle = new dTriangle[1];

		/// <summary>Adds a point; a point that is already there is not added twice.</summary>
		public void AddPoint(float x, float y)
		{
			foreach (dVertex v in myVertices)
				if (v.x == x && v.y == y)
					return;
			myVertices.Add(new dVertex() { x = x, y = y });
		}

		/// <summary>Triangulates the points; returns the number of triangles.</summary>
		public int GenTriangles()
		{
			int n = myVertices.Count;
			Vertex = new dVertex[n + 4];
			for (int i = 0; i < n; i++)
				Vertex[i + 1] = myVertices[i];
			if (n < 3)
			{
				Triangle = new dTriangle[1];
				return 0;
			}
			// a triangle round all points, its corners n + 1 .. n + 3
			float xMin = float.MaxValue, yMin = float.MaxValue, xMax = float.MinValue, yMax = float.MinValue;
			foreach (dVertex v in myVertices)
			{
				xMin = Math.Min(xMin, v.x); xMax = Math.Max(xMax, v.x);
				yMin = Math.Min(yMin, v.y); yMax = Math.Max(yMax, v.y);
			}
			float d = Math.Max(xMax - xMin, yMax - yMin) * 20 + 1, cx = (xMin + xMax) / 2, cy = (yMin + yMax) / 2;
			Vertex[n + 1] = new dVertex() { x = cx - d, y = cy - d };
			Vertex[n + 2] = new dVertex() { x = cx + d, y = cy - d };
			Vertex[n + 3] = new dVertex() { x = cx, y = cy + d };
			List<int[]> triangles = new List<int[]>();
			triangles.Add(new[] { n + 1, n + 2, n + 3 });
			for (int p = 1; p <= n; p++)
			{
				// the triangles whose circumcircle holds the point go; their outer edges fan to it
				List<int[]> edges = new List<int[]>();
				for (int t = triangles.Count - 1; t >= 0; t--)
				{
					int[] tri = triangles[t];
					if (!InCircle(Vertex[p], Vertex[tri[0]], Vertex[tri[1]], Vertex[tri[2]]))
						continue;
					for (int e = 0; e < 3; e++)
						edges.Add(new[] { tri[e], tri[(e + 1) % 3] });
					triangles.RemoveAt(t);
				}
				for (int e = 0; e < edges.Count; e++)
				{
					bool shared = false;
					for (int f = 0; f < edges.Count; f++)
						if (f != e && edges[f][0] == edges[e][1] && edges[f][1] == edges[e][0])
							shared = true;
					if (!shared)
						triangles.Add(new[] { edges[e][0], edges[e][1], p });
				}
			}
			triangles.RemoveAll(tri => tri[0] > n || tri[1] > n || tri[2] > n);
			Triangle = new dTriangle[triangles.Count + 1];
			for (int t = 0; t < triangles.Count; t++)
				Triangle[t + 1] = new dTriangle() { vv0 = triangles[t][0], vv1 = triangles[t][1], vv2 = triangles[t][2] };
			return triangles.Count;
		}

		/// <summary>Whether p lies inside the circumcircle of the counter-clockwise or clockwise triangle a, b, c.</summary>
		private static bool InCircle(dVertex p, dVertex a, dVertex b, dVertex c)
		{
			double ax = a.x - p.x, ay = a.y - p.y, bx = b.x - p.x, by = b.y - p.y, cx = c.x - p.x, cy = c.y - p.y;
			double det = (ax * ax + ay * ay) * (bx * cy - cx * by) - (bx * bx + by * by) * (ax * cy - cx * ay) + (cx * cx + cy * cy) * (ax * by - bx * ay);
			double orientation = (b.x - a.x) * (c.y - a.y) - (b.y - a.y) * (c.x - a.x);
			return orientation > 0 ? det > 0 : det < 0;
		}
	}
}
