/*
 * Models a circular arc for OpenGL display and selection. The arc is stored as centre, radius and
 * start and end angles in degrees, plus an optional coordinate transformation. UpdateRefinement
 * must run before any Draw method, because it fills the vertex array those methods read.
 * NumberOfSegments turns the chordal error, the angle span and the detail setting into a segment
 * count. ApplyTransform only changes the transformation, so the vertices keep their old positions
 * until UpdateRefinement runs again.
 */
using System;
using System.Linq;

namespace RaldaVia.GlView.Standard
{
    [Serializable()]
    public class Arc : EntityProfessional
    {
        //location
        protected float xCenter, yCenter, zCenter, radius;
        protected Geometry.Transformation t;
        /*
         * Winkel Richtung X-Achse (Ausgangspunkt)
         * */
        protected float startAngle;
        protected float endAngle;

        private decimal myVectorLength;
        private RaldaVia.Utility.Formulary.ArcDetail mySolution = RaldaVia.Utility.Formulary.ArcDetail.High;

        public Arc(float xCenter, float yCenter, float zCenter, float radius, float startAngle, float endAngle, 
            Geometry.Transformation t, System.Drawing.Color color)
            : base( color )
        {
            this.xCenter = xCenter;
            this.yCenter = yCenter;
            this.zCenter = zCenter;
            this.radius = radius;
            this.startAngle = startAngle;
            this.endAngle = endAngle;
            this.t = t;
        }

        public Arc(float xCenter, float yCenter, float zCenter, float radius, float startAngle, float endAngle, 
            double[] N, System.Drawing.Color color)
            : base(color)
        {
            this.xCenter = xCenter;
            this.yCenter = yCenter;
            this.zCenter = zCenter;
            this.radius = radius;
            this.startAngle = startAngle;
            this.endAngle = endAngle;
            // An all-zero normal leaves t null, so the arc is drawn untransformed. N must hold at
            // least three components.
            if (N[0] != 0.0 || N[1] != 0.0 || N[2] != 0.0)
            {
                t = AutocadECS(N);
            }
        }

        public float CenterX
        {
            get { return xCenter; }
            set { xCenter = value; }
        }
        public float CenterY
        {
            get { return yCenter; }
            set { yCenter = value; }
        }
        public float CenterZ
        {
            get { return zCenter; }
            set { zCenter = value; }
        }
        public float Radius
        {
            get { return radius; }
            set { radius = value; }
        }
        public float StartAngle
        {
            get { return startAngle; }
            // Values of 360 or more are silently ignored here. The constructors do not apply this
            // check, which is how Circle can pass an end angle of 360.
            set { if (value < 360) startAngle = value; }
        }
        public float EndAngle
        {
            get { return endAngle; }
            set { if (value < 360) endAngle = value; }
        }

        public bool Transformed
        {
            get { return t != null; }
        }

        public override void UpdateRefinement(float chordalErr)
        {
            float deltaAngleInRad = (float)(DeltaAngle() * Math.PI / 180);
            float Angle = (float)(startAngle * Math.PI / 180);

            // The same values for radius and chordalErr give the same n, so the vertex count only
            // changes when the span, the detail setting or the vector length changes.
            int n = NumberOfSegments(radius, deltaAngleInRad, chordalErr,
                mySolution, myVectorLength);

            // Using n + 1 points makes both end points of the span appear in the line strip.
            vertices = new float[n + 1, 3];
            vertices2D = new float[n + 1, 2];
            for (int i = 0; i < n + 1; i++)
            {
                float Angl = Angle + i * deltaAngleInRad / n;
                // This keeps the angle within one turn. Cos and sin would give the same points
                // without it.
                if (Angl > 2.0 * Math.PI)
                    Angl -= 2.0f * (float)Math.PI;
                vertices[i, 0] = xCenter + (float)Math.Cos(Angl) * radius;
                vertices[i, 1] = yCenter + (float)Math.Sin(Angl) * radius;
                vertices[i, 2] = zCenter;
                // Points are computed in the arc's own plane at zCenter and then moved one by one
                // into place by t.
                if (t != null)
                    t.Apply(ref vertices[i, 0], ref vertices[i, 1], ref vertices[i, 2]);
            }
        }

        public RaldaVia.Utility.Formulary.ArcDetail ArcSolution
        {
            set { mySolution = value; }
        }
        public decimal VectorLength
        {
            set
            {
                myVectorLength = value;
                // Any stored value is at least 0.2, so once this setter has run NumberOfSegments
                // always switches to VeryHigh.
                if (myVectorLength < 0.2m)
                    myVectorLength = 0.2m;
             }
        }

        /// <summary>
        /// compute required number of segments
        /// </summary>
        public static int NumberOfSegments(float radius, float deltaAngleInRad, float chordalErr,
            Utility.Formulary.ArcDetail aSolution, decimal aVectorLength)
        {
            float ninety_deg_in_rad = (float)Math.PI * 0.5f;
            float M_PI = (float)Math.PI;
            float two_M_PI = (float)Math.PI * 2.0f;
            int multiplier = 5;

            float absDeltaAngle = Math.Abs(deltaAngleInRad);
            
            if (aVectorLength != 0)
                aSolution = Utility.Formulary.ArcDetail.VeryHigh;

            // This is the base segment count for a quarter turn, taken from the angle whose chord
            // keeps within chordalErr of the circle. Example: radius 10 and error 0.1 give
            // acos(0.99) ≈ 0.1415, then π/0.1415 ≈ 22.2, then /4 ≈ 5.55, which rounds to 6.
            int numofsegments = (int)Math.Round(Math.PI / Math.Acos((radius - chordalErr) / radius) / 4);

            if (numofsegments < 2)
                numofsegments = 1 + (int)aSolution * multiplier;

            // These exact float comparisons only match spans of exactly π, 3π/2 or 2π. Those spans
            // get a fixed factor instead of being scaled by angle.
            if (absDeltaAngle == M_PI)
            {
                numofsegments *= 1 + (int)aSolution * multiplier;
            }
            else if (absDeltaAngle == 3.0f * ninety_deg_in_rad)
            {
                numofsegments *= 2 + (int)aSolution * multiplier;
            }
            else if (absDeltaAngle == two_M_PI)
            {
                numofsegments *= 3 + (int)aSolution * multiplier;
            }
            else
            {
                // The quarter-turn count is scaled by span/(π/2). Example: a base of 6 over a π/4
                // span gives round(3) = 3 before the detail factor is applied.
                numofsegments = (int)(Math.Round(numofsegments * absDeltaAngle / ninety_deg_in_rad));
                numofsegments *= 1 + (int)aSolution * multiplier;
                // Very small spans fall back to the minimum count that depends on the detail
                // setting.
                if (numofsegments < 2)
                    numofsegments = 1 + (int)aSolution * multiplier;
            }

            return numofsegments;
        }

        private float DeltaAngle()
        {
            float delta = endAngle - startAngle;
            // This handles arcs that cross 0°. Example: start 350 and end 10 give 360 − 350 + 10 =
            // 20.
            if (delta < 0)
                delta = 360 - startAngle + endAngle;
            return delta;
        }

        public override void Draw()
        {
            SetOpenGLColor();

            gl.Disable(gl.GL_LIGHTING);
            gl.Begin(gl.GL_LINE_STRIP);
            for (int i = 0; i < vertices.GetLength(0); i++)
            {
                gl.Vertex3f(vertices[i, 0], vertices[i, 1], vertices[i, 2]);
            }
            gl.End();
        }

        public override void DrawWireframe()
        {
            SetOpenGLColor();

            gl.Begin(gl.GL_LINE_STRIP);
            for (int i = 0; i < vertices.GetLength(0); i++)
            {
                gl.Vertex3f(vertices[i, 0], vertices[i, 1], vertices[i, 2]);
            }
            gl.End();
        }

        public override void DrawForSelection(System.Drawing.Color indexMappedColor)
        {
            // The selection colour replaces the entity colour so that a picked pixel can be mapped
            // back to this entity.
            gl.Color3ub(indexMappedColor.R, indexMappedColor.G, indexMappedColor.B);
            gl.Begin(gl.GL_LINE_STRIP);
            for (int i = 0; i < vertices.GetLength(0); i++)
            {
                gl.Vertex3f(vertices[i, 0], vertices[i, 1], vertices[i, 2]);
            }
            gl.End();
        }

        public override EntityStandard Duplicate()
        {
            // The transformation is copied because ApplyTransform later changes t in place through
            // Add, and a shared instance would move both arcs.
            Geometry.Transformation transform = t != null ? t.Duplicate() : null;
            return new Arc(xCenter, yCenter, zCenter, radius, startAngle, endAngle, transform, color);
        }

        public override void ApplyTransform(Geometry.Transformation t)
        {
            // Appends to the existing transformation, or takes a copy of t when there is none.
            if (this.t == null)
                this.t = t.Duplicate();
            else
                this.t.Add(t);
        }

        /// <summary>
        /// calculate an orthonogal coordinate transform from an autocad extruded 
        /// demension vector as described in the AutoCAD DXF Specification Appendix B
        /// (first) transformation from global to extruded coordinate system
        /// </summary>
        protected Geometry.Transformation AutocadECS(double[] N)
        {
            double[] WZ = { 0, 1, 0 };
            double[] AX = { 0,0,1};
            double[] Ax = new double[3];
            double[] Ay = new double[3];
            // A normal close to the z axis, with x and y both under 1/64, is crossed with (0,1,0).
            // Any other normal is crossed with (0,0,1). This way the cross product never comes
            // from two almost parallel vectors.
            if (Math.Abs(N[0]) < (1.0 / 64) && Math.Abs(N[1]) < (1.0 / 64))
                Ax = Geometry.Vector.Cross(WZ, N);
            else
                Ax = Geometry.Vector.Cross(AX, N);
            Geometry.Vector.Normalize(ref Ax);
            // Ay = N × Ax completes the set of axes at right angles, with the origin passed as a
            // zero vector.
            Ay = Geometry.Vector.Cross(N, Ax);
            Geometry.Vector.Normalize(ref Ay);

            return new Geometry.Transformation(new double[3], Ax, Ay);
        }
    }
}
