/*
 * Wraps a native product definition that also carries an array of associated documents. After the
 * constructor allocates the native object, Init sets the identifier, description, formation,
 * context and document array together. The other members read or replace the whole array, count
 * its entries, or get and set a single document by index. Each member forwards the handle kept in
 * the base class to a native entry point and turns native crashes into OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
namespace StepBasic {

/// <summary>
/// Turns off the runtime's security stack walk for each unmanaged call in this class.
/// </summary>
[SuppressUnmanagedCodeSecurity]
public class ProductDefinitionWithAssociatedDocuments : ProductDefinition {
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_ProductDefinitionWithAssociatedDocuments_Create_0")]
		private static extern IntPtr StepBasic_ProductDefinitionWithAssociatedDocuments_Create_0();
	/// <summary>
	/// The five object arguments follow the handle in the same order as the public Init parameters.
	/// P/Invoke binds by position, so this order must match the native export.
	/// </summary>
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_ProductDefinitionWithAssociatedDocuments_Init_1")]
		private static extern void StepBasic_ProductDefinitionWithAssociatedDocuments_Init_1(IntPtr handle, IntPtr aId, IntPtr aDescription, IntPtr aFormation, IntPtr aFrame, IntPtr aDocIds);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_ProductDefinitionWithAssociatedDocuments_DocIds_2")]
		private static extern IntPtr StepBasic_ProductDefinitionWithAssociatedDocuments_DocIds_2(IntPtr handle);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_ProductDefinitionWithAssociatedDocuments_SetDocIds_3")]
		private static extern void StepBasic_ProductDefinitionWithAssociatedDocuments_SetDocIds_3(IntPtr handle, IntPtr DocIds);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_ProductDefinitionWithAssociatedDocuments_NbDocIds_4")]
		private static extern Int32 StepBasic_ProductDefinitionWithAssociatedDocuments_NbDocIds_4(IntPtr handle);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_ProductDefinitionWithAssociatedDocuments_DocIdsValue_5")]
		private static extern IntPtr StepBasic_ProductDefinitionWithAssociatedDocuments_DocIdsValue_5(IntPtr handle, Int32 num);
	[DllImport ("OCasToDotNet", EntryPoint="StepBasic_ProductDefinitionWithAssociatedDocuments_SetDocIdsValue_6")]
		private static extern void StepBasic_ProductDefinitionWithAssociatedDocuments_SetDocIdsValue_6(IntPtr handle, Int32 num, IntPtr adoc);
	/// <summary>
	/// Wraps a native pointer that already exists, and no native object is created.
	/// </summary>
	internal ProductDefinitionWithAssociatedDocuments (IntPtr h) : base (h) {}

	/// <summary>
	/// Starts from a zero base pointer and only then stores the pointer returned by the native
	/// allocator. A failure here leaves no instance for the caller.
	/// </summary>
	public ProductDefinitionWithAssociatedDocuments () : base (IntPtr.Zero) {
		try {
			handle = StepBasic_ProductDefinitionWithAssociatedDocuments_Create_0();
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// aFrame is typed as ProductDefinitionContext, so a DesignContext can be passed. Each argument
	/// is reduced to its native pointer before the call.
	/// </summary>
	public virtual void Init (TCollection.HAsciiString aId, TCollection.HAsciiString aDescription, StepBasic.ProductDefinitionFormation aFormation, StepBasic.ProductDefinitionContext aFrame, StepBasic.HArray1OfDocument aDocIds) {
		try {
			StepBasic_ProductDefinitionWithAssociatedDocuments_Init_1(handle, (IntPtr)((OpenCascade.Handle)aId), (IntPtr)((OpenCascade.Handle)aDescription), (IntPtr)((OpenCascade.Handle)aFormation), (IntPtr)((OpenCascade.Handle)aFrame), (IntPtr)((OpenCascade.Handle)aDocIds));
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// The `as` cast yields null if the wrapper built from the native pointer is not an
	/// HArray1OfDocument.
	/// </summary>
	public virtual StepBasic.HArray1OfDocument DocIds () {
		try {
			StepBasic.HArray1OfDocument __result = OpenCascade.Handle.Create(StepBasic_ProductDefinitionWithAssociatedDocuments_DocIds_2(handle)) as StepBasic.HArray1OfDocument;
			return __result;
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	public virtual void SetDocIds (StepBasic.HArray1OfDocument DocIds) {
		try {
			StepBasic_ProductDefinitionWithAssociatedDocuments_SetDocIds_3(handle, (IntPtr)((OpenCascade.Handle)DocIds));
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Asks the native object for the document count on each call rather than keeping a managed
	/// copy.
	/// </summary>
	public virtual Int32 NbDocIds () {
		try {
			Int32 __result = StepBasic_ProductDefinitionWithAssociatedDocuments_NbDocIds_4(handle);
			return __result;
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// num is forwarded unchecked, so its valid range and whether it starts at 0 or 1 are set by
	/// the native array. A returned wrapper of another type becomes null.
	/// </summary>
	public virtual StepBasic.Document DocIdsValue (Int32 num) {
		try {
			StepBasic.Document __result = OpenCascade.Handle.Create(StepBasic_ProductDefinitionWithAssociatedDocuments_DocIdsValue_5(handle, num)) as StepBasic.Document;
			return __result;
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
	/// <summary>
	/// Writes a single entry at index num through a native call, whereas SetDocIds passes a whole
	/// array. num is not checked here.
	/// </summary>
	public virtual void SetDocIdsValue (Int32 num, StepBasic.Document adoc) {
		try {
			StepBasic_ProductDefinitionWithAssociatedDocuments_SetDocIdsValue_6(handle, num, (IntPtr)((OpenCascade.Handle)adoc));
		} catch (SEHException) {
			throw new OpenCascade.Exception ();
		} catch (System.AccessViolationException) {
			throw new OpenCascade.Exception ("Access violation in OpenCascade");
		}
	}
}
}
