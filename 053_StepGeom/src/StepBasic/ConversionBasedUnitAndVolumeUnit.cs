/*
 * Wraps a native STEP unit that is both a conversion-based unit and a volume unit. Each call is
 * forwarded through P/Invoke into OCasToDotNet.dll. The public constructor asks the native side
 * for a new object and stores its pointer in the inherited handle. SetVolumeUnit and VolumeUnit
 * then write and read the volume-unit part through that pointer. Native structured exceptions and
 * access violations are rethrown as OpenCascade.Exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;

namespace StepBasic
{
	[SuppressUnmanagedCodeSecurity]
	public class ConversionBasedUnitAndVolumeUnit : ConversionBasedUnit
	{
		/// <summary>
		/// Wraps a native pointer that already exists, without creating a new native object.
		/// </summary>
		internal ConversionBasedUnitAndVolumeUnit(IntPtr h) : base(h) {}

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_ConversionBasedUnitAndVolumeUnit_Create_0();

		/// <summary>
		/// The base gets IntPtr.Zero first because the native object only exists once the Create
		/// call below returns its pointer.
		/// </summary>
		public ConversionBasedUnitAndVolumeUnit() : base(System.IntPtr.Zero)
		{
			try {
				handle = StepBasic_ConversionBasedUnitAndVolumeUnit_Create_0();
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
		private static extern void StepBasic_ConversionBasedUnitAndVolumeUnit_SetVolumeUnit_1(IntPtr handle, IntPtr aVolumeUnit);

		public virtual void SetVolumeUnit(VolumeUnit aVolumeUnit)
		{
			try {
				StepBasic_ConversionBasedUnitAndVolumeUnit_SetVolumeUnit_1(handle, (IntPtr) aVolumeUnit);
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
		private static extern IntPtr StepBasic_ConversionBasedUnitAndVolumeUnit_VolumeUnit_2(IntPtr handle);

		public virtual VolumeUnit VolumeUnit()
		{
			try {
				// Handle.Create wraps the returned pointer; the as cast yields null when the
				// resulting wrapper is not a VolumeUnit.
				VolumeUnit __ret = OpenCascade.Handle.Create(StepBasic_ConversionBasedUnitAndVolumeUnit_VolumeUnit_2(handle)) as VolumeUnit;
				return __ret;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


	} // ConversionBasedUnitAndVolumeUnit
} // StepBasic
