/*
 * Samples straight lines, quadratic and cubic Bézier curves and SVG elliptical arcs into points.
 * The points are appended to a Path the caller passes by ref, so several pieces can share one
 * Path. countResolution sets the step count for each piece. An arc is first converted from its end
 * points to a centre and an angle range, then split into pieces of at most about a quarter turn.
 * Each piece becomes a cubic Bézier that aproximizeCurve samples, with the arc's deltaFi passed on
 * as that curve's length limit.
 */
using System;

namespace SvgForCncLib
{
    class AproximizeHelpers
    {
      /// <summary>
      /// 辅助计算 固定分辨率
      /// </summary>  
      public static int countResolution(double length,int resolution,double deltaL)
        {
      
                // The count starts at resolution and is lowered while a step (length / res) would
                // be shorter than deltaL. With length 10, resolution 8 and deltaL 2, steps of
                // 1.25, 1.43 and 1.67 are too short but 10/5 = 2 is not, so 5 is returned.
                // Lowering stops at 1, and a deltaL of 0 or less returns resolution unchanged.
                int res = resolution;
                while (length / res < deltaL)
                {
                    res = (res - 1);
                    if (res < 2)
                    {
                        res = 1;
                        break;

                    }

                }
                return res;
        }

        /// <summary>
        /// 辅助近似直线方法
        /// </summary>
        public static void aproximizeLine(PathPoint a, PathPoint b, int resolution, double deltaL, ref Path path)
        {
            // Equal X means a vertical or zero-length segment, and the X-constant helper handles
            // both.
            if (a.X == b.X)
            { aproximizeXFunction(a, b, resolution, deltaL, ref path); }
            else
            { aproximizeLineFunction(a, b, resolution,deltaL, ref path); }

        }


        /// <summary>
        /// 辅助近似直线方法 直线为 Y=aX+b
        /// </summary>
        public static void aproximizeLineFunction(PathPoint a, PathPoint b, int resolution,double deltaL, ref Path path)
        {
            // Points are placed on y = A·x + B, so a.X must differ from b.X. Only identical points
            // are skipped here, and a vertical pair has to go through aproximizeXFunction.
            if (a.X != b.X || a.Y!=b.Y)
            {
                double angle = MathHelper.getLineAngle(a, b);
                double length = MathHelper.getLineLength(a, b);
                int res = countResolution(length, resolution, deltaL);
                double dS = length / res;
                double lineFuncA = MathHelper.getCoefficientA(a, b);
                double lineFuncB = MathHelper.getCoefficientB(a, b);
                // Atan gives an angle within ±90°, so its cosine is not negative, and the sign of
                // the X step is set below from the order of a and b. From (0, 0) to (3, 4) in 5
                // steps: length 5, dS 1 and deltaX 0.6, giving x = 0, 0.6, … 3.0 with y = 4/3·x.
                double deltaX = Math.Cos(angle) * dS;
                double xold = a.X;
                if (a.X > b.X)
                { deltaX *= -1; }
                // This adds res+1 points from a to about b. X accumulates, so the last point can
                // miss b.X by rounding.
                for (int i = 0; i <= res; i++)
                {
                    path.addPoint(new PathPoint(xold, lineFuncA * xold + lineFuncB));
                    xold += deltaX;

                }
            }
        }

        /// <summary>
        /// 辅助近似三次贝塞尔曲线方法
        /// </summary>
        public static void aproximizeCurve(PathPoint a, PathPoint b, PathPoint c, PathPoint d, int resolution, double deltaL, ref Path path)
        {
         // The steps are counted from the curve's size, the length of its control polygon, which
         // deltaL is compared against as for a line.
         double dt = 1.0/countResolution(MathHelper.getLineLength(a,b)+MathHelper.getLineLength(b,c)+MathHelper.getLineLength(c,d),resolution,deltaL);
            double t=0;
            //1 Q0 - P0 Q1 - P1 Q2 - P2 Q3 - P3  
            double x=0; 
            double y=0;
            // The steps stop short of t=1, or just on it when they accumulate rounding; the end
            // point is added after them, so a path that ends with the curve reaches its end.
            while(t<1)
            {
            // This is the cubic Bernstein form of the four points, and at t = 0 it gives a
            // exactly. With 4 steps, t takes 0, 0.25, 0.5 and 0.75.
            x=(1-t)*(1-t)*(1-t)*a.X+3*(1-t)*(1-t)*t*b.X+3*(1-t)*t*t*c.X+t*t*t*d.X;
            y=(1-t)*(1-t)*(1-t)*a.Y+3*(1-t)*(1-t)*t*b.Y+3*(1-t)*t*t*c.Y+t*t*t*d.Y;
            path.addPoint(new PathPoint(x,y));
            t+=dt;
            }
            path.addPoint(d);
        }
        /// <summary>
        /// 辅助近似二次贝塞尔曲线方法
        /// </summary>
        public static void aproximizeQuadraticCurve(PathPoint a, PathPoint b, PathPoint c, int resolution, double deltaL, ref Path path)
        {
            // In the quadratic case the step count comes from the two sides of the control
            // polygon, and c is added after the loop, as in the cubic.
            double dt = 1.0/countResolution(MathHelper.getLineLength(a,b)+MathHelper.getLineLength(b,c),resolution,deltaL);
            double t = 0;
            double x = 0;
            double y = 0;

            while (t < 1)
            {
                x = (1 - t) * (1 - t) * a.X + 2 * (1 - t) * t * b.X + t * t * c.X;
                y = (1 - t) * (1 - t) * a.Y + 2 * (1 - t) * t * b.Y + t * t * c.Y;
                path.addPoint(new PathPoint(x, y));
                t += dt;
            }
            path.addPoint(c);
        }

        /// <summary>
        /// 辅助近似直线方法 直线为 X=a
        /// </summary>
        public static void aproximizeXFunction(PathPoint a, PathPoint b, int resolution, double deltaL, ref Path path)
        {
            
                // Y is walked from a.Y toward b.Y at a.X, and dS is negated when b lies below a.
                // Identical points give length 0 and still add points, all at a.
                double length = MathHelper.getLineLength(a, b);
                int y = countResolution(length, resolution,deltaL);
                double dS = length / y;
                double yold = a.Y;
                
                if (a.Y > b.Y)
                { dS *= -1; }
                for (int i = 0; i <= y; i++)
                {
                    path.addPoint(new PathPoint(a.X, yold));
                    yold += dS;

                }
        
        }

        // 近似用的核心方法
        private static PathPoint arc_segment(PathPoint start,double xc, double yc, double th0, double th1, 
                                 double rx, double ry, double x_axis_rotation,
                                            int resolution, double deltaFi, ref Path path)
        {
            // One piece of the ellipse, from th0 to th1 in radians about the unrotated centre, is
            // drawn as a cubic Bézier whose ends lie on the ellipse and whose controls lie t along
            // the tangent at each end. The result is rotated by x_axis_rotation degrees and moved
            // to (xc, yc), and the end point is returned so the next piece can start there.
            double sinTh, cosTh;
            double x0, y0, x1, y1, xc_, yc_;
            double t;
            double th_half;

            double sth, cth;
            double PI=Math.PI;
         
            sinTh = Math.Sin(x_axis_rotation * (PI / 180.0));
            cosTh = Math.Cos(x_axis_rotation * (PI / 180.0));
 
            th_half = 0.5 * (th1 - th0);

            // t equals 4/3·tan(Δ/4) for the sweep Δ = th1 − th0; a quarter turn gives about
            // 0.5523.
            t = (8.0 / 3.0) * Math.Sin(th_half * 0.5) * Math.Sin(th_half * 0.5) / Math.Sin(th_half);

            x1 = rx*(Math.Cos(th0) - t * Math.Sin(th0));
            y1 = ry*(Math.Sin(th0) + t * Math.Cos(th0));
            sth = Math.Sin(th1);
            cth = Math.Cos(th1);
            xc_ =  rx*cth;
            yc_ =  ry*sth;
            // The second control sits back from the end point along the tangent, and the first
            // sits ahead of the start point.
            x0 = xc_+ rx * (t * Math.Sin(th1));
            y0 = yc_ + ry * (-t * Math.Cos(th1));
          
        // start is used as given instead of the computed point at th0, so each piece joins exactly
        // where the previous one ended.
        aproximizeCurve(start, new PathPoint(xc + cosTh * x1 - sinTh * y1, yc + sinTh * x1 + cosTh * y1),
                                                  new PathPoint(xc + cosTh * x0 - sinTh * y0, yc + sinTh * x0 + cosTh * y0),
                                                   new PathPoint(xc + cosTh * xc_ - sinTh * yc_, yc + sinTh * xc_ + cosTh * yc_), resolution, deltaFi, ref path);
            return new PathPoint(xc + cosTh * xc_ - sinTh * yc_, yc + sinTh * xc_ + cosTh * yc_);
        }

        /**
         * Use Cubic Bezier approximation.
         * phi is angle to x-axis in degrees
         */
        public static void aproximizeEllipticalArch(PathPoint start,PathPoint end, PathPoint radian,double phi ,bool bigarchFlag, bool direction,
                                         int resolution, double deltaFi, ref Path path)
        {

          
            double  a, b;  /* triangle */
            double  x1, y1, x4, y4, px, py, qx, qy, rx, ry;
            double  cpx, cpy, cqx, cqy;
            double  fsp, fcp;
            double  theta1, theta2;
            double  square;
            double PI=Math.PI;

            double rx_ = radian.X;
            double ry_ = radian.Y;



            x1=start.X;
            y1=start.Y;

            x4=end.X;
            y4=end.Y;

            // Coincident end points draw nothing, and the arc adds no points.
            if (x1==x4 && y1==y4)
            {
                return;
            }


            double phiRad = phi * (PI / 180.0);

            fsp = Math.Sin(phiRad);
            fcp = Math.Cos(phiRad);

            // A negative radius is used by its size.
            if (rx_ < 0)
            {
                rx_ = -rx_;
            }
            if (ry_ < 0)
            {
                ry_ = -ry_;
            }

            // Half the chord, rotated by −phi into the ellipse's own axes, gives (qx, qy).
            px = (x1-x4) * 0.5;
            py = (y1-y4) * 0.5;
            qx = fcp * px + fsp * py;
            qy = (-fsp) * px + fcp * py;

            a = (qx * qx) / (rx_*rx_);
            b = (qy * qy) / (ry_*ry_);

            // When a + b > 1 the radii are too small to reach both ends, so both are scaled by √(a
            // + b). With unit radii from (0, 0) to (4, 0), qx = −2 and a = 4, so the radii become
            // 2 and the centre falls on the chord midpoint (2, 0).
            if ((a+b) > 1.0)
            {
                rx_*=Math.Sqrt(a+b);
                ry_*=Math.Sqrt(a+b);
            }

            square = rx_*rx_*qy*qy + ry_*ry_*qx*qx;
            if (square == 0.0) 
            {
                return;
            }
            // square scales the shift of the centre off the chord midpoint along the
            // perpendicular. Abs keeps rounding near zero from producing NaN.
            square = Math.Sqrt(Math.Abs(rx_*rx_*ry_*ry_/square - 1.0));

            // Two centres fit the radii, and equal flags flip the sign of the shift to pick the
            // other one.
            if (direction == bigarchFlag) 
            {
                square = -square;
            }

            cpx = square * rx_ * qy / ry_;
            cpy = - square * ry_ * qx / rx_;
            cqx = fcp * cpx - fsp * cpy + (x1+x4)*0.5;
            cqy = fsp * cpx + fcp * cpy + (y1+y4)*0.5;

            // Initial angle
            px = (qx - cpx) / rx_;
            // (px, py) and (qx, qy) now point from the centre to the start and to the end, scaled
            // so the ellipse becomes a unit circle. From here rx and ry hold magnitudes and
            // cosines, not radii, which stay in rx_ and ry_.
            py = (qy - cpy) / ry_;
            qx = (-qx - cpx) / rx_;
            qy = (-qy - cpy) / ry_;

            // Initial magnitude
            rx = Math.Sqrt(Math.Abs(px*px + py*py));
            if (rx == 0.0) return; /* point */

            // Ratio between two vectors
            rx = px / rx;
            // Rounding can push the cosine just past ±1, where Acos returns NaN, so it is clamped.
            if (rx < -1.0) {
                rx = -1.0;
            } else if (rx > 1.0) {
                rx = 1.0;
            }

            // Initial angle
            theta1 = Math.Acos(rx);
            // Acos gives 0 to π, and a negative py moves the start angle below the X axis.
            if (py < 0.0) theta1 = -theta1;

            // Magnitudes product 
            ry = Math.Sqrt(Math.Abs((px*px + py*py) * (qx*qx + qy*qy)));
            if (ry == 0.0) return; /* point */

            // Ratio between two vectors
            ry = (px*qx + py*qy) / ry;
            if (ry < -1.0) {
                ry = -1.0;
            } else if (ry > 1.0) {
                ry = 1.0;
            }

            theta2 = Math.Acos(ry);

            // The sign of the cross product gives the turn direction from the start vector to the
            // end vector.
            if (px*qy - qx*py < 0.0) theta2 = -theta2;

            // The sweep flag fixes the direction: when set the sweep is positive, when clear it is
            // negative, with a full turn added or taken off as needed. In the example, theta1 = π
            // and theta2 = π, and a clear flag turns theta2 into −π.
            if (direction && theta2 < 0.0) 
            {
                theta2 += 2.0 * PI;
            } 
            else if (!direction && theta2 > 0.0) 
            {
                theta2 -= 2.0 * PI;
            }

            int i;
            // The 0.001 keeps an exact quarter turn in one piece. A sweep of π gives ⌈π / 1.5718⌉
            // = 2 pieces.
            int nseg = (int)Math.Ceiling (Math.Abs (theta2 / (PI / 2.0 + 0.001)));
            PathPoint cur = start;
            // Each piece starts where the previous one returned, beginning at start.
            for (i = 0; i < nseg; i++)
                cur=arc_segment (cur, cqx, cqy, theta1 + i * theta2 / nseg,
                             theta1 + (i + 1) * theta2 / nseg, rx_, ry_, phi,
                             resolution,
                             deltaFi, ref path);

            return;
        }
    }
}
