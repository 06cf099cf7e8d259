/*
 * Wraps a native date-time role object, reached through a handle, that holds a single name string.
 * Calls go into OCasToDotNet.dll, and native SEH faults and access violations come back as
 * OpenCascade.Exception.
 */
namespace StepBasic
{
	using System;
	using System.Runtime.InteropServices;
	using OpenCascade;
	using TCollection;
	using MMgt;

	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class DateTimeRole : MMgt.TShared
	{
		#region Import
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr StepBasic_DateTimeRole_Create_0();
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void StepBasic_DateTimeRole_Init_1(IntPtr handle, IntPtr aName);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void StepBasic_DateTimeRole_SetName_2(IntPtr handle, IntPtr aName);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr StepBasic_DateTimeRole_Name_3(IntPtr handle);
		#endregion

		#region Constructor
		/// <summary>
		/// Attaches a wrapper to a native pointer that already exists instead of creating a new
		/// one; because it is internal, only this assembly can wrap pointers this way.
		/// </summary>
		internal DateTimeRole(IntPtr h) : base(h)
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// The base is built with a zero pointer, and handle is set only after the native create
		/// call returns; if that call throws, the object never gets a handle.
		/// </summary>
		public DateTimeRole() : base (IntPtr.Zero)
		{
			try
			{
				handle = StepBasic_DateTimeRole_Create_0();
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		/// <summary>
		/// Init and SetName pass the same single argument to different native entry points.
		/// </summary>
		public virtual void Init(HAsciiString aName)
		{
			try
			{
				StepBasic_DateTimeRole_Init_1(handle, (IntPtr)aName);
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual void SetName(HAsciiString aName)
		{
			try
			{
				StepBasic_DateTimeRole_SetName_2(handle, (IntPtr)aName);
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		public virtual HAsciiString Name()
		{
			try
			{
				// The as cast gives null instead of throwing when the wrapper built for the
				// returned pointer is not an HAsciiString.
				HAsciiString __retval = Handle.Create(StepBasic_DateTimeRole_Name_3(handle)) as HAsciiString;
				return __retval;
			}
			catch (SEHException)
			{
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException)
			{
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}

		#endregion
	}

}
