/*
 * Wraps a native product definition formation with three attributes: an id string, a description
 * string and the Product it belongs to. Init sets all three in one native call, and each attribute
 * also has its own setter and getter. Getters turn the returned pointer into a wrapper through
 * Handle.Create and narrow it with an as cast, so they return null when the wrapper has another
 * type. All members are virtual and the class is not sealed, and
 * ProductDefinitionFormationWithSpecifiedSource derives from it. Native SEH faults and access
 * violations become OpenCascade.Exception.
 */
namespace StepBasic
{
	using System;
	using System.Runtime.InteropServices;
	using OpenCascade;
	using TCollection;

	[System.Security.SuppressUnmanagedCodeSecurity()]
	public class ProductDefinitionFormation : MMgt.TShared
	{
		#region Import
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr StepBasic_ProductDefinitionFormation_Create_0();
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void StepBasic_ProductDefinitionFormation_Init_1(IntPtr handle, IntPtr aId, IntPtr aDescription, IntPtr aOfProduct);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void StepBasic_ProductDefinitionFormation_SetId_2(IntPtr handle, IntPtr aId);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr StepBasic_ProductDefinitionFormation_Id_3(IntPtr handle);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void StepBasic_ProductDefinitionFormation_SetDescription_4(IntPtr handle, IntPtr aDescription);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr StepBasic_ProductDefinitionFormation_Description_5(IntPtr handle);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void StepBasic_ProductDefinitionFormation_SetOfProduct_6(IntPtr handle, IntPtr aOfProduct);
		[DllImport("OCasToDotNet.dll"), System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr StepBasic_ProductDefinitionFormation_OfProduct_7(IntPtr handle);
		#endregion

		#region Constructor
		/// <summary>
		/// Wraps an already existing native pointer; derived classes chain to this constructor as
		/// well, so it must not create a native object of its own.
		/// </summary>
		internal ProductDefinitionFormation(IntPtr h) : base(h)
		{
		}
		#endregion

		#region Methods
		/// <summary>
		/// Begins with a zero pointer and then stores the handle from the native create call; a
		/// throw leaves handle unassigned.
		/// </summary>
		public ProductDefinitionFormation() : base (IntPtr.Zero)
		{
			try
			{
				handle = StepBasic_ProductDefinitionFormation_Create_0();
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

		public virtual void Init(HAsciiString aId, HAsciiString aDescription, Product aOfProduct)
		{
			try
			{
				// The three pointers are passed in the order the native Init_1 signature declares
				// them: id, description, then product; swapping the two strings compiles but
				// stores them in each other's place.
				StepBasic_ProductDefinitionFormation_Init_1(handle, (IntPtr)aId, (IntPtr)aDescription, (IntPtr)aOfProduct);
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

		public virtual void SetId(HAsciiString aId)
		{
			try
			{
				// Changes only the id; the description and product keep whatever Init or their
				// setters last stored.
				StepBasic_ProductDefinitionFormation_SetId_2(handle, (IntPtr)aId);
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

		public virtual HAsciiString Id()
		{
			try
			{
				// Narrowed with as, so the result is null rather than an exception when the
				// wrapper is not an HAsciiString.
				HAsciiString __retval = Handle.Create(StepBasic_ProductDefinitionFormation_Id_3(handle)) as HAsciiString;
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

		public virtual void SetDescription(HAsciiString aDescription)
		{
			try
			{
				// Changes only the description, through its own native entry point.
				StepBasic_ProductDefinitionFormation_SetDescription_4(handle, (IntPtr)aDescription);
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

		public virtual HAsciiString Description()
		{
			try
			{
				// Same narrowing as Id: null when the wrapper is not an HAsciiString.
				HAsciiString __retval = Handle.Create(StepBasic_ProductDefinitionFormation_Description_5(handle)) as HAsciiString;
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

		public virtual void SetOfProduct(Product aOfProduct)
		{
			try
			{
				// Replaces the owning product; the id and description are left as they are.
				StepBasic_ProductDefinitionFormation_SetOfProduct_6(handle, (IntPtr)aOfProduct);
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

		public virtual Product OfProduct()
		{
			try
			{
				// The as cast to Product yields null when the wrapper built for the returned
				// pointer is of another type.
				Product __retval = Handle.Create(StepBasic_ProductDefinitionFormation_OfProduct_7(handle)) as Product;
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
