// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.
// Plain value types of the geometry package: they cross to the native kernel by ref, so each keeps the
// field order of its native counterpart.
namespace gp {
	/// <summary>An axis: a location and a direction.</summary>
	public struct Ax1 {
		public Pnt loc;
		public Dir vdir;
		public Ax1 (ref Pnt P, ref Dir V) {
			loc = P;
			vdir = V;
		}
	}
	/// <summary>A right-handed coordinate system: main axis, Y and X directions.</summary>
	public struct Ax2 {
		public Ax1 axis;
		public Dir vydir, vxdir;
	}
	public struct Ax2d {
		public Pnt2d loc;
		public Dir2d vdir;
	}
	public struct Ax22d {
		public Pnt2d point;
		public Dir2d vydir, vxdir;
	}
}
