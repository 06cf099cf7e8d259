/*
 * Wraps a native design-context object, a kind of ProductDefinitionContext that adds only
 * creation: the constructor asks the native library for a new object and maps native crashes to
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
namespace StepBasic {

[SuppressUnmanagedCodeSecurity]
public class DesignContext : ProductDefinitionContext {
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_DesignContext_Create_0")]
		private static extern IntPtr StepBasic_DesignContext_Create_0();
	internal DesignContext (IntPtr h) : base (h) {}

	public DesignContext () : base (IntPtr.Zero) {
		try {
			handle = StepBasic_DesignContext_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
}
}
