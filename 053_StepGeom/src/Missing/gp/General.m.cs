// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.
namespace gp {
	/// <summary>The package's fixed axes, built in managed code.</summary>
	public static class General {
		/// <summary>The Z axis of the global system: origin (0,0,0), direction (0,0,1).</summary>
		public static Ax1 OZ () {
			Pnt o = new Pnt(0, 0, 0);
			Dir z = new Dir(0, 0, 1);
			return new Ax1(ref o, ref z);
		}
	}
}
