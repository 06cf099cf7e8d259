/*
 * Exposes a native activator to .NET by creating it through a P/Invoke export and forwarding help
 * requests to it by number, with native faults rethrown as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;


namespace StepSelect
{

[global::System.Security.SuppressUnmanagedCodeSecurity]
public class Activator : IFSelect.Activator {
	[DllImport("OCasToDotNet.dll", EntryPoint="StepSelect_Activator_Create_0")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern IntPtr StepSelect_Activator_Create_0();
	[DllImport("OCasToDotNet.dll", EntryPoint="StepSelect_Activator_Help_2")]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	static extern string StepSelect_Activator_Help_2(IntPtr handle, Int32 number);

	internal Activator(IntPtr h) : base(h) {}

	public Activator() :  base(IntPtr.Zero) {
		try {
			handle = StepSelect_Activator_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// number is passed straight to the native export, and the returned text becomes a managed
	/// string through the default P/Invoke string marshalling.
	/// </summary>
	public virtual string Help( Int32 number ) {
		string result;
		try {
			result = StepSelect_Activator_Help_2(handle, number);
		} catch (SEHException) {
			throw new OpenCascade.Exception();
		} catch (AccessViolationException) {
			throw new OpenCascade.Exception("Access violation in OpenCascade");
		}
		return result;
	}

}
}
