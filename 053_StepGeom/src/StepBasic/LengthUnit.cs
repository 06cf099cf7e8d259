/*
 * Managed wrapper for a native length unit with no members beyond construction. The public
 * constructor creates the native object through OCasToDotNet.dll and maps native faults to
 * OpenCascade.Exception.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;

namespace StepBasic
{
	[SuppressUnmanagedCodeSecurity]
	public class LengthUnit : NamedUnit
	{
		internal LengthUnit(IntPtr h) : base(h) {}

		[DllImport("OCasToDotNet.dll")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepBasic_LengthUnit_Create_0();

		public LengthUnit() : base(System.IntPtr.Zero)
		{
			try {
				handle = StepBasic_LengthUnit_Create_0();
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}


	} // LengthUnit
} // StepBasic
