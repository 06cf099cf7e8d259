using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepAP214
{
	/// <summary>
	/// a general service Package for AP214
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class General
	{
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_Protocol_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_Protocol_0();

		/// <summary>
		/// returns the unique instance of Protocol used by all the ap214 package
		/// </summary>
		public static Protocol Protocol()
		{
			try {
				// Each call wraps the native pointer in a new managed object; comparing results by
				// reference does not show whether they share the native instance.
				Protocol ret_val = (OpenCascade.Handle.Create(StepAP214_Protocol_0())) as Protocol;
				return ret_val;
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}
	}
}
