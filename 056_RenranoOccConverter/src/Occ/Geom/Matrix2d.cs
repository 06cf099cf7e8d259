/*
 * Represents a 2×2 matrix of doubles, stored row by row: xx and xy form the first row, and yx and
 * yy form the second. Rows and columns are exposed as Vector2d values, and the determinant,
 * transpose and inverse are built from them. The operators give sums, differences, matrix
 * products, matrix-vector products and scalar scaling, and each returns a new value.
 */
using System;

namespace Renrano.OccConverter.Occ.Geom
{
	[Serializable]
	public struct Matrix2d
	{
		public double xx;

		public double xy;

		public double yx;

		public double yy;

		public static readonly Matrix2d Zero;

		public static readonly Matrix2d Identity;
		public Matrix2d(double xx, double xy, double yx, double yy)
		{
			this.xx = xx;
			this.xy = xy;
			this.yx = yx;
			this.yy = yy;
		}

		public Vector2d RowX
		{
			get
			{
				return new Vector2d(xx, xy);
			}
		}

		public Vector2d RowY
		{
			get
			{
				return new Vector2d(yx, yy);
			}
		}

		public Vector2d ColumnX
		{
			get
			{
				return new Vector2d(xx, yx);
			}
		}

		public Vector2d ColumnY
		{
			get
			{
				return new Vector2d(xy, yy);
			}
		}

		public double Trace
		{
			get
			{
				return xx + yy;
			}
		}

		public double Det
		{
			get
			{
				return Vector2d.Det(RowX, RowY);
			}
		}

		public bool IsRegular
		{
			get
			{
				// True unless 1/Det overflows to infinity, which happens for a zero determinant of
				// either sign and for magnitudes below about 5.6e-309.
				return !(Math.Abs(1.0 / Det) == double.PositiveInfinity);
			}
		}

		public Matrix2d Transpose()
		{
			// Rows become columns, so (1, 2, 3, 4) gives (1, 3, 2, 4).
			return FromColumns(RowX, RowY);
		}

		public Matrix2d Inverse()
		{
			// Scales the matrix with swapped diagonal and negated off-diagonal by 1/Det without
			// checking it, so check IsRegular first when the determinant may be zero.
			return 1.0 / Det * new Matrix2d(yy, -xy, -yx, xx);
		}

		public static Matrix2d operator +(Matrix2d m1, Matrix2d m2)
		{
			return new Matrix2d(m1.xx + m2.xx, m1.xy + m2.xy, m1.yx + m2.yx, m1.yy + m2.yy);
		}

		public static Matrix2d operator -(Matrix2d m1, Matrix2d m2)
		{
			return new Matrix2d(m1.xx - m2.xx, m1.xy - m2.xy, m1.yx - m2.yx, m1.yy - m2.yy);
		}

		public static Matrix2d operator *(Matrix2d m1, Matrix2d m2)
		{
			return new Matrix2d(m1.xx * m2.xx + m1.xy * m2.yx, m1.xx * m2.xy + m1.xy * m2.yy, m1.yx * m2.xx + m1.yy * m2.yx, m1.yx * m2.xy + m1.yy * m2.yy);
		}

		public static Vector2d operator *(Matrix2d m, Vector2d v)
		{
			return new Vector2d(m.xx * v.x + m.xy * v.y, m.yx * v.x + m.yy * v.y);
		}

		public static Matrix2d operator *(double s, Matrix2d m)
		{
			return new Matrix2d(s * m.xx, s * m.xy, s * m.yx, s * m.yy);
		}

		public static Matrix2d FromColumns(Vector2d col1, Vector2d col2)
		{
			return new Matrix2d(col1.x, col2.x, col1.y, col2.y);
		}

		public static Matrix2d FromRows(Vector2d row1, Vector2d row2)
		{
			return new Matrix2d(row1.x, row1.y, row2.x, row2.y);
		}

		static Matrix2d()
		{
			Zero = new Matrix2d(0.0, 0.0, 0.0, 0.0);
			Identity = new Matrix2d(1.0, 0.0, 0.0, 1.0);
		}
    }
}
