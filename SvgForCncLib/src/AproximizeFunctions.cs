/*
 * Turns SVG shapes into point lists: lines, polygons and polylines, circles, ellipses and whole
 * path command lists are sampled into Path objects, and their points are then mapped through an
 * optional matrix. AproximizeHelpers does the sampling and appends points to a Path passed by ref.
 * This class picks the helper for each piece, tracks path state such as the current point, and
 * calls applyTransform last. The resolution argument caps the steps per piece, and deltaL, or
 * deltaFi for round shapes, can lower that count so steps do not get shorter than that value.
 */
using System;

namespace SvgForCncLib
{
    /// <summary>
    /// All members are static and keep no state between calls.
    /// </summary>
    class AproximizeFunctions
    {
        /// <summary>
        /// Each point becomes the row vector (x, y, 1), which is multiplied on the left of mat, and
        /// the first two entries of the product are the new point, so mat needs three rows and at
        /// least two columns. With getTranslationMatrix(5, -2), the point (1, 2) gives (1·1 + 2·0 +
        /// 5, 1·0 + 2·1 − 2) = (6, 0). The result keeps the PathType of the source.
        /// </summary>
        private static Path applyTransform(Path path, Matrix mat)
        {
            Path retPath = new Path(path.getType());
            if (mat != null)
            {
                Matrix pointMatrix = new Matrix(1, 3);         
                Matrix res = new Matrix(1, 3);                 
                pointMatrix[0, 0] = 0;
                pointMatrix[0, 1] = 0;
                pointMatrix[0, 2] = 0;
                for (int i = 0; i < path.getPointsCount(); i++)
                {
                    pointMatrix[0, 0] = path[i].X;
                    pointMatrix[0, 1] = path[i].Y;
                    // The third entry of 1 is what lets the bottom row of a 3x3 matrix add an
                    // offset.
                    pointMatrix[0, 2] = 1.0f;
                    res = pointMatrix * mat;
                    retPath.addPoint(new PathPoint(res[0, 0], res[0, 1]));
                }
                return retPath;
            }
            else
            {
                // With no matrix, the same Path object comes back, not a copy.
                return path;
            }
        }

      
        /// <summary>
        /// 辅助近似直线方法
        /// </summary>
        public static Path aproximizeLine(PathPoint a,PathPoint b,Matrix mat,int resolution,double deltaL)
        {
            // Equal X goes to aproximizeXFunction because the slope-based helper divides by the X
            // difference. Both ends are included, so n steps give n+1 points.
            Path line = new Path(PathType.Line);
            if (a.X==b.X)
            { AproximizeHelpers.aproximizeXFunction(a, b, resolution, deltaL,ref line); }
            else
            { AproximizeHelpers.aproximizeLineFunction(a, b, resolution,deltaL, ref line); }
            // Points are made in untransformed coordinates and mapped only at the end, so deltaL
            // is measured before mat scales anything.
            return applyTransform(line,mat);
        }

    
      

        /// <summary>
        /// 辅助近似多边形方法
        /// </summary>
        public static Path aproximizePolygon(Path _poly, Matrix mat, int resolution,double deltaL)
        {
           // Every consecutive pair is sampled, then, unless _poly is a polyline, the last vertex
           // is joined back to the first. With zero points, quater is -1 and the closing index
           // fails; one point yields a zero-length edge.
           Path polygon=new Path(PathType.Polygon);
           int quater = _poly.getPointsCount()-1;
            // Each edge is appended to the same polygon, so the point where two edges meet is
            // added twice: once as the end of one edge and once as the start of the next.
            for(int i=0;i<_poly.getPointsCount()-1;i++)
            {
                  if (_poly[i].X == _poly[i+1].X)
                    {AproximizeHelpers.aproximizeXFunction(_poly[i], _poly[i + 1], resolution, deltaL, ref polygon);}
                   else
                   {AproximizeHelpers.aproximizeLineFunction(_poly[i], _poly[i + 1], resolution,deltaL, ref polygon);}
            }
            
            // This is the closing edge, from the last vertex back to vertex 0, which a polyline
            // has not. The first point is not repeated before this edge, so its end lands on the
            // start.
            if (_poly.getType() != PathType.PolyLine)
                if (_poly[quater].X == _poly[0].X)
                    { AproximizeHelpers.aproximizeXFunction(_poly[quater], _poly[0], resolution,deltaL, ref polygon); }
                else
                    { AproximizeHelpers.aproximizeLineFunction(_poly[quater], _poly[0], resolution, deltaL, ref polygon); }
           
            // The result is typed Polygon even for a polyline input, since applyTransform copies
            // the type of the path it receives.
            return applyTransform(polygon,mat);
        }

        
     /// <summary>
     /// 辅助近似圆的方法
     /// </summary>
     public static Path aproximizeCircle(PathPoint _c,Matrix mat,double radian, int resolution, double deltaFi)
     {
         // With resolution 36 and deltaFi 15, 360/36 = 10° is below 15, so the count drops until
         // 360/24 = 15° and the circle gets 24 steps of 15°. With deltaFi 0 the count stays at
         // resolution.
         int res = AproximizeHelpers.countResolution(360, resolution, deltaFi);
         double step = MathHelper.degreeToRadian(360.0 / res);
         Path circle=new Path(PathType.Circle);
         double current=0;
            // i runs to res inclusive, so res+1 points are added, and the last, at 360°, lands on
            // the first up to rounding in current, which closes the outline.
            for(int i=0;i<=res;i++)
            {
                // radian is the radius. The angle starts on the positive X axis and grows toward
                // positive Y.
                circle.addPoint(new PathPoint(_c.X + Math.Cos(current) * radian, _c.Y + Math.Sin(current) * radian));
                current += step;
            }
            return applyTransform(circle,mat);
     }

     /// <summary>
     /// 辅助近似椭圆的方法
     /// </summary>
     public static Path aproximizeEllipse(PathPoint _c,Matrix mat, double rx, double ry, int resolution, double deltaFi)
     {
         // Steps are equal angles of the parameter, not equal arc lengths, so on a flat ellipse
         // the points crowd toward the ends of the long axis.
         int res = AproximizeHelpers.countResolution(360, resolution, deltaFi);
         double step = MathHelper.degreeToRadian(360.0 / res);
         Path ellipse=new Path(PathType.Ellipse);
         double current = 0.0d;
         for (int i = 0; i <= res; i++)
         {
             // rx and ry lie along the X and Y axes, so any rotation has to come from mat.
             ellipse.addPoint(new PathPoint(_c.X + Math.Cos(current) * rx, _c.Y + Math.Sin(current) * ry));
             current += step;
         }
         return applyTransform(ellipse,mat);
     }

        /// <summary>
        /// 辅助近似路径的方法
        /// </summary>
        public static PathGroup aproximizePath(PathCommands commands,Matrix mat,int resolution,double deltaL,double deltaFi)
        {
            // The commands are walked once, with the current point (curX, curY), the subpath start
            // (moveX, moveY), the previous command and the last control point carried along.
            // Drawing commands append to cmdPath, and each finished subpath is transformed and
            // added to pg.
            PathGroup pg=new PathGroup();
            // This starts as type Number, which matches none of the curve checks, and it is
            // overwritten after every command.
            PathCommand lastAprCommand = new PathCommand(PathCommandType.Number, new PathCommandParameters());
            Path cmdPath = null;
            // Holds the last control point, which the smooth curves reflect. A smooth curve with
            // no curve of its kind before it takes the current point instead.
            PathPoint lastAprPoint = new PathPoint(0, 0);
            // The current point starts at the origin, so a relative command before any move counts
            // from (0, 0).
            double curX = 0;
            double curY = 0;
            double moveX = 0;
            double moveY = 0;
            // Set by a close and cleared by a move. It is checked after the loop together with
            // cmdPath.
            bool closeFlag = false;
            for (int i = 0; i < commands.getCommandsCount(); i++)
            {
                if (commands[i].getType() == PathCommandType.MoveTo)
                {
                    // Parameters hold x then y. An absolute move replaces the current point, which
                    // becomes the point a later close returns to.
                    curX = commands[i].getParameters()[0].Value;
                    curY = commands[i].getParameters()[1].Value;
                    moveX = curX;
                    moveY = curY;
                    closeFlag = false;
                    // When no path is open, a move creates an empty one. Otherwise it adds the
                    // open path to pg, even if nothing was drawn into it, and sets cmdPath to
                    // null, so the next drawing command starts a new path.
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }
                    else
                    {
                        pg.addPath(applyTransform(cmdPath,mat));
                        cmdPath = null;                     
                    }

                }
                else if (commands[i].getType() == PathCommandType.RelativeMoveTo)
                {
                    // Offsets are added to the current point, not to the last move point.
                    curX = curX+commands[i].getParameters()[0].Value;
                    curY = curY+commands[i].getParameters()[1].Value;
                    moveX = curX;
                    moveY = curY;
                    closeFlag = false;
                     if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }
                    else
                    {
                        pg.addPath(applyTransform(cmdPath, mat));
                        cmdPath = null;
                    }
                }
                else if (commands[i].getType() == PathCommandType.RelativeLineTo)
                {
                    // Every drawing branch starts with this check, since a move or a close may
                    // have left cmdPath null.
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }
                    // Relative lines pass 0 for deltaL, so countResolution keeps resolution and
                    // the segment gets that many steps whatever its length. Absolute lines below
                    // pass deltaL instead.
                    AproximizeHelpers.aproximizeLine(new PathPoint(curX, curY), new PathPoint(curX + commands[i].getParameters()[0].Value, curY + commands[i].getParameters()[1].Value), resolution, 0, ref cmdPath);
                    // The current point moves only after sampling, because the call above needs
                    // the old point as its start.
                    curX += commands[i].getParameters()[0].Value;
                    curY += commands[i].getParameters()[1].Value;
                }
                else if (commands[i].getType() == PathCommandType.LineTo)
                {
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }
                    AproximizeHelpers.aproximizeLine(new PathPoint(curX, curY), new PathPoint(commands[i].getParameters()[0].Value, commands[i].getParameters()[1].Value), resolution, deltaL, ref cmdPath);
                    curX = commands[i].getParameters()[0].Value;
                    curY = commands[i].getParameters()[1].Value;
                }
                else if (commands[i].getType() == PathCommandType.HorizontalLineTo)
                {
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }
                    // Horizontal segments go straight to the slope helper, with slope 0 and
                    // intercept curY. When the target X equals curX the two points are the same,
                    // and that helper adds nothing.
                    AproximizeHelpers.aproximizeLineFunction(new PathPoint(curX, curY), new PathPoint(commands[i].getParameters()[0].Value, curY), resolution, 0, ref cmdPath);
                    curX = commands[i].getParameters()[0].Value;

                }
                else if (commands[i].getType() == PathCommandType.RelativeHorizontalTo)
                {
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }
                    AproximizeHelpers.aproximizeLineFunction(new PathPoint(curX, curY), new PathPoint(curX + commands[i].getParameters()[0].Value, curY), resolution, 0, ref cmdPath);
                    curX += commands[i].getParameters()[0].Value;

                }
                else if (commands[i].getType() == PathCommandType.VerticalLineTo)
                {
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }
                    // Vertical segments keep X at curX, so they use the X-constant helper
                    // directly. A zero-length vertical segment still adds points, all of them at
                    // the current point.
                    AproximizeHelpers.aproximizeXFunction(new PathPoint(curX, curY), new PathPoint(curX, commands[i].getParameters()[0].Value), resolution, 0, ref cmdPath);
                    curY = commands[i].getParameters()[0].Value;

                }
                else if (commands[i].getType() == PathCommandType.RelativeVerticalLineTo)
                {
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }
                    AproximizeHelpers.aproximizeXFunction(new PathPoint(curX, curY), new PathPoint(curX, curY + commands[i].getParameters()[0].Value), resolution, 0, ref cmdPath);
                    curY += commands[i].getParameters()[0].Value;

                }
                else if (commands[i].getType() == PathCommandType.QuadraticCurveTo)
                {
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }
                    // Quadratic parameters are the control point, then the end point. The control
                    // is stored so that a following smooth quadratic can reflect it.
                    AproximizeHelpers.aproximizeQuadraticCurve(new PathPoint(curX, curY),
                                                               new PathPoint(commands[i].getParameters()[0].Value, commands[i].getParameters()[1].Value),
                                                               new PathPoint(commands[i].getParameters()[2].Value, commands[i].getParameters()[3].Value), resolution, deltaL,ref cmdPath);
             
                     lastAprPoint = new PathPoint(commands[i].getParameters()[0].Value, commands[i].getParameters()[1].Value);
                     curX = commands[i].getParameters()[2].Value;
                     curY = commands[i].getParameters()[3].Value;

                }
                else if (commands[i].getType() == PathCommandType.RelativeQuadraticCurveTo)
                {
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }
                    AproximizeHelpers.aproximizeQuadraticCurve(new PathPoint(curX, curY),
                                                               new PathPoint(curX + commands[i].getParameters()[0].Value, curY + commands[i].getParameters()[1].Value),
                                                               new PathPoint(curX+ commands[i].getParameters()[2].Value, curY+commands[i].getParameters()[3].Value), resolution,deltaL, ref cmdPath);

                    // In the relative form both control and end are offsets from the current point
                    // before it moves, so they are computed before curX and curY change.
                    lastAprPoint = new PathPoint(curX+ commands[i].getParameters()[0].Value, curY+commands[i].getParameters()[1].Value);
                   curX += commands[i].getParameters()[2].Value;
                   curY += commands[i].getParameters()[3].Value;

                }
                else if (commands[i].getType() == PathCommandType.SmoothQuadraticCurveTo)
                {
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }

                    double tx = 0;
                    double ty = 0;
                    // The mirror centre is the current point, which after a smooth quadratic is
                    // also its stored first pair.
                    PathPoint temp = (lastAprCommand.getType() == PathCommandType.SmoothQuadraticCurveTo) ? new PathPoint(lastAprCommand.getParameters()[0].Value, lastAprCommand.getParameters()[1].Value) :
                                                                                         new PathPoint(curX, curY);
                    // After any non-quadratic command lastAprPoint is set to temp, and the
                    // vertical branch below then returns temp itself as the control.
                    if (lastAprCommand.getType() != PathCommandType.QuadraticCurveTo && lastAprCommand.getType() != PathCommandType.RelativeQuadraticCurveTo &&
                        lastAprCommand.getType() != PathCommandType.SmoothQuadraticCurveTo && lastAprCommand.getType() != PathCommandType.RelativeSmoothQuadraticCurveTo)
                    {
                        lastAprPoint = temp;
                    }
                    // This reflects lastAprPoint through temp: X is 2·temp.X − last.X, and Y is
                    // read off the line through both points. With last (1, 1) and temp (2, 3), the
                    // slope is 2 and the intercept −1, so tx = 3 and ty = 5, which is 2·(2, 3) −
                    // (1, 1).
                    if (lastAprPoint.X != temp.X)
                    {
                        double lineA = MathHelper.getCoefficientA(lastAprPoint, temp);
                        double lineB = MathHelper.getCoefficientB(lastAprPoint, temp);
                        tx = temp.X - lastAprPoint.X + temp.X;
                        ty = lineA * tx + lineB;
                        // The reflected point is kept, so the next smooth quadratic reflects the
                        // control that was actually used here.
                        lastAprPoint = new PathPoint(tx, ty);
                    }
                    else
                    {
                        // On a vertical line the slope form fails, so Y is mirrored directly, to
                        // 2*temp.Y - last.Y.
                        tx = lastAprPoint.X;
                        ty = temp.Y + (temp.Y - lastAprPoint.Y);
                   
                        lastAprPoint = new PathPoint(tx, ty);
                    }
                    // The control is (tx, ty), and only the end point comes from the command,
                    // which has just two parameters.
                    AproximizeHelpers.aproximizeQuadraticCurve(new PathPoint(curX, curY), new PathPoint(tx,ty),
                                                               new PathPoint(commands[i].getParameters()[0].Value, commands[i].getParameters()[1].Value), resolution, deltaL, ref cmdPath);

                   curX = commands[i].getParameters()[0].Value;
                   curY = commands[i].getParameters()[1].Value;

                }
                else if (commands[i].getType() == PathCommandType.RelativeSmoothQuadraticCurveTo)
                {
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }

                    double tx = 0;
                    double ty = 0;
                    // For the relative form, the mirror centre is the current point.
                    PathPoint temp = new PathPoint(curX, curY);
                    if (lastAprCommand.getType() != PathCommandType.QuadraticCurveTo && lastAprCommand.getType() != PathCommandType.RelativeQuadraticCurveTo &&
                        lastAprCommand.getType() != PathCommandType.SmoothQuadraticCurveTo && lastAprCommand.getType() != PathCommandType.RelativeSmoothQuadraticCurveTo)
                    {
                        lastAprPoint = temp;
                    }
                    // The reset and reflection are the same as in the absolute form; only the end
                    // point below is offset from the current point.
                    if (lastAprPoint.X != temp.X)
                    {
                        double lineA = MathHelper.getCoefficientA(lastAprPoint, temp);
                        double lineB = MathHelper.getCoefficientB(lastAprPoint, temp);
                        tx = temp.X - lastAprPoint.X + temp.X;
                        ty = lineA * tx + lineB;
                        lastAprPoint = new PathPoint(tx, ty);
                    }
                    else
                    {
                        tx = lastAprPoint.X;
                        ty = temp.Y + (temp.Y - lastAprPoint.Y);
                   
                        lastAprPoint = new PathPoint(tx, ty);
                    }

                   AproximizeHelpers.aproximizeQuadraticCurve(new PathPoint(curX, curY), new PathPoint(tx, ty),
                                                              new PathPoint(curX+commands[i].getParameters()[0].Value, curY+commands[i].getParameters()[1].Value), resolution, deltaL, ref cmdPath);

                   curX += commands[i].getParameters()[0].Value;
                   curY += commands[i].getParameters()[1].Value;


                }
                else if (commands[i].getType() == PathCommandType.CurveTo)
                {
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }
                    // Cubic parameters are two controls, then the end. The second control
                    // (parameters 2 and 3) is kept for a following smooth cubic.
                    AproximizeHelpers.aproximizeCurve(new PathPoint(curX, curY), new PathPoint(commands[i].getParameters()[0].Value, commands[i].getParameters()[1].Value),
                                                               new PathPoint(commands[i].getParameters()[2].Value, commands[i].getParameters()[3].Value),
                                                               new PathPoint(commands[i].getParameters()[4].Value, commands[i].getParameters()[5].Value), resolution, deltaL, ref cmdPath);
    
                    lastAprPoint = new PathPoint(commands[i].getParameters()[2].Value, commands[i].getParameters()[3].Value);
                    curX = commands[i].getParameters()[4].Value;
                    curY = commands[i].getParameters()[5].Value;

                }
                else if (commands[i].getType() == PathCommandType.SmoothCurveTo)
                {
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }

                    double tx = 0;
                    double ty = 0;
                    // The reflection is the same as for the quadratic case, and its centre is the
                    // current point.
                    PathPoint temp = new PathPoint(curX, curY);
                    // Only a cubic command just before gives a control to reflect. After anything
                    // else, the vertical branch yields the current point.
                    if (lastAprCommand.getType() != PathCommandType.CurveTo && lastAprCommand.getType() != PathCommandType.RelativeCurveTo &&
                        lastAprCommand.getType() != PathCommandType.SmoothCurveTo && lastAprCommand.getType() != PathCommandType.RelativeSmoothCurveTo)
                    {
                        lastAprPoint = temp;
                    }
                    if (lastAprPoint.X != temp.X)
                    {
                        double lineA = MathHelper.getCoefficientA(lastAprPoint, temp);
                        double lineB = MathHelper.getCoefficientB(lastAprPoint, temp);
                        tx = temp.X - lastAprPoint.X + temp.X;
                        ty = lineA * tx + lineB;
                        lastAprPoint = new PathPoint(tx, ty);
                    }
                    else
                    {
                        tx = lastAprPoint.X;
                        ty = temp.Y + (temp.Y - lastAprPoint.Y);
                   
                        lastAprPoint = new PathPoint(tx, ty);
                    }



                    // The reflected point is the first control, the command's first pair is the
                    // second control, and its second pair is the end.
                    AproximizeHelpers.aproximizeCurve(new PathPoint(curX, curY), new PathPoint(tx, ty),
                                                              new PathPoint(commands[i].getParameters()[0].Value, commands[i].getParameters()[1].Value),
                                                               new PathPoint(commands[i].getParameters()[2].Value, commands[i].getParameters()[3].Value), resolution, deltaL, ref cmdPath);

                      // The endpoint advances here, and lastAprPoint becomes the second control
                      // point of this curve.
                      lastAprPoint = new PathPoint(commands[i].getParameters()[0].Value, commands[i].getParameters()[1].Value);
                      curX = commands[i].getParameters()[2].Value;
                      curY = commands[i].getParameters()[3].Value;

                }
                else if (commands[i].getType() == PathCommandType.RelativeSmoothCurveTo)
                {
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }

                    double tx = 0;
                    double ty = 0;
                    PathPoint temp = new PathPoint(curX, curY);
                    if (lastAprCommand.getType() != PathCommandType.CurveTo && lastAprCommand.getType() != PathCommandType.RelativeCurveTo &&
                        lastAprCommand.getType() != PathCommandType.SmoothCurveTo && lastAprCommand.getType() != PathCommandType.RelativeSmoothCurveTo)
                    {
                        lastAprPoint = temp;
                    }
                    if (lastAprPoint.X != temp.X)
                    {
                        double lineA = MathHelper.getCoefficientA(lastAprPoint, temp);
                        double lineB = MathHelper.getCoefficientB(lastAprPoint, temp);
                        tx = temp.X - lastAprPoint.X + temp.X;
                        ty = lineA * tx + lineB;
                        lastAprPoint = new PathPoint(tx, ty);
                    }
                    else
                    {
                        tx = lastAprPoint.X;
                        ty = temp.Y + (temp.Y - lastAprPoint.Y);
                   
                        lastAprPoint = new PathPoint(tx, ty);
                    }

                    // Only the command's pairs are offset by the current point; the reflected
                    // first control is already absolute.
                    AproximizeHelpers.aproximizeCurve(new PathPoint(curX, curY), new PathPoint(tx, ty),
                                                               new PathPoint(curX + commands[i].getParameters()[0].Value, curY + commands[i].getParameters()[1].Value),
                                                                new PathPoint(curX + commands[i].getParameters()[2].Value, curY + commands[i].getParameters()[3].Value), resolution, deltaL, ref cmdPath);

                    // This is stored before curX and curY move, since the second control is
                    // relative to the old current point.
                    lastAprPoint = new PathPoint(curX + commands[i].getParameters()[0].Value, curY + commands[i].getParameters()[1].Value);
                    curX += commands[i].getParameters()[2].Value;
                    curY += commands[i].getParameters()[3].Value;
                }
                else if (commands[i].getType() == PathCommandType.RelativeCurveTo)
                {
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }
                    AproximizeHelpers.aproximizeCurve(new PathPoint(curX, curY), new PathPoint(curX+commands[i].getParameters()[0].Value, curY+commands[i].getParameters()[1].Value),
                                                               new PathPoint(curX+commands[i].getParameters()[2].Value, curY+commands[i].getParameters()[3].Value),
                                                               new PathPoint(curX+commands[i].getParameters()[4].Value, curY+commands[i].getParameters()[5].Value), resolution, deltaL, ref cmdPath);
    
                     lastAprPoint = new PathPoint(curX + commands[i].getParameters()[2].Value, curY + commands[i].getParameters()[3].Value);
                     curX += commands[i].getParameters()[4].Value;
                     curY += commands[i].getParameters()[5].Value;

                }
                else if (commands[i].getType() == PathCommandType.EllipticalArch)
                {
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }
                    bool largeArcFlag=false;
                    bool sweepFlag=false;

                    // Arc parameters are rx, ry, the x-axis rotation in degrees, the large-arc
                    // flag, the sweep flag, and then the end point. A flag counts as set only when
                    // it equals 1 exactly.
                    if (commands[i].getParameters()[3].Value == 1)
                    { largeArcFlag = true; }
                    if (commands[i].getParameters()[4].Value == 1)
                    { sweepFlag = true; }
                    // The radii go in as a PathPoint and the rotation as a plain number. Arcs use
                    // deltaFi where the other curves use deltaL.
                    AproximizeHelpers.aproximizeEllipticalArch(new PathPoint(curX, curY), new PathPoint(commands[i].getParameters()[5].Value, commands[i].getParameters()[6].Value),
                                                               new PathPoint(commands[i].getParameters()[0].Value, commands[i].getParameters()[1].Value), commands[i].getParameters()[2].Value,
                                                               largeArcFlag, sweepFlag,
                                                               resolution, deltaFi,
                                                               ref cmdPath);
                    curX = commands[i].getParameters()[5].Value;
                    curY = commands[i].getParameters()[6].Value;

                }
                else if (commands[i].getType() == PathCommandType.RelativeEllipticalArch)
                {
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }
                    bool largeArcFlag = false;
                    bool sweepFlag = false;

                    if (commands[i].getParameters()[3].Value == 1)
                    { largeArcFlag = true; }
                    if (commands[i].getParameters()[4].Value == 1)
                    { sweepFlag = true; }
                    // Only the end point is relative; the radii, rotation and flags are used as
                    // given.
                    AproximizeHelpers.aproximizeEllipticalArch(new PathPoint(curX, curY), new PathPoint(curX + commands[i].getParameters()[5].Value, curY + commands[i].getParameters()[6].Value),
                                                               new PathPoint(commands[i].getParameters()[0].Value, commands[i].getParameters()[1].Value), commands[i].getParameters()[2].Value,
                                                               largeArcFlag, sweepFlag,
                                                               resolution, deltaFi,
                                                               ref cmdPath);
                    curX += commands[i].getParameters()[5].Value;
                    curY += commands[i].getParameters()[6].Value;

                }
                else if (commands[i].getType() == PathCommandType.ClosePath || commands[i].getType()==PathCommandType.RelativeClosePath)
                {
                    // If no command follows the close, cmdPath is null at the end and the check
                    // after the loop adds nothing more.
                    closeFlag = true;
                    if (cmdPath == null)
                    {
                        cmdPath = new Path(PathType.Path);
                    }
                    // The closing line runs from the current point back to the subpath start with
                    // deltaL 0, so it always gets resolution steps. If the two points coincide it
                    // still adds points, all at that spot.
                    AproximizeHelpers.aproximizeLine(new PathPoint(curX, curY), new PathPoint(moveX, moveY), resolution,0, ref cmdPath);
                    // cmdPath[0] is the first point added to this subpath, and it becomes the
                    // current point for any command after the close.
                    curX = cmdPath[0].X;
                    curY = cmdPath[0].Y;
                    pg.addPath(applyTransform(cmdPath,mat));
                    cmdPath=null;
             
                }
            
                // Type and parameters are recorded after every command, moves included, so a
                // smooth curve always compares against the command right before it.
                lastAprCommand.setType(commands[i].getType());

                lastAprCommand.setParameters(commands[i].getParameters());
 
            }
            // A path still open at the end is added only if it has points, so an empty path left
            // by a lone move is dropped.
            if (!closeFlag || cmdPath != null)
            {
                if (cmdPath != null && cmdPath.getPointsCount() > 0)
                {
                    pg.addPath(applyTransform(cmdPath,mat));
                }
            }
            
            // pg holds the transformed subpaths in the order they ended.
            return pg;
        }
    }
}
