using System;

namespace RaldaVia.GlView.Nurbs
{
	/// <summary>
	/// A piece of a trimming curve in the surface's model plane: it gives its nodes, divided by
	/// the spans into parameter space.
	/// </summary>
	[Serializable]
	abstract class TrimEntity
	{
		/// <summary>Number of nodes GetNodes writes.</summary>
		protected int subdivisions;

		/// <summary>Number of nodes for the chordal error.</summary>
		public abstract int GetNodesCount(float chordalErr);

		/// <summary>Writes the nodes from nodes[index] on (the end point is the next piece's start).</summary>
		public abstract void GetNodes(ref int index, ref float[,] nodes, float uSpan, float vSpan);
	}
}
