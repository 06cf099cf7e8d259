/*
 * Exposes a set of native helper routines as static methods: signal and exception-translation
 * setup, memory query, locale, sleeping, real-to-text and text-to-real conversion, divisibility
 * and exponent or mantissa extraction. Each method passes its arguments unchanged to one native
 * export and returns its result without further processing. No state is kept on the managed side;
 * any setting, such as the translator flag, lives in the native library. Native structured
 * exceptions and access violations are rethrown as OpenCascade.Exception, so callers see one
 * exception type.
 */
using System;
using System.Runtime.InteropServices;

namespace OSD
{
	/// <summary>
	/// Holds only static members, yet the implicit public constructor still lets callers create an
	/// empty instance.
	/// </summary>
	[System.Security.SuppressUnmanagedCodeSecurity()]
	public  class General {
		
		
		
		/// <summary>
		/// MarshalAs Bool sends the flag as a 4-byte Win32 BOOL, so true arrives natively as
		/// nonzero and false as zero.
		/// </summary>
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void OSD_SetSignal_3(
			[MarshalAs(UnmanagedType.Bool)] bool aFloatingSignal);
		
		
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern int OSD_AvailableMemory_4();
		
		
		/// <summary>
		/// Both strings are marshaled LPStr, converted to null-terminated ANSI copies for the call;
		/// a null string passes a null pointer.
		/// </summary>
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern bool OSD_SetLocale_5(
			[MarshalAs(UnmanagedType.LPStr)] string aString1, 
			[MarshalAs(UnmanagedType.LPStr)] string aString2);
		
		
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void OSD_SecSleep_6(
			int aDelay);
		
		
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void OSD_MilliSecSleep_7(
			int aDelay);
		
		
		/// <summary>
		/// A StringBuilder marshaled LPStr gives native code a writable buffer sized from the
		/// builder's capacity, and the text written there is copied back into the builder after the
		/// call.
		/// </summary>
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern bool OSD_RealToCString_8(
			double aReal, 
			[MarshalAs(UnmanagedType.LPStr)] System.Text.StringBuilder aString);
		
		
		/// <summary>
		/// The out double receives the converted number; the bool return reports whether native
		/// parsing succeeded.
		/// </summary>
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern bool OSD_CStringToReal_9(
			[MarshalAs(UnmanagedType.LPStr)] string aString, out 
			double aReal);
		
		
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern bool OSD_IsDivisible_10(
			double aDividend, 
			double aDivisor);
		
		
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern int OSD_GetExponent_11(
			double aReal);
		
		
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern double OSD_GetMantissa_12(
			double aReal);
		
		
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void OSD_ControlBreak_13();
		
		
		/// <summary>
		/// The setter and getter share the managed name UseSETranslator but map to two native
		/// exports, one taking a flag and one taking none.
		/// </summary>
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern void OSD_UseSETranslator_14(
			[MarshalAs(UnmanagedType.Bool)] bool useSE);
		
		
		[DllImport("OCasToDotNet.dll")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private static extern bool OSD_UseSETranslator_15();
		
		/// <summary>
		/// The flag goes to native code unchanged, and any signal handling it installs stays in the
		/// native library.
		/// </summary>
		public static void SetSignal(bool aFloatingSignal) {
			try {
				OSD_SetSignal_3(aFloatingSignal);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// The native integer comes back as is, with no unit conversion on the managed side.
		/// </summary>
		public static int AvailableMemory() {
			try {
				int __ret = OSD_AvailableMemory_4();
				return __ret;
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Returns whatever success flag native code reports; the managed side does not inspect the
		/// locale strings.
		/// </summary>
		public static bool SetLocale(string aString1, string aString2) {
			try {
				bool __ret = OSD_SetLocale_5(aString1, aString2);
				return __ret;
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// aDelay is forwarded without a range check, so negative or very large values reach native
		/// code unchanged.
		/// </summary>
		public static void SecSleep(int aDelay) {
			try {
				OSD_SecSleep_6(aDelay);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public static void MilliSecSleep(int aDelay) {
			try {
				OSD_MilliSecSleep_7(aDelay);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Give the builder enough capacity before the call, since that capacity bounds the native
		/// buffer; the returned bool is the native success flag.
		/// </summary>
		public static bool RealToCString(double aReal, System.Text.StringBuilder aString) {
			try {
				bool __ret = OSD_RealToCString_8(aReal, aString);
				return __ret;
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// aReal is assigned by native code through the out parameter; when the returned flag is
		/// false the caller should not rely on its value.
		/// </summary>
		public static bool CStringToReal(string aString, out double aReal) {
			try {
				bool __ret = OSD_CStringToReal_9(aString, out aReal);
				return __ret;
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Both doubles go to native code unchanged; a zero divisor is not screened here.
		/// </summary>
		public static bool IsDivisible(double aDividend, double aDivisor) {
			try {
				bool __ret = OSD_IsDivisible_10(aDividend, aDivisor);
				return __ret;
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// GetExponent and GetMantissa each pass one double and return the native result directly,
		/// with no recombination done in managed code.
		/// </summary>
		public static int GetExponent(double aReal) {
			try {
				int __ret = OSD_GetExponent_11(aReal);
				return __ret;
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public static double GetMantissa(double aReal) {
			try {
				double __ret = OSD_GetMantissa_12(aReal);
				return __ret;
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Takes no arguments and returns nothing; any effect happens in native code, and a failure
		/// surfaces only through the mapped exceptions.
		/// </summary>
		public static void ControlBreak() {
			try {
				OSD_ControlBreak_13();
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Changes a setting held natively; the getter overload below reads that same setting back.
		/// </summary>
		public static void UseSETranslator(bool useSE) {
			try {
				OSD_UseSETranslator_14(useSE);
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Returns the setting last stored natively, with nothing cached on the managed side.
		/// </summary>
		public static bool UseSETranslator() {
			try {
				bool __ret = OSD_UseSETranslator_15();
				return __ret;
			}
			catch (System.Runtime.InteropServices.SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (System.AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
