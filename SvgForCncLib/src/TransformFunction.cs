/*
 * Holds parsed SVG transform functions: each TransformFunction pairs a kind with its numeric
 * arguments in order, and TransformFunctions keeps them in written order. SvgHelper fills these
 * from a transform string and multiplies them into one matrix from the last to the first. The
 * argument count per kind is not checked here, so readers branch on getParametersCount.
 */
using System.Collections;

namespace SvgForCncLib {
    /// <summary>
    /// Translation is the first member, so it is the default value and the kind of the placeholder
    /// returned by the list indexer.
    /// </summary>
    public enum TransformType {
        Translation,
        Scale,
        Rotation,
        SkewX,
        SkewY,
        Matrix
    }

    /// <summary>
    /// One transform function with its numeric arguments in order.
    /// </summary>
    public class TransformFunction {
        private ArrayList list;
        private TransformType type;
        public TransformFunction(TransformType type) {
            this.list = new ArrayList();
            this.type = type;
        }
        public void clear() {
            list.Clear();
        }
        public void addParameter(double p) {
            this.list.Add(p);
        }
        public void setType(TransformType type) {
            this.type = type;
        }
        public int getParametersCount() {
            return list.Count;
        }
        public double getParameter(int ndx) {
            // Parameters are boxed doubles; adding another numeric type would break this cast.
            return (double)list[ndx];
        }
        public double this[int ndx] {
            get {
                // Out-of-range reads give 0, unlike getParameter, which throws.
                if (ndx >= 0 && ndx <= list.Count - 1)
                    return (double)list[ndx];
                else
                    return 0;
            }
            // Replaces in range, appends at index count, and makes Insert throw for any other
            // index.
            set {
                if (ndx >= 0 && ndx < list.Count)
                    list[ndx] = value;
                else
                    list.Insert(ndx, value);
            }
        }
        public TransformType getType() {
            return type;
        }
    }
    
    /// <summary>
    /// Transform functions in written order, which sets the order they are multiplied.
    /// </summary>
    public class TransformFunctions{
        private ArrayList functions;
        public TransformFunctions() {
            this.functions = new ArrayList();
        }

        public void addFunction(TransformFunction f) {
            functions.Add(f);
        }
        public int getFunctionsCount() {
            return functions.Count;
        }
        /// <summary>
        /// Throws out of range, unlike the indexer.
        /// </summary>
        public TransformFunction getFunction(int ndx) {
            return (TransformFunction)functions[ndx];
        }
        public TransformFunction this[int ndx] {
            get {
                // An out-of-range read returns a new Translation with no arguments that is not
                // stored; calling getParameter(0) on it throws.
                if (ndx >= 0 && ndx <= functions.Count - 1)
                    return (TransformFunction)functions[ndx];
                else
                    return new TransformFunction(TransformType.Translation);
            }
            set {
                if (ndx >= 0 && ndx < functions.Count)
                    functions[ndx] = value;
                else
                    functions.Insert(ndx, value);
            }
        }
    }
}
