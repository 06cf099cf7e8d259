/*
 * Wraps a native select type with one classifier and three typed accessors. CaseNum asks the
 * native side which case a given entity falls into. Date, LocalTime and DateAndTime each fetch the
 * held value, turn the returned pointer into a wrapper through Handle.Create, and narrow it with
 * an as cast. Every call rethrows native SEH faults and access violations as
 * OpenCascade.Exception, with a message only for access violations.
 */
namespace StepBasic
{
	using System;
	using System.Runtime.InteropServices;
	using OpenCascade;
	using StepData;
	using Standard;

	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class DateTimeSelect : SelectType
	{
		#region Import
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr StepBasic_DateTimeSelect_Create_0();
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static int StepBasic_DateTimeSelect_CaseNum_1(IntPtr handle, IntPtr ent);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr StepBasic_DateTimeSelect_Date_2(IntPtr handle);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr StepBasic_DateTimeSelect_LocalTime_3(IntPtr handle);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr StepBasic_DateTimeSelect_DateAndTime_4(IntPtr handle);
		#endregion

		#region Constructor
		/// <summary>
		/// Wraps an existing native pointer without creating a new native object.
		/// </summary>
		internal DateTimeSelect(IntPtr h) : base(h)
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// The base is given a zero pointer, then handle is replaced by the freshly created native
		/// object.
		/// </summary>
		public DateTimeSelect() : base (IntPtr.Zero)
		{
			try
			{
				handle = StepBasic_DateTimeSelect_Create_0();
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
		/// The entity goes through its IntPtr cast, and the integer comes straight back from the
		/// native side; this wrapper adds no range check on it.
		/// </summary>
		public virtual int CaseNum(Transient ent)
		{
			try
			{
				int __retval = StepBasic_DateTimeSelect_CaseNum_1(handle, (IntPtr)ent);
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

		public virtual Date Date()
		{
			try
			{
				// The as cast yields null rather than an exception when the wrapper is not a Date,
				// so a null result can come from a value of another kind.
				Date __retval = Handle.Create(StepBasic_DateTimeSelect_Date_2(handle)) as Date;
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

		public virtual LocalTime LocalTime()
		{
			try
			{
				// Same pattern as Date: null when the wrapper is not a LocalTime.
				LocalTime __retval = Handle.Create(StepBasic_DateTimeSelect_LocalTime_3(handle)) as LocalTime;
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

		public virtual DateAndTime DateAndTime()
		{
			try
			{
				// Same pattern again, narrowing to DateAndTime, with null on any other wrapper
				// type.
				DateAndTime __retval = Handle.Create(StepBasic_DateTimeSelect_DateAndTime_4(handle)) as DateAndTime;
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
