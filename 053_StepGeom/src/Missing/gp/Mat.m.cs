// Stand-in wrapper type for the native OpenCascade kernel (OCasToDotNet.dll, the host, not rebuilt): written from the callers, with only the members they call.
namespace gp {
	/// <summary>
	/// A 3x3 matrix held in managed code; Value and Column count from 1 as the kernel does.
	/// </summary>
	public class Mat : OpenCascade.Handle {
		internal readonly double[,] m = new double[3, 3];
		internal Mat (System.IntPtr h) : base(h) {
		}
		public Mat () : base(System.IntPtr.Zero) {
			m[0, 0] = m[1, 1] = m[2, 2] = 1;
		}
		internal Mat (double[,] values) : base(System.IntPtr.Zero) {
			System.Array.Copy(values, m, 9);
		}
		public double Value (int Row, int Col) {
			return m[Row - 1, Col - 1];
		}
		/// <summary>Column 1 of the identity gives (1,0,0).</summary>
		public XYZ Column (int Col) {
			return new XYZ(m[0, Col - 1], m[1, Col - 1], m[2, Col - 1]);
		}
	}
}
