/*
 * Wraps a native shape-upgrade settings object that holds a working precision and a minimal and a
 * maximal tolerance, reached through the handle inherited from MMgt.TShared. Each public method
 * passes that handle to one exported function of OCasToDotNet.dll and returns the native result
 * unchanged, so all state lives on the native side and the wrapper keeps no copies. Native access
 * violations and SEH faults are replaced by OpenCascade.Exception, while any other exception
 * passes through. LimitTolerance reads the bounds held by the native object, so SetMinTolerance
 * and SetMaxTolerance must run first for their values to take effect.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace ShapeUpgrade
{
	/// <summary>
	/// Holds the working precision and the limit values
	/// (minimal and maximal) of tolerances used by upgrading tools
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class Tool : MMgt.TShared
	{
		/// <summary>
		/// Each import is bound by its explicit EntryPoint string, so renaming a managed method
		/// leaves the native binding intact. Every import except creation takes the native object
		/// pointer as its first argument.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint = "ShapeUpgrade_Tool_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr ShapeUpgrade_Tool_Create_0();

		[DllImport("OCasToDotNet.dll", EntryPoint = "ShapeUpgrade_Tool_Set_1")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void ShapeUpgrade_Tool_Set_1(IntPtr handle, IntPtr tool);

		[DllImport("OCasToDotNet.dll", EntryPoint = "ShapeUpgrade_Tool_SetPrecision_4")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void ShapeUpgrade_Tool_SetPrecision_4(IntPtr handle, double preci);

		[DllImport("OCasToDotNet.dll", EntryPoint = "ShapeUpgrade_Tool_Precision_5")]
		[SuppressUnmanagedCodeSecurity]
		private static extern double ShapeUpgrade_Tool_Precision_5(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "ShapeUpgrade_Tool_SetMinTolerance_6")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void ShapeUpgrade_Tool_SetMinTolerance_6(IntPtr handle, double mintol);

		[DllImport("OCasToDotNet.dll", EntryPoint = "ShapeUpgrade_Tool_MinTolerance_7")]
		[SuppressUnmanagedCodeSecurity]
		private static extern double ShapeUpgrade_Tool_MinTolerance_7(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "ShapeUpgrade_Tool_SetMaxTolerance_8")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void ShapeUpgrade_Tool_SetMaxTolerance_8(IntPtr handle, double maxtol);

		[DllImport("OCasToDotNet.dll", EntryPoint = "ShapeUpgrade_Tool_MaxTolerance_9")]
		[SuppressUnmanagedCodeSecurity]
		private static extern double ShapeUpgrade_Tool_MaxTolerance_9(IntPtr handle);

		/// <summary>
		/// Unlike the plain getters, this import takes a value as well as the handle and returns
		/// the value after the native side has applied its bounds.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint = "ShapeUpgrade_Tool_LimitTolerance_10")]
		[SuppressUnmanagedCodeSecurity]
		private static extern double ShapeUpgrade_Tool_LimitTolerance_10(IntPtr handle, double toler);
	
		/// <summary>
		/// Adopts an existing native pointer as it is; no native object is created here.
		/// </summary>
		internal Tool(IntPtr h) : base(h)
		{
		}
		
		/// <summary>
		/// The base receives a zero pointer, and the field is filled once native creation returns.
		/// If that call faults, the constructor throws instead of yielding a wrapper.
		/// </summary>
		public Tool() : base(IntPtr.Zero)
		{
			try {
				handle = ShapeUpgrade_Tool_Create_0();
			}
			catch(System.AccessViolationException e) {
				// The fixed message sets access violations apart from the other SEH faults, which
				// become the parameterless form of the exception below.
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual void Set(Tool tool)
		{
			try {
				// A null tool is sent as a zero pointer rather than failing in managed code, so
				// the native side decides how a missing source is handled.
				ShapeUpgrade_Tool_Set_1(handle, tool == null ? IntPtr.Zero : tool.Handle);
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		/// <summary>
		/// Sets working precision
		/// </summary>
		public virtual void SetPrecision(double preci)
		{
			try {
				// No range check is made here; any double, including zero or a negative value, is
				// forwarded as given.
				ShapeUpgrade_Tool_SetPrecision_4(handle, preci);
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual double Precision()
		{
			try {
				double ret_val = ShapeUpgrade_Tool_Precision_5(handle);
				return ret_val;
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		/// <summary>
		/// Sets preferred tolerance for resulting objects (if 0, compute from precision)
		/// </summary>
		public virtual void SetMinTolerance(double mintol)
		{
			try {
				ShapeUpgrade_Tool_SetMinTolerance_6(handle, mintol);
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual double MinTolerance()
		{
			try {
				double ret_val = ShapeUpgrade_Tool_MinTolerance_7(handle);
				return ret_val;
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		/// <summary>
		/// Sets maximal possible tolerance (if 0, unlimited)
		/// This limitation applies only to computations of tolerance of result
		/// obtained as a result of intersection
		/// </summary>
		public virtual void SetMaxTolerance(double maxtol)
		{
			try {
				// As with the other setters, the value is passed on unchecked, so managed code
				// does not reject a maximum below the minimum.
				ShapeUpgrade_Tool_SetMaxTolerance_8(handle, maxtol);
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual double MaxTolerance()
		{
			try {
				double ret_val = ShapeUpgrade_Tool_MaxTolerance_9(handle);
				return ret_val;
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		/// <summary>
		/// Limits passed tolerance to range [MinTolerance(), MaxTolerance()]
		/// </summary>
		public virtual double LimitTolerance(double toler)
		{
			try {
				// The result depends on the minimum and maximum currently stored natively, so the
				// same input can give a different answer after either setter runs.
				double ret_val = ShapeUpgrade_Tool_LimitTolerance_10(handle, toler);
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
