/*
 * Holds drawing geometry as three nested ordered containers: a Path is a list of points with a
 * shape type and a colour, a PathGroup is a list of paths with its own colour, and PathGroups is a
 * list of groups. Each keeps its items in an untyped ArrayList and casts on every read. The
 * indexers return a fresh default item for an out-of-range read and insert for an out-of-range
 * write, while the get methods throw. Clearing cascades downward, so clearing an outer container
 * also empties every path it held.
 */
using System.Collections;
using System.Drawing;
using SVGLib;

namespace SvgForCncLib {
    /// <summary>
    /// Struct, ktora reprezentuje bod na ceste/kontrolny bod operacie Bezier...
    /// </summary>
    public struct PathPoint {
        /// <summary>
        /// A point on a path, or a Bezier control point.
        /// </summary>
        private double x, y;

        public PathPoint(double x, double y) {
            this.x = x;
            this.y = y;
        }
        public double X {
            get { return x; }
            set { x = value; }
        }
        public double Y {
            get { return y; }
            set { y = value; }
        }
    }

    /// <summary>
    /// Cesta - zbyltok tackov, ktore tvoria urcitu uzavrenu ci otvorenu pasaz.
    /// </summary>
    public class Path {
        /// <summary>
        /// Points are stored boxed, so a point read back is a copy; changing its X or Y leaves the
        /// stored point unchanged until it is written back through the indexer.
        /// </summary>
        private ArrayList list;
        private PathType type;
        /// <summary>
        /// New paths start black until setColor is called.
        /// </summary>
        private Color color = Color.Black;

        public Path(PathType type) {
            this.list = new ArrayList();
            this.type = type;
        }
        public void clear() {
            list.Clear();
        }
        public void addPoint(PathPoint p) {
            this.list.Add(p);
        }
        public void setColor(Color color) {
            this.color = color;
        }
        public Color getColor() {
            return color;
        }
        public void setType(PathType type) {
            this.type = type;
        }
        public PathType getType() {
            return type;
        }
        public int getPointsCount() {
            return list.Count;
        }
        /// <summary>
        /// Throws ArgumentOutOfRangeException for an index outside 0..count-1, unlike the indexer.
        /// </summary>
        public PathPoint getPoint(int ndx) {
            return (PathPoint)list[ndx];
        }
        public PathPoint this[int ndx] {
            get {
                // Out-of-range reads return (0,0) instead of throwing.
                if (ndx >= 0 && ndx <= list.Count - 1)
                    return (PathPoint)list[ndx];
                else
                    return new PathPoint();
            }
            // A write inside the list replaces the point; a write at index count appends, and any
            // other index, negative or past count, makes ArrayList.Insert throw.
            set {
                if (ndx >= 0 && ndx < list.Count)
                    list[ndx] = value;
                else
                    list.Insert(ndx, value);
            }
        }
        /// <summary>
        /// Both end accessors throw on an empty path rather than returning (0,0).
        /// </summary>
        public PathPoint getFirstPoint() {
            return (PathPoint)list[0];
        }
        public PathPoint getLastPoint() {
            return (PathPoint)list[list.Count - 1];
        }
    }
    
    /// <summary>
    /// Trieda, v ktorej je skupina ciest...
    /// </summary>
    public class PathGroup {
        private ArrayList list;
        /// <summary>
        /// The group colour is stored apart from its paths' colours and is not copied to paths
        /// added later.
        /// </summary>
        private Color color = Color.Black;
        public PathGroup() {
            list = new ArrayList();
        }
        public void clear() {
            // Empties each path object before dropping it, so a path also referenced elsewhere
            // loses its points there too.
            for (int i = 0; i < list.Count; i++)
                ((Path)list[i]).clear();
            list.Clear();
        }
        public void addPath(Path p) {
            list.Add(p);
        }
        public Path getPath(int ndx) {
            return (Path)list[ndx];
        }
        public int getPathsCount() {
            return list.Count;
        }
        public Path this[int ndx] {
            get {
                // Out-of-range reads return a new empty path that is not stored.
                if (ndx >= 0 && ndx <= list.Count - 1)
                    return (Path)list[ndx];
                else
                    return new Path(PathType.Line);
            }
            set {
                if (ndx >= 0 && ndx < list.Count)
                    list[ndx] = value;
                else
                    list.Insert(ndx, value);
            }
        }
        public void setColor(Color color) {
            this.color = color;
        }
        public Color getColor() {
            return color;
        }
    }

    /// <summary>
    /// Trieda, ktora zahrna vsetko pohromade...
    /// </summary>
    public class PathGroups {
        private ArrayList list;

        public PathGroups() {
            list = new ArrayList();
        }
        public void clear() {
            // Clears each group, and through it each path, before emptying this list.
            for (int i = 0; i < list.Count; i++)
                ((PathGroup)list[i]).clear();
            list.Clear();
        }
        public void addPathGroup(PathGroup p) {
            list.Add(p);
        }
        public PathGroup getPathGroup(int ndx) {
            return (PathGroup)list[ndx];
        }
        public int getPathGroupsCount() {
            return list.Count;
        }
        public PathGroup this[int ndx] {
            get {
                // An out-of-range read returns a new empty group that is not stored, so paths
                // added to it are lost.
                if (ndx >= 0 && ndx <= list.Count - 1)
                    return (PathGroup)list[ndx];
                else
                    return new PathGroup();
            }
            set {
                if (ndx >= 0 && ndx < list.Count)
                    list[ndx] = value;
                else
                    list.Insert(ndx, value);
            }
        }
    }
}
