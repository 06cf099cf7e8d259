/*
 * Wraps a native descriptor protocol object exposed by OCasToDotNet.dll. The public constructor
 * gets a new native handle, and each method passes that stored handle and its arguments to one
 * exported function. Native SEH faults are rethrown as OpenCascade.Exception without a message,
 * and access violations are rethrown as OpenCascade.Exception with a fixed message.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using OpenCascade;
using Exception = OpenCascade.Exception;

namespace StepData {
	[SuppressUnmanagedCodeSecurity]
	public class DescrProtocol : FileProtocol {
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr StepData_DescrProtocol_Create_0();
		
		/// <summary>
		/// The name is marshalled as a null-terminated ANSI string, so characters outside the
		/// current code page may not pass through unchanged.
		/// </summary>
		[DllImport("OCasToDotNet.dll", CharSet=CharSet.Ansi)]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepData_DescrProtocol_SetSchemaName_1(IntPtr handle, [MarshalAs (UnmanagedType.LPStr)] string name);
		
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void StepData_DescrProtocol_LibRecord_2(IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", CharSet=CharSet.Ansi)]
		[SuppressUnmanagedCodeSecurity]
		static extern string StepData_DescrProtocol_SchemaName_3(IntPtr handle);
		
		internal DescrProtocol (IntPtr h) : base(h) {}
		
		/// <summary>
		/// Calls the base with IntPtr.Zero because the native object does not exist yet, then
		/// stores the pointer returned by the create function in the inherited handle field.
		/// </summary>
		public DescrProtocol () : base(IntPtr.Zero) {
			try {
				handle = StepData_DescrProtocol_Create_0();
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void SetSchemaName (string name) {
			try {
				StepData_DescrProtocol_SetSchemaName_1(handle, name);
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual void LibRecord () {
			try {
				StepData_DescrProtocol_LibRecord_2(handle);
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual string SchemaName () {
			try {
				string ret_val = StepData_DescrProtocol_SchemaName_3(handle);
				return ret_val;
			} catch (SEHException) {
				throw new Exception();
			} catch (AccessViolationException) {
				throw new Exception("Access violation in OpenCascade");
			}
		}
	}
}
