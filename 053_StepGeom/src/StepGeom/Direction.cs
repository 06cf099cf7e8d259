/*
 * Wraps a native Direction item that holds a name and a list of direction ratios. The public
 * constructor creates it empty. Init sets the name, either alone or with a ratio array, and
 * SetDirectionRatios replaces the ratios alone. The ratios come back as an HArray1OfReal, or one
 * by one with their count. Each member forwards the inherited handle to OCasToDotNet.dll and maps
 * native SEHException and AccessViolationException to OpenCascade.Exception.
 */
using System;

namespace StepGeom {
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class Direction : GeometricRepresentationItem {
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr StepGeom_Direction_Create_0();
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void StepGeom_Direction_Init_1(IntPtr handle, IntPtr aName);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void StepGeom_Direction_Init_2(IntPtr handle, IntPtr aName, IntPtr aDirectionRatios);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private void StepGeom_Direction_SetDirectionRatios_3(IntPtr handle, IntPtr aDirectionRatios);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private IntPtr StepGeom_Direction_DirectionRatios_4(IntPtr handle);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private double StepGeom_Direction_DirectionRatiosValue_5(IntPtr handle, Int32 num);
		[System.Runtime.InteropServices.DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		extern static private Int32 StepGeom_Direction_NbDirectionRatios_6(IntPtr handle);
		/// <summary>
		/// Attaches an existing native pointer. Internal, so only this assembly can create a
		/// Direction this way.
		/// </summary>
		internal Direction(IntPtr h) : base(h) {}
		/// <summary>
		/// Makes an empty native direction. The base gets IntPtr.Zero, and handle is written only
		/// once the create call succeeds.
		/// </summary>
		public Direction() : base(IntPtr.Zero) {
			try {
				handle = StepGeom_Direction_Create_0();
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Sets the name only, through the same IntPtr conversion of OpenCascade.Handle used by the
		/// other overloads.
		/// </summary>
		public virtual void Init(TCollection.HAsciiString aName) {
			try {
				StepGeom_Direction_Init_1(handle, (IntPtr)(OpenCascade.Handle)aName);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Sets the name and the ratio array in one native call.
		/// </summary>
		public virtual void Init(TCollection.HAsciiString aName, TColStd.HArray1OfReal aDirectionRatios) {
			try {
				StepGeom_Direction_Init_2(handle, (IntPtr)(OpenCascade.Handle)aName, (IntPtr)(OpenCascade.Handle)aDirectionRatios);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Changes the ratios without passing a name.
		/// </summary>
		public virtual void SetDirectionRatios(TColStd.HArray1OfReal aDirectionRatios) {
			try {
				StepGeom_Direction_SetDirectionRatios_3(handle, (IntPtr)(OpenCascade.Handle)aDirectionRatios);
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Builds a managed wrapper with OpenCascade.Handle.Create and casts it with as. A result
		/// that is not an HArray1OfReal comes back as null instead of throwing.
		/// </summary>
		public virtual TColStd.HArray1OfReal DirectionRatios() {
			try {
				TColStd.HArray1OfReal ret = OpenCascade.Handle.Create(StepGeom_Direction_DirectionRatios_4(handle)) as TColStd.HArray1OfReal;
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// The index goes to native code as given, and range handling happens there.
		/// </summary>
		public virtual double DirectionRatiosValue(Int32 num) {
			try {
				double ret = StepGeom_Direction_DirectionRatiosValue_5(handle, num);
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// Reports how many ratios the native object holds, read fresh on each call.
		/// </summary>
		public virtual Int32 NbDirectionRatios() {
			try {
				Int32 ret = StepGeom_Direction_NbDirectionRatios_6(handle);
				return ret;
			} catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			} catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
