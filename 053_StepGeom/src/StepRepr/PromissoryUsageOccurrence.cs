/*
 * Wraps a native promissory usage occurrence that adds only a creation call of its own; all other
 * members come from the AssemblyComponentUsage base class.
 */
using System;
using System.Runtime.InteropServices;
using OpenCascade;
using System.Security;

namespace StepRepr {
	[System.Security.SuppressUnmanagedCodeSecurity]
	public class PromissoryUsageOccurrence : AssemblyComponentUsage {
		[DllImport("OCasToDotNet.dll", EntryPoint="StepRepr_PromissoryUsageOccurrence_Create_0")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepRepr_PromissoryUsageOccurrence_Create_0 ();

		internal PromissoryUsageOccurrence(IntPtr h) : base (h){}

		/// <summary>
		/// A zero pointer goes to the base first, and the body then stores the native pointer.
		/// Native SEH and access-violation failures are rethrown as OpenCascade.Exception, so no
		/// wrapper is returned.
		/// </summary>
		public PromissoryUsageOccurrence () : base(IntPtr.Zero) {
			try {
				handle = StepRepr_PromissoryUsageOccurrence_Create_0();
			} catch (SEHException e) {
				throw new OpenCascade.Exception ();
				} catch (AccessViolationException e) {
					throw new OpenCascade.Exception ("Access violation in OpenCascade");
					} finally {}
			}

		} // End of Class
	} // End of namespace
