/*
 * Extends the product definition formation wrapper with a make-or-buy value of the
 * StepBasic.Source enum. Its own native entry points cover creation, both Init overloads and the
 * source accessors, while the id, description and product accessors are inherited. Every call maps
 * native SEH faults and access violations to OpenCascade.Exception.
 */
namespace StepBasic
{
	using System;
	using System.Runtime.InteropServices;
	using OpenCascade;
	using TCollection;

	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class ProductDefinitionFormationWithSpecifiedSource : ProductDefinitionFormation
	{
		#region Import
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr StepBasic_ProductDefinitionFormationWithSpecifiedSource_Create_0();
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void StepBasic_ProductDefinitionFormationWithSpecifiedSource_Init_1(IntPtr handle, IntPtr aId, IntPtr aDescription, IntPtr aOfProduct);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void StepBasic_ProductDefinitionFormationWithSpecifiedSource_Init_2(IntPtr handle, IntPtr aId, IntPtr aDescription, IntPtr aOfProduct, [MarshalAs(UnmanagedType.I4)] StepBasic.Source aMakeOrBuy);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void StepBasic_ProductDefinitionFormationWithSpecifiedSource_SetMakeOrBuy_3(IntPtr handle, [MarshalAs(UnmanagedType.I4)] StepBasic.Source aMakeOrBuy);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static StepBasic.Source StepBasic_ProductDefinitionFormationWithSpecifiedSource_MakeOrBuy_4(IntPtr handle);
		#endregion

		#region Constructor
		/// <summary>
		/// Passes the existing pointer up to the base's internal constructor, which also only wraps
		/// it.
		/// </summary>
		internal ProductDefinitionFormationWithSpecifiedSource(IntPtr h) : base(h)
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// base(IntPtr.Zero) reaches the base's internal pointer constructor, not its public one,
		/// so only this class's native create runs and a single native object is made.
		/// </summary>
		public ProductDefinitionFormationWithSpecifiedSource() : base (IntPtr.Zero)
		{
			try
			{
				handle = StepBasic_ProductDefinitionFormationWithSpecifiedSource_Create_0();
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
		/// Declared virtual, not override, so it hides the base Init with the same signature: a
		/// call through a ProductDefinitionFormation reference runs the base version and its native
		/// entry point instead of this one.
		/// </summary>
		public virtual void Init(HAsciiString aId, HAsciiString aDescription, Product aOfProduct)
		{
			try
			{
				StepBasic_ProductDefinitionFormationWithSpecifiedSource_Init_1(handle, (IntPtr)aId, (IntPtr)aDescription, (IntPtr)aOfProduct);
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

		public virtual void Init(HAsciiString aId, HAsciiString aDescription, Product aOfProduct, StepBasic.Source aMakeOrBuy)
		{
			try
			{
				// Sends the three base attributes plus the source value in one native call.
				StepBasic_ProductDefinitionFormationWithSpecifiedSource_Init_2(handle, (IntPtr)aId, (IntPtr)aDescription, (IntPtr)aOfProduct, aMakeOrBuy);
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

		public virtual void SetMakeOrBuy(StepBasic.Source aMakeOrBuy)
		{
			try
			{
				// Changes only the source value; the inherited attributes are untouched.
				StepBasic_ProductDefinitionFormationWithSpecifiedSource_SetMakeOrBuy_3(handle, aMakeOrBuy);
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

		public virtual StepBasic.Source MakeOrBuy()
		{
			try
			{
				// The value comes back as whatever integer the native side returns, cast to the
				// enum with no check that it names a defined member.
				StepBasic.Source __retval = StepBasic_ProductDefinitionFormationWithSpecifiedSource_MakeOrBuy_4(handle);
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
