// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.
using System;

namespace gp {
	/// <summary>
	/// A rigid (or scaled) transformation of 3D space, kept in managed code as a 3x3 matrix and a
	/// translation: a point P maps to M*P + T. A new transformation is the identity.
	/// </summary>
	public class Trsf : OpenCascade.Handle {
		readonly double[,] m = new double[3, 3];
		double tx, ty, tz;
		internal Trsf (IntPtr h) : base(h) {
			m[0, 0] = m[1, 1] = m[2, 2] = 1;
		}
		public Trsf () : base(IntPtr.Zero) {
			m[0, 0] = m[1, 1] = m[2, 2] = 1;
		}
		/// <summary>
		/// Rotation by Ang radians (counter-clockwise looking down the direction) about the axis A1,
		/// which need not pass through the origin. A zero-length direction is refused.
		/// </summary>
		public void SetRotation (ref Ax1 A1, double Ang) {
			double ux = A1.vdir.x, uy = A1.vdir.y, uz = A1.vdir.z;
			double n = Math.Sqrt(ux * ux + uy * uy + uz * uz);
			if (n == 0) throw new OpenCascade.Exception("gp_Trsf::SetRotation: null direction");
			ux /= n; uy /= n; uz /= n;
			double c = Math.Cos(Ang), s = Math.Sin(Ang), k = 1 - c;
			m[0, 0] = c + ux * ux * k;      m[0, 1] = ux * uy * k - uz * s; m[0, 2] = ux * uz * k + uy * s;
			m[1, 0] = uy * ux * k + uz * s; m[1, 1] = c + uy * uy * k;      m[1, 2] = uy * uz * k - ux * s;
			m[2, 0] = uz * ux * k - uy * s; m[2, 1] = uz * uy * k + ux * s; m[2, 2] = c + uz * uz * k;
			// The axis location stays fixed: T = L - M*L.
			double lx = A1.loc.x, ly = A1.loc.y, lz = A1.loc.z;
			tx = lx - (m[0, 0] * lx + m[0, 1] * ly + m[0, 2] * lz);
			ty = ly - (m[1, 0] * lx + m[1, 1] * ly + m[1, 2] * lz);
			tz = lz - (m[2, 0] * lx + m[2, 1] * ly + m[2, 2] * lz);
		}
		/// <summary>
		/// Sets the 3x4 matrix row by row (a1i is row 1, ai4 the translation). A singular linear part
		/// is refused; the two tolerances are accepted for the kernel's signature.
		/// </summary>
		public void SetValues (double a11, double a12, double a13, double a14,
		                       double a21, double a22, double a23, double a24,
		                       double a31, double a32, double a33, double a34,
		                       double Tolang, double TolDist) {
			double det = a11 * (a22 * a33 - a23 * a32) - a12 * (a21 * a33 - a23 * a31) + a13 * (a21 * a32 - a22 * a31);
			if (Math.Abs(det) < 1e-300) throw new OpenCascade.Exception("gp_Trsf::SetValues: null determinant");
			m[0, 0] = a11; m[0, 1] = a12; m[0, 2] = a13; tx = a14;
			m[1, 0] = a21; m[1, 1] = a22; m[1, 2] = a23; ty = a24;
			m[2, 0] = a31; m[2, 1] = a32; m[2, 2] = a33; tz = a34;
		}
		public void SetTranslationPart (ref Vec V) {
			tx = V.x; ty = V.y; tz = V.z;
		}
		public XYZ TranslationPart () {
			return new XYZ(tx, ty, tz);
		}
		/// <summary>The linear part (rotation, with any scale in it) as a new matrix.</summary>
		public Mat VectorialPart () {
			return new Mat(m);
		}
		/// <summary>The 3x4 matrix row by row, as it crosses to the native kernel.</summary>
		internal double[] Values () {
			return new double[] { m[0, 0], m[0, 1], m[0, 2], tx, m[1, 0], m[1, 1], m[1, 2], ty, m[2, 0], m[2, 1], m[2, 2], tz };
		}
		/// <summary>Maps the point (X,Y,Z) in place.</summary>
		public unsafe void Transforms (out double X, out double Y, out double Z) {
			double x, y, z;
			fixed (double* px = &X) x = *px;
			fixed (double* py = &Y) y = *py;
			fixed (double* pz = &Z) z = *pz;
			X = m[0, 0] * x + m[0, 1] * y + m[0, 2] * z + tx;
			Y = m[1, 0] * x + m[1, 1] * y + m[1, 2] * z + ty;
			Z = m[2, 0] * x + m[2, 1] * y + m[2, 2] * z + tz;
		}
	}
}
