/*
 * Represents a full circle as an Arc spanning 0 to 360 degrees, so it uses the arc's segmenting
 * and drawing code.
 */
using System;

namespace RaldaVia.GlView.Standard
{
    [Serializable()]
    public class Circle : Arc
    {

        public Circle(float xCenter, float yCenter, float zCenter, float radius, System.Drawing.Color color)
            : base(xCenter, yCenter, zCenter, radius, 0, 360, (Geometry.Transformation)null, color)
        {
        }

        public Circle(float xCenter, float yCenter, float zCenter, float radius, Geometry.Transformation t, System.Drawing.Color color)
            : base(xCenter, yCenter, zCenter, radius, 0, 360, t, color)
        {
        }

        public Circle(float xCenter, float yCenter, float zCenter, float radius, double[] N, System.Drawing.Color color)
            : base( xCenter,  yCenter,  zCenter,  radius,  0, 360, N, color)
        {
        }

        public override EntityStandard Duplicate()
        {
            Geometry.Transformation transform = t != null ? t.Duplicate() : null;
            // Building a Circle instead of an Arc keeps the duplicate's type. The transformation
            // is copied so that the two objects do not share it.
            return new Circle(xCenter, yCenter, zCenter, radius, transform, color);
        }
    }
}
