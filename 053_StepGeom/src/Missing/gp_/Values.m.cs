// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.
using System;
using gp;

// Class forms of the plain value types, computed in managed code (the structs in gp copy into them).
namespace gp_ {
	public class Pnt {
		double x, y, z;
		public Pnt (double X, double Y, double Z) {
			x = X; y = Y; z = Z;
		}
		public double X () { return x; }
		public double Y () { return y; }
		public double Z () { return z; }
		/// <summary>Sets this point to (Alpha*this + Beta*P) / (Alpha + Beta); Alpha + Beta must not be 0.</summary>
		public void BaryCenter (double Alpha, ref gp.Pnt P, double Beta) {
			double w = Alpha + Beta;
			if (w == 0) throw new OpenCascade.Exception("gp_Pnt::BaryCenter: Alpha + Beta = 0");
			x = (Alpha * x + Beta * P.x) / w;
			y = (Alpha * y + Beta * P.y) / w;
			z = (Alpha * z + Beta * P.z) / w;
		}
		public double SquareDistance (ref gp.Pnt Other) {
			double dx = x - Other.x, dy = y - Other.y, dz = z - Other.z;
			return dx * dx + dy * dy + dz * dz;
		}
		public double Distance (ref gp.Pnt Other) {
			return Math.Sqrt(SquareDistance(ref Other));
		}
	}
	public class Pnt2d {
		double x, y;
		public Pnt2d (double X, double Y) {
			x = X; y = Y;
		}
		public double X () { return x; }
		public double Y () { return y; }
		public double SquareDistance (ref gp.Pnt2d Other) {
			double dx = x - Other.x, dy = y - Other.y;
			return dx * dx + dy * dy;
		}
		public double Distance (ref gp.Pnt2d Other) {
			return Math.Sqrt(SquareDistance(ref Other));
		}
	}
	/// <summary>
	/// A coordinate system from a location and a main direction (normalized here; a zero direction is
	/// refused). The X direction is the unit vector perpendicular to the main one that lies in the
	/// plane of the main direction and the global axis least aligned with it; Y = main ^ X.
	/// </summary>
	public class Ax3 {
		gp.Ax1 axis;
		gp.Dir xdir, ydir;
		public Ax3 (ref gp.Pnt P, ref gp.Dir V) {
			double n = Math.Sqrt(V.x * V.x + V.y * V.y + V.z * V.z);
			if (n == 0) throw new OpenCascade.Exception("gp_Ax3: null direction");
			gp.Dir d = new gp.Dir(V.x / n, V.y / n, V.z / n);
			axis = new gp.Ax1(ref P, ref d);
			double ax = Math.Abs(d.x), ay = Math.Abs(d.y), az = Math.Abs(d.z);
			gp.Dir e = ax <= ay && ax <= az ? new gp.Dir(1, 0, 0) : (ay <= az ? new gp.Dir(0, 1, 0) : new gp.Dir(0, 0, 1));
			// X = (main ^ e) ^ main is e with its main-direction part removed.
			gp.Dir x = (d ^ e) ^ d;
			double xn = Math.Sqrt(x.x * x.x + x.y * x.y + x.z * x.z);
			xdir = new gp.Dir(x.x / xn, x.y / xn, x.z / xn);
			ydir = d ^ xdir;
		}
		public gp.Ax1 Axis () { return axis; }
		public gp.Dir XDirection () { return xdir; }
		public gp.Dir YDirection () { return ydir; }
	}
}
