using System;
using OpenCascade;

namespace GCE2d {
	/// <summary>
	/// This class implements the following algorithm to build an arc of Hyperbola. Build an arc of hyperbola  <code>gp_Hypr2d</code> .
	/// Raised if angle = alpha1 or angle = alpha2 with sense = true or angle = alpha1+PI/2 or angle =
	/// alpha2+PI/2 with sense = 0.
	/// </summary>
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	public class MakeArcOfHyperbola : Root {
		/// <summary>
		/// Works on the 2D Hypr2d and yields Geom2d curves, unlike the 3D GC arc builder.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GCE2d_MakeArcOfHyperbola_Create_0")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr GCE2d_MakeArcOfHyperbola_Create_0(IntPtr Hypr, double Alpha1, double Alpha2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Bool)] bool Sense);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GCE2d_MakeArcOfHyperbola_Create_1")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr GCE2d_MakeArcOfHyperbola_Create_1(IntPtr Hypr, ref gp.Pnt2d P, double Alpha, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Bool)] bool Sense);

		/// <summary>
		/// Both points go by reference, so the caller needs assignable gp.Pnt2d variables.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GCE2d_MakeArcOfHyperbola_Create_2")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr GCE2d_MakeArcOfHyperbola_Create_2(IntPtr Hypr, ref gp.Pnt2d P1, ref gp.Pnt2d P2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Bool)] bool Sense);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GCE2d_MakeArcOfHyperbola_Value_3")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr GCE2d_MakeArcOfHyperbola_Value_3(IntPtr handle);

		[global::System.Runtime.InteropServices.DllImport("OCasToDotNet.dll", EntryPoint = "GCE2d_MakeArcOfHyperbola_Operator_4")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr GCE2d_MakeArcOfHyperbola_Operator_4(IntPtr handle);

		/// <summary>
		/// Adopts an existing native pointer without constructing a native object.
		/// </summary>
		internal MakeArcOfHyperbola(IntPtr h) : base(h) {
		}

		/// <summary>
		/// Constructs an Arc of hyperbola by trimming the current one (  <code>Hyperbola</code>  from gp ) between two parameter values  <code>Alpha1</code>  and  <code>Alpha2</code>  .
		/// </summary>
		public MakeArcOfHyperbola(gp.Hypr2d Hypr, double Alpha1, double Alpha2, bool Sense) : base(IntPtr.Zero) {
			try {
				// Alpha1 and Alpha2 are hyperbola parameters, not angles on a circle; Sense picks
				// the direction of travel between them.
				handle = GCE2d_MakeArcOfHyperbola_Create_0((IntPtr)(OpenCascade.Handle)Hypr, (global::System.Double)Alpha1, (global::System.Double)Alpha2, (global::System.Boolean)Sense);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Constructs an arc of hyperbola from trimming the supporting hyperbola between the point  <code>P</code>  and the parameter value  <code>Alpha</code>.
		/// </summary>
		public MakeArcOfHyperbola(gp.Hypr2d Hypr, ref gp.Pnt2d P, double Alpha, bool Sense) : base(IntPtr.Zero) {
			try {
				// The arc runs from the point P to the parameter value Alpha on Hypr.
				handle = GCE2d_MakeArcOfHyperbola_Create_1((IntPtr)(OpenCascade.Handle)Hypr, ref P, (global::System.Double)Alpha, (global::System.Boolean)Sense);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Constructs an arc of hyperbola from trimming the supporting hyperbola between the points  <code>P1</code>  and  <code>P2</code>.
		/// </summary>
		public MakeArcOfHyperbola(gp.Hypr2d Hypr, ref gp.Pnt2d P1, ref gp.Pnt2d P2, bool Sense) : base(IntPtr.Zero) {
			try {
				// Hypr is passed as its native pointer and the endpoints by reference; handle
				// stays zero if the call faults.
				handle = GCE2d_MakeArcOfHyperbola_Create_2((IntPtr)(OpenCascade.Handle)Hypr, ref P1, ref P2, (global::System.Boolean)Sense);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Returns the constructed arc of Hyperbola.
		/// </summary>
		public virtual Geom2d.TrimmedCurve Value() {
			try {
				// The 'as' cast returns null, rather than throwing, when the object from
				// Handle.Create is not a Geom2d.TrimmedCurve.
				Geom2d.TrimmedCurve __result = OpenCascade.Handle.Create(GCE2d_MakeArcOfHyperbola_Value_3(handle)) as Geom2d.TrimmedCurve;
				return __result;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Returns the constructed arc of Hyperbola.
		/// </summary>
		public virtual Geom2d.TrimmedCurve Operator() {
			try {
				// Same curve as Value, through a separate native export.
				Geom2d.TrimmedCurve __result = OpenCascade.Handle.Create(GCE2d_MakeArcOfHyperbola_Operator_4(handle)) as Geom2d.TrimmedCurve;
				return __result;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
