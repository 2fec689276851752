/*
 * Draws an arc in the z = 0 plane with a chosen line width and stipple pattern. It is built by the
 * Arc base with no transformation. Draw turns lighting off, strokes one line strip through the
 * base's vertex rows, and afterwards puts the width back to 1 and disables stippling.
 */
using System;
using System.Drawing;
using RaldaVia.GlView.Geometry;
using System.ComponentModel;

namespace RaldaVia.GlView.Standard
{
	[Serializable]
	internal class RichArc : Arc
	{
	    protected float weight;
	    protected ushort pattern;

	    /// <summary>
	    /// Centre z is fixed at 0 and no transformation is passed to Arc.
	    /// </summary>
	    public RichArc(float xCenter, float yCenter, float radius, // calls Arc constructor
	                   float startAngle, float endAngle,
	                   float weight, ushort pattern, Color color) : base(xCenter, yCenter, 0.0f, radius,
	                                                                     startAngle, endAngle, (Geometry.Transformation)null, color)
	    {
	        this.weight = weight;
	        this.pattern = pattern;
	    }

	    public RichArc(float xCenter, float yCenter, float radius, // calls Arc constructor
	                   float startAngle, float endAngle, float weight, Color color) : base(xCenter, yCenter, 0.0f, radius,
	                                                                                       startAngle, endAngle, (Geometry.Transformation)null, color)
	    {
	        this.weight = weight;
	        // 0xFFFF sets all 16 bits, giving a solid line.
	        this.pattern = 0xFFFF;
	    }

	    [Category("Attributes")]
	    public float Weight
	    {
	        get { return weight; }
	        set { weight = value; }
	    }

	    [Category("Attributes")]
	    public ushort Pattern
	    {
	        get { return pattern; }
	        set { pattern = value; }
	    }

	    public override void Draw()
	    {
	        SetOpenGLColor();

	        gl.Disable(gl.GL_LIGHTING);
	        gl.LineWidth(weight);
	        // With repeat factor 3, each pattern bit covers 3 pixels, so the 16-bit pattern
	        // repeats every 48 pixels along the line.
	        gl.LineStipple(3, pattern);
	        gl.Enable(gl.GL_LINE_STIPPLE);
	        gl.Begin(gl.GL_LINE_STRIP);
	        {
	            for (int i = 0; i < vertices.GetLength(0); i++)
	            {
	                gl.Vertex3f(vertices[i, 0], vertices[i, 1], vertices[i, 2]);
	            }
	        }
	        gl.End();
	        // Restores width 1 and turns stippling off so later drawing is unaffected; lighting
	        // stays disabled.
	        gl.LineWidth(1.0f);
	        gl.Disable(gl.GL_LINE_STIPPLE);
	    }
	}
}
