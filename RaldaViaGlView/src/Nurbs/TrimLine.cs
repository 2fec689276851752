/*
 * Writes one node per step of a straight trimming piece, from its start up to but not including
 * its end, scaled by the spans.
 */
using System;

namespace RaldaVia.GlView.Nurbs
{
	/// <summary>
	/// A straight trimming piece from x1, y1 to x2, y2 in n equal steps.
	/// </summary>
	[Serializable]
	class TrimLine : TrimEntity
	{
		private float myX1, myY1, myX2, myY2;

		public TrimLine(float x1, float y1, float x2, float y2) : this(x1, y1, x2, y2, 1) { }

		public TrimLine(float x1, float y1, float x2, float y2, int n)
		{
			myX1 = x1;
			myY1 = y1;
			myX2 = x2;
			myY2 = y2;
			// At least one step, so GetNodes never divides by zero.
			subdivisions = Math.Max(1, n);
		}

		public override int GetNodesCount(float chordalErr)
		{
			return subdivisions;
		}

		public override void GetNodes(ref int index, ref float[,] nodes, float uSpan, float vSpan)
		{
			for (int i = 0; i < subdivisions; i++)
			{
				// Example: x from 0 to 10, 2 subdivisions, uSpan 10 give u = 0 and 0.5.
				nodes[index, 0] = (myX1 + (myX2 - myX1) * i / subdivisions) / uSpan;
				nodes[index, 1] = (myY1 + (myY2 - myY1) * i / subdivisions) / vSpan;
				index++;
			}
		}
	}
}
