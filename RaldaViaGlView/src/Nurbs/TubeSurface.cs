/*
 * Models a cylinder or cone frustum as a rational surface. In u it is a full circle built from
 * quadratic rational segments; in v it is a straight line from the base circle at z = 0 to the top
 * circle at z = height. Tessellation samples only the default boundary polyline. The base and top
 * edges are subdivided by chordal error for their own radii, with vSubdivision 1 because the
 * surface is linear in v.
 */
using System;
using System.Drawing;
using RaldaVia.GlView.Geometry;
using RaldaVia.GlView.Standard;
using Formulary = RaldaVia.Utility.Formulary;

namespace RaldaVia.GlView.Nurbs
{
    [Serializable]
    class TubeSurface : Surface
    {

        float baseRadius;
        float topRadius;
        float height;


        public TubeSurface(float baseRadius, float topRadius, float height, Color color)
            : base(color)
        {
            this.baseRadius = baseRadius;
            this.topRadius = topRadius;
            this.height = height;

            GenerateTube(baseRadius, topRadius, height);

            this.vSubdivision = 1;

            // uSpan is the base circumference and vSpan the height. Trimming curves are therefore
            // given in arc length along the base and distance up the side.
            this.uSpan = baseRadius * 2.0f * (float)Math.PI;
            this.vSpan = height;
            this.closedInU = true;
        }

        protected void GenerateTube(float baseRadius, float topRadius, float height)
        {
            // Successive (x, y) pairs walk the edge midpoints and corners of a square around the
            // axis, starting and ending at (1, 0). So the nine points close the circle.
            int[] x = new int[] { 1, 1, 0, -1, -1, -1, 0, 1, 1 };
            int[] y = new int[] { 0, 1, 1, 1, 0, -1, -1, -1, 0 };

            // Double interior knots at 0.25, 0.5 and 0.75 split u into four quarter arcs, one per
            // quarter of the parameter range.
            this.uKnots = new float[] { 0f, 0f, 0f, 0.25f, 0.25f, 0.50f, 0.50f, 0.75f, 0.75f, 1f, 1f, 1f };
            this.vKnots = new float[] { 0f, 0f, 1f, 1f };

            float w = (float)Math.Sqrt(2.0) / 2;

            int m = 9;
            int n = 2;


            this.uOrder = 3;
            this.vOrder = 2;

            this.ctrlPoints = new float[m, n, 4];


            for (int j = 0; j < n; j++)
                for (int i = 0; i < m; i++)
                {
                    // Corner points (odd i) get weight √2/2, and midpoints get weight 1.
                    // Coordinates are stored premultiplied: for example, i = 1 with baseRadius 2
                    // stores (2w, 2w, 0, w), which is (2, 2, 0) in Cartesian.
                    float wi = ((i % 2) == 1 ? w : 1.0f);

                    switch (j)
                    {
                        case 0:
                            this.ctrlPoints[i, j, 0] = x[i] * baseRadius * wi;
                            this.ctrlPoints[i, j, 1] = y[i] * baseRadius * wi;
                            break;
                        case 1:
                            this.ctrlPoints[i, j, 0] = x[i] * topRadius * wi;
                            this.ctrlPoints[i, j, 1] = y[i] * topRadius * wi;
                            break;
                    }
                    this.ctrlPoints[i, j, 2] = height * j * wi;
                    this.ctrlPoints[i, j, 3] = wi;
                }
        }



        /// <summary>
        /// Adds only the boundary polyline points and no interior grid, so the Delaunay triangles
        /// span between the base and top nodes. Before the first UpdateRefinement, defaultBoundary
        /// is null and nothing is added.
        /// </summary>
        protected override void UniformSampling(Delaunay del)
        {
            if (this.defaultBoundary != null)
            {
                float[,] tl = this.defaultBoundary.GetPolyline(1.0f);
                for (int i = 0; i < tl.GetLength(0); i++)
                {
                    del.AddPoint(tl[i, 0], tl[i, 1]);
                }
            }
        }

        public override void UpdateRefinement(float chordalErr)
        {
            // The angle covered is 2π times the u range; for example, uStart 0 and uEnd 0.5 give
            // half a turn. baseSubDiv repeats the uSubdivision call, while topSubDiv uses
            // topRadius, so the top edge can have a different node count from the base edge.
            uSubdivision = Arc.NumberOfSegments(baseRadius, (float)Math.PI * 2.0f * (uEnd - uStart), chordalErr, Formulary.ArcDetail.FIXED_CHORDAL_ERR,
                0.0M);
            int baseSubDiv = Arc.NumberOfSegments(baseRadius, (float)Math.PI * 2.0f * (uEnd - uStart), chordalErr, Formulary.ArcDetail.FIXED_CHORDAL_ERR,
                0.0M);
            int topSubDiv = Arc.NumberOfSegments(topRadius, (float)Math.PI * 2.0f * (uEnd - uStart), chordalErr, Formulary.ArcDetail.FIXED_CHORDAL_ERR,
                0.0M);

            defaultBoundary = new TrimCurve(4, TrimCurve.genderType.Male);
            defaultBoundary.Add(new TrimLine(uStart, vStart, uEnd, vStart, baseSubDiv));
            defaultBoundary.Add(new TrimLine(uEnd, vStart, uEnd, vEnd, vSubdivision));
            defaultBoundary.Add(new TrimLine(uEnd, vEnd, uStart, vEnd, topSubDiv));
            defaultBoundary.Add(new TrimLine(uStart, vEnd, uStart, vStart, vSubdivision));

            Tessellate();
        }
    }
}
