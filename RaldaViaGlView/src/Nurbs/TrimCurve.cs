/*
 * Chains trimming entities into one closed loop and samples it as a polyline in parameter space.
 * Add fills a fixed-size array of entities in order. GetPolyline first asks every entity for its
 * node count, then lets each one write its nodes into one shared array. Surface uses the result
 * for triangulation points and for the Inside test, where male loops add area and female loops cut
 * holes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using RaldaVia.GlView.Standard;
using System.ComponentModel.Design;
using System.Collections.Generic;


using System.Xml.Serialization;

namespace RaldaVia.GlView.Nurbs
{
	/// <summary>
	/// Closed loop of trimming entities in the parametric space of a surface.
	/// </summary>
    [Serializable]
    class TrimCurve : IEnumerable
    {
        TrimEntity[] curves; //Arc or Line
        int index;
        public enum genderType { Female, Male };
        genderType gender;

        float uSpan, vSpan;

        /// <summary>
        /// Spans default to 1, so entity coordinates pass through unchanged.
        /// Surface.AddTrimmingCurve overwrites them through Span.
        /// </summary>
        public TrimCurve(int nCurves, genderType gender)
        {
            this.index = 0;
            this.curves = new TrimEntity[nCurves];
            this.uSpan = this.vSpan = 1.0f;
            this.gender = gender;
        }

        public TrimCurve(int nCurves, float uSpan, float vSpan, genderType gender)
        {
            this.index = 0;
            this.curves = new TrimEntity[nCurves];
            this.uSpan = uSpan;
            this.vSpan = vSpan;
            this.gender = gender;
        }

        public bool Female { get { return this.gender == genderType.Female; } }
        public bool Male { get { return this.gender == genderType.Male; } }
        public genderType Gender { get { return this.gender; } }

        public void Span(float uSpan, float vSpan)
        {
            this.uSpan = uSpan;
            this.vSpan = vSpan;
        }

        public TrimEntity[] Curves
        {
            get { return this.curves; }
        }

        //appends curve to the end of the array curve[], returns index
        public int Add(TrimEntity te)
        {
            // Throws once more than nCurves entities are added. Returns the index of the slot just
            // filled.
            this.curves[index] = te;
            return this.index++;
        }

        /// <summary>
        /// Every slot must be filled first, because each entry is called. The result has one more
        /// row than there are nodes, repeating node 0 to close the loop. The local index counts
        /// nodes and is separate from the field.
        /// </summary>
        public float[,] GetPolyline(float chodalErr)
        {
            int numNodes = 0;

            //total number of nodes needed for approximation
            foreach (TrimEntity e in this.curves)
            {
                numNodes += e.GetNodesCount(chodalErr);
            }

            //create 2d array holding coordinates(x,y)
            float[,] nodes = new float[numNodes + 1, 2];

            int index = 0;
            foreach (TrimEntity e in this.curves)
            {
                e.GetNodes(ref index, ref nodes, this.uSpan, this.vSpan);
            }


            int x = nodes.GetLength(0);
            nodes[x - 1, 0] = nodes[0, 0];
            nodes[x - 1, 1] = nodes[0, 1];

            return nodes;
        }

        /// <summary>
        /// Exposes the entity array for foreach and, together with Add, for collection
        /// initializers.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.curves.GetEnumerator();
        }

    }
}
