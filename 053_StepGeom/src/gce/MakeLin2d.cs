using System;
using OpenCascade;

namespace gce {
	/// <summary>
	/// Describes functions for building a 2D line. A line is built with one of the following operations:<br>
	/// - with an axis placement (e.g. a coordinate system, mirror,
	/// rotation or symmetry),<br>
	/// - with two points, or<br>
	/// - with equation coefficients.
	/// </summary>
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	public class MakeLin2d : Root {
		/// <summary>
		/// Creators taking a gp.Lin2d pass its native pointer; the others pass structs by ref or
		/// plain doubles.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeLin2d_Create_0")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeLin2d_Create_0(ref gp.Ax2d A);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeLin2d_Create_1")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeLin2d_Create_1(ref gp.Pnt2d P, ref gp.Dir2d V);

		/// <summary>
		/// Coefficients go through as plain doubles; the native side decides what happens when A
		/// and B are both zero.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeLin2d_Create_2")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeLin2d_Create_2(double A, double B, double C);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeLin2d_Create_3")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeLin2d_Create_3(IntPtr Lin, double Dist);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeLin2d_Create_4")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeLin2d_Create_4(IntPtr Lin, ref gp.Pnt2d Point);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeLin2d_Create_5")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeLin2d_Create_5(ref gp.Pnt2d P1, ref gp.Pnt2d P2);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeLin2d_Value_6")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeLin2d_Value_6(IntPtr handle);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeLin2d_Operator_7")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeLin2d_Operator_7(IntPtr handle);

		/// <summary>
		/// Adopts an existing native pointer; no native constructor runs.
		/// </summary>
		internal MakeLin2d(IntPtr h) : base(h) {
		}

		/// <summary>
		/// <code> A</code>  is the axis of the 2D line. The location point of the 2D line is the location point of  <code>A</code>  and the  <code>I Direction</code>  of  <code>A</code>  is the  <code>Direction</code>  of the 2D line.
		/// </summary>
		public MakeLin2d(ref gp.Ax2d A) : base(IntPtr.Zero) {
			try {
				// A is passed by reference, so the caller needs an assignable gp.Ax2d variable.
				handle = gce_MakeLin2d_Create_0(ref A);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// The location  <code>Pnt2d</code>  is the location point of the 2D line and  <code>Dir2d</code>  its direction.
		/// </summary>
		public MakeLin2d(ref gp.Pnt2d P, ref gp.Dir2d V) : base(IntPtr.Zero) {
			try {
				handle = gce_MakeLin2d_Create_1(ref P, ref V);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// The equation of the 2D line is: A * X + B * Y + C = 0.
		/// </summary>
		public MakeLin2d(double A, double B, double C) : base(IntPtr.Zero) {
			try {
				// Example: A=0, B=1, C=−2 gives the horizontal line y = 2.
				handle = gce_MakeLin2d_Create_2((global::System.Double)A, (global::System.Double)B, (global::System.Double)C);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Makes a 2D line parallel to <code>Lin</code> at a distance   <code>Dist</code>  which can be positive or negative.
		/// </summary>
		public MakeLin2d(gp.Lin2d Lin, double Dist) : base(IntPtr.Zero) {
			try {
				// Dist is signed, so its sign chooses the side; with Dist 0 the new line coincides
				// with Lin.
				handle = gce_MakeLin2d_Create_3((IntPtr)(OpenCascade.Handle)Lin, (global::System.Double)Dist);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Makes a 2D line passing by <code>Point</code> and parallel to <code>Lin</code>.
		/// </summary>
		public MakeLin2d(gp.Lin2d Lin, ref gp.Pnt2d Point) : base(IntPtr.Zero) {
			try {
				// Lin supplies only the direction; the location comes from Point.
				handle = gce_MakeLin2d_Create_4((IntPtr)(OpenCascade.Handle)Lin, ref Point);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Makes a 2D line passing through the points <code>P1</code>  and   <code>P2</code> .
		/// </summary>
		/// <param name="P1">The first point.</param>
		/// <param name="P2">The second point.</param>
		public MakeLin2d(ref gp.Pnt2d P1, ref gp.Pnt2d P2) : base(IntPtr.Zero) {
			try {
				// The line runs from P1 toward P2, so swapping them reverses its direction.
				handle = gce_MakeLin2d_Create_5(ref P1, ref P2);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Returns the constructed 2D line.
		/// </summary>
		public virtual gp.Lin2d Value() {
			try {
				// The 'as' cast returns null instead of throwing if the object from Handle.Create
				// is not a gp.Lin2d.
				gp.Lin2d __result = OpenCascade.Handle.Create(gce_MakeLin2d_Value_6(handle)) as gp.Lin2d;
				return __result;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Implements  a  MakeLin2d by  returning  the gp_Lin2d which is the result of the construction.
		/// </summary>
		public virtual gp.Lin2d Operator() {
			try {
				// Same line as Value, through a separate native export, wrapped in a new managed
				// object.
				gp.Lin2d __result = OpenCascade.Handle.Create(gce_MakeLin2d_Operator_7(handle)) as gp.Lin2d;
				return __result;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
