using System;
using System.Drawing;

namespace RaldaVia.GlView.Standard
{
	/// <summary>
	/// Base of every drawing entity: its points, colour, name, tool (T), block and offset.
	/// </summary>
	[Serializable]
	public class Entity
	{
		protected float[,] vertices;
		protected float[,] vertices2D;
		protected Color color = Color.Black;
		private string myName = "";
		private string myBlockName = "";
		private byte myT;
		/// <summary>Offset added to the vertices when they are written out.</summary>
		public float[] offset = new float[3];

		public Entity() { }

		public Entity(Color color)
		{
			this.color = color;
		}

		/// <summary>The points, one row of x, y, z each.</summary>
		public float[,] Vertices
		{
			get { return vertices; }
			set { vertices = value; }
		}

		/// <summary>Kind of the entity ("line", "arc", ...).</summary>
		public string Name
		{
			get { return myName; }
			set { myName = value; }
		}

		/// <summary>Block the entity belongs to.</summary>
		public string BlockName
		{
			get { return myBlockName; }
			set { myBlockName = value; }
		}

		/// <summary>Tool (layer index) of the entity.</summary>
		public byte T
		{
			get { return myT; }
			set { myT = value; }
		}

		public Color Color
		{
			get { return color; }
			set { color = value; }
		}
	}
}
