namespace SvgForCncLib
{
    /// <summary>
    /// A rows x columns matrix of doubles; points are row vectors multiplied from the left.
    /// </summary>
    public class Matrix
    {
        private double[,] myValues;

        public Matrix(int rows, int columns)
        {
            myValues = new double[rows, columns];
        }

        public double this[int row, int column]
        {
            get { return myValues[row, column]; }
            set { myValues[row, column] = value; }
        }

        public int getRows()
        {
            return myValues.GetLength(0);
        }

        public int getColumns()
        {
            return myValues.GetLength(1);
        }

        /// <summary>
        /// The matrix product a b (a's columns must equal b's rows).
        /// </summary>
        public static Matrix operator *(Matrix a, Matrix b)
        {
            Matrix r = new Matrix(a.getRows(), b.getColumns());
            for (int i = 0; i < a.getRows(); i++)
                for (int j = 0; j < b.getColumns(); j++)
                    for (int k = 0; k < a.getColumns(); k++)
                        r[i, j] += a[i, k] * b[k, j];
            return r;
        }
    }
}
