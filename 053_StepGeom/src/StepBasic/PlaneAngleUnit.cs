/*
 * Wraps a native plane-angle unit, a NamedUnit that adds nothing beyond creation; the constructor
 * allocates the native object and maps native crashes to OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
namespace StepBasic {

[SuppressUnmanagedCodeSecurity]
public class PlaneAngleUnit : NamedUnit {
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_PlaneAngleUnit_Create_0")]
		private static extern IntPtr StepBasic_PlaneAngleUnit_Create_0();
	internal PlaneAngleUnit (IntPtr h) : base (h) {}

	public PlaneAngleUnit () : base (IntPtr.Zero) {
		try {
			handle = StepBasic_PlaneAngleUnit_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
}
}
