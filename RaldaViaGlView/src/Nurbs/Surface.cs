/*
 * Holds a rational surface as homogeneous control points with knot vectors and orders, and turns
 * it into triangles for display, bounds and STL output. UpdateRefinement refreshes the trimming
 * polylines, rebuilds the rectangular default boundary, then calls Tessellate. Tessellate samples
 * the parameter rectangle uStart..uEnd by vStart..vEnd and adds the trimming-loop points. It
 * triangulates them with Delaunay, drops triangles whose centroid Inside rejects, and evaluates
 * the rest with SurfacePoint4D. The kept triangles go into OpenGL display lists and into the
 * triangles array, so drawing, bounding, counting and STL export work only after a first
 * Tessellate. Trimming curves take this surface's spans when added, which maps their coordinates
 * into parameter space.
 */
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Windows.Forms;

using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Drawing;

using RaldaVia.GlView.Geometry;
using RaldaVia.Utility;
using RaldaVia.GlView;
using RaldaVia.GlView.Standard;

namespace RaldaVia.GlView.Nurbs
{
    [Serializable]
    class Surface : NurbsBase
    {
        /// <summary>
        /// Tessellate builds this with one face per kept Delaunay triangle, in surface coordinates.
        /// It is null until the first tessellation, and every method that iterates it depends on
        /// that.
        /// </summary>
        TriangularFace[] triangles;		// List of triangular faces

    
        /// <summary>
        /// Runs parallel to trimmingLoops: entry i there is the closed polyline of curve i. The
        /// first AddTrimmingCurve creates both lists together; otherwise both stay null.
        /// </summary>
        protected ArrayList trimmingCurves;
        protected ArrayList trimmingLoops;

        // NURBS data
        protected float[] uKnots;		// knot vector in u direction = "s" in Piegl's book (2nd edition)
        protected float[] vKnots;		// knot vector in v direction = "t" in Piegl's book (2nd edition)
        protected int uOrder;			// order in u dir = degree + 1
        protected int vOrder;			// order in v dir
        /// <summary>
        /// Only the degree-based constructor sets these. Evaluation in Tessellate uses uOrder - 1
        /// and vOrder - 1 instead.
        /// </summary>
        protected int uDegree;			// polynomial degree in u dir
        protected int vDegree;			// polynomial degree in v dir
        /// <summary>
        /// x, y and z are stored already multiplied by the weight, as ApplyTransform and
        /// TubeSurface show. SurfacePoint4D divides by the summed weight at the end.
        /// </summary>
        protected float[, ,] ctrlPoints;	// control points -> Pw[i, j, 0]=x[i, j] Pw[i, j, 1]=y[i, j] Pw[i, j, 2]=z[i, j] 
        // Pw[i, j, 3]=weight[i,j]
        protected float uSpan;
        /// <summary>
        /// uSpan and vSpan are the lengths, in trimming-curve units, that map onto the parameter
        /// range 0 to 1. AddTrimmingCurve hands them to each curve, and TrimArc divides its nodes
        /// by them.
        /// </summary>
        protected float vSpan;
        protected bool closedInU;
        protected bool closedInV;

        /// <summary>
        /// Parameter sub-rectangle covered by sampling and by the default boundary. It defaults to
        /// 0..1 and is changed by Resize.
        /// </summary>
        protected float uStart;
        protected float vStart;
        protected float uEnd;
        protected float vEnd;

        /// <summary>
        /// Number of intervals per direction in the uniform grid and on the matching
        /// default-boundary edges. UniformSampling divides by these, so 0 gives non-finite sample
        /// coordinates.
        /// </summary>
        protected int uSubdivision;
        protected int vSubdivision;

        /// <summary>
        /// OpenGL display list ids, where 0 means not yet generated. Tessellate allocates each id
        /// once and recompiles the list on later calls.
        /// </summary>
        uint drawList;
        uint drawEdgeList;

        /// <summary>
        /// Rectangle around the sampled parameter range, rebuilt by each UpdateRefinement.
        /// Tessellate's edge pass reads it, and so does TubeSurface's sampling.
        /// </summary>
        protected TrimCurve defaultBoundary = null;

        /// <summary>
        /// Sets the defaults: parameter range 0 to 1, spans of 100 and a 10 by 10 grid. Knots,
        /// orders and control points are left for a subclass to set, as PlaneSurface and
        /// TubeSurface do.
        /// </summary>
        public Surface(Color color)
            : base(color)
        {
            uSpan = 100.0f;
            vSpan = 100.0f;
            uSubdivision = 10;
            vSubdivision = 10;
            uStart = 0.0f;
            vStart = 0.0f;
            uEnd = 1.0f;
            vEnd = 1.0f;
            closedInU = false;
            closedInV = false;
        }

        //Constructor
        //	param:	uKnots, vKnots are the knot vectors of the nurbs surface
        //			uOrder, vOrder are the orders in u and v direction
        //			ctrlPoints is an array of control points
        public Surface(float[] uKnots, float[] vKnots, int uOrder, int vOrder,
               float[, ,] ctrlPoints, Color color)
            : base(color)
        {
            // Keeps references to the given arrays, not copies, so later changes by the caller
            // reach this surface. Duplicate passes clones.
            this.uKnots = uKnots;
            this.vKnots = vKnots;
            this.uOrder = uOrder;
            this.vOrder = vOrder;
            this.ctrlPoints = ctrlPoints;
            uStart = 0.0f;
            vStart = 0.0f;
            uEnd = 1.0f;
            vEnd = 1.0f;
            uSpan = 100.0f;
            vSpan = 100.0f;
            closedInU = false;
            closedInV = false;
            uSubdivision = 10;
            vSubdivision = 10;
        }


        #region Public methods
        //span of this surface along the "s"-axis
        public float horSpan
        {
            // Setting a span does not rescale trimming curves already added, because
            // AddTrimmingCurve hands the span to each curve only once. Set spans before adding
            // curves.
            get
            {
                return uSpan;
            }
            set
            {
                uSpan = value;
            }
        }

        //span of this surface along the "t"-axis
        public float verSpan
        {
            get
            {
                return vSpan;
            }
            set
            {
                vSpan = value;
            }
        }

        /// <summary>
        /// Changes take effect at the next UpdateRefinement, which builds the grid and the boundary
        /// from these counts.
        /// </summary>
        public int horSubdivision
        {
            get
            {
                return uSubdivision;
            }
            set
            {
                uSubdivision = value;
            }
        }
        public int verSubdivision
        {
            get
            {
                return vSubdivision;
            }
            set
            {
                vSubdivision = value;
            }
        }


        /// <summary>
        /// The curve's first polyline uses chordal error 1.0, and UpdateRefinement later replaces
        /// it using its own chordalErr. The first curve added sets the starting visibility in
        /// Inside: a male first curve hides everything outside the loops, and a female one shows
        /// everything outside the holes.
        /// </summary>
        public void AddTrimmingCurve(TrimCurve tc)
        {
            if (trimmingCurves == null)
            {
                trimmingCurves = new ArrayList();
                trimmingLoops = new ArrayList();
            }
            tc.Span(uSpan, vSpan);
            trimmingCurves.Add(tc);

            trimmingLoops.Add(tc.GetPolyline(1.0f));
        }


        /** param
         * uStart : start value of 2D parametric space in u
         * vStart : start value of 2D parametric space in v
         * uEnd : end value of 2D parametric space in u
         * vEnd : end value of 2D parametric space in v
         */
        public virtual void Resize(float uStart, float vStart, float uEnd, float vEnd)
        {
            // Only stores the new parameter range. Sampling, the boundary and the display lists
            // reflect it at the next UpdateRefinement.
            this.uStart = uStart;
            this.vStart = vStart;
            this.uEnd = uEnd;
            this.vEnd = vEnd;
        }


        /// <summary>
        /// Returns a plain Surface with cloned knots and control points, and the same orders,
        /// color, subdivisions and spans. Its parameter range resets to 0..1, and it has no
        /// trimming curves or triangles until UpdateRefinement runs on it.
        /// </summary>
        public override EntityStandard Duplicate()
        {
            float[, ,] cpCopy = (float[, ,])this.ctrlPoints.Clone();
            float[] uKnotsCopy = (float[])this.uKnots.Clone();
            float[] vKnotsCopy = (float[])this.vKnots.Clone();

            return new Surface(uKnotsCopy, vKnotsCopy, this.uOrder, this.vOrder, cpCopy, this.color)
                {
                    uSubdivision = this.uSubdivision,
                    vSubdivision = this.vSubdivision,
                    uSpan = this.uSpan,
                    vSpan = this.vSpan
                };
        }

        /// <summary>
        /// Divides each point by its weight to get Cartesian coordinates, transforms it, then
        /// multiplies the weight back in, leaving the weight unchanged. For example, stored (1,0,0)
        /// with w 0.5 is transformed as (2,0,0). Weights must be non-zero. The display lists and
        /// triangles keep the old shape until the next UpdateRefinement.
        /// </summary>
        public override void ApplyTransform(Geometry.Transformation t)
        {
            for (int j = 0; j < this.ctrlPoints.GetLength(1); j++)
                for (int i = 0; i < this.ctrlPoints.GetLength(0); i++)
                {
                    float w = this.ctrlPoints[i, j, 3];

                    this.ctrlPoints[i, j, 0] /= w;
                    this.ctrlPoints[i, j, 1] /= w;
                    this.ctrlPoints[i, j, 2] /= w;

                    t.Apply(ref this.ctrlPoints[i, j, 0], ref this.ctrlPoints[i, j, 1], ref this.ctrlPoints[i, j, 2]);
                    this.ctrlPoints[i, j, 0] *= w;
                    this.ctrlPoints[i, j, 1] *= w;
                    this.ctrlPoints[i, j, 2] *= w;
                }
        }


        /// <summary>
        /// Overwrites loop i in place. This relies on trimmingLoops holding one entry per curve, in
        /// the same order.
        /// </summary>
        protected void UpdateTrimmingLoops(float chordalErr)
        {
            int i = 0;
            if (this.trimmingCurves != null)
            {
                foreach (TrimCurve tc in this.trimmingCurves)
                {
                    trimmingLoops[i++] = tc.GetPolyline(chordalErr);
                }
            }
        }



        /// <summary>
        /// Rebuilds everything that is drawn. First the loops are resampled at the new chordal
        /// error. Then the default boundary is traced counterclockwise from (uStart, vStart), with
        /// uSubdivision intervals on the u edges and vSubdivision on the v edges. Finally
        /// Tessellate runs.
        /// </summary>
        public override void UpdateRefinement(float chordalErr)
        {
            if (trimmingCurves != null)
            {
                UpdateTrimmingLoops(chordalErr);
            }


            defaultBoundary = new TrimCurve(4, TrimCurve.genderType.Male);
            defaultBoundary.Add(new TrimLine(uStart, vStart, uEnd, vStart, uSubdivision));
            defaultBoundary.Add(new TrimLine(uEnd, vStart, uEnd, vEnd, vSubdivision));
            defaultBoundary.Add(new TrimLine(uEnd, vEnd, uStart, vEnd, uSubdivision));
            defaultBoundary.Add(new TrimLine(uStart, vEnd, uStart, vStart, vSubdivision));

            Tessellate();
        }


        /// <summary>
        /// Compute the bounding rectangle for this surface
        /// </summary>
        public override void BoundingRect(ref float left, ref float bottom, ref float right, ref float top)
        {

            // Widens the extents passed in rather than resetting them, so the caller seeds them
            // and can accumulate several entities.
            foreach (TriangularFace tri in this.triangles)
            {
                tri.BoundingRect(ref left, ref bottom, ref right, ref top);
            }
        }


        public override void BoundingBox(ref float xMin, ref float yMin, ref float zMin, ref float xMax, ref float yMax, ref float zMax)
        {
            foreach (TriangularFace tri in this.triangles)
            {
                tri.BoundingBox(ref xMin, ref yMin, ref zMin, ref xMax, ref yMax, ref zMax);
            }
        }

        /// <summary>
        /// Draws each face directly instead of through the display list.
        /// </summary>
        public override void DrawForShadow()
        {
            foreach (TriangularFace tri in this.triangles)
            {
                tri.QuickDraw();
            }
        }


        /// <summary>
        /// Optimized function which draw only the ordered(triangle) point list in OpenGl
        /// </summary>
        public override void DrawForSelection(Color indexMappedColor)
        {
            // Draws the same compiled list as Draw but in the flat picking color, so the surface
            // can be identified by that color.
            gl.Color3ub(indexMappedColor.R, indexMappedColor.G, indexMappedColor.B);
            gl.CallList(this.drawList);
        }

        /// <summary>
        /// Optimized function which draw only the ordered(triangle) point list in OpenGl
        /// </summary>
        public override void Draw()
        {
            SetOpenGLColor();
            gl.CallList(this.drawList);
        }

        /// <summary>
        /// Draws drawEdgeList, which is compiled at the end of Tessellate, in black.
        /// </summary>
        public override void DrawEdges()
        {
            gl.Color3ub(0, 0, 0);
            gl.CallList(this.drawEdgeList);
        }

        public override void DrawWireframe()
        {
            SetOpenGLColor();
            gl.CallList(this.drawList);
        }


        public override void DrawNodes()
        {
        }

        /// <summary>
        /// Adds a (uSubdivision+1) by (vSubdivision+1) grid that includes the corners. For example,
        /// a range of 0 to 1 with uSubdivision 2 gives u values 0, 0.5 and 1. It is virtual so
        /// TubeSurface can sample its boundary instead.
        /// </summary>
        protected virtual void UniformSampling(Delaunay del)
        {
            for (int j = 0; j < (vSubdivision + 1); j++)
            {
                for (int i = 0; i < (uSubdivision + 1); i++)
                {
                    float kx = uStart + i * ((float)(uEnd - uStart) / uSubdivision);
                    float ky = vStart + j * ((float)(vEnd - vStart) / vSubdivision);

                    del.AddPoint(kx, ky);
                }
            }
        }

        /// <summary>
        /// Skips the last row of each loop, because GetPolyline repeats the first node there to
        /// close it.
        /// </summary>
        private void TrimmingPoints(Delaunay del)
        {
            if (trimmingLoops != null)
            {
                foreach (float[,] tl in trimmingLoops)
                {
                    for (int i = 0; i < tl.GetLength(0) - 1; i++)
                    {
                        float x = tl[i, 0];
                        float y = tl[i, 1];

                        del.AddPoint(x, y);
                    }
                }
            }
        }


        /// <summary>
        /// Runs in phases: collect points, triangulate, mark triangles whose centroid fails Inside,
        /// compile the kept triangles into drawList while filling triangles, then compile
        /// drawEdgeList. Delaunay triangles are indexed from 1 to numTri inclusive. The gl list
        /// calls need a current OpenGL context.
        /// </summary>
        public void Tessellate()
        {
            Delaunay del = new Delaunay();
            int start;
            start = System.Environment.TickCount;

            UniformSampling(del);
            int uniTime = System.Environment.TickCount - start;

            start = System.Environment.TickCount;
            TrimmingPoints(del);
            int trimTime = System.Environment.TickCount - start;

            start = System.Environment.TickCount;
            int numTri = del.GenTriangles();
            int numTriVis = numTri;

            for (int i = 1; i <= numTri; i++)
            {
                Delaunay.dTriangle t = del.Triangle[i];

                float x1 = del.Vertex[t.vv0].x;
                float y1 = del.Vertex[t.vv0].y;

                float x2 = del.Vertex[t.vv1].x;
                float y2 = del.Vertex[t.vv1].y;

                float x3 = del.Vertex[t.vv2].x;
                float y3 = del.Vertex[t.vv2].y;

                float x = (x1 + x2 + x3) / 3.0f;
                float y = (y1 + y2 + y3) / 3.0f;

                // Centroids are tested only when trimming loops exist; without loops every
                // triangle is kept. numTriVis counts the survivors so the triangles array is sized
                // exactly.
                if (trimmingLoops != null)
                    if (!Inside(x, y))
                    {
                        del.Triangle[i].toBeRemoved = true;
                        numTriVis--;
                    }

            }
            int remTime = System.Environment.TickCount - start;

            start = System.Environment.TickCount;
            // A display list id is generated on the first call and reused afterwards.
            if (this.drawList == 0) this.drawList = gl.GenLists(1);
            gl.NewList(this.drawList, opengl.COMPILE);

            gl.Begin(opengl.TRIANGLES);
            int nTri = 0;
            this.triangles = new TriangularFace[numTriVis];
            for (int i = 1; i <= numTri; i++)
            {
                if (!del.Triangle[i].toBeRemoved)
                {
                    // Delaunay x and y are parameter values. SurfacePoint4D turns them into a
                    // Cartesian point with 1 in v1[3], and the normal is taken from the Delaunay
                    // vertex data.
                    float[] v1 = new float[4];
                    // The degrees follow the surface's orders.
                    this.SurfacePoint4D(this.ctrlPoints.GetLength(0) - 1, this.ctrlPoints.GetLength(1) - 1, this.uOrder - 1, this.vOrder - 1, this.uKnots, this.vKnots, this.ctrlPoints, del.Vertex[del.Triangle[i].vv0].x, del.Vertex[del.Triangle[i].vv0].y, ref v1);
                    gl.Normal3f(del.Vertex[del.Triangle[i].vv0].nx, del.Vertex[del.Triangle[i].vv0].ny, del.Vertex[del.Triangle[i].vv0].nz);
                    gl.Vertex3fv(v1);

                    float[] v2 = new float[4];
                    this.SurfacePoint4D(this.ctrlPoints.GetLength(0) - 1, this.ctrlPoints.GetLength(1) - 1, this.uOrder - 1, this.vOrder - 1, this.uKnots, this.vKnots, this.ctrlPoints, del.Vertex[del.Triangle[i].vv1].x, del.Vertex[del.Triangle[i].vv1].y, ref v2);
                    gl.Normal3f(del.Vertex[del.Triangle[i].vv1].nx, del.Vertex[del.Triangle[i].vv1].ny, del.Vertex[del.Triangle[i].vv1].nz);
                    gl.Vertex3fv(v2);

                    float[] v3 = new float[4];
                    this.SurfacePoint4D(this.ctrlPoints.GetLength(0) - 1, this.ctrlPoints.GetLength(1) - 1, this.uOrder - 1, this.vOrder - 1, this.uKnots, this.vKnots, this.ctrlPoints, del.Vertex[del.Triangle[i].vv2].x, del.Vertex[del.Triangle[i].vv2].y, ref v3);
                    gl.Normal3f(del.Vertex[del.Triangle[i].vv2].nx, del.Vertex[del.Triangle[i].vv2].ny, del.Vertex[del.Triangle[i].vv2].nz);
                    gl.Vertex3fv(v3);

                    // The same evaluated points feed the face list used for bounds, shadows and
                    // STL, in the order the display list draws them.
                    this.triangles[nTri] = new RaldaVia.GlView.Standard.TriangularFace(v1, v2, v3, Color.Black);
                    nTri++;
                }

            }
            gl.End();

            // This second pass adds line segments to the same list, so Draw shows them too. From
            // each kept triangle's first vertex it draws the v and u tangents scaled by 1/100 and
            // the unit normal scaled by 10.
            gl.Color3ub(255, 255, 255);
            gl.Begin(opengl.LINES);
            nTri = 0;
            for (int i = 1; i <= numTri; i++)
            {
                if (!del.Triangle[i].toBeRemoved)
                {
                    float[] point1 = new float[4];
                    float[,] der = new float[3, 3];
                    this.SurfacePoint4D(this.ctrlPoints.GetLength(0) - 1, this.ctrlPoints.GetLength(1) - 1, this.uOrder - 1, this.vOrder - 1, this.uKnots, this.vKnots, this.ctrlPoints, del.Vertex[del.Triangle[i].vv0].x, del.Vertex[del.Triangle[i].vv0].y, ref point1);
                    // In der, row 0 is the point, row 1 the derivative along v (k=0, l=1) and row
                    // 2 the derivative along u (k=1, l=0). This follows the k*2+l layout of
                    // ComputeFirstDerSurf4D.
                    this.ComputeFirstDerSurf4D(this.ctrlPoints.GetLength(0) - 1, this.ctrlPoints.GetLength(1) - 1, this.uOrder - 1, this.vOrder - 1, this.uKnots, this.vKnots, this.ctrlPoints, del.Vertex[del.Triangle[i].vv0].x, del.Vertex[del.Triangle[i].vv0].y, ref der);

                    gl.Vertex3fv(point1);
                    gl.Vertex3f(point1[0] + der[1, 0] / 100.0f, point1[1] + der[1, 1] / 100.0f, point1[2] + der[1, 2] / 100.0f);

                    gl.Vertex3fv(point1);
                    gl.Vertex3f(point1[0] + der[2, 0] / 100.0f, point1[1] + der[2, 1] / 100.0f, point1[2] + der[2, 2] / 100.0f);

                    float[] At = new float[3] {
                                            point1[0],
                                            point1[1],
                                            point1[2]};

                    float[] Bt = new float[3] {
                                            point1[0] + der[1,0],
                                            point1[1] + der[1,1],
                                            point1[2] + der[1,2]};

                    float[] Ct = new float[3] {
                                            point1[0] + der[2,0],
                                            point1[1] + der[2,1],
                                            point1[2] + der[2,2]};

                    // Vector.Normal receives the point and the tips of both unscaled tangents. The
                    // result is normalized before drawing.
                    float[] Xt = Vector.Normal(At, Bt, Ct);
                    Vector.Normalize(ref Xt);

                    gl.Vertex3fv(point1);
                    gl.Vertex3f(point1[0] + Xt[0] * 10.0f, point1[1] + Xt[1] * 10.0f, point1[2] + Xt[2] * 10.0f);


                    nTri++;
                }
            }
            gl.End();
            gl.EndList();
            remTime = System.Environment.TickCount - start;

            start = System.Environment.TickCount;
            if (this.drawEdgeList == 0) this.drawEdgeList = gl.GenLists(1);
            gl.NewList(this.drawEdgeList, opengl.COMPILE);
            if (trimmingLoops != null)
            {
                foreach (float[,] tl in trimmingLoops)
                {
                    gl.Begin(opengl.LINE_LOOP);
                    gl.End();
                }
            }

            //Outline of the default boundary (if there is no male trimming curve)
            bool isTrimmingCurveFemale = true;
            if (trimmingCurves != null)
                foreach (TrimCurve tc in trimmingCurves)
                {
                    if (tc.Male)
                        isTrimmingCurveFemale = false;
                }

            if (isTrimmingCurveFemale)
                if (defaultBoundary != null)
                {
                    float[,] tl = defaultBoundary.GetPolyline(1.0f);
                    gl.Begin(opengl.LINE_LOOP);
                    for (int i = 0; i < tl.GetLength(0); i++)
                    {
                    }
                    gl.End();
                }

            gl.EndList();
            remTime = System.Environment.TickCount - start;
        }



        /// <summary>
        /// Builds the same rectangle that UpdateRefinement stores in defaultBoundary, but returns a
        /// new one and leaves the field alone. The collection initializer works through
        /// TrimCurve.Add and its IEnumerable.
        /// </summary>
        public virtual TrimCurve DefaultOuterLoop()
        {
            return new TrimCurve(4, TrimCurve.genderType.Male)
            {
                new TrimLine( uStart, vStart, uEnd, vStart, uSubdivision),
                new TrimLine(uEnd, vStart, uEnd, vEnd, vSubdivision),
                new TrimLine(uEnd, vEnd, uStart, vEnd, uSubdivision),
                new TrimLine(uStart,  vEnd, uStart, vStart, vSubdivision)
            };
        }

        /// <summary>
        /// Counts the loops that contain the point. It starts at 1 if the first curve is female and
        /// at 0 otherwise. Each containing male loop adds 1, each containing female loop subtracts
        /// 1, and a nonzero total means keep. With a male outline and a female hole, a point in the
        /// hole scores 1 - 1 = 0 and is dropped, while a point only in the outline scores 1.
        /// Tessellate calls it only when trimmingLoops exists, so curve 0 is present.
        /// </summary>
        private bool Inside(float x, float y)
        {
            int visible = 0;
            if (!((TrimCurve)(this.trimmingCurves[0])).Male)
                visible = 1;
            if (trimmingCurves != null)
                for (int i = 0; i < this.trimmingCurves.Count; i++)
                {

                    TrimCurve tc = (TrimCurve)(this.trimmingCurves[i]);

                    float[,] tl = (float[,])this.trimmingLoops[i];
                    bool ret = InsidePolygon(tl, x, y);

                    if (ret && tc.Male)
                        visible++;
                    if (ret && tc.Female)
                        visible--;

                }
            return (visible != 0);
        }

        /// <summary>
        /// Even-odd test that toggles for each edge crossed by a ray from (x, y) toward +x. The
        /// half-open y test counts a vertex shared by two edges once. It also skips horizontal
        /// edges, including the repeated closing node, so the division never has a zero
        /// denominator.
        /// </summary>
        private bool InsidePolygon(float[,] polygon, float x, float y)
        {
            bool oddTransition = false;
            int N = polygon.GetLength(0);

            for (int i = 0, j = N - 1; i < N; i++)
            {
                if ((polygon[i, 1] <= y && y < polygon[j, 1]) ||
                    (polygon[j, 1] <= y && y < polygon[i, 1]))
                {
                    if (x < ((polygon[j, 0] - polygon[i, 0]) * (y - polygon[i, 1]) / (polygon[j, 1] - polygon[i, 1]) + polygon[i, 0]))
                    {
                        oddTransition = !oddTransition;
                    }
                }
                j = i;
            }
            return oddTransition;
        }

        /// <summary>
        /// Throws NullReferenceException if called before the first Tessellate, because triangles
        /// is still null.
        /// </summary>
        public override int NumberOfTriangles()
        {
            return this.triangles.Length;
        }

        /// <summary>
        /// Writes only this surface's facets, in the order of triangles, each through
        /// TriangularFace.
        /// </summary>
        public override void WriteBinarySTL(BinaryWriter bw)
        {
            foreach (TriangularFace tri in this.triangles)
            {
                tri.WriteBinarySTL(bw);
            }
        }

        #endregion

        #region Private methods

        //Constructor
        //Param	:	uDegree, vDegree are the degrees of the surface
        //			ctrlPoints are the control points of the surface
        public Surface(int uDegree, int vDegree,
                  float[, ,] ctrlPoints, float[] uKnots, float[] vKnots)
        {
            // Unlike the other constructors, this one sets uDegree and vDegree and derives the
            // orders as degree + 1. It takes no color and leaves closedInU and closedInV at false.
            this.uKnots = uKnots;
            this.vKnots = vKnots;
            this.ctrlPoints = ctrlPoints;
            this.uDegree = uDegree;
            this.vDegree = vDegree;
            this.uOrder = uDegree + 1;
            this.vOrder = vDegree + 1;
            uStart = 0.0f;
            vStart = 0.0f;
            uEnd = 1.0f;
            vEnd = 1.0f;
            uSpan = 100.0f;
            vSpan = 100.0f;
            uSubdivision = 10;
            vSubdivision = 10;
        }


        //		NurbsSurface:SurfacePoint
        //			SurfacePoint(n, m, p, q, U, V, Pw, u, v, S)
        //
        //		Computes a surface point from the 4-D homogeneous control points
        private void SurfacePoint4D(
          int n,		// 1
          int m,		// 2
          int p,		// 3
          int q,		// 4
          float[] U,		// 5
          float[] V,		// 6
          float[, ,] Pw,	// 7
          float u,		// 8
          float v,		// 9
          ref float[] S)		// 10
        {
            // Uses FindSpan and BasisFuns to get the knot span and the p+1 and q+1 nonzero basis
            // values. It sums the (p+1)×(q+1) affected homogeneous control points, then divides
            // all four components by the summed weight, so S holds x, y, z and 1. n and m are the
            // highest control-point indices. For a bilinear patch with weight 1 at u = v = 0.5,
            // the result is the mean of the four corners.
            float[] Nu = new float[p + 1];	//p+1 basis functions of degree p
            float[] Nv = new float[q + 1];	//q+1 basis functions of degree q
            float[] temp = new float[4];
            float[] Sw = new float[4];


            int uspan = this.FindSpan(n, p, u, U);
            this.BasisFuns(uspan, u, p, U, Nu);

            int vspan = this.FindSpan(m, q, v, V);
            this.BasisFuns(vspan, v, q, V, Nv);

            // The inner loop blends along u for column l, and the outer loop accumulates those
            // results along v into temp, which starts at zero as a new array.
            for (int l = 0; l <= q; l++)
            {
                Sw[0] = (float)0;
                Sw[1] = (float)0;
                Sw[2] = (float)0;
                Sw[3] = (float)0.0;

                for (int k = 0; k <= p; k++)
                {
                    Sw[0] = Sw[0] + Nu[k] * Pw[uspan - p + k, vspan - q + l, 0];
                    Sw[1] = Sw[1] + Nu[k] * Pw[uspan - p + k, vspan - q + l, 1];
                    Sw[2] = Sw[2] + Nu[k] * Pw[uspan - p + k, vspan - q + l, 2];
                    Sw[3] = Sw[3] + Nu[k] * Pw[uspan - p + k, vspan - q + l, 3];
                }

                temp[0] = temp[0] + Nv[l] * Sw[0];
                temp[1] = temp[1] + Nv[l] * Sw[1];
                temp[2] = temp[2] + Nv[l] * Sw[2];
                temp[3] = temp[3] + Nv[l] * Sw[3];
            }

            for (int i = 0; i < 4; i++)
                S[i] = temp[i] / temp[3];
        }


        //		NurbsSurface:ComputeFirstDerSurf4D
        //			ComputeFirstDerSurf4D(n, m, p, q, U, V, Pw, u, v, Skl)
        //
        //		Computes the first derivatives of the surface from the 4-D homogeneous control points
        private void ComputeFirstDerSurf4D(
          int n,		//	1
          int m,		//	2
          int p,		//	3
          int q,		//	4
          float[] U,		//	5
          float[] V,		//	6
          float[, ,] Pw,	//	7
          float u,		//	8
          float v,		//	9
          ref float[,] Skl)		//	uOrder+1*vOrder+1
        {

            // Computes the point and the first partial derivatives of the rational surface. It
            // first builds the homogeneous derivatives SKL from basis derivatives, then applies
            // the quotient rule to remove the weight. Results go to Skl rows k*2+l for k+l ≤ 1:
            // row 0 is the point, row 1 is d/dv and row 2 is d/du. Skl needs at least 3 rows and 3
            // columns.
            float[] pDER = new float[(p + 1) * (p + 1)];
            float[] qDER = new float[(q + 1) * (q + 1)];

            float[,] temp = new float[q + 1, 4];			//	local array of size (q+1)*4

            float[,] SKL = new float[4, 4];			//	local 2D array for computing A(u,v)^(k,l)

            float[] Bin = new float[4];				//	Binomial coefficient

            float[] v2 = new float[3];				//	homogeneous point
            float[] V3 = new float[3];

            this.Bin(2, 2, Bin);

            int uspan = this.FindSpan(n, p, u, U);
            // pDER is flattened: entries 0..p hold the basis values and entries p+1..2p+1 hold
            // their first derivatives.
            this.DersBasisFuns(uspan, u, p, 1, U, ref pDER);

            int vspan = this.FindSpan(m, q, v, V);
            this.DersBasisFuns(vspan, v, q, 1, V, ref qDER);

            SKL[0, 0] = 0;
            SKL[0, 1] = 0;
            SKL[0, 2] = 0;
            SKL[0, 3] = 0;

            for (int k = 0; k <= 1; k++)
            {
                for (int s = 0; s <= q; s++)
                {
                    temp[s, 0] = 0;
                    temp[s, 1] = 0;
                    temp[s, 2] = 0;
                    temp[s, 3] = 0;

                    for (int l = 0; l <= p; l++)
                    {
                        temp[s, 0] += pDER[k * (p + 1) + l] * Pw[uspan - p + l, vspan - q + s, 0];
                        temp[s, 1] += pDER[k * (p + 1) + l] * Pw[uspan - p + l, vspan - q + s, 1];
                        temp[s, 2] += pDER[k * (p + 1) + l] * Pw[uspan - p + l, vspan - q + s, 2];
                        temp[s, 3] += pDER[k * (p + 1) + l] * Pw[uspan - p + l, vspan - q + s, 3];
                    }
                }

                // SKL row k*2+l holds the homogeneous derivative of order k in u and l in v, with
                // all four components including the weight.
                for (int l = 0; l <= 1; l++)
                {
                    SKL[k * 2 + l, 0] = 0;
                    SKL[k * 2 + l, 1] = 0;
                    SKL[k * 2 + l, 2] = 0;
                    SKL[k * 2 + l, 3] = 0;

                    for (int s = 0; s <= q; s++)
                    {
                        SKL[k * 2 + l, 0] += qDER[l * (q + 1) + s] * temp[s, 0];
                        SKL[k * 2 + l, 1] += qDER[l * (q + 1) + s] * temp[s, 1];
                        SKL[k * 2 + l, 2] += qDER[l * (q + 1) + s] * temp[s, 2];
                        SKL[k * 2 + l, 3] += qDER[l * (q + 1) + s] * temp[s, 3];
                    }
                }
            }

            // Order matters: row 0 (k=0, l=0) is finished first, because rows 1 and 2 subtract
            // weight-derivative terms times Skl[0]. For example, row 1 becomes (SKL[1] -
            // SKL[1,3]·Skl[0]) / w.
            for (int k = 0; k <= 1; k++)
            {
                for (int l = 0; l <= 1 - k; l++)
                {
                    V3[0] = SKL[k * 2 + l, 0];
                    V3[1] = SKL[k * 2 + l, 1];
                    V3[2] = SKL[k * 2 + l, 2];

                    for (int s = 1; s <= l; s++)
                    {
                        V3[0] = V3[0] - Bin[l * 2 + s] * SKL[s, 3] * Skl[k * 2 + (l - s), 0];
                        V3[1] = V3[1] - Bin[l * 2 + s] * SKL[s, 3] * Skl[k * 2 + (l - s), 1];
                        V3[2] = V3[2] - Bin[l * 2 + s] * SKL[s, 3] * Skl[k * 2 + (l - s), 2];
                    }

                    for (int t = 1; t <= k; t++)
                    {
                        V3[0] = V3[0] - Bin[k * 2 + t] * SKL[t * 2, 3] * Skl[(k - t) * 2 + (l), 0];
                        V3[1] = V3[1] - Bin[k * 2 + t] * SKL[t * 2, 3] * Skl[(k - t) * 2 + (l), 1];
                        V3[2] = V3[2] - Bin[k * 2 + t] * SKL[t * 2, 3] * Skl[(k - t) * 2 + (l), 2];

                        v2[0] = 0;
                        v2[1] = 0;
                        v2[2] = 0;

                        for (int s = 1; s <= l; s++)
                        {
                            v2[0] += Bin[l * 2 + s] * SKL[t * 2 + s, 3] * Skl[(k - t) * 2 + (l - s), 0];
                            v2[1] += Bin[l * 2 + s] * SKL[t * 2 + s, 3] * Skl[(k - t) * 2 + (l - s), 1];
                            v2[2] += Bin[l * 2 + s] * SKL[t * 2 + s, 3] * Skl[(k - t) * 2 + (l - s), 2];
                        }

                        V3[0] -= Bin[k * 2 + t] * v2[0];
                        V3[1] -= Bin[k * 2 + t] * v2[1];
                        V3[2] -= Bin[k * 2 + t] * v2[2];
                    }

                    Skl[k * 2 + l, 0] = V3[0] / SKL[0, 3];
                    Skl[k * 2 + l, 1] = V3[1] / SKL[0, 3];
                    Skl[k * 2 + l, 2] = V3[2] / SKL[0, 3];
                }
            }
        }

        /// <summary>
        /// Fills a flattened Pascal triangle, bin[n*maxk + k] = C(n, k), with zeros where k &gt; n;
        /// bin needs maxn*maxk entries. With maxn = maxk = 2 it yields 1, 0, 1, 1, so bin[3] =
        /// C(1,1) = 1, as the derivative code uses.
        /// </summary>
        private void Bin(int maxn, int maxk, float[] bin)
        {
            bin[0] = 1;
            for (int i = 1; i < maxk; i++)
                bin[i] = 0;
            for (int i = 0; i < maxn - 1; i++)
            {
                int cnt = (i + 1) * maxk;
                bin[cnt] = 1;
                for (int j = 1; j < maxk; j++)
                {
                    if (i + 1 < j)
                    {
                        cnt = i * maxk + j;
                        bin[cnt] = 0;
                    }
                    else
                    {
                        cnt = (i + 1) * maxk + j;
                        int prev1 = i * maxk + j;
                        int prev2 = i * maxk + (j - 1);
                        bin[cnt] = bin[prev1] + bin[prev2];
                    }
                }
            }
        }

        #endregion
    }
}
