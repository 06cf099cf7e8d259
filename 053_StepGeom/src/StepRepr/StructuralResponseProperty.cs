/*
 * Wraps a native structural response property that declares only constructors; all other members
 * come from PropertyDefinition.
 */
using System;
using System.Runtime.InteropServices;
using OpenCascade;
using System.Security;

namespace StepRepr {
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class StructuralResponseProperty : PropertyDefinition {
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_StructuralResponseProperty_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepRepr_StructuralResponseProperty_Create_0 ();

		internal StructuralResponseProperty(IntPtr h) : base (h){}

		/// <summary>
		/// The base receives a zero pointer, and handle is then filled by the native create call.
		/// Native SEH and access-violation failures surface as OpenCascade.Exception.
		/// </summary>
		public StructuralResponseProperty () : base(IntPtr.Zero) {
			try {
				handle = StepRepr_StructuralResponseProperty_Create_0();
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		} // End of Class
	} // End of namespace
