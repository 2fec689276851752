using System;
using System.Drawing;
using RaldaVia.GlView.Geometry;

namespace RaldaVia.GlView.Standard
{
	/// <summary>
	/// Represent a smooth, shaded and lighted model of a triangular stl model
	/// 
	/// A continouus representation of a .stl
	/// </summary>
	[Serializable]
	internal class SmoothStlModel : ObjGroup
	{
        // temporary calculation varibles
		[NonSerialized] float[,] v;

		/// <summary>
		/// The scratch buffer holds up to three vertices per triangle, the most there can be when
		/// no vertex is shared.
		/// </summary>
		public SmoothStlModel (int numTriangles, Color color) : base (color)
		{
			// temporary varibles for calculation
			this.numTriangles = numTriangles;
			v = new float[numTriangles*3, 3];
		}

		public override void AllocateMemory ()
		{
			faceNormals = new float[numTriangles, 3];
			vIndices = new int[numTriangles, 3];
		}

		/// <summary>
		/// Call after all triangles are added; it trims the scratch buffer down to the vIndex
		/// distinct vertices found.
		/// </summary>
		public void AllocateMemoryPost()
		{
			// copy vertex array with correct length
			numVertices = vIndex;
			vertices = new float[numVertices,3];
            vertices2D = new float[numVertices, 2];
			Array.Copy(v, 0, vertices, 0, numVertices*3);
		}

	    /// <summary>
	    /// Merges a corner only with a stored vertex equal in all three coordinates; near-equal
	    /// floats stay separate vertices.
	    /// </summary>
	    public void AddTriangle(float[,] tv, float[] n)
	    {
	        // store normal of each triangle
	        faceNormals[tIndex, 0] = n[0];
	        faceNormals[tIndex, 1] = n[1];
	        faceNormals[tIndex, 2] = n[2];

	        for (int i = 0; i < 3; i++)
	        {
	            // search for the same vertex
	            bool found = false;

	            // Searching backwards finds recent vertices first, which are the likely neighbours
	            // of the same strip of triangles.
	            for (int j = vIndex - 1; j > -1; j--)
	            {
	                if ((tv[i, 0] == v[j, 0]) && (tv[i, 1] == v[j, 1]) && (tv[i, 2] == v[j, 2]))
	                {
	                    // index of i'th vertex of the t'th triangle
	                    vIndices[tIndex, i] = j;
	                    found = true;
	                    break;
	                }
	            }
				
	            if (!found)
	            {
	                // store new vertex
	                v[vIndex, 0] = tv[i, 0];
	                v[vIndex, 1] = tv[i, 1];
	                v[vIndex, 2] = tv[i, 2];

	                // index of i'th vertex of the t'th triangle
	                vIndices[tIndex, i] = vIndex;

	                // count vertices
	                vIndex++;
	            }
	        }
	        tIndex++;
	    }
	}
}
