/*
 * Holds a native array of reals, stored as angles, behind a managed wrapper that calls into
 * OCasToDotNet.dll for creation and for each access. A new object starts from the native Create
 * call. Init and SetAngles both hand the native side an array through the wrapper's IntPtr
 * conversion, and Angles wraps whatever pointer comes back. Native faults surface as
 * OpenCascade.Exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;

namespace StepBasic
{
	[SuppressUnmanagedCodeSecurity]
	public class EulerAngles : MMgt.TShared
	{
		internal EulerAngles(IntPtr h) : base(h) {}

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_EulerAngles_Create_0();

		/// <summary>
		/// The base constructor runs with a zero pointer, and handle is then set from the native
		/// Create result; if that call faults, the constructor throws instead of returning a
		/// wrapper.
		/// </summary>
		public EulerAngles() : base(System.IntPtr.Zero)
		{
			try {
				handle = StepBasic_EulerAngles_Create_0();
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_EulerAngles_Init_1(IntPtr handle, IntPtr aAngles);

		/// <summary>
		/// Takes the same kind of array as SetAngles, but passes it through a separate native entry
		/// point.
		/// </summary>
		public virtual void Init(TColStd.HArray1OfReal aAngles)
		{
			try {
				StepBasic_EulerAngles_Init_1(handle, (IntPtr) aAngles);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_EulerAngles_Angles_2(IntPtr handle);

		public virtual TColStd.HArray1OfReal Angles()
		{
			try {
				// The as cast returns null if Handle.Create produces a wrapper of a type other
				// than HArray1OfReal.
				TColStd.HArray1OfReal __ret = OpenCascade.Handle.Create(StepBasic_EulerAngles_Angles_2(handle)) as TColStd.HArray1OfReal;
				return __ret;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepBasic_EulerAngles_SetAngles_3(IntPtr handle, IntPtr Angles);

		public virtual void SetAngles(TColStd.HArray1OfReal Angles)
		{
			try {
				StepBasic_EulerAngles_SetAngles_3(handle, (IntPtr) Angles);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


	} // EulerAngles
} // StepBasic
