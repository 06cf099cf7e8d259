/*
 * Wraps a native ChFiDS_CircSection object behind an OpenCascade.Handle. The default constructor
 * asks the native library for a new object and stores the returned pointer in handle. Each Set and
 * Get call then passes that pointer together with the native pointer of its circle or line
 * argument. SEH faults and access violations from the constructor and every method are rethrown as
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace ChFiDS {
	[SuppressUnmanagedCodeSecurity]
	 public class CircSection : OpenCascade.Handle {
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr ChFiDS_CircSection_Create_0();
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void ChFiDS_CircSection_Set_1(IntPtr handle, IntPtr C, double F, double L);
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void ChFiDS_CircSection_Set_2(IntPtr handle, IntPtr C, double F, double L);
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void ChFiDS_CircSection_Get_3(IntPtr handle, IntPtr C, out double F, out double L);
		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		static extern void ChFiDS_CircSection_Get_4(IntPtr handle, IntPtr C, out double F, out double L);
		/// <summary>
		/// Adopts a native pointer that the caller already holds, without creating a new native
		/// object.
		/// </summary>
		internal CircSection(IntPtr h) : base(h) { }
		/// <summary>
		/// The base gets IntPtr.Zero because the native object is only created inside the try. If
		/// creation fails, the exception leaves the constructor and the instance is never handed
		/// out.
		/// </summary>
		public CircSection() : base(IntPtr.Zero) {
			try {
				handle = ChFiDS_CircSection_Create_0();
			} catch(SEHException) {
				throw new OpenCascade.Exception();
			} catch(AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// The circle and line overloads call separate native entry points, and the compiler picks
		/// between them by the static type of C.
		/// </summary>
		public virtual void Set(gp.Circ C, double F, double L) {
			try {
				ChFiDS_CircSection_Set_1(handle, (IntPtr)C, F, L);
			} catch(SEHException) {
				throw new OpenCascade.Exception();
			} catch(AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual void Set(gp.Lin C, double F, double L) {
			try {
				ChFiDS_CircSection_Set_2(handle, (IntPtr)C, F, L);
			} catch(SEHException) {
				throw new OpenCascade.Exception();
			} catch(AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		/// <summary>
		/// F and L are written by the native call through out parameters. When it faults, the
		/// rethrow ends the method, so their values are never read.
		/// </summary>
		public virtual void Get(gp.Circ C, out double F, out double L) {
			try {
				ChFiDS_CircSection_Get_3(handle, (IntPtr)C, out F, out L);
			} catch(SEHException) {
				throw new OpenCascade.Exception();
			} catch(AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		public virtual void Get(gp.Lin C, out double F, out double L) {
			try {
				ChFiDS_CircSection_Get_4(handle, (IntPtr)C, out F, out L);
			} catch(SEHException) {
				throw new OpenCascade.Exception();
			} catch(AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		 }
}
