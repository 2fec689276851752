using System;
using System.Collections;
using System.Drawing;
using System.IO;

namespace RaldaVia.GlView.Standard
{
	/// <summary>
	/// An entity the 3D view draws, selects, transforms and bounds.
	/// </summary>
	[Serializable]
	public class EntityStandard : Entity
	{
		protected bool selected;

		public EntityStandard() { }

		public EntityStandard(Color color) : base(color) { }

		public bool Selected
		{
			get { return selected; }
			set { selected = value; }
		}

		/// <summary>Sets the entity's colour, or the selection colour when it is selected.</summary>
		public void SetOpenGLColor()
		{
			if (selected)
				gl.Color3ub(255, 0, 0);
			else
				gl.Color4ub(color.R, color.G, color.B, color.A);
		}

		public virtual void Draw() { }

		public virtual void DrawWireframe() { Draw(); }

		public virtual void DrawEdges() { }

		/// <summary>Draws the entity in the given colour, for selection by pixel colour.</summary>
		public virtual void DrawForSelection(Color indexMappedColor) { }

		public virtual void DrawNormal() { }

		public virtual void DrawNodes() { }

		public virtual void FlipNormal() { }

		public virtual EntityStandard Duplicate() { return null; }

		/// <summary>Moves the vertices by t.</summary>
		public virtual void ApplyTransform(Geometry.Transformation t)
		{
			if (vertices == null)
				return;
			for (int i = 0; i < vertices.GetLength(0); i++)
				t.Apply(ref vertices[i, 0], ref vertices[i, 1], ref vertices[i, 2]);
		}

		/// <summary>Recomputes the vertices for a chordal error.</summary>
		public virtual void UpdateRefinement(float chordalErr) { }

		public virtual void UpdateDisplayLists() { }

		public virtual void LoadTexture(uint[] textureNames) { }

		/// <summary>Widens the box by the entity's vertices.</summary>
		public virtual void BoundingBox(ref float xMin, ref float yMin, ref float zMin, ref float xMax, ref float yMax, ref float zMax)
		{
			if (vertices == null)
				return;
			for (int i = 0; i < vertices.GetLength(0); i++)
			{
				xMin = Math.Min(xMin, vertices[i, 0]); xMax = Math.Max(xMax, vertices[i, 0]);
				yMin = Math.Min(yMin, vertices[i, 1]); yMax = Math.Max(yMax, vertices[i, 1]);
				zMin = Math.Min(zMin, vertices[i, 2]); zMax = Math.Max(zMax, vertices[i, 2]);
			}
		}

		/// <summary>
		/// Widens the rectangle by the entity's vertices projected to window coordinates under the
		/// current modelview and projection matrices and viewport.
		/// </summary>
		public virtual void BoundingRect(ref float left, ref float bottom, ref float right, ref float top)
		{
			if (vertices == null)
				return;
			double[] model = new double[16], proj = new double[16];
			int[] viewport = new int[4];
			gl.GetDoublev(gl.GL_MODELVIEW_MATRIX, model);
			gl.GetDoublev(gl.GL_PROJECTION_MATRIX, proj);
			gl.GetIntegerv(gl.GL_VIEWPORT, viewport);
			for (int i = 0; i < vertices.GetLength(0); i++)
			{
				double wx = 0, wy = 0, wz = 0;
				glu.Project(vertices[i, 0], vertices[i, 1], vertices[i, 2], model, proj, viewport, ref wx, ref wy, ref wz);
				left = Math.Min(left, (float)wx); right = Math.Max(right, (float)wx);
				bottom = Math.Min(bottom, (float)wy); top = Math.Max(top, (float)wy);
			}
		}

		public virtual void AddIgesEntities(ArrayList igesEntities, ref int index) { }

		public virtual int NumberOfTriangles() { return 0; }

		public virtual void WriteBinarySTL(BinaryWriter bw) { }
	}
}
