/*
 * Approximates a circular arc of a trimming curve by nodes in surface parameter space.
 * GetNodesCount chooses the segment count for a chordal error and stores it, and GetNodes depends
 * on that stored count. So the count call must come first, as it does in TrimCurve.GetPolyline.
 */
using System;
using System.Xml.Serialization;
using RaldaVia.GlView.Standard;
using Formulary = RaldaVia.Utility.Formulary;


namespace RaldaVia.GlView.Nurbs
{
    //Code for manipulating arcs used in curves


    [Serializable]
    class TrimArc : TrimEntity
    {
        float xCenter;
        float yCenter;
        float radius;
        float startAngle;
        float deltaAngle;

        /// <summary>
        /// Angles are in degrees, and a positive deltaAngle runs counterclockwise from startAngle.
        /// </summary>
        public TrimArc(float xCenter, float yCenter, float radius, float startAngle, float deltaAngle)
        {
            this.xCenter = xCenter;
            this.yCenter = yCenter;
            this.radius = radius;
            this.startAngle = startAngle;
            this.deltaAngle = deltaAngle;
        }

        public override int GetNodesCount(float chordalErr)
        {
            float d = (float)(this.deltaAngle * Math.PI / 180);

            subdivisions = Arc.NumberOfSegments(radius, d, chordalErr, Formulary.ArcDetail.FIXED_CHORDAL_ERR, 0);
            return subdivisions;
        }

        public override void GetNodes(
                                ref int index,
                                ref float[,] nodes
                              , float uSpan
                              , float vSpan
                             )
        {
            float s = (float)(startAngle * Math.PI / 180.0);
            float d = (float)(deltaAngle * Math.PI / 180.0);

            new Circle(
                radius,
                System.Drawing.Color.Black
                );

            //subdivisions
            for (int i = 0; i < subdivisions; i++)
            {
                // xy holds the offset from the centre of the node at the i-th subdivision angle.
                float a = s + d * i / subdivisions;
                float[] xy = new float[3];
                xy[0] = radius * (float)Math.Cos(a);
                xy[1] = radius * (float)Math.Sin(a);
                nodes[index, 0] = xCenter + xy[0];
                nodes[index, 1] = yCenter + xy[1];
                // Emits nodes from the start angle up to, but not including, the end angle, each
                // divided by the spans. For example, centre (50, 50), radius 10, angle 0 and spans
                // of 100 give (0.6, 0.5).
                nodes[index, 0] /= uSpan;
                nodes[index, 1] /= vSpan;
                index++;
            }

        }
    }
}
