/*
 * Defines two small value types: a 3D point that carries a weight, and a tool that is identified
 * by a number and a channel.
 */
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Drawing2D;

// additional interfaces
using RaldaVia.GlView.Standard;

using RaldaVia.Help; 
namespace RaldaVia.DXF {
	/// <summary>
	/// As a struct, a point is copied whole, with all four floats, on assignment.
	/// </summary>
	public struct point {
		public float X;
		public float Y;
		public float Z;
		public float Weight;
		public point(float x, float y, float z, float weight) {
			this.X = x;
			this.Y = y;
			this.Z = z;
			this.Weight = weight;
		}
	}

	public struct ToolIndex {
		public int Number;
		public int Channel;
		public ToolIndex(int number, int channel) {
			this.Number = number;
			this.Channel = channel;
		}
	}
}
