/*
 * Builds a plane through the native GC_MakePlane routines, with one constructor for each way of
 * describing it: an axis system, an existing plane, a point and direction, four coefficients, a
 * plane plus a point or a distance, three points, or an axis. Each constructor stores the native
 * pointer it gets back in handle. Value and Operator later pass that pointer to the native side to
 * fetch the result as a Geom.Plane. Faults from every call are rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace GC {
	[SuppressUnmanagedCodeSecurity]
	 public class MakePlane : Root {
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr GC_MakePlane_Create_0(ref gp.Ax2 A2);
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr GC_MakePlane_Create_1(IntPtr Pl);
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr GC_MakePlane_Create_2(ref gp.Pnt P, ref gp.Dir V);
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr GC_MakePlane_Create_3(double A, double B, double C, double D);
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr GC_MakePlane_Create_4(IntPtr Pln, ref gp.Pnt Point);
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr GC_MakePlane_Create_5(IntPtr Pln, double Dist);
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr GC_MakePlane_Create_6(ref gp.Pnt P1, ref gp.Pnt P2, ref gp.Pnt P3);
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr GC_MakePlane_Create_7(ref gp.Ax1 Axis);
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr GC_MakePlane_Value_8(IntPtr handle);
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr GC_MakePlane_Operator_9(IntPtr handle);
		/// <summary>
		/// Adopts a native pointer that the caller already holds, without calling any GC_MakePlane
		/// creation routine.
		/// </summary>
		internal MakePlane(IntPtr h) : base(h) { }
		/// <summary>
		/// The native entry point declares the gp.Ax2 as ref, so it is passed by reference. The
		/// same holds for every gp.Pnt, gp.Dir and gp.Ax1 argument below.
		/// </summary>
		public MakePlane(ref gp.Ax2 A2) : base(IntPtr.Zero) {
			try {
				handle = GC_MakePlane_Create_0(ref A2);
			} catch(SEHException) {
				throw new OpenCascade.Exception();
			} catch(AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Unlike the value-type arguments, the plane is handed over through its explicit IntPtr
		/// conversion. Every gp.Pln argument in this class is passed the same way.
		/// </summary>
		public MakePlane(gp.Pln Pl) : base(IntPtr.Zero) {
			try {
				handle = GC_MakePlane_Create_1((IntPtr)Pl);
			} catch(SEHException) {
				throw new OpenCascade.Exception();
			} catch(AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public MakePlane(ref gp.Pnt P, ref gp.Dir V) : base(IntPtr.Zero) {
			try {
				handle = GC_MakePlane_Create_2(ref P, ref V);
			} catch(SEHException) {
				throw new OpenCascade.Exception();
			} catch(AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// The four doubles go to the native call as they are, with no checking on this side.
		/// </summary>
		public MakePlane(double A, double B, double C, double D) : base(IntPtr.Zero) {
			try {
				handle = GC_MakePlane_Create_3(A, B, C, D);
			} catch(SEHException) {
				throw new OpenCascade.Exception();
			} catch(AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public MakePlane(gp.Pln Pln, ref gp.Pnt Point) : base(IntPtr.Zero) {
			try {
				handle = GC_MakePlane_Create_4((IntPtr)Pln, ref Point);
			} catch(SEHException) {
				throw new OpenCascade.Exception();
			} catch(AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public MakePlane(gp.Pln Pln, double Dist) : base(IntPtr.Zero) {
			try {
				handle = GC_MakePlane_Create_5((IntPtr)Pln, Dist);
			} catch(SEHException) {
				throw new OpenCascade.Exception();
			} catch(AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public MakePlane(ref gp.Pnt P1, ref gp.Pnt P2, ref gp.Pnt P3) : base(IntPtr.Zero) {
			try {
				handle = GC_MakePlane_Create_6(ref P1, ref P2, ref P3);
			} catch(SEHException) {
				throw new OpenCascade.Exception();
			} catch(AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public MakePlane(ref gp.Ax1 Axis) : base(IntPtr.Zero) {
			try {
				handle = GC_MakePlane_Create_7(ref Axis);
			} catch(SEHException) {
				throw new OpenCascade.Exception();
			} catch(AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// The native pointer is wrapped by OpenCascade.Handle.Create and then cast with as. If the
		/// wrapper it makes is not a Geom.Plane, the method returns null instead of throwing.
		/// </summary>
		public virtual Geom.Plane Value() {
			try {
				Geom.Plane ret = OpenCascade.Handle.Create(GC_MakePlane_Value_8(handle)) as Geom.Plane;
				return ret;
			} catch(SEHException) {
				throw new OpenCascade.Exception();
			} catch(AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Follows the same path as Value but through its own native entry point, so callers
		/// likewise get either a Geom.Plane or null from the as cast.
		/// </summary>
		public virtual Geom.Plane Operator() {
			try {
				Geom.Plane ret = OpenCascade.Handle.Create(GC_MakePlane_Operator_9(handle)) as Geom.Plane;
				return ret;
			} catch(SEHException) {
				throw new OpenCascade.Exception();
			} catch(AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		 }
}
