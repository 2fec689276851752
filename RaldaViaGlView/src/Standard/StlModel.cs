/*
 * Holds a fixed number of TriangularFace objects that Add fills in order, and draws them through
 * two display lists compiled by BuildDisplayLists. drawList holds one GL_LINES batch with edge 0→1
 * of each face in that face's colour. drawForShadowList holds each face's triangle vertices with
 * no Begin/End, so DrawEdges and DrawWireframe wrap it in GL_TRIANGLES. Draw calls drawList only
 * while drawListReady is set. FlipNormal and UpdateDisplayLists rebuild the lists; ApplyTransform
 * changes the faces but not the compiled lists. Progress counts faces processed during a build,
 * and myCreateDrawDisplayList uses it to emit edges in chunks.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using RaldaVia.GlView.Geometry;

namespace RaldaVia.GlView.Standard
{
	/// <summary>
	/// Represent a solid, armstrong like shaped model of a binary .stl model
	/// 
	/// A mechanical representation of a .stl
	/// </summary>
	[Serializable]
	internal class StlModel : EntityProfessional
	{
		public BackgroundWorker worker;
		/// <summary>
		/// The attribute covers only index.
		/// </summary>
		[NonSerialized] // never send over network
		private int index; // index of next triangle
		private int numTriangles;
		private int progress;
		/// <summary>
		/// Its length is fixed at numTriangles. Every slot must be filled through Add before
		/// drawing, bounding or exporting, because those loops dereference each element.
		/// </summary>
		private TriangularFace[]  triangles;
		/// <summary>
		/// Draw calls the model's display list only while this flag is set.
		/// </summary>
		public bool drawListReady = true; // don't draw & build until display list is ready. Otherwise glView locks up whole PC

		#region member variables
		/// <summary>
		/// 0 means the list is not built yet. Neither list id is serialized, so a deserialized
		/// model must be rebuilt.
		/// </summary>
		[NonSerialized]
		private uint drawList;
		[NonSerialized]
		private uint drawForShadowList;
		#endregion member variables

		public StlModel(int numTriangles, Color color) : base(color)
		{
			this.numTriangles = numTriangles;
			// calculation varibles init
			index = 0;
			triangles = new TriangularFace[nTriangles];
		}


		#region member properties
		public int nTriangles
		{
			get { return numTriangles; }
		}

		#endregion member properties

		#region memer methods

		public int Add(TriangularFace tf)
		{
			triangles[index] = tf;

			// Returns the slot used, then advances: the first Add returns 0. Adding more than
			// numTriangles faces throws IndexOutOfRangeException.
			return index++;
		}

		/// <summary>
		/// Lighting is enabled and left on. drawList is called without checking for 0, so
		/// drawListReady must stay false until the list is built.
		/// </summary>
		public override void Draw()
		{
			if (drawListReady)
			{
				gl.Enable(gl.GL_LIGHTING);
				gl.CallList(drawList);
			}
		}

		/// <summary>
		/// The shadow list holds bare vertices, so the GL_TRIANGLES batch is opened here around it.
		/// </summary>
		public override void DrawEdges()
		{
			if (drawForShadowList != 0)
			{
				SetOpenGLColor();
				gl.Begin(gl.GL_TRIANGLES);
				gl.CallList(drawForShadowList);
				gl.End();
			}
		}

		public override void DrawWireframe()
		{
			if (drawForShadowList != 0)
			{
				SetOpenGLColor();
                gl.Begin(gl.GL_TRIANGLES);
				gl.CallList(drawForShadowList);
                gl.End();
			}
		}

        public override void DrawNormal()
        {
            foreach (TriangularFace tf in triangles)
                tf.DrawNormal();
        }

        /// <summary>
        /// The compiled lists hold the old vertex order, so they are rebuilt after flipping.
        /// </summary>
        public override void FlipNormal()
        {
            foreach (TriangularFace tf in triangles)
                tf.FlipNormal();

            BuildDisplayLists();
        }

        public override void DrawNodes()
        {
            foreach (TriangularFace tf in triangles)
                tf.DrawNodes();
        }

		public override void DrawForShadow()
		{
			if (drawForShadowList != 0)
			{
				gl.CallList(drawForShadowList);
			}
		}

		public override void BoundingRect(ref float left, ref float bottom, ref float right, ref float top)
		{
			foreach (TriangularFace tf in triangles)
				tf.BoundingRect(ref left, ref bottom, ref right, ref top);
		}

		public override void BoundingBox(ref float xMin, ref float yMin, ref float zMin, ref float xMax, ref float yMax, ref float zMax)
		{
			foreach (TriangularFace tf in triangles)
				tf.BoundingBox(ref xMin, ref yMin, ref zMin, ref xMax, ref yMax, ref zMax);
		}

		public int Progress
		{
			get { return progress; }
			set { progress = value; }
		}

		/// <summary>
		/// Build list to compile entity and add it again
		// use either when refreshing list or after visibility change
		/// </summary>
		public void BuildDisplayLists()
		{
			// The draw list is built first, then the shadow list. Existing list ids are reused and
			// recompiled rather than regenerated, and progress ends equal to the number of faces.
			BuildDrawDisplayList();
            
			// for shadows
		    if (drawForShadowList == 0)
		        drawForShadowList = gl.GenLists(1);
		    gl.NewList(drawForShadowList, gl.GL_COMPILE);
            progress = 0;
            foreach (TriangularFace tf in triangles)
            {
                progress++;
                tf.DrawForShadow();
            }
            gl.EndList();
		}

		public void BuildDrawDisplayList()
		{
		    Progress = 0;
		    if (drawList == 0)
		        drawList = gl.GenLists(1);
		    gl.NewList(drawList, gl.GL_COMPILE);
		    // The whole list is one GL_LINES batch; each face contributes only its edge from
		    // vertex 0 to vertex 1.
		    gl.Begin(gl.GL_LINES);
		    foreach (TriangularFace tf in triangles)
		    {
		        gl.Color4ub(tf.Color.R, tf.Color.G, tf.Color.B, 255);
		        gl.Vertex3f(tf.Vertices[0, 0], tf.Vertices[0, 1], tf.Vertices[0, 2]);
		        gl.Vertex3f(tf.Vertices[1, 0], tf.Vertices[1, 1], tf.Vertices[1, 2]);
		        Progress++;
		    }
		    gl.End();
		    gl.EndList();
		}

	    public void myCreateDrawDisplayList()
		{
		    var counter = 0;
			// Emits at most 10000 faces per call and resumes from Progress. For example, 25000
			// faces take three calls of 10000, 10000 and 5000. The vertices are emitted without
			// Begin/End, so the caller opens the GL_LINES batch.
			while ((Progress < nTriangles) && (counter++ < 10000))
			{
				TriangularFace tf = triangles[Progress];
				gl.Color4ub(tf.Color.R, tf.Color.G, tf.Color.B, 255);
				gl.Vertex3f(tf.Vertices[0, 0], tf.Vertices[0, 1], tf.Vertices[0, 2]);
				gl.Vertex3f(tf.Vertices[1, 0], tf.Vertices[1, 1], tf.Vertices[1, 2]);
                Progress++;
			}
		}
		
		/// <summary>
		/// Draws every face in immediate mode rather than through the shadow list, inside one
		/// GL_TRIANGLES batch in the selection colour.
		/// </summary>
		public override void DrawForSelection(Color indexMappedColor)
		{
			gl.Color3ub(indexMappedColor.R, indexMappedColor.G, indexMappedColor.B);

			gl.Begin(gl.GL_TRIANGLES);
			{
				foreach (TriangularFace tf in triangles)
					tf.DrawForShadow(); // representation is the same
			}
			gl.End();
		}

		/// <summary>
		/// Each face is duplicated, so the copy can be transformed independently. The copy has no
		/// display lists until BuildDisplayLists runs on it.
		/// </summary>
		public override EntityStandard Duplicate()
		{
			StlModel s = new StlModel(numTriangles, color);
			s.triangles = new TriangularFace[numTriangles];
			
			for (int i = 0; i < numTriangles; ++i)
			{
				s.triangles[i] = (TriangularFace)triangles[i].Duplicate();
			}
			return s;
		}

	    /// <summary>
	    /// Transforms each face's three vertices in place and recomputes that face's normal.
	    /// Compiled lists keep the old coordinates until UpdateDisplayLists runs.
	    /// </summary>
	    public override void ApplyTransform(Transformation t)
	    {
	        foreach (TriangularFace tf in triangles)
	        {
	            t.Apply(ref tf.Vertices[0, 0], ref tf.Vertices[0, 1], ref tf.Vertices[0, 2]);
	            t.Apply(ref tf.Vertices[1, 0], ref tf.Vertices[1, 1], ref tf.Vertices[1, 2]);
	            t.Apply(ref tf.Vertices[2, 0], ref tf.Vertices[2, 1], ref tf.Vertices[2, 2]);
	            tf.UpdateNormal();
	        }
	    }

		public override void UpdateDisplayLists()
		{
			BuildDisplayLists();
		}

		public override void AddIgesEntities(ArrayList igesEntities, ref int index)
		{
			foreach (TriangularFace tf in triangles)
				tf.AddIgesEntities(igesEntities, ref index);
		}

	    public override Int32 NumberOfTriangles()
	    {
	        return numTriangles;
	    }

	    /// <summary>
	    /// Writes the records of each face in array order.
	    /// </summary>
	    public override void WriteBinarySTL(System.IO.BinaryWriter bw)
	    {
	        foreach (TriangularFace tf in triangles)
	            tf.WriteBinarySTL(bw);
	    }

		#endregion member methods
	}
}
