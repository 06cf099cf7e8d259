/*
 * Extends the DegeneratePcurve wrapper with an equivalent point stored on the native side. The
 * public constructor creates an empty native object. One Init overload sets name, basis surface
 * and defining representation; the other sets these plus the equivalent point. The point can later
 * be replaced with SetEquivalentPoint or read with EquivalentPoint. Every call passes the
 * inherited handle to OCasToDotNet.dll, and native faults become OpenCascade.Exception.
 */
using System;

namespace StepGeom {
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class EvaluatedDegeneratePcurve : DegeneratePcurve {
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr StepGeom_EvaluatedDegeneratePcurve_Create_0();
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void StepGeom_EvaluatedDegeneratePcurve_Init_1(IntPtr handle, IntPtr aName, IntPtr aBasisSurface, IntPtr aReferenceToCurve);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void StepGeom_EvaluatedDegeneratePcurve_Init_2(IntPtr handle, IntPtr aName, IntPtr aBasisSurface, IntPtr aReferenceToCurve, IntPtr aEquivalentPoint);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void StepGeom_EvaluatedDegeneratePcurve_SetEquivalentPoint_3(IntPtr handle, IntPtr aEquivalentPoint);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr StepGeom_EvaluatedDegeneratePcurve_EquivalentPoint_4(IntPtr handle);
		/// <summary>
		/// Wraps a native pointer that already exists; internal to the assembly.
		/// </summary>
		internal EvaluatedDegeneratePcurve(IntPtr h) : base(h) {}
		/// <summary>
		/// Creates the native object with nothing set. Handle is assigned after the create call,
		/// starting from the IntPtr.Zero given to the base.
		/// </summary>
		public EvaluatedDegeneratePcurve() : base(IntPtr.Zero) {
			try {
				handle = StepGeom_EvaluatedDegeneratePcurve_Create_0();
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Each wrapper argument is converted to IntPtr through OpenCascade.Handle. This overload
		/// sends no equivalent point at all.
		/// </summary>
		public virtual void Init(TCollection.HAsciiString aName, Surface aBasisSurface, StepRepr.DefinitionalRepresentation aReferenceToCurve) {
			try {
				StepGeom_EvaluatedDegeneratePcurve_Init_1(handle, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aBasisSurface, (IntPtr)(OpenCascade.Handle)aReferenceToCurve);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// The same as the three-argument Init, with the equivalent point also converted and passed
		/// in the same native call.
		/// </summary>
		public virtual void Init(TCollection.HAsciiString aName, Surface aBasisSurface, StepRepr.DefinitionalRepresentation aReferenceToCurve, CartesianPoint aEquivalentPoint) {
			try {
				StepGeom_EvaluatedDegeneratePcurve_Init_2(handle, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aBasisSurface, (IntPtr)(OpenCascade.Handle)aReferenceToCurve, (IntPtr)(OpenCascade.Handle)aEquivalentPoint);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Replaces only the equivalent point. The name, surface and representation set by Init are
		/// not passed here.
		/// </summary>
		public virtual void SetEquivalentPoint(CartesianPoint aEquivalentPoint) {
			try {
				StepGeom_EvaluatedDegeneratePcurve_SetEquivalentPoint_3(handle, (IntPtr)(OpenCascade.Handle)aEquivalentPoint);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Wraps the returned pointer with OpenCascade.Handle.Create. The as-cast gives null when
		/// the wrapper is not a CartesianPoint.
		/// </summary>
		public virtual CartesianPoint EquivalentPoint() {
			try {
				CartesianPoint ret = OpenCascade.Handle.Create(StepGeom_EvaluatedDegeneratePcurve_EquivalentPoint_4(handle)) as CartesianPoint;
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
