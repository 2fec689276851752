/*
 * Numeric helpers for the rest of the library: a tolerance comparison, text-to-number parsing that
 * accepts a comma or a dot as decimal separator, angle conversion, and the slope, intercept, angle
 * and length of the line through two points. It also builds 2x2 and 3x3 matrices.
 * getTranslationMatrix puts its offsets in the bottom row, which suits the row vector (x, y, 1)
 * that applyTransform multiplies, while get3x3Matrix puts e and f in the last column.
 */
using System;

namespace SvgForCncLib
{
   class  MathHelper
    {
        public static bool AreClose(double value1, double value2)     
        {
            if (value1 == value2) return true;
            // The tolerance grows with the size of the values: for two values near 1, eps is about
            // 12 × 2.2e-16 ≈ 2.7e-15. The equality test first lets equal infinities count as
            // close.
            double eps = (Math.Abs(value1) + Math.Abs(value2) + 10.0) * DBL_EPSILON;
            double delta = value1 - value2;
            return (-eps < delta) && (eps > delta);
        }
        static System.Globalization.NumberFormatInfo _nfi;
        public static bool IsDecimal(string theValue, out double res)
        {
            // The format is built once and shared by all calls, and only its decimal separator is
            // set.
            if (_nfi == null)
            {
                _nfi = new System.Globalization.NumberFormatInfo();
                _nfi.NumberDecimalSeparator = ".";
            }
            // Commas become dots first, so "1,5" reads as 1.5 and "1,000" as 1. Float style allows
            // a sign, an exponent and surrounding spaces, but no group separators. A null string
            // throws at Replace.
            return double.TryParse(theValue.Replace(',', '.'), System.Globalization.NumberStyles.Float, _nfi, out res);
        }

        public static double ParseDecimal(string theValue)
        {
            double res;
            if (IsDecimal(theValue, out res))
            {
                return res;
            }
            // Text that does not parse gives 0, the same result as "0".
            return 0;
        }

        private const double DBL_EPSILON = 2.220446049250313E-16;
        private const float FLT_MIN = 1.1754944E-38F;

        public static double radianToDegree(double radian)
        {
            return radian * 180.0 / Math.PI;
        }
        public static double degreeToRadian(double degree)
        {
            return degree * Math.PI / 180.0;
        }
        public static double getCoefficientA(PathPoint a, PathPoint b)
        {
            // This is the slope of the line through a and b. Equal X divides by zero and gives
            // infinity or NaN, so callers send vertical pairs elsewhere.
            return (a.Y - b.Y) / (a.X - b.X);

        }

        public static double getCoefficientB(PathPoint a, PathPoint b)
        {
            double A = (a.Y - b.Y) / (a.X - b.X);
            return a.Y - A * a.X;
        }


        /// <summary>
        /// 求直线角度通过两点
        /// </summary>
        public static double getLineAngle(PathPoint a, PathPoint b)
        {
            // Atan of the slope gives an angle within ±90°, so the direction of travel is lost;
            // aproximizeLineFunction recovers it from the order of the X values.
            return Math.Atan((b.Y - a.Y) / (b.X - a.X));
        }

        /// <summary>
        /// 求直线距离 根据两点
        /// </summary>
        public static double getLineLength(PathPoint a, PathPoint b)
        {
            return Math.Sqrt(Math.Pow(b.X - a.X, 2) + Math.Pow(b.Y - a.Y, 2));
        }
        /// <summary>
        /// 求x轴旋转矩阵
        /// </summary>
        public static Matrix getXRotationMatrix(double angle)
        {
            Matrix matrix = new Matrix(2, 2);
            // The angle is in radians. As the right-hand factor of a row vector, this matrix turns
            // points counterclockwise when Y points up, since (1, 0) maps to (cos, sin).
            matrix[0, 0] = Math.Cos(angle);
            matrix[0, 1] = Math.Sin(angle);
            matrix[1, 0] = -Math.Sin(angle);
            matrix[1, 1] = Math.Cos(angle);
            return matrix;
        }
        /// <summary>
        /// 求缩放矩阵
        /// </summary>
        public static Matrix getScaleMatrix(double scaleX, double scaleY)
        {
            Matrix matr = new Matrix(2, 2);
            matr[0, 0] = scaleX;
            matr[0, 1] = 0;
            matr[1, 0] = 0;
            matr[1, 1] = scaleY;
            return matr;

        }
        /// <summary>
        /// 求矩阵的转置矩阵
        /// </summary>
            public static Matrix transposeMatrix(Matrix a)
        {
            // A rows × columns matrix gives columns × rows, so a 2x3 becomes a 3x2.
            Matrix b = new Matrix(a.getColumns(), a.getRows());
            for (int i = 0; i < a.getRows(); i++)
            {
                for (int j = 0; j < a.getColumns(); j++)
                {
                    b[j,i] = a[i,j];
                }
            }
            return b;
        }
        /// <summary>
        /// 求平移变换矩阵
        /// </summary>
        public static Matrix getTranslationMatrix(double tx, double ty)
        {
            Matrix m=new Matrix(3,3);
            m[0, 0] = 1;
            m[0, 1] = 0.0;
            m[0, 2] = 0.0;
            m[1, 0] = 0.0;
            m[1, 1] = 1;
            m[1, 2] = 0.0;
            // The offsets sit in the bottom row: (x, y, 1) times this matrix gives (x + tx, y +
            // ty, 1).
            m[2, 0] = tx;
            m[2, 1] = ty;
            m[2, 2] = 1;
            return m;
        }
        /// <summary>
        /// 求缩放变换矩阵
        /// </summary>
        public static Matrix getScalingMatrix(double sx, double sy)
        {
           Matrix m=new Matrix(3,3);
            m[0, 0] = sx;
            m[0, 1] = 0.0;
            m[0, 2] = 0.0;
            m[1, 0] = 0.0;
            m[1, 1] = sy;
            m[1, 2] = 0.0;
            m[2, 0] = 0.0;
            m[2, 1] = 0.0;
            m[2, 2] = 1.0;

            return m;
        }

        /// <summary>
        /// 求旋转变换矩阵
        /// </summary>
        public static Matrix getRotationMatrix(double angle)
        {
            Matrix m=new Matrix(3,3);
            m[0, 0] = Math.Cos(angle);
            m[0, 1] = Math.Sin(angle);
            m[0, 2] = 0.0;
            m[1, 0] =-Math.Sin(angle);
            m[1, 1] = Math.Cos(angle);
            m[1, 2] = 0.0;
            m[2, 0] = 0.0;
            m[2, 1] = 0.0;
            m[2, 2] = 1.0;
            return m;
        }

        public static Matrix getSkewXMatrix(double a)
        {
            Matrix m=new Matrix(3,3);
            m[0, 0] = 1.0;
            m[0, 1] = 0.0;
            m[0, 2] = 0.0;
            // In row-vector form x' = x + y·tan(a) and y is unchanged; a is in radians.
            m[1, 0] = Math.Tan(a);
            m[1, 1] = 1.0;
            m[1, 2] = 0.0;
            m[2, 0] = 0.0;
            m[2, 1] = 0.0;
            m[2, 2] = 1.0;

            return m;
        }
        public static Matrix getSkewYMatrix(double a)
        {
            Matrix m=new Matrix(3,3);
            m[0, 0] = 1.0;  
            // Here y' = x·tan(a) + y and x is unchanged.
            m[0, 1] = Math.Tan(a);
            m[0, 2] = 0.0;
            m[1, 0] = 0.0;    
            m[1, 1] = 1.0;
            m[1, 2] = 0.0;
            m[2, 0] = 0.0;
            m[2, 1] = 0.0;
            m[2, 2] = 1.0;
            return m;
        }

        public static Matrix get3x3Matrix(double a, double b, double c, double d, double e, double f)
        {
            Matrix m=new Matrix(3,3);
            m[0, 0] = a;
            // The six values are placed as [a c e; b d f; 0 0 1], with e and f in the last column;
            // transposeMatrix turns this into the bottom-row layout.
            m[0, 1] = c;
            m[0, 2] = e;
            m[1, 0] = b;
            m[1, 1] = d;
            m[1, 2] = f;
            m[2, 0] = 0.0;
            m[2, 1] = 0.0;
            m[2, 2] = 1.0;
            return m;
        }

    }
}
