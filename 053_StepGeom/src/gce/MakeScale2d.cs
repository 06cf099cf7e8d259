/*
 * Builds a 2D scaling transformation about a point in native code and returns it as a managed
 * gp.Trsf2d. The constructor stores the native pointer in the inherited handle, and Value and
 * Operator pass that handle back to native code and wrap the returned pointer. Native faults are
 * rethrown as OpenCascade.Exception.
 */
using System;
using OpenCascade;

namespace gce {
	/// <summary>
	/// This class implements the following algorithm to build an homothetic <code>Trsf2d</code> .   Homothetic transformation of center P and ratio S.<br>
	/// Raised if S = 0
	/// </summary>
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	public class MakeScale2d : OpenCascade.Handle {
		/// <summary>
		/// Point is passed by reference, so native code reads the caller's struct directly during
		/// the call.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeScale2d_Create_0")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeScale2d_Create_0(ref gp.Pnt2d Point, double Scale);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeScale2d_Value_1")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeScale2d_Value_1(IntPtr handle);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "gce_MakeScale2d_Operator_2")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr gce_MakeScale2d_Operator_2(IntPtr handle);

		/// <summary>
		/// Wraps an existing native pointer instead of building a new transformation.
		/// </summary>
		internal MakeScale2d(IntPtr h) : base(h) {
		}

		/// <summary>
		/// The handle stays zero until the native call returns.
		/// </summary>
		public MakeScale2d(ref gp.Pnt2d Point, double Scale) : base(IntPtr.Zero) {
			try {
				handle = gce_MakeScale2d_Create_0(ref Point, (global::System.Double)Scale);
			} catch (System.Runtime.InteropServices.SEHException) {
				// The native fault is rethrown without its original details.
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Returns the constructed transformation.
		/// </summary>
		public virtual gp.Trsf2d Value() {
			try {
				// The as cast yields null rather than throwing if Handle.Create returns something
				// other than a Trsf2d.
				gp.Trsf2d __result = OpenCascade.Handle.Create(gce_MakeScale2d_Value_1(handle)) as gp.Trsf2d;
				return __result;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Implements a Makescale with a  <code> Trsf2d</code> .
		/// </summary>
		public virtual gp.Trsf2d Operator() {
			try {
				gp.Trsf2d __result = OpenCascade.Handle.Create(gce_MakeScale2d_Operator_2(handle)) as gp.Trsf2d;
				return __result;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
