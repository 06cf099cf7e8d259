using System;
using OpenCascade;

namespace gce {
	/// <summary>
	/// Describes functions for building a circle in 2D space. A circle is built with one of the following operations:<br>
	/// - with an axis placement (e.g. a coordinate system, mirror,
	/// rotation or symmetry),<br>
	/// - with its center :  <code>Pnt2d</code> , or<br>
	/// - by three points.
	/// </summary>
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	public class MakeCirc2d : Root {
		/// <summary>
		/// Sense is marshalled as a four-byte BOOL; the circle's orientation follows from it.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeCirc2d_Create_0")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeCirc2d_Create_0(ref gp.Ax2d XAxis, double Radius, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Bool)] bool Sense);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeCirc2d_Create_1")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeCirc2d_Create_1(ref gp.Ax22d Axis, double Radius);

		/// <summary>
		/// Circ is passed as its managed Handle's native pointer, so it must wrap a live native
		/// object.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeCirc2d_Create_2")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeCirc2d_Create_2(IntPtr Circ, double Dist);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeCirc2d_Create_3")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeCirc2d_Create_3(IntPtr Circ, ref gp.Pnt2d Point);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeCirc2d_Create_4")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeCirc2d_Create_4(ref gp.Pnt2d P1, ref gp.Pnt2d P2, ref gp.Pnt2d P3);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeCirc2d_Create_5")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeCirc2d_Create_5(ref gp.Pnt2d Center, double Radius, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Bool)] bool Sense);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeCirc2d_Create_6")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeCirc2d_Create_6(ref gp.Pnt2d Center, ref gp.Pnt2d Point, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Bool)] bool Sense);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeCirc2d_Value_7")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeCirc2d_Value_7(IntPtr handle);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeCirc2d_Operator_8")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeCirc2d_Operator_8(IntPtr handle);

		/// <summary>
		/// Adopts an existing native pointer without constructing a native object.
		/// </summary>
		internal MakeCirc2d(IntPtr h) : base(h) {
		}

		/// <summary>
		/// Constructs a circle with radius  <code>Radius</code>  (which must be positive) and whose center is the origin of the  <code>XAxis</code>  and the  <code>XAxis</code>  is its X axis.  <code>Radius</code>  must be greater than 0.0 else the constructor raises an exception.
		/// </summary>
		public MakeCirc2d(ref gp.Ax2d XAxis, double Radius, bool Sense) : base(IntPtr.Zero) {
			try {
				// Radius is not checked here; a value of zero or less is rejected by the native
				// side and surfaces as OpenCascade.Exception.
				handle = gce_MakeCirc2d_Create_0(ref XAxis, (global::System.Double)Radius, (global::System.Boolean)Sense);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Constructs a circle with radius  <code>Radius</code>  (which must be positive) and whose center is the origin and the XAxis of  <code>Axis</code> .  <code>Radius</code>  must be greater than 0.0 else the constructor raises an exception
		/// </summary>
		public MakeCirc2d(ref gp.Ax22d Axis, double Radius) : base(IntPtr.Zero) {
			try {
				// This overload has no Sense flag; the orientation comes from the Ax22d passed in.
				handle = gce_MakeCirc2d_Create_1(ref Axis, (global::System.Double)Radius);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Makes a circle parallel to  <code>Circ</code> .For a positive distance the parallel will be on the exterior if the  <code>Circ</code>  is CCW else on the interior.
		/// </summary>
		public MakeCirc2d(gp.Circ2d Circ, double Dist) : base(IntPtr.Zero) {
			try {
				// The offset sign depends on orientation: for a counterclockwise circle of radius
				// 5, Dist 2 gives radius 7, while a clockwise circle gives radius 3.
				handle = gce_MakeCirc2d_Create_2((IntPtr)(OpenCascade.Handle)Circ, (global::System.Double)Dist);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Makes a circle concentric to  <code>Circ</code>  and passing through   <code>Point</code> .
		/// </summary>
		public MakeCirc2d(gp.Circ2d Circ, ref gp.Pnt2d Point) : base(IntPtr.Zero) {
			try {
				// The radius becomes the distance from the center of Circ to Point; a point 3
				// units from the center gives radius 3.
				handle = gce_MakeCirc2d_Create_3((IntPtr)(OpenCascade.Handle)Circ, ref Point);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Constructs a circle passing through the three points  <code>P1, P2, P3</code>  (P1, P2 and P3 must be non-collinear).
		/// </summary>
		public MakeCirc2d(ref gp.Pnt2d P1, ref gp.Pnt2d P2, ref gp.Pnt2d P3) : base(IntPtr.Zero) {
			try {
				// There is no Sense flag here, so the orientation is fixed by the order of the
				// three points.
				handle = gce_MakeCirc2d_Create_4(ref P1, ref P2, ref P3);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Constructs a circle with center  <code> Center</code>  and radius  <code> Radius</code>
		/// </summary>
		public MakeCirc2d(ref gp.Pnt2d Center, double Radius, bool Sense) : base(IntPtr.Zero) {
			try {
				// Radius goes through unchecked; validation is left to the native side.
				handle = gce_MakeCirc2d_Create_5(ref Center, (global::System.Double)Radius, (global::System.Boolean)Sense);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Constructs a circle with center  <code> Center</code>  and passing through  <code> Point</code>.
		/// </summary>
		public MakeCirc2d(ref gp.Pnt2d Center, ref gp.Pnt2d Point, bool Sense) : base(IntPtr.Zero) {
			try {
				// The radius is the distance from Center to Point; if the two coincide, that
				// radius is zero.
				handle = gce_MakeCirc2d_Create_6(ref Center, ref Point, (global::System.Boolean)Sense);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Returns the constructed 2D circle.
		/// </summary>
		public virtual gp.Circ2d Value() {
			try {
				// A null result means the object from Handle.Create is not a gp.Circ2d.
				gp.Circ2d __result = OpenCascade.Handle.Create(gce_MakeCirc2d_Value_7(handle)) as gp.Circ2d;
				return __result;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Implements  a  MakeCirc2d by  returning  the gp_Circ2d which is the result of the construction.
		/// </summary>
		public virtual gp.Circ2d Operator() {
			try {
				// Same circle as Value, through a separate native export.
				gp.Circ2d __result = OpenCascade.Handle.Create(gce_MakeCirc2d_Operator_8(handle)) as gp.Circ2d;
				return __result;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
