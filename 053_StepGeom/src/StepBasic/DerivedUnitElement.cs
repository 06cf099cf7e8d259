/*
 * Wraps a native unit element that pairs a NamedUnit with a double exponent. It derives directly
 * from Handle, whereas DateTimeRole and ProductDefinitionFormation derive from MMgt.TShared. Init
 * sets both parts in one native call, SetUnit and SetExponent change one part each, and Unit and
 * Exponent read them back. Every call maps native SEH faults and access violations to
 * OpenCascade.Exception.
 */
namespace StepBasic
{
	using System;
	using System.Runtime.InteropServices;
	using OpenCascade;
	using MMgt;

	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class DerivedUnitElement : Handle
	{
		#region Import
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr StepBasic_DerivedUnitElement_Create_0();
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void StepBasic_DerivedUnitElement_Init_1(IntPtr handle, IntPtr aUnit, double aExponent);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void StepBasic_DerivedUnitElement_SetUnit_2(IntPtr handle, IntPtr aUnit);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr StepBasic_DerivedUnitElement_Unit_3(IntPtr handle);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void StepBasic_DerivedUnitElement_SetExponent_4(IntPtr handle, double aExponent);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static double StepBasic_DerivedUnitElement_Exponent_5(IntPtr handle);
		#endregion

		#region Constructor
		/// <summary>
		/// Wraps a native pointer that already exists; no native object is created here.
		/// </summary>
		internal DerivedUnitElement(IntPtr h) : base(h)
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// Starts from a zero pointer and stores the handle only once the native create call
		/// returns, so a failed create leaves no handle.
		/// </summary>
		public DerivedUnitElement() : base (IntPtr.Zero)
		{
			try
			{
				handle = StepBasic_DerivedUnitElement_Create_0();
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
		/// Sets the unit and the exponent together, the same as calling SetUnit and then
		/// SetExponent, but in one native call.
		/// </summary>
		public virtual void Init(NamedUnit aUnit, double aExponent)
		{
			try
			{
				// The double cast has no effect: an exponent such as 2.0 or -1.0 is passed as is,
				// with no rounding or range check in this wrapper.
				StepBasic_DerivedUnitElement_Init_1(handle, (IntPtr)aUnit, (double)aExponent);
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

		public virtual void SetUnit(NamedUnit aUnit)
		{
			try
			{
				StepBasic_DerivedUnitElement_SetUnit_2(handle, (IntPtr)aUnit);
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

		public virtual NamedUnit Unit()
		{
			try
			{
				// Rebuilds a wrapper for the returned pointer and narrows it with as, so the
				// result is null if that wrapper is not a NamedUnit.
				NamedUnit __retval = Handle.Create(StepBasic_DerivedUnitElement_Unit_3(handle)) as NamedUnit;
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

		public virtual void SetExponent(double aExponent)
		{
			try
			{
				StepBasic_DerivedUnitElement_SetExponent_4(handle, (double)aExponent);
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

		public virtual double Exponent()
		{
			try
			{
				// The exponent is returned exactly as the native side reports it, with no
				// conversion.
				double __retval = StepBasic_DerivedUnitElement_Exponent_5(handle);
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
