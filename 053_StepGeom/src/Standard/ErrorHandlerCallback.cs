using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Standard
{
	/// <summary>
	/// This class provides a way to register a callback function with
	/// specified 'client' data, whose address is passed to this functions
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class ErrorHandlerCallback : OpenCascade.Handle
	{
		/// <summary>
		/// Each entry point takes only the instance handle; the native side identifies the callback
		/// through that handle.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint = "Standard_ErrorHandlerCallback_RegisterCallback_1")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void Standard_ErrorHandlerCallback_RegisterCallback_1(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "Standard_ErrorHandlerCallback_UnregisterCallback_2")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void Standard_ErrorHandlerCallback_UnregisterCallback_2(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "Standard_ErrorHandlerCallback_DestroyCallback_3")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void Standard_ErrorHandlerCallback_DestroyCallback_3(IntPtr handle);
	
		/// <summary>
		/// Only code in this assembly can create this wrapper, so there is no public way to build a
		/// callback instance.
		/// </summary>
		internal ErrorHandlerCallback(IntPtr h) : base(h)
		{
		}
		
		/// <summary>
		/// Register the instance of OCC_ErrorHandlerCallback
		/// as a handler of OCC errors
		/// </summary>
		public virtual void RegisterCallback()
		{
			try {
				// Registers through this instance's native handle; a matching UnregisterCallback
				// or DestroyCallback takes it out again.
				Standard_ErrorHandlerCallback_RegisterCallback_1(handle);
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		/// <summary>
		/// Unregister the instance of OCC_ErrorHandlerCallback
		/// as a handler of OCC errors
		/// </summary>
		public virtual void UnregisterCallback()
		{
			try {
				Standard_ErrorHandlerCallback_UnregisterCallback_2(handle);
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		/// <summary>
		/// Removes callback and destroys this instance
		/// </summary>
		public virtual void DestroyCallback()
		{
			try {
				// After this call the native instance is destroyed, so further calls through this
				// wrapper use a handle that no longer points at a live object.
				Standard_ErrorHandlerCallback_DestroyCallback_3(handle);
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
