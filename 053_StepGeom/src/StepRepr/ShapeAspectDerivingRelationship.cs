/*
 * Wraps a native shape aspect deriving relationship that declares only constructors; every other
 * member is inherited from ShapeAspectRelationship.
 */
using System;
using System.Runtime.InteropServices;
using OpenCascade;
using System.Security;

namespace StepRepr {
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class ShapeAspectDerivingRelationship : ShapeAspectRelationship {
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_ShapeAspectDerivingRelationship_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepRepr_ShapeAspectDerivingRelationship_Create_0 ();

		internal ShapeAspectDerivingRelationship(IntPtr h) : base (h){}

		/// <summary>
		/// The base receives a zero pointer, and handle is then set from the native create call. A
		/// native SEH or access-violation failure is rethrown as OpenCascade.Exception instead.
		/// </summary>
		public ShapeAspectDerivingRelationship () : base(IntPtr.Zero) {
			try {
				handle = StepRepr_ShapeAspectDerivingRelationship_Create_0();
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		} // End of Class
	} // End of namespace
