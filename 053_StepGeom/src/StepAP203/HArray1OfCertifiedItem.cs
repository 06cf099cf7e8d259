/*
 * Wraps a native one-dimensional array of certified items whose index range is fixed at creation
 * by a lower and an upper bound. The public constructor forwards both bounds to the native side.
 * Length, Lower and Upper read the size and the bounds back from that native object through the
 * inherited handle. Native access violations and SEH faults become OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepAP203
{
	[SuppressUnmanagedCodeSecurity]
	public class HArray1OfCertifiedItem : OpenCascade.Handle
	{
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_HArray1OfCertifiedItem_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP203_HArray1OfCertifiedItem_Create_0(int Low, int Up);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_HArray1OfCertifiedItem_Length_3")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepAP203_HArray1OfCertifiedItem_Length_3(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_HArray1OfCertifiedItem_Lower_4")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepAP203_HArray1OfCertifiedItem_Lower_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_HArray1OfCertifiedItem_Upper_5")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepAP203_HArray1OfCertifiedItem_Upper_5(IntPtr handle);
	
		/// <summary>
		/// Adopts an existing native array pointer without creating a new one.
		/// </summary>
		internal HArray1OfCertifiedItem(IntPtr h) : base(h)
		{
		}
		
		public HArray1OfCertifiedItem(int Low, int Up) : base(IntPtr.Zero)
		{
			try {
				// Both bounds go to the native side unchanged, and no managed check rejects Up
				// below Low. With Low 1 and Up 5, the array spans indices 1 to 5 inclusive under
				// the usual OpenCascade array convention, so Lower gives 1, Upper gives 5 and
				// Length gives 5.
				handle = StepAP203_HArray1OfCertifiedItem_Create_0(Low, Up);
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual int Length()
		{
			try {
				// The size is read from the native object on every call rather than cached.
				int ret_val = StepAP203_HArray1OfCertifiedItem_Length_3(handle);
				return ret_val;
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual int Lower()
		{
			try {
				int ret_val = StepAP203_HArray1OfCertifiedItem_Lower_4(handle);
				return ret_val;
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual int Upper()
		{
			try {
				int ret_val = StepAP203_HArray1OfCertifiedItem_Upper_5(handle);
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
