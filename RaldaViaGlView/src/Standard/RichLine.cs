/*
 * Draws a single segment between vertex rows 0 and 1 with its own line width and 16-bit stipple
 * pattern. The 2D constructor places both ends at z = 0 and uses a solid pattern. Draw and
 * DrawForSelection apply the same width and stipple, so picking uses the same pixels that are
 * shown. Duplicate copies the ends, width, pattern and colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RaldaVia.GlView.Geometry;
using System.ComponentModel;

namespace RaldaVia.GlView.Standard
{
	[Serializable]
	internal class RichLine : Line
	{
	    protected float weight;
	    protected ushort pattern;

		#region constructors
	    public RichLine()
	    {}

	    /// <summary>
	    /// Both ends get z = 0, and pattern 0xFFFF gives a solid line.
	    /// </summary>
	    public RichLine(float x1, float y1, float x2, float y2,
	                    float weight, Color color) : base(x1,y1,0.0f, x2,y2,0.0f, color)
	    {
	        this.weight = weight;
	        this.pattern = 0xFFFF;
	    }

	    public RichLine(float x1, float y1, float z1, float x2, float y2, float z2,
	                    float weight, ushort pattern, Color color) : base(x1, y1, z1, x2, y2, z2, color)
	    {
	        this.weight = weight;
	        this.pattern = pattern;
	    }

	    /// <summary>
	    /// p1 and p2 are passed unchanged to the Line base constructor.
	    /// </summary>
	    public RichLine(float[] p1, float[] p2, float weight, ushort pattern, Color color) : base(p1, p2, color)
	    {
	        this.weight = weight;
	        this.pattern = pattern;
	    }
		#endregion constructors

		#region properties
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
		#endregion properties

		#region methods

		public override void Draw()
		{
			SetOpenGLColor();

			gl.Disable (gl.GL_LIGHTING);
			gl.LineWidth(weight);
			// Repeat factor 3 stretches each pattern bit over 3 pixels.
			gl.LineStipple(3, pattern);
			gl.Enable (gl.GL_LINE_STIPPLE);
			gl.Begin (gl.GL_LINES);
			{
				gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
				gl.Vertex3f(vertices[1, 0], vertices[1, 1], vertices[1, 2]);
			}
			gl.End ();
			gl.LineWidth(1.0f);
			gl.Disable (gl.GL_LINE_STIPPLE);
		}
		
		/// <summary>
		/// Draws in the index-mapped colour with the same width and stipple as Draw, so gaps in a
		/// dashed line cannot be picked. Stippling is turned off afterwards, but the width is left
		/// at weight.
		/// </summary>
		public override void DrawForSelection(Color indexMappedColor)
		{
			gl.Color3ub(indexMappedColor.R, indexMappedColor.G, indexMappedColor.B);
			
			gl.LineWidth(weight);
			gl.LineStipple(3, pattern);
			gl.Enable (gl.GL_LINE_STIPPLE);
			
			gl.Begin (gl.GL_LINES);	
			{
				gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
				gl.Vertex3f(vertices[1, 0], vertices[1, 1], vertices[1, 2]);
			}
			gl.End ();
			gl.Disable (gl.GL_LINE_STIPPLE);
		}

	    /// <summary>
	    /// The ends are cloned, so moving the copy does not move the original.
	    /// </summary>
	    public override EntityStandard Duplicate()
	    {
	        return new RichLine()
	               {
	                   vertices = (float[,]) vertices.Clone(),
	                   weight = weight,
	                   pattern = pattern,
	                   color = color
	               };
	    }
		#endregion methods
	}
}
