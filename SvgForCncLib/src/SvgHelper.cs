/*
 * Converts an SVG element tree into groups of approximated paths, one group per stroke colour.
 * convertSVGDocument starts readDocumentRecursive at the given element with an empty transform
 * string. That walk visits children through getChild and getNext and reads each supported shape's
 * attributes. It builds a matrix from the transform attributes of enclosing g elements with
 * getTransformMatrix, then hands the geometry to AproximizeFunctions together with resolution,
 * deltaL and deltaFi. Every resulting path is appended to one shared flat PathGroup, which
 * convertSVGDocument then splits by colour. For a path element, the d text is tokenized, expanded
 * so that each coordinate group carries its own command letter, and turned into PathCommands
 * before approximation.
 */
using System;
using System.Linq;
using SVGLib;
using System.Collections;
using System.Drawing;

namespace SvgForCncLib
{
    /// <summary>
    /// Holds no state of its own. The walk shares only the PathGroup passed down the recursion, and
    /// each call builds its own attribute lists and matrices.
    /// </summary>
    public static class SvgHelper {
        
        /// <summary>
        /// Accepts the seven shape names plus svg and g. The walk uses it twice: to decide whether
        /// an element's children are visited at all, and whether a child is read as geometry. Names
        /// are compared case-sensitively, so any other spelling of a tag is skipped.
        /// </summary>
        private static bool isValidElement(string tag) {
            if (tag == "rect" || tag == "path" || tag == "ellipse" || tag == "circle" || tag == "line" || tag == "polygon" || tag == "polyline" || tag=="svg" || tag=="g")
                return true;
            else
                return false;
        }
        /// <summary>
        /// Searches two parallel lists in order and returns the values entry at the first index
        /// whose names entry, as a string, equals attribute. It returns null when nothing matches,
        /// and a duplicated name resolves to its first occurrence. The walk passes the second and
        /// third lists filled by FillAttributeList in the names and values positions.
        /// </summary>
        private static object getElementAttribute(string attribute, ArrayList names, ArrayList values) {
            object value = null;
            for (int i = 0; i < names.Count; i++) {
                if (names[i].ToString() == attribute) {
                    value = values[i];
                    break;
                }
            }
            return value;
        }
        /// <summary>
        /// Turns a transform list into one Matrix. Parsing splits the text into one token per
        /// function, collects the functions in the order written, and then composes them. An empty
        /// string yields null rather than an identity, so callers pass null on to the approximation
        /// functions whenever no enclosing g has a transform.
        /// </summary>
        private static Matrix getTransformMatrix(string transform) {
            if (transform != "") {
                // Declared outside the loop and kept across tokens, so a token that holds none of
                // the keywords is read with the function found in the token before it.
                string function = "";
                // Puts a space before each function keyword so Split(' ') yields one token per
                // function, e.g. "translate(10,20)scale(2)" becomes "translate(10,20)" and
                // "scale(2)". Arguments parted by white space, with or without a comma, are first
                // parted by a comma alone, so that each function stays one token.
                string[] parts = System.Text.RegularExpressions.Regex.Replace(transform, @"(?<=[\d.])[\s,]+(?=[-+\d.])", ",").Replace("scale", " scale").Replace("scale ", "scale").
                    Replace("rotate", " rotate").Replace("translate", " translate").
                    Replace("translate ", " translate").Replace("matrix", " matrix").
                    Replace("skewX", " skewX").Replace("skewY", " skewY").
                    Replace("matrix", " matrix").Trim().Split(' ');

                TransformFunctions functions = new TransformFunctions();
                for (int i = 0; i < parts.Length; i++) {
                    // Empty tokens come from the doubled spaces the replacements leave around
                    // translate and matrix, and they are skipped.
                    if (parts[i] != "" ) {
                        // The keywords are tried with Contains in this order, so a token is
                        // classed by the first keyword of the list that it holds.
                        if (parts[i].Contains("scale"))
                            function = "scale";
                        else
                            if (parts[i].Contains("rotate"))
                                function = "rotate";
                            else
                                if (parts[i].Contains("translate"))
                                    function = "translate";
                                else
                                    if (parts[i].Contains("skewX"))
                                        function = "skewX";
                                    else
                                        if (parts[i].Contains("skewY"))
                                            function = "skewY";
                                        else
                                            if (parts[i].Contains("matrix"))
                                                function = "matrix";

                        // Strips the keyword, brackets and spaces, then splits on the commas the
                        // regex left. For example, "rotate(45,5,5)" gives "45", "5" and "5".
                        string[] values = parts[i].Replace(function, "").Replace("(", "").Replace(")", "").Replace(" ", "").Split(',');

                        if (function == "scale") {
                            TransformFunction f = new TransformFunction(TransformType.Scale);
                            // String.Split returns at least one element, so this test holds for
                            // every token; "scale()" passes one empty string to ParseDecimal.
                            if (values.Length >= 1)
                                f.addParameter(MathHelper.ParseDecimal(values[0]));
                            if (values.Length > 1)
                                f.addParameter(MathHelper.ParseDecimal(values[1]));

                            functions.addFunction(f);
                        }
                        else {
                            // The angle is read from values[0] without a length check, which works
                            // because Split returns at least one element.
                            if (function == "rotate") {
                                TransformFunction f = new TransformFunction(TransformType.Rotation);
                                // The angle, and the centre point where one is given.
                                f.addParameter(MathHelper.ParseDecimal(values[0]));
                                // Any count other than three keeps only the angle, so
                                // "rotate(30,5)" turns about the origin.
                                if (values.Length == 3) {
                                    f.addParameter(MathHelper.ParseDecimal(values[1]));
                                    f.addParameter(MathHelper.ParseDecimal(values[2]));
                                }
                                functions.addFunction(f);
                            }
                            else {
                                if (function == "translate") {
                                    TransformFunction f = new TransformFunction(TransformType.Translation);
                                    // "translate(5)" keeps one parameter, and the composition
                                    // below reads that as a y offset of 0.
                                    if (values.Length >= 1)
                                        f.addParameter(MathHelper.ParseDecimal(values[0]));
                                    if (values.Length > 1)
                                        f.addParameter(MathHelper.ParseDecimal(values[1]));
                                    functions.addFunction(f);
                                }
                                else
                                    if (function == "skewX") {
                                        TransformFunction f = new TransformFunction(TransformType.SkewX);
                                        // Only the first value is kept for either skew; further
                                        // values are ignored.
                                        f.addParameter(MathHelper.ParseDecimal(values[0]));
                                        functions.addFunction(f);
                                    }
                                    else
                                        if (function == "skewY") {
                                            TransformFunction f = new TransformFunction(TransformType.SkewY);
                                            f.addParameter(MathHelper.ParseDecimal(values[0]));
                                            functions.addFunction(f);
                                        }
                                        else
                                            if (function == "matrix") {
                                                TransformFunction f = new TransformFunction(TransformType.Matrix);
                                                // A matrix with any count other than six values adds
                                                // no function at all, so it drops out of the
                                                // composition without an error.
                                                if (values.Length == 6) {
                                                    f.addParameter(MathHelper.ParseDecimal(values[0]));
                                                    f.addParameter(MathHelper.ParseDecimal(values[1]));
                                                    f.addParameter(MathHelper.ParseDecimal(values[2]));
                                                    f.addParameter(MathHelper.ParseDecimal(values[3]));
                                                    f.addParameter(MathHelper.ParseDecimal(values[4]));
                                                    f.addParameter(MathHelper.ParseDecimal(values[5]));
                                                    functions.addFunction(f);
                                                }
                                            }
                            }
                        }
                    }
                }
                // Starts from the identity and multiplies each function on the right, from the last
                // written to the first, as the point, a row vector on the left, takes the rightmost
                // function first.
                Matrix m = MathHelper.getScalingMatrix(1, 1);
                // For example, "translate(10,20) scale(2)" gives the functions translate and
                // scale, in that order. The loop forms identity * scale(2) * translate(10,20), so
                // a point is first scaled by 2 and then moved by (10,20).
                for (int i = functions.getFunctionsCount() - 1; i >= 0; i--) {
                    // The six type tests are separate ifs, but each function has exactly one type,
                    // so one branch runs per function.
                    if (functions[i].getType() == TransformType.Scale) {
                        // A single value, as in scale(2), is used for both the x and y factors.
                        if (functions[i].getParametersCount() == 2)
                            m *= MathHelper.getScalingMatrix(functions[i].getParameter(0), functions[i].getParameter(1));
                        else
                            m *= MathHelper.getScalingMatrix(functions[i].getParameter(0), functions[i].getParameter(0));
                    }
                    // A rotation about a centre moves the centre to the origin, turns and moves it back.
                    if (functions[i].getType() == TransformType.Rotation) {
                        // Angles are given in degrees and converted to radians before the matrix
                        // is built; the same holds for both skews.
                        if (functions[i].getParametersCount() == 3)
                            m *= MathHelper.getTranslationMatrix(-functions[i].getParameter(1), -functions[i].getParameter(2)) * MathHelper.getRotationMatrix(MathHelper.degreeToRadian(functions[i].getParameter(0))) * MathHelper.getTranslationMatrix(functions[i].getParameter(1), functions[i].getParameter(2));
                        else
                            m *= MathHelper.getRotationMatrix(MathHelper.degreeToRadian(functions[i].getParameter(0)));
                    }
                    if (functions[i].getType() == TransformType.Translation) {
                        // With one parameter the y offset is 0, matching the parse above.
                        if (functions[i].getParametersCount() == 2)
                            m *= MathHelper.getTranslationMatrix(functions[i].getParameter(0), functions[i].getParameter(1));
                        else
                            m *= MathHelper.getTranslationMatrix(functions[i].getParameter(0), 0);
                    }
                    if (functions[i].getType() == TransformType.SkewX)
                        m *= MathHelper.getSkewXMatrix(MathHelper.degreeToRadian(functions[i].getParameter(0)));
                    if (functions[i].getType() == TransformType.SkewY)
                        m *= MathHelper.getSkewYMatrix(MathHelper.degreeToRadian(functions[i].getParameter(0)));
                    // get3x3Matrix lays the values out for column vectors; transposed, they suit
                    // the row vectors the points are.
                    if (functions[i].getType() == TransformType.Matrix)
                        m *= MathHelper.transposeMatrix(MathHelper.get3x3Matrix(functions[i].getParameter(0), functions[i].getParameter(1), functions[i].getParameter(2), functions[i].getParameter(3), functions[i].getParameter(4), functions[i].getParameter(5)));
                }
                // When nothing was parsed, for example a text with only a matrix of the wrong
                // length, the result is the identity the loop started from.
                return m;
            }
            // Only the empty string reaches here, because the walk builds transforms by string
            // concatenation starting from "".
            return null;
        }
        /// <summary>
        /// resolution, deltaL and deltaFi are passed unchanged to every approximation call. deltaL
        /// goes to rects, lines, polygons and paths, and deltaFi goes to circles, ellipses and
        /// paths.
        /// </summary>
        public static PathGroups convertSVGDocument(SvgElement e, int resolution, double deltaL, double deltaFi) {
            PathGroup g = new PathGroup();
            string transform = "";
            // The whole tree is flattened into g first, with an empty transform at the root, so
            // the root element's own transform attribute is never read.
            readDocumentRecursive(e, g, resolution, deltaL, deltaFi, transform);
            PathGroups groups = new PathGroups();
            // Buckets the paths by colour in order of first appearance. For example, colours red,
            // black, red give a red group holding paths 1 and 3, followed by a black group holding
            // path 2. Within a group, paths keep their document order.
            for (int i = 0; i < g.getPathsCount(); i++) {
                // With no groups yet, the search below would find nothing, so this branch does the
                // same work as the not-found case.
                if (groups.getPathGroupsCount() == 0) {
                    PathGroup grp = new PathGroup();
                    grp.setColor(g[i].getColor());
                    grp.addPath(g[i]);
                    groups.addPathGroup(grp);
                }
                else {
                    bool foundEq = false;
                    for (int j = 0; j < groups.getPathGroupsCount(); j++) {
                        // Compares with the colour's == operator, and the first group whose colour
                        // is equal takes the path.
                        if (groups[j].getColor() == g[i].getColor()) {
                            groups[j].addPath(g[i]);
                            foundEq = true;
                            break;
                        }
                    }
                    if (!foundEq) {
                        PathGroup grp = new PathGroup();
                        grp.setColor(g[i].getColor());
                        grp.addPath(g[i]);
                        groups.addPathGroup(grp);
                    }
                }
            }
            // An empty tree, or one without supported shapes, gives an empty PathGroups.
            return groups;
        }
        /// <summary>
        /// transform holds the transforms of enclosing elements; _transform is the transform of
        /// the g child itself, empty for any other child.
        /// </summary>
        private static void readDocumentRecursive(SvgElement e, PathGroup g, int resolution, double deltaL, double deltaFi, string transform) {
            
            // Does nothing for null or for an element whose name is not supported. This is also
            // what ends the recursion below unsupported children.
            if (e != null && isValidElement(e.getElementName())) {
                // Children are visited in sibling order, so paths land in g in document order.
                // Each shape's own paths come before those of anything nested under it.
                for (SvgElement child = e.getChild(); child != null; child = child.getNext()) {
                    // Reset for each child, so only a g child contributes its own transform. A
                    // transform attribute on a shape, an svg or an unsupported element is never
                    // read.
                    string _transform = "";
                    string tag = child.getElementName();
                    // Unsupported children skip attribute reading but still reach the recursive
                    // call at the end, which returns at once for them.
                    if (isValidElement(tag)) {
                        ArrayList names = new ArrayList();
                        ArrayList values = new ArrayList();
                        ArrayList types = new ArrayList();
                        // Fresh lists are filled for each child and then searched by name with
                        // getElementAttribute.
                        child.FillAttributeList(names, values, types);
                        if (tag == "g") {
                            // The cast needs the stored value to be a string.
                            object prov = getElementAttribute("transform", values, types);
                            if (prov != null) {
                                _transform = (string)prov;
                            }
                        }
                        Color color;
                        // A missing stroke becomes black. So does a white stroke, judged by R, G
                        // and B only, so alpha does not matter. The cast needs the stored value to
                        // be a boxed Color. Fill is not read, so a shape that has only a fill is
                        // also drawn in black.
                        if (getElementAttribute("stroke", values, types) != null) {
                            color = (Color)getElementAttribute("stroke", values, types);
                            if (color.R == 255 && color.G == 255 && color.B == 255)
                                color = Color.Black;
                        }
                        else
                            color = Color.Black;
                        // Each shape test is a separate if. A tag matches at most one of them, and
                        // g and svg match none, so they only pass their transform down.
                        if (tag == "rect") {
                            double x, y, w, h;
                            // x and y default to 0 when absent, as Convert.ToString gives "" for
                            // null; width and height must be present, or ToString throws on null.
                            x = MathHelper.ParseDecimal(Convert.ToString(getElementAttribute("x", values, types)));
                            y = MathHelper.ParseDecimal(Convert.ToString(getElementAttribute("y", values, types)));
                            w = MathHelper.ParseDecimal(getElementAttribute("width", values, types).ToString());
                            h = MathHelper.ParseDecimal(getElementAttribute("height", values, types).ToString());

                            Path path = new Path(PathType.Rect);
                            path.setColor(color);
                            // For example, x=1, y=2, width=3 and height=4 give the corners (1,2),
                            // (4,2), (4,6) and (1,6), in that order. rx and ry are not read, so
                            // rounded corners come out square.
                            path.addPoint(new PathPoint(x, y));
                            path.addPoint(new PathPoint(x + w, y));
                            path.addPoint(new PathPoint(x + w, y + h));
                            path.addPoint(new PathPoint(x, y + h));
                            // The string concatenation is parsed as one list, outermost group first,
                            // so the innermost group's transform is applied first.
                            Matrix m = getTransformMatrix(_transform + transform);
                            // The approximated copy is a new path, so it takes the colour here.
                            path = AproximizeFunctions.aproximizePolygon(path, m, resolution, deltaL);
                            path.setColor(color);
                            g.addPath(path);

                        }
                        // All four coordinates use the Convert.ToString form, so a missing
                        // endpoint coordinate falls back the same way as rect's x and y.
                        if (tag == "line") {
                            double x1, y1, x2, y2;
                            x1 = MathHelper.ParseDecimal(Convert.ToString(getElementAttribute("x1", values, types)));
                            y1 = MathHelper.ParseDecimal(Convert.ToString(getElementAttribute("y1", values, types)));
                            x2 = MathHelper.ParseDecimal(Convert.ToString(getElementAttribute("x2", values, types)));
                            y2 = MathHelper.ParseDecimal(Convert.ToString(getElementAttribute("y2", values, types)));
                            // For every shape _transform is empty, so only the transforms of
                            // enclosing g elements apply here.
                            Matrix m = getTransformMatrix(_transform + transform);
                            Path pr = AproximizeFunctions.aproximizeLine(new PathPoint(x1, y1), new PathPoint(x2, y2), m, resolution, deltaL);
                            pr.setColor(color);
                            g.addPath(pr);
                        }
                        if (tag == "circle") {
                            double cx = 0, cy = 0, r;
                            // The string cast needs cx to be stored as a string. A missing or
                            // empty cx or cy leaves 0, while r must be present, because ToString
                            // throws on null.
                            if (getElementAttribute("cx", values, types) != null && (string)getElementAttribute("cx", values, types) != "")
                                cx = MathHelper.ParseDecimal(getElementAttribute("cx", values, types).ToString());
                            if (getElementAttribute("cy", values, types) != null && (string)getElementAttribute("cy", values, types) != "")
                                cy = MathHelper.ParseDecimal(getElementAttribute("cy", values, types).ToString());
                            r = MathHelper.ParseDecimal(getElementAttribute("r", values, types).ToString());
                            Matrix m = getTransformMatrix(_transform + transform);
                            // Circles and ellipses are approximated with the angle step deltaFi
                            // rather than a length step.
                            Path pr = AproximizeFunctions.aproximizeCircle(new PathPoint(cx, cy), m, r, resolution, deltaFi);
                            pr.setColor(color);
                            g.addPath(pr);
                        }
                        if (tag == "ellipse") {
                            double cx, cy, rx, ry;
                            // cx and cy default to 0 when absent, as Convert.ToString gives "" for
                            // null.
                            cx = MathHelper.ParseDecimal(Convert.ToString(getElementAttribute("cx", values, types)));
                            cy = MathHelper.ParseDecimal(Convert.ToString(getElementAttribute("cy", values, types)));
                            // Both radii must be present; neither is filled in from the other.
                            rx = MathHelper.ParseDecimal(getElementAttribute("rx", values, types).ToString());
                            ry = MathHelper.ParseDecimal(getElementAttribute("ry", values, types).ToString());
                            Matrix m = getTransformMatrix(_transform + transform);
                            Path pr = AproximizeFunctions.aproximizeEllipse(new PathPoint(cx, cy), m, rx, ry, resolution, deltaFi);
                            pr.setColor(color);
                            g.addPath(pr);
                        }
                        if (tag == "polygon" || tag == "polyline") {
                            // Decimal points are swapped for commas before parsing; ParseDecimal
                            // is expected to read comma decimals. Commas and any run of white space
                            // separate the numbers. Coordinates are read in x,y pairs, so an odd
                            // count of numbers reads past the end.
                            string[] parts = getElementAttribute("points", values, types).ToString().Trim().Replace(',', ' ').Replace('.', ',').Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                            // Polygon and polyline differ only in PathType. Both go through
                            // aproximizePolygon with the same arguments.
                            Path path = new Path(tag == "polyline" ? PathType.PolyLine : PathType.Polygon);
                            for (int i = 0; i < parts.Length; i += 2) {
                                // For example, "10,20 30.5,40" becomes "10 20 30,5 40" and splits
                                // into four tokens, giving the pairs 10 and 20, and 30,5 and 40,
                                // as read by ParseDecimal.
                                path.addPoint(new PathPoint(MathHelper.ParseDecimal(parts[i]), MathHelper.ParseDecimal(parts[i + 1])));
                            }
                            // Uses transform alone. Since _transform is empty for these tags, the
                            // matrix equals the one the other shapes get.
                            Matrix m = getTransformMatrix(transform);
                            path = AproximizeFunctions.aproximizePolygon(path, m, resolution, deltaL);
                            path.setColor(color);
                            g.addPath(path);
                        }
                        if (tag == "path") {
                            // Pads every command letter and each sign with spaces and collapses
                            // whitespace, so "M10-5L3,4" becomes "M 10 -5 L 3 4". "e" is not
                            // padded, and the sign of an exponent stays with it, as in "1e-5".
                            string[] parts = System.Text.RegularExpressions.Regex.Replace(getElementAttribute("d", values, types).ToString().
                                Replace("e+", "e").Replace("E+", "E").Replace("\r\n", " ").Replace("\t", " ").Replace("\n", " ").
                                Replace("\r", " ").Replace("+", " ").Replace("M", " M ").
                                Replace("m", " m ").Replace("L", " L ").Replace("l", " l ").
                                Replace("H", " H ").Replace("h", " h ").Replace("V", " V ").
                                Replace("v", " v ").Replace("C", " C ").Replace("c", " c ").
                                Replace("S", " S ").Replace("s", " s ").Replace("Q", " Q ").
                                Replace("q", " q ").Replace("T", " T ").Replace("t", " t ").
                                Replace("A", " A ").Replace("a", " a ").Replace("-", " -").Replace("e -", "e-").Replace("E -", "E-").
                                Replace("+", " +").Replace("Z", " Z ").Replace("z", " z ").
                                Replace(',', ' ').Replace('.', ',').Trim(), @"\s+", " ").Split(' ');

                            // Second pass: copies tokens into list, writing the command letter
                            // before every coordinate group. An implicit repeat such as "L 1 2 3
                            // 4" therefore becomes "L 1 2 L 3 4". Tokens that are not drawing
                            // commands, such as Z, z and stray numbers, are copied as they are.
                            int index = 0;
                            int len = parts.Count();
                            ArrayList list = new ArrayList();
                            // command is the letter written for the current group. lastCommand is
                            // the letter written for the previous group and carries over from one
                            // command to the next.
                            string command = "";
                            string lastCommand = "";
                            while (index < len) {
                                if ( parts[index] == "L" || parts[index] == "l" || parts[index] == "h" || parts[index] == "H" || 
                                    parts[index] == "c" || parts[index] == "C" || parts[index] == "m" || parts[index] == "M" || 
                                    parts[index] == "v" || parts[index] == "V" || parts[index] == "s" || parts[index] == "S" ||
                                    parts[index] == "Q" || parts[index] == "q" || parts[index] == "T" || parts[index] == "t" ||
                                    parts[index] == "A" || parts[index] == "a"){
                                        // Sets how many numbers each group holds: 6 for C, 4 for S
                                        // and Q, 2 for L, M and T, 1 for H and V, and 7 for A.
                                        int linelength = 0;
                                        if (parts[index] == "c" || parts[index] == "C")
                                            linelength = 6;
                                        else
                                            if (parts[index] == "l" || parts[index] == "L" || parts[index] == "m" || parts[index] == "M")
                                                linelength = 2;
                                            else
                                                if (parts[index] == "h" || parts[index] == "H" || parts[index] == "v" || parts[index] == "V")
                                                    linelength = 1;
                                                else
                                                    if (parts[index] == "s" || parts[index] == "S" || parts[index] == "q" || parts[index] == "Q")
                                                        linelength = 4;
                                                    else
                                                        if (parts[index] == "t" || parts[index] == "T")
                                                            linelength = 2;
                                                        else
                                                            if (parts[index] == "a" || parts[index] == "A")
                                                                linelength = 7;
                                        
                                        command = parts[index];
                                        // Scans forward to the next command token, Z and z
                                        // included, or stops on the last token. pos bounds the
                                        // range of groups to copy.
                                        int pos =index + 1;
                                        
                                        bool modified = false;
                                        while (modified == false && pos != len-1) {
                                            if (parts[pos] == "L" || parts[pos] == "l" || parts[pos] == "h" || parts[pos] == "H" ||
                                                parts[pos] == "c" || parts[pos] == "C" || parts[pos] == "m" || parts[pos] == "M" ||
                                                parts[pos] == "v" || parts[pos] == "V" || parts[pos] == "s" || parts[pos] == "S" ||
                                                parts[pos] == "Q" || parts[pos] == "q" || parts[pos] == "T" || parts[pos] == "t" ||
                                                parts[pos] == "A" || parts[pos] == "a" || parts[pos] == "z" || parts[pos] == "Z") {
                                                modified = true;
                                            }
                                            else
                                                pos++;
                                        }

                                        // Each pass copies one group of linelength numbers
                                        // starting at lastPos. The last group may reach past pos,
                                        // so the final token of the string is still copied. For
                                        // example, with the tokens M 10 20 L 30 40, the scan for L
                                        // stops with pos at the last token, yet the group still
                                        // takes both 30 and 40.
                                        int lastPos = index + 1;

                                        while (lastPos < pos) {
                                            double a;
                                            // On the first group, parts[index] is the letter
                                            // itself, so this test fails and M or m is kept. On
                                            // later groups, index has moved onto the last number
                                            // of the previous group, so the pairs that follow a
                                            // moveto are written as lineto. For example, "M 1 2 3
                                            // 4" becomes "M 1 2 L 3 4".
                                            if ((lastCommand == "m") && MathHelper.IsDecimal(parts[index], out a) && MathHelper.IsDecimal(parts[index + 1], out a) && MathHelper.IsDecimal(parts[index + 2], out a)) {
                                                command = "l";
                                            }
                                            else
                                                if ((lastCommand == "M") && MathHelper.IsDecimal(parts[index], out a) && MathHelper.IsDecimal(parts[index + 1], out a) && MathHelper.IsDecimal(parts[index + 2], out a))
                                                    command = "L";
                                            list.Add(command);
                                            for (int j = lastPos; j < lastPos + linelength; j++)
                                                list.Add(parts[j]);
                                            // index moves together with lastPos so the check above
                                            // looks at the numbers just copied. After the loop,
                                            // index plus one equals lastPos, which is pos when the
                                            // numbers fill whole groups.
                                            index += linelength;
                                            lastCommand = command;
                                            lastPos += linelength;
                                        }
                                        index++;
                                }
                                else {
                                    // Z, z and any leftover token pass through unchanged. A stray
                                    // Number is later skipped by the default case of the command
                                    // stage.
                                    list.Add(parts[index]);
                                    index++;
                                }
                            }
                            // Third pass: every token that IsDecimal accepts becomes a Number
                            // parameter carrying its value, and every other token goes to the
                            // string constructor.
                            PathCommandParameters ps = new PathCommandParameters();
                            for (int i = 0; i < list.Count; i++) {
                                    double a;
                                if (MathHelper.IsDecimal((string)list[i], out a))
                                    ps.addParameter(new PathCommandParameter(PathCommandType.Number, a));
                                else
                                    ps.addParameter(new PathCommandParameter((string)list[i]));
                            }

                            // Fourth pass: for each command type, reads the fixed count of values
                            // that follow it, builds a PathCommand and jumps past them. Moves,
                            // lines and smooth quadratics take 2, H and V take 1, curves take 6,
                            // smooth curves and quadratics take 4, arcs take 7, and close path
                            // takes none.
                            int ii = 0;
                            PathCommands commands = new PathCommands();
                            while (ii < ps.getParametersCount()) {
                                switch (ps[ii].Type) {
                                    case PathCommandType.MoveTo:
                                    case PathCommandType.LineTo:
                                    case PathCommandType.RelativeLineTo:
                                    case PathCommandType.RelativeMoveTo:
                                    case PathCommandType.SmoothQuadraticCurveTo:
                                    case PathCommandType.RelativeSmoothQuadraticCurveTo:
                                        {
                                            PathCommandParameters prs = new PathCommandParameters();
                                            // The values are taken from the following parameters
                                            // without checking that they are Numbers, so this
                                            // relies on the second pass writing a full group after
                                            // each letter.
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 1].Value));
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 2].Value));
                                            commands.addCommand(new PathCommand(ps[ii].Type, prs));
                                            ii = ii + 3;
                                            continue;
                                        }
                                    case PathCommandType.HorizontalLineTo:
                                    case PathCommandType.RelativeHorizontalTo:
                                    case PathCommandType.VerticalLineTo:
                                    case PathCommandType.RelativeVerticalLineTo:
                                        {
                                            PathCommandParameters prs = new PathCommandParameters();
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 1].Value));
                                            commands.addCommand(new PathCommand(ps[ii].Type, prs));
                                            ii = ii + 2;
                                        }
                                        break;
                                    case PathCommandType.CurveTo:
                                    case PathCommandType.RelativeCurveTo:
                                        {
                                            PathCommandParameters prs = new PathCommandParameters();
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 1].Value));
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 2].Value));
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 3].Value));
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 4].Value));
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 5].Value));
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 6].Value));
                                            commands.addCommand(new PathCommand(ps[ii].Type, prs));
                                            ii = ii + 7;
                                        }
                                        break;
                                    case PathCommandType.SmoothCurveTo:
                                    case PathCommandType.RelativeSmoothCurveTo:
                                    case PathCommandType.QuadraticCurveTo:
                                    case PathCommandType.RelativeQuadraticCurveTo:
                                        {
                                            PathCommandParameters prs = new PathCommandParameters();
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 1].Value));
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 2].Value));
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 3].Value));
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 4].Value));
                                            commands.addCommand(new PathCommand(ps[ii].Type, prs));
                                            ii = ii + 5;
                                        }
                                        break;
                                    // Close path carries no numbers, so only its own parameter is
                                    // consumed.
                                    case PathCommandType.ClosePath:
                                    case PathCommandType.RelativeClosePath:
                                        {
                                            PathCommandParameters prs = new PathCommandParameters();
                                            commands.addCommand(new PathCommand(ps[ii].Type, prs));
                                            ii = ii + 1;
                                        }
                                        break;
                                    case PathCommandType.RelativeEllipticalArch:
                                    case PathCommandType.EllipticalArch:
                                        {
                                            PathCommandParameters prs = new PathCommandParameters();
                                            // The seven arc values, the two flags included, are
                                            // passed in the order written.
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 1].Value));
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 2].Value));
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 3].Value));
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 4].Value));
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 5].Value));
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 6].Value));
                                            prs.addParameter(new PathCommandParameter(PathCommandType.Number, ps[ii + 7].Value));
                                            commands.addCommand(new PathCommand(ps[ii].Type, prs));
                                            ii = ii + 8;
                                        }
                                        break;
                                    // Any other type, such as a stray Number, advances by one so
                                    // the loop cannot stall.
                                    default:
                                        ii++;
                                        break;
                                }
                            }
                            // Uses the same transform rule as the other shapes. aproximizePath may
                            // return several paths, and each one is given the element's stroke
                            // colour and appended in order.
                            Matrix m = getTransformMatrix(_transform + transform);
                            PathGroup png = AproximizeFunctions.aproximizePath(commands, m, resolution, deltaL, deltaFi);

                            for (int i = 0; i < png.getPathsCount(); i++) {
                                png[i].setColor(color);
                                g.addPath(png[i]);
                            }
                        }
                    }
                    // Recurses into every child, including shapes, passing the combined transform
                    // down, the child's own after the enclosing ones.
                    readDocumentRecursive(child, g, resolution, deltaL, deltaFi, transform + _transform);
                }
            }
        }
    }
}
