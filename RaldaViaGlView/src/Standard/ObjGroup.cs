using System;
using RaldaVia.GlView.Geometry;
using drawing = System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Globalization;


namespace RaldaVia.GlView.Standard
{
#region entities implementation

/// <summary>
/// a closed OBJ object.
/// </summary>
[Serializable]
internal class ObjGroup : EntityProfessional
	{
	/// <summary> 
	/// the smoothing angle in degrees.
	/// </summary>
    protected float smoothingAngle;
    /// <summary> 
    /// the number of normal vectors allocated in this group.
    /// </summary>
    protected int numNormals;
    /// <summary> 
    /// number of vertices in this group. 
    /// </summary>
    protected int numVertices;
    /// <summary> 
    /// the number of texture coordinates allocated in this group
    /// </summary>
    protected int numTexCoords;
	/// <summary> 
	/// the number of triangles allocated in this group.
	/// </summary>
	protected int numTriangles;
	[NonSerialized] protected int vIndex;
	[NonSerialized] protected int nIndex;
	[NonSerialized] protected int tIndex;
    /// <summary> 
    /// the name of the group. </summary>
    protected string name;
	///<summary> vertex normals. </summary>
	protected float[,] vertexNormals;
    ///<summary> face normals. </summary>
    protected float[,] faceNormals;
	///<summary> vertex indices. </summary>
	public int[,] vIndices;
	///<summary> normal vector indices. </summary>
	public int[,] nIndices;
    [NonSerialized] protected uint drawList;
    [NonSerialized] protected uint drawForShadowList;
    [NonSerialized] protected bool useTriangleNormals;

	/// <summary>
	/// default constructor.
	/// </summary>
	public ObjGroup ()
		{
		// Default groups start with the Bisque colour and an 80 degree smoothing angle.
		vIndex = 0;
		tIndex = 0;
        nIndex = 0;
		smoothingAngle = 80.0f;
        this.color = drawing.Color.Bisque;
		}

    /// <summary>
    /// Constructor.
    /// </summary>
    public ObjGroup(drawing.Color color): base(color)
    {
        vIndex = 0;
        tIndex = 0;
        smoothingAngle = 80.0f;
    }
    
    /// <summary>
    /// the number of triangles in this group.
    /// </summary>
	public int nTriangles
		{
		get {return numTriangles;}
		}

    /// <summary>
    /// the number of vertices in this group.
    /// </summary>
	public int nVertices
        {
		get { return numVertices; }
		}

    /// <summary>
    /// the number of texture coordinates.
    /// </summary>
    public int nTexCoords
		{
        get { return numTexCoords; }
        }

    /// <summary>
    /// the number of normal vectors in this group.
    /// </summary>
	public int nNormals
        {
        get { return numNormals; }
        }
    
    /// <summary> the group's name. </summary>
	public string Name
        {
		get { return name; }
		set { name = value; }
        }

    /// <summary> 
    /// determines wether triangle normals are used for smooth shading. </summary>
	public bool UseTriangleNormals
        {
		get { return useTriangleNormals; }
		set
            {
            // The draw list reads faceNormals when triangle normals are on, so they must exist
            // before the list is rebuilt.
            if (faceNormals == null)
                {
                FaceNormals();
                }
            useTriangleNormals = value;
            BuildDisplayLists();
            }
        }

    /// <summary> the smoothing angle. </summary>
	public float SmoothingAngle
        {
        get { return smoothingAngle; }
        set
            {
            // Vertex normals depend on the angle, so they are recomputed before the lists are
            // rebuilt to pick them up.
            smoothingAngle = value;
            VertexNormals();
            BuildDisplayLists();
            }
		}

	/// <summary>
    /// have all triangles been read?
    /// </summary>
    [Browsable(false)]
	public bool IsCompleted
		{
		// tIndex counts triangles actually read, while numTriangles is the count announced
		// beforehand. The two are equal once the group is fully read.
		get { return (numTriangles == tIndex); }
		}

	///<summary> read a vertex line. </summary>
	public void ReadVertex(string line)
		{
		string s = line.TrimStart(new char[] {'v', ' '});
		// position of the space following the x coordinate.
        int p1 = s.IndexOf(' ');
        // position of the space following the y coordinate.
        int p2 = s.IndexOf(' ', p1+1);
        // Coordinates are parsed with the invariant culture, so the decimal separator is a
        // dot.
        float x = float.Parse(s.Substring(0, p1), CultureInfo.InvariantCulture);
        float y = float.Parse(s.Substring(p1+1, p2-p1-1), CultureInfo.InvariantCulture);
        // The substring starts at the space itself. float.Parse accepts the leading whitespace.
        float z = float.Parse(s.Substring(p2), CultureInfo.InvariantCulture);
		vertices[vIndex,0] = x;
		vertices[vIndex,1] = y;
		vertices[vIndex,2] = z;
		vIndex ++;
		}

    /// <summary> read a normal vector line. </summary>
	public void ReadNormal(string line)
        {
		// This trims any leading 'v', 'n' and space characters, not just the "vn" prefix.
		string s = line.TrimStart(new char[] {'v', 'n', ' '});
        // position of the space following the x coordinate.
        int p1 = s.IndexOf(' ');
        // position of the space following the y coordinate.
        int p2 = s.IndexOf(' ', p1+1);
        float x = float.Parse(s.Substring(0, p1), CultureInfo.InvariantCulture);
        float y = float.Parse(s.Substring(p1+1, p2-p1-1), CultureInfo.InvariantCulture);
        float z = float.Parse(s.Substring(p2), CultureInfo.InvariantCulture);
		vertexNormals[nIndex,0] = x;
		vertexNormals[nIndex,1] = y;
		vertexNormals[nIndex,2] = z;
		nIndex ++;
        }

	///<summary>
	/// read a triangle from a string.
    /// <param name="line"> the face line in the OBJ file.</param>
	/// <param name="vOffset"> the offset to vertex indices.</param>
	/// <param name="nOffset"> the offset to normal vector indices.</param>
	/// </summary>
	public void ReadTriangle(string line, int vOffset, int nOffset)
		{
		// TrimStart removes every leading 'f' and space character. Only the first three corners
		// are read, so any fourth corner of a quad is ignored.
		string s = line.TrimStart(new char[] {'f', ' '});
        ///<summary> position of the space following the first vertex. </summary>
        int p1 = s.IndexOf(' ');
        ///<summary> position of the space following the second vertex. </summary>
        int p2 = s.IndexOf(' ', p1+1);
        ///<summary> position of the space following the third vertex. </summary>
        int p3 = s.IndexOf(' ', p2+1);
        string vString;
        ///<summary> v index </summary>
        int v = 0;
        ///<summary> t index. </summary>
        int t = 0;
        ///<summary> n index. </summary>
        int n = 0;

        // first vertex.
        vString = s.Substring(0, p1);
        // v, t and n are passed by ref and are not reset between corners. A component missing from
        // a triplet keeps the value from the previous corner.
        ReadTriplet(vString, ref v, ref t, ref n);
        // OBJ face indices are 1-based and count vertices across the whole file. Subtracting 1 and
        // the number of vertices in earlier groups gives a local index. For example, v = 12 with
        // vOffset = 10 gives row 1.
        vIndices[tIndex,0] = v - 1 - vOffset;
        // nIndices exists only when normals were counted before AllocateMemory, so the check
        // guards the array access.
        if (numNormals>0) nIndices[tIndex,0] = n - 1 - nOffset;

        // second vertex.
        vString = s.Substring(p1+1, p2-p1-1);
        ReadTriplet(vString, ref v, ref t, ref n);
        vIndices[tIndex,1] = v - 1 - vOffset;
        if (numNormals>0) nIndices[tIndex,1] = n - 1 - nOffset;

        // third vertex.
        if (p3 != -1)
            {
            vString = s.Substring(p2+1, p3-p2-1);
            }
        else
            {
            // it can be the last vertex in the line.
            vString = s.Substring(p2+1);
            }
        ReadTriplet(vString, ref v, ref t, ref n);
        vIndices[tIndex,2] = v - 1 - vOffset;
        if (numNormals>0) nIndices[tIndex,2] = n - 1 - nOffset;

		tIndex ++;
		}

    ///<summary> read a triplet of indices in the form v/t/n, v//n or v/t. </summary>
    private void ReadTriplet(string s, ref int v, ref int t, ref int n)
        {
        if (s.Contains("//"))
            {
            ///<summary> 
            // the indexof the slash preceding the t index.
            /// </summary>
            int pos = s.IndexOf('/');
            ///<summary> 
            // the indexof the slash following the t index.
            /// </summary>
            int pos2 = pos + 1;
            // In the v//n form the second slash sits right after the first, so n starts two
            // characters after pos.
            v = int.Parse(s.Substring(0, pos));
            n = int.Parse(s.Substring(pos2 + 1));
            }
        else if(CountSlashes(s) == 2)
            {
            ///<summary> 
            // the indexof the slash preceding the t index.
            /// </summary>
            int pos = s.IndexOf('/');
            ///<summary> 
            // the indexof the slash following the t index.
            /// </summary>
            int pos2 = s.IndexOf('/', pos+1);
            v = int.Parse(s.Substring(0, pos));
            t = int.Parse(s.Substring(pos + 1, pos2 - pos - 1));
            n = int.Parse(s.Substring(pos2 + 1));
            }
        else if (CountSlashes(s) ==1)
            {
            // In the v/t form no normal index is present, so n is left unchanged.
            int pos = s.IndexOf('/');
            v = int.Parse(s.Substring(0, pos));
            t = int.Parse(s.Substring(pos + 1));
            }
        else
            {
            v = int.Parse(s);
            }
        }

    ///<summary> Count slashes in a string. </summary>
    private int CountSlashes(string s)
        {
        int num = 0;
        foreach (char c in s)
            {
            if (c == '/') num++;
            }
        return num;
        }

    /// <summary>
    /// increase the number of triangles in this group.
    /// </summary>
    public void IncreaseNumTriangles()
        {
        numTriangles++;
        }

    /// <summary>
    /// increase the number of vertices in this group.
    /// </summary>
    public void IncreaseNumVertices()
        {
        numVertices++;
        }

    /// <summary> 
    /// increase the number of normals vectors in this group.
    /// </summary>
    public void IncreaseNumNormals()
        {
        numNormals++;
        }

    /// <summary>
    /// increase the number of texture coordinates in this group.
    /// </summary>
    public void IncreaseNumTexCoords()
        {
        numTexCoords++;
        }

	///<summary> associate a material with this group. </summary>
	public void SetMaterial(ObjMaterial mat)
		{
		// The diffuse components are expected in 0..1 and scaled to 0..255; for example, 0.5 gives
		// 127. A value above 1 gives more than 255, and FromArgb then throws ArgumentException.
		drawing.Color c = drawing.Color.FromArgb(255, 
                                                (int) (mat.diffuse[0]*255f),
                                                (int) (mat.diffuse[1]*255f),
                                                (int) (mat.diffuse[2]*255f));
		this.color = c;
		}

    /// <summary> allocate memory for this object. </summary>
    public virtual void AllocateMemory()
        {
        // The Increase counters must be complete before this call, because the arrays are sized
        // from them. Rows are later filled by vIndex, nIndex and tIndex.
        vertices = new float[numVertices, 3];
        vertices2D = new float[numVertices, 2];
        if (numNormals>0)
            {
            vertexNormals = new float[numNormals, 3];
            nIndices = new int[numTriangles, 3];
            }
        vIndices = new int[numTriangles, 3];
        }

    ///<summary> calculate face normals. </summary>
    public void FaceNormals()
        {
        faceNormals = new float[numTriangles, 3];
        for (int i = 0; i < numTriangles; i++)
            {
            float[] v1 = {
                vertices[vIndices[i, 0], 0], 
                vertices[vIndices[i, 0], 1], 
                vertices[vIndices[i, 0], 2]
                };
            float[] v2 = { 
                vertices[vIndices[i, 1], 0], 
                vertices[vIndices[i, 1], 1], 
                vertices[vIndices[i, 1], 2] };
            float[] v3 = { 
                vertices[vIndices[i, 2], 0], 
                vertices[vIndices[i, 2], 1], 
                vertices[vIndices[i, 2], 2] };

            float[] n = Vector.Normal(v1, v2, v3);
            Vector.Normalize(ref n);
            faceNormals[i, 0] = n[0];
            faceNormals[i, 1] = n[1];
            faceNormals[i, 2] = n[2];
            }

        }

    public override void Draw ()
        {
        gl.Enable(gl.LIGHTING);
        this.SetOpenGLColor();
		gl.CallList(drawList);
        }

	///<summary> draw in edges mode. </summary>
	public override void DrawEdges ()
		{
        SetOpenGLColor(); 
		gl.Begin(gl.TRIANGLES); 
        gl.CallList(drawForShadowList);
		gl.End();
		}

    public override void DrawWireframe ()
        {
        SetOpenGLColor(); 
		gl.Begin(gl.TRIANGLES);
        gl.CallList(drawForShadowList);
        gl.End();
        }

    ///<summary> draw for shadows. </summary>
    public override void DrawForShadow()
        {
        gl.CallList(drawForShadowList);
        }

    /// <summary> construct the openGL display list. </summary>
    protected virtual void BuildDrawDisplayList()
        {
        // A list id is generated on the first build and reused afterwards.
        if (drawList == 0) drawList = gl.GenLists(1);
        gl.NewList(drawList, gl.COMPILE);
        if (numTriangles>0)
            {
            gl.Begin(gl.TRIANGLES); 
            for (int i=0; i<numTriangles; i++)
                {
		        // With triangle normals, a single normal per face gives flat shading. Otherwise
		        // each corner takes its own normal through nIndices.
		        if (useTriangleNormals) 
                    {
                    gl.Normal3f(faceNormals[i,0], faceNormals[i,1], faceNormals[i,2]);
                    }
		        if (!useTriangleNormals) 
                    {
                    gl.Normal3f(vertexNormals[nIndices[i,0], 0], 
                                vertexNormals[nIndices[i,0], 1], 
                                vertexNormals[nIndices[i,0], 2]);
                    }
                gl.Vertex3f(vertices[vIndices[i,0],0], 
                            vertices[vIndices[i,0],1], 
                            vertices[vIndices[i,0],2]);
		        if (!useTriangleNormals) 
                    {
                    gl.Normal3f(vertexNormals[nIndices[i,1], 0], 
                                vertexNormals[nIndices[i,1], 1], 
                                vertexNormals[nIndices[i,1], 2]);
                    }
                gl.Vertex3f(vertices[vIndices[i,1],0], 
                            vertices[vIndices[i,1],1],
                            vertices[vIndices[i,1],2]);
		        if (!useTriangleNormals) 
                    {
                    gl.Normal3f(vertexNormals[nIndices[i,2], 0], 
                                vertexNormals[nIndices[i,2], 1], 
                                vertexNormals[nIndices[i,2], 2]);
                    }
                gl.Vertex3f(vertices[vIndices[i,2],0], 
                            vertices[vIndices[i,2],1], 
                            vertices[vIndices[i,2],2]);
                }
            gl.End(); 
            }
        gl.EndList();
        }

    /// <summary>
    /// construct the openGL display lists.
    /// </summary>
    public void BuildDisplayLists()
        {
        BuildDrawDisplayList();
        // This list holds only vertices with no Begin or End. Every caller must wrap it in
        // gl.Begin(gl.TRIANGLES) and gl.End, as the edge, wireframe and selection methods do. It
        // is shared by shadows, edges, wireframe and selection.
        if (drawForShadowList == 0) drawForShadowList = gl.GenLists(1);
        gl.NewList(drawForShadowList, gl.COMPILE);
        for (int i=0; i<numTriangles; i++)
            {
            gl.Vertex3f(vertices[vIndices[i,0],0], vertices[vIndices[i,0],1], vertices[vIndices[i,0],2]);
            gl.Vertex3f(vertices[vIndices[i,1],0], vertices[vIndices[i,1],1], vertices[vIndices[i,1],2]);
            gl.Vertex3f(vertices[vIndices[i,2],0], vertices[vIndices[i,2],1], vertices[vIndices[i,2],2]);
            }
        gl.EndList();
        }

    ///<summary> calculate smooth vertex normals. </summary>
    public void VertexNormals()
        {
        ///<summary> an array to be populated with smooth normals. </summary>
		float[,] tmp;
		
        ///<summary> allocate more memory for index vectors. </summary>
        nIndices = new int[numTriangles, 3];
        // Each triangle corner gets at most one normal: either a shared averaged one or its own
        // face normal. So three per triangle is the upper bound for tmp.
        numNormals = numTriangles * 3;

        ///<summary> 
        /// allocate enough space for one potential
        /// normal per triangle edge, because there are no free
        /// vertices in a closed object.
        /// </summary>
		tmp = new float[numNormals, 3];

        // calculate face normals, if they have not been calculated before.
		if (faceNormals == null)
            {
			FaceNormals();
            }
		
        ///<summary> a neighbour node in the neighbour node array. </summary>
		Node[] nodeList = new Node[numVertices];

        for(int i=0; i<numTriangles; i++)
            {
			Node rn = new Node();
			rn.index = i;
			rn.next = nodeList[vIndices[i,0]];
			nodeList[vIndices[i,0]] = rn;
			rn = new Node();
			rn.index = i;
			rn.next = nodeList[vIndices[i,1]];
			nodeList[vIndices[i,1]] = rn;
			rn = new Node();
			rn.index = i;
			rn.next = nodeList[vIndices[i,2]];
			nodeList[vIndices[i,2]] = rn;
            }

		///<summary> cosine of the smoothing angle. </summary>
		float angle = (float)(Math.Cos((double)smoothingAngle*Math.PI/180.0));

		// Reset here so the counter now indexes tmp as it is filled. The earlier value of
		// numTriangles * 3 is only the capacity.
		numNormals = 0;
		for (int i=0; i<numVertices; i++)
            {

			///<summary> temporary variable. </summary>
			Node node = nodeList[i];
			///<summary> mark the vertex with no smoothing group yet. </summary>
			int found = 0;
			///<summary> temporary variable. </summary>
			float[] sum = new float[3];

			while (node!=null)
                {
				float[] vn = {faceNormals[node.index, 0], 
                              faceNormals[node.index, 1], 
                              faceNormals[node.index, 2]};
				// Every face around the vertex is compared with the face at the head of the list,
				// not with its neighbour. The head always passes, because its dot product with
				// itself is 1.
				float[] nn = {faceNormals[nodeList[i].index, 0], 
                              faceNormals[nodeList[i].index, 1],
                              faceNormals[nodeList[i].index, 2]};
				///<summary> extract the angle between the normal and neighbor normal. </summary>
				float a = vn[0]*nn[0] + vn[1]*nn[1] + vn[2]*nn[2];
				if (a>angle)
                    {
					node.averaged = true;
					sum[0] += faceNormals[node.index, 0];
					sum[1] += faceNormals[node.index, 1];
					sum[2] += faceNormals[node.index, 2];
					found = -1;
                    }
                else
                    {
					node.averaged = false;
                    }
                node = node.next;
                }

            // All averaged faces around this vertex share the one normalized sum. The variable
            // found then holds that normal's index.
            if (found==-1)
                {
				Vector.Normalize(ref sum);
				tmp[numNormals, 0] = sum[0];
				tmp[numNormals, 1] = sum[1];
				tmp[numNormals, 2] = sum[2];
				found = numNormals;
				numNormals ++;
                }

            node = nodeList[i];
            while (node!=null)
                {
                if (node.averaged)
                    {
                    // if this node was averaged.
                    if (vIndices[node.index, 0]==i)
                        nIndices[node.index, 0] = found;
                    else if(vIndices[node.index, 1]==i)
                        nIndices[node.index, 1] = found;
                    else if(vIndices[node.index, 2]==i)
                        nIndices[node.index, 2] = found;
                    }
                else
                    {
                    // if this node was not averaged, it will be.
                    tmp[numNormals, 0] = faceNormals[node.index, 0];
                    tmp[numNormals, 1] = faceNormals[node.index, 1];
                    tmp[numNormals, 2] = faceNormals[node.index, 2];
                    if (vIndices[node.index, 0]==i)
                        nIndices[node.index,0] = numNormals;
                    else if(vIndices[node.index, 1]==i)
                        nIndices[node.index, 1] = numNormals;
                    else if(vIndices[node.index, 2]==i)
                        nIndices[node.index, 2] = numNormals;
                    numNormals ++;
                    }
                node = node.next;
            }
        }

        // the real normal array.
		vertexNormals = new float[numNormals, 3];
        // Array.Copy treats both 2D arrays as row-major runs of floats. Copying numNormals * 3
        // elements therefore copies exactly the first numNormals rows.
        System.Array.Copy(tmp, vertexNormals, numNormals*3);
        }

    ///<summary> draw for selection. </summary>
    public override void DrawForSelection(drawing.Color indexMappedColor)
        {
        // The unique colour identifies this entity when the selection buffer is read back, so only
        // the raw colour is set here.
        gl.Color3ub(indexMappedColor.R, indexMappedColor.G, indexMappedColor.B);
        gl.Begin(gl.TRIANGLES);
        gl.CallList(drawForShadowList);
        gl.End();
        }

    ///<summary> duplicate </summary>
    public override EntityStandard Duplicate()
        {
        ObjGroup result = new ObjGroup();
        result.numVertices = this.numVertices;
        result.numNormals = this.numNormals;
        result.numTriangles = this.numTriangles;
        result.vertices = (float[,])this.vertices.Clone();
        result.vertices2D = (float[,])this.vertices2D.Clone();
        // vertexNormals and nIndices are cloned without a null check, so both must exist. The copy
        // holds no display list ids, and useTriangleNormals keeps its default.
        result.vertexNormals = (float[,])this.vertexNormals.Clone();
        // Face normals may not have been computed yet, so they are copied only when present.
        if(this.faceNormals != null)
            {
            result.faceNormals = (float[,])this.faceNormals.Clone();
            }
        result.vIndices = (int[,])this.vIndices.Clone();
        result.nIndices = (int[,])this.nIndices.Clone();
        result.smoothingAngle = this.smoothingAngle;
        result.color = this.color;
        result.name = "Copy of " + this.name;
        return result;
        }

	///<summary> node. </summary>
	protected class Node
		{
		public int index;
		public bool averaged;
		public Node next;
        }

    ///<summary> apply a Transform. </summary>
    public override void ApplyTransform(Transformation t)
        {
        // Positions change here and existing normals are recalculated from them. The display
        // lists are not rebuilt.
        for (int i=0; i<numVertices; i++)
            {
            t.Apply(ref vertices[i, 0], ref vertices[i, 1], ref vertices[i, 2]);
            }
        if (faceNormals != null) FaceNormals();
        if (vertexNormals != null) VertexNormals();
        }

    ///<summary> rebuild display lists. </summary>
    public override void UpdateDisplayLists()
        {
        // The lists copy vertex data when compiled, so they must be rebuilt after geometry
        // changes.
        BuildDisplayLists();
        }

    ///<summary> render iges entities. </summary>
    public override void AddIgesEntities(ArrayList igesEntities, ref int index)
        {
        TriangularFace t;

        for(int i=0; i<numTriangles; i++)
            {
            // Each triangle is exported as its own face with the group colour. Shared vertices are
            // written once per triangle.
            t = new TriangularFace(
                vertices[vIndices[i,0],0], vertices[vIndices[i,0],1], vertices[vIndices[i,0],2],
                vertices[vIndices[i,1],0], vertices[vIndices[i,1],1], vertices[vIndices[i,1],2],
                vertices[vIndices[i,2],0], vertices[vIndices[i,2],1], vertices[vIndices[i,2],2],
                color);
            t.AddIgesEntities(igesEntities, ref index);
            }
        }

    ///<summary> triangle count. </summary>
    public override int NumberOfTriangles()
        {
        return numTriangles;
        }

    ///<summary> write binary stl. </summary>
    public override void WriteBinarySTL(System.IO.BinaryWriter bw)
        {
        TriangularFace t;
    
        for(int i=0; i<numTriangles; i++)
            {
            t = new TriangularFace(
                vertices[vIndices[i,0],0], vertices[vIndices[i,0],1], vertices[vIndices[i,0],2],
                vertices[vIndices[i,1],0], vertices[vIndices[i,1],1], vertices[vIndices[i,1],2],
                vertices[vIndices[i,2],0], vertices[vIndices[i,2],1], vertices[vIndices[i,2],2],
                color);
            t.WriteBinarySTL(bw);
            }
        }
    }

    /// <summary>
    /// a point canvas entity.
    /// </summary>
    [Serializable]
    public class Point : EntityProfessional
    {
        /// <summary>
        /// constructor
        /// </summary>
        public Point(float x, float y, float z, drawing.Color color) : base(color)
        {
            // A point has exactly one row of coordinates, and the X, Y and Z properties index row
            // 0.
            vertices = new float[1, 3];
            vertices2D = new float[1, 2];
            vertices[0, 0] = x;
            vertices[0, 1] = y;
            vertices[0, 2] = z;
        }

        /// <summary> x coordinate. </summary>
        public float X
        {
            get { return vertices[0, 0]; }
            set { vertices[0, 0] = value; }
        }

        /// <summary> y coordinate. </summary>
        public float Y
        {
            get { return vertices[0, 1]; }
            set { vertices[0, 1] = value; }
        }

        /// <summary> z coordinate. </summary>
        public float Z
        {
            get { return vertices[0, 2]; }
            set { vertices[0, 2] = value; }
        }

        public override void Draw()
        {
            SetOpenGLColor();
            // Points are drawn unlit, so the colour set above shows as given.
            gl.Disable(gl.LIGHTING);
            gl.Begin(gl.POINTS); 
            gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
            gl.End();
		}

        public override void DrawWireframe()
        {
            SetOpenGLColor();
            gl.Begin(gl.POINTS); 
            gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
            gl.End();
        }

        ///<summary> draw for selection. </summary>
		public override void DrawForSelection(drawing.Color indexMappedColor)
            {
            gl.Color3ub(indexMappedColor.R, indexMappedColor.G, indexMappedColor.B);
            gl.Begin(gl.POINTS);
            gl.Vertex3f(vertices[0, 0], vertices[0, 1], vertices[0, 2]);
            gl.End();
            }

        ///<summary>  Duplicate </summary>
        public override EntityStandard Duplicate()
            {
            return new Point(vertices[0, 0], vertices[0, 1], vertices[0, 2], this.color);
            }
        }

    /// <summary> A polyline canvas entity. </summary>
    [Serializable]
    public class Polyline : EntityProfessional
    {
        /// <summary> number of vertices. </summary>
        int numVertices;
        /// <summary> length. </summary>
        float length;
        [NonSerialized] int vIndex;

        /// <summary> standard constructor. </summary>
        public Polyline()
        {
        }

        /// <summary> constructor. </summary>
        /// <param name="numVertices"> number of vertices. </param>
        /// <param name="color"> color. </param>
        public Polyline(int numVertices, drawing.Color color) : base(color)
        {
            this.numVertices = numVertices;
            vertices = new float[numVertices, 3];
            vertices2D = new float[numVertices, 2];
            vIndex = 0;
            length = 0.0f;
        }

        /// <summary> add a vertex. </summary>
        public void AddVertex(float[] v)
        {
            // Vertices are filled in order. Calling this more than numVertices times runs past the
            // array.
            vertices[vIndex, 0] = v[0];
            vertices[vIndex, 1] = v[1];
            vertices[vIndex, 2] = v[2];
            // calculate polyline cumulative length on the fly
            if (vIndex > 0)
            {
                // The length accumulates the distance from the previous vertex as each vertex is
                // added. For example, from (0,0,0) to (3,4,0) adds 5.
                float[] p1 = { vertices[vIndex-1, 0], vertices[vIndex-1, 1], vertices[vIndex-1, 2] };
                length += (float)Math.Sqrt(
                    (v[0] - p1[0]) * (v[0] - p1[0]) +
                    (v[1] - p1[1]) * (v[1] - p1[1]) +
                    (v[2] - p1[2]) * (v[2] - p1[2]));
            }
            vIndex++;
        }

        /// <summary> number of vertices. </summary>
        public int nVertices
        {
            get { return numVertices; }
        }
        
        /// <summary> length of the polyline. </summary>
        public float Length
        {
            get { return length; }
        }

        /// <summary> the polyline is closed? </summary>
        public bool Closed
        {
            get
            {
                bool result = false;
                // vIndex is not serialized, so after deserialization it is 0 and Closed reports
                // false.
                if (vIndex > 0)
                {
                    // Closed requires exact float equality between the last added vertex and the
                    // first one.
                    result =  vertices[vIndex-1, 0] == vertices[0, 0] &&
                              vertices[vIndex-1, 1] == vertices[0, 1] &&
                              vertices[vIndex-1, 2] == vertices[0, 2];
                }
                return result;
            }
        }
        
		public override void Draw ()
            {
            SetOpenGLColor();
            gl.Disable(gl.LIGHTING);
		    gl.Begin(gl.LINE_STRIP); 
            // All allocated rows are drawn, including any not yet set by AddVertex, which stay at
            // zero.
            for (int i=0; i<vertices.GetLength(0); i++)
                {
                gl.Vertex3f(vertices[i,0], vertices[i,1], vertices[i,2]);
                }
            gl.End(); 
		    }

        public override void DrawWireframe ()
            {
            SetOpenGLColor();
		    gl.Begin(gl.LINE_STRIP); 
            for (int i=0; i<vertices.GetLength(0); i++)
                {
                gl.Vertex3f(vertices[i,0], vertices[i,1], vertices[i,2]);
                }
            gl.End(); 
		    }

        ///<summary> draw for selection. </summary>
		public override void DrawForSelection(drawing.Color indexMappedColor)
            {
            gl.Color3ub(indexMappedColor.R, indexMappedColor.G, indexMappedColor.B);
            gl.Begin(gl.LINE_STRIP); 
            for (int i=0; i<vertices.GetLength(0); i++)
                {
                gl.Vertex3f(vertices[i,0], vertices[i,1], vertices[i,2]);
                }
            gl.End(); 
            }

        ///<summary> duplicate. </summary>
		public override EntityStandard Duplicate()
            {
            // The copy takes over vIndex and length, so its Closed and Length match the original.
            Polyline result = new Polyline(numVertices, this.color);
            result.vertices = (float[,])this.vertices.Clone();
            result.vertices2D = (float[,])this.vertices2D.Clone();
            result.vIndex = this.vIndex;
            result.length = this.length;
            return result;
            }

        ///<summary> implement AddIgesEntities for Polyline. </summary>
        public override void AddIgesEntities(ArrayList igesEntities, ref int index)
            {
            }
        }
#endregion

}
