/*
 * Builds degree-one surfaces with weight 1 from corner points; Surface's tessellation and drawing
 * then use them. Both constructors use the knot vector 0,0,1,1 in each direction, so every point
 * is a bilinear blend of the four corners over the parameter range 0 to 1.
 */
using System;
using System.Drawing;

namespace RaldaVia.GlView.Nurbs
{
    [Serializable]
    class PlaneSurface : Surface
    {
        //Axis aligned rectangle spanned by two corner points
        public PlaneSurface(float x1, float y1, float z1, float x2, float y2, float z2, Color color)
            : base(color)
        {
            this.uKnots = new float[] { 0f, 0f, 1f, 1f };
            this.vKnots = new float[] { 0f, 0f, 1f, 1f };

            this.uOrder = 2;
            this.vOrder = 2;

            this.ctrlPoints = new float[2, 2, 4];

            // The plane is chosen by which coordinate pair is equal, tested z, then y, then x. If
            // no pair is equal, ctrlPoints stays the zero-filled array above and the spans keep
            // the base defaults.
            if (z2 - z1 == 0f)
            {
                this.ctrlPoints = new float[, ,] {
                    { { x1, y1, z1, 1f }, { x1, y2, z1, 1f } },
                    { { x2, y1, z1, 1f }, { x2, y2, z1, 1f } } };
                this.uSpan = x2 - x1;
                this.vSpan = y2 - y1;
            }
            else if (y2 - y1 == 0f)
            {
                this.ctrlPoints = new float[, ,] {
                    { { x1, y1, z1, 1f }, { x1, y1, z2, 1f } },
                    { { x2, y1, z1, 1f }, { x2, y1, z2, 1f } } };
                this.uSpan = x2 - x1;
                this.vSpan = z2 - z1;
            }
            else if (x2 - x1 == 0f)
            {
                // In this branch u runs from y2 back to y1, because row 0 holds the y2 corners.
                this.ctrlPoints = new float[, ,] {
                    { { x1, y2, z1, 1f }, { x1, y2, z2, 1f } },
                    { { x1, y1, z1, 1f }, { x1, y1, z2, 1f } } };
                this.uSpan = y2 - y1;
                this.vSpan = z2 - z1;
            }

            this.uSubdivision = 2;
            this.vSubdivision = 2;
        }

        //Bilinear patch spanned by four corner points
        public PlaneSurface(float x1, float y1, float z1, float x2, float y2, float z2,
            float x3, float y3, float z3, float x4, float y4, float z4, Color color)
            : base(color)
        {
            this.uKnots = new float[] { 0f, 0f, 1f, 1f };
            this.vKnots = new float[] { 0f, 0f, 1f, 1f };

            this.uOrder = 2;
            this.vOrder = 2;

            this.ctrlPoints = new float[2, 2, 4];
            // Rows are u and columns are v. So u runs from corner 1 to corner 2, v runs from
            // corner 1 to corner 3, and corner 4 sits opposite corner 1.
            this.ctrlPoints = new float[, ,] {
                { { x1, y1, z1, 1f }, { x3, y3, z3, 1f } },
                { { x2, y2, z2, 1f }, { x4, y4, z4, 1f } } };

            // Each span is an edge length measured from corner 1. For example, corner 1 at the
            // origin and corner 2 at (3,4,0) give uSpan 5.
            this.uSpan = (float)Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1) + (z2 - z1) * (z2 - z1));
            this.vSpan = (float)Math.Sqrt((x3 - x1) * (x3 - x1) + (y3 - y1) * (y3 - y1) + (z3 - z1) * (z3 - z1));

            this.uSubdivision = 1;
            this.vSubdivision = 1;
        }
    }
}
