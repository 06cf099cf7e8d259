/*
 * Wraps a native STEP AP214 select value that may hold one of nine entity kinds, from organization
 * assignments and document references to products, product definitions and representations. The
 * parameterless constructor creates a new native select, or the internal constructor adopts an
 * existing pointer, and every call then uses the handle inherited from StepData.SelectType.
 * CaseNum hands an entity to the native side for classification. Each typed accessor fetches the
 * stored value as a raw pointer, turns it into a managed object through OpenCascade.Handle.Create
 * and narrows it with an as cast. Native access violations and SEH faults are rethrown as
 * OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace StepAP214
{
	/// <summary>
	/// AutoDesignDateAndPersonItem is a SelectType to provide Entities auditable by more than one item
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class AutoDesignDateAndPersonItem : StepData.SelectType
	{
		/// <summary>
		/// Each import is resolved by its explicit EntryPoint string in OCasToDotNet.dll, so
		/// renaming a managed method does not change the native binding. Only creation lacks a
		/// handle parameter.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignDateAndPersonItem_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDateAndPersonItem_Create_0();

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignDateAndPersonItem_CaseNum_1")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepAP214_AutoDesignDateAndPersonItem_CaseNum_1(IntPtr handle, IntPtr ent);

		/// <summary>
		/// CaseNum's import takes an entity pointer besides the handle. The nine accessor imports
		/// return pointers that are wrapped before they reach callers.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignDateAndPersonItem_AutoDesignOrganizationAssignment_2")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDateAndPersonItem_AutoDesignOrganizationAssignment_2(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignDateAndPersonItem_Product_3")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDateAndPersonItem_Product_3(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignDateAndPersonItem_ProductDefinition_4")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDateAndPersonItem_ProductDefinition_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignDateAndPersonItem_ProductDefinitionFormation_5")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDateAndPersonItem_ProductDefinitionFormation_5(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignDateAndPersonItem_Representation_6")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDateAndPersonItem_Representation_6(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignDateAndPersonItem_AutoDesignDocumentReference_7")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDateAndPersonItem_AutoDesignDocumentReference_7(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignDateAndPersonItem_ExternallyDefinedRepresentation_8")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDateAndPersonItem_ExternallyDefinedRepresentation_8(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignDateAndPersonItem_ProductDefinitionRelationship_9")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDateAndPersonItem_ProductDefinitionRelationship_9(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP214_AutoDesignDateAndPersonItem_ProductDefinitionWithAssociatedDocuments_10")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDateAndPersonItem_ProductDefinitionWithAssociatedDocuments_10(IntPtr handle);
	
		/// <summary>
		/// Takes over an existing native select pointer as it is.
		/// </summary>
		internal AutoDesignDateAndPersonItem(IntPtr h) : base(h)
		{
		}
		
		/// <summary>
		/// The base is built with a zero pointer, and the field is assigned when native creation
		/// returns. A fault there makes the constructor throw.
		/// </summary>
		public AutoDesignDateAndPersonItem() : base(IntPtr.Zero)
		{
			try {
				handle = StepAP214_AutoDesignDateAndPersonItem_Create_0();
			}
			catch(System.AccessViolationException e) {
				// Access violations keep a fixed message, while other SEH faults become the
				// parameterless form of the exception.
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual int CaseNum(Standard.Transient ent)
		{
			try {
				// A null entity becomes a zero pointer, and the native integer is returned without
				// any managed mapping.
				int ret_val = StepAP214_AutoDesignDateAndPersonItem_CaseNum_1(handle, ent == null ? IntPtr.Zero : ent.Handle);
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
		/// Returns Value as AutoDesignOrganizationAssignment (or Null if another type)
		/// </summary>
		public virtual AutoDesignOrganizationAssignment AutoDesignOrganizationAssignment()
		{
			try {
				// AutoDesignOrganizationAssignment and AutoDesignDocumentReference are
				// unqualified, so they resolve to classes of this StepAP214 namespace. The other
				// accessors name StepBasic or StepRepr types.
				AutoDesignOrganizationAssignment ret_val = (OpenCascade.Handle.Create(StepAP214_AutoDesignDateAndPersonItem_AutoDesignOrganizationAssignment_2(handle))) as AutoDesignOrganizationAssignment;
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
		/// Returns Value as Product (or Null if another type)
		/// </summary>
		public virtual StepBasic.Product Product()
		{
			try {
				// The wrap step runs before the cast. A pointer to another entity kind still
				// yields a managed object, and the cast then turns it into null.
				StepBasic.Product ret_val = (OpenCascade.Handle.Create(StepAP214_AutoDesignDateAndPersonItem_Product_3(handle))) as StepBasic.Product;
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
		/// Returns Value as ProductDefinition (or Null if another type)
		/// </summary>
		public virtual StepBasic.ProductDefinition ProductDefinition()
		{
			try {
				StepBasic.ProductDefinition ret_val = (OpenCascade.Handle.Create(StepAP214_AutoDesignDateAndPersonItem_ProductDefinition_4(handle))) as StepBasic.ProductDefinition;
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
		/// Returns Value as ProductDefinitionFormation (or Null if another type)
		/// </summary>
		public virtual StepBasic.ProductDefinitionFormation ProductDefinitionFormation()
		{
			try {
				StepBasic.ProductDefinitionFormation ret_val = (OpenCascade.Handle.Create(StepAP214_AutoDesignDateAndPersonItem_ProductDefinitionFormation_5(handle))) as StepBasic.ProductDefinitionFormation;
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
		/// Returns Value as Representation (or Null if another type)
		/// </summary>
		public virtual StepRepr.Representation Representation()
		{
			try {
				// Representation comes from StepRepr rather than StepBasic, but it goes through
				// the same wrap-and-cast step.
				StepRepr.Representation ret_val = (OpenCascade.Handle.Create(StepAP214_AutoDesignDateAndPersonItem_Representation_6(handle))) as StepRepr.Representation;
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
		/// Returns Value as AutoDesignDocumentReference (or Null if another type)
		/// </summary>
		public virtual AutoDesignDocumentReference AutoDesignDocumentReference()
		{
			try {
				AutoDesignDocumentReference ret_val = (OpenCascade.Handle.Create(StepAP214_AutoDesignDateAndPersonItem_AutoDesignDocumentReference_7(handle))) as AutoDesignDocumentReference;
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
		/// Returns Value as ExternallyDefinedRepresentation (or Null if another type)
		/// </summary>
		public virtual StepRepr.ExternallyDefinedRepresentation ExternallyDefinedRepresentation()
		{
			try {
				// Because of the as cast, whether the value counts as this type depends on the
				// managed class that Handle.Create returns, not on which accessor is called.
				StepRepr.ExternallyDefinedRepresentation ret_val = (OpenCascade.Handle.Create(StepAP214_AutoDesignDateAndPersonItem_ExternallyDefinedRepresentation_8(handle))) as StepRepr.ExternallyDefinedRepresentation;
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
		/// Returns Value as ProductDefinitionRelationship (or Null if another type)
		/// </summary>
		public virtual StepBasic.ProductDefinitionRelationship ProductDefinitionRelationship()
		{
			try {
				StepBasic.ProductDefinitionRelationship ret_val = (OpenCascade.Handle.Create(StepAP214_AutoDesignDateAndPersonItem_ProductDefinitionRelationship_9(handle))) as StepBasic.ProductDefinitionRelationship;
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
		/// Returns Value as ProductDefinitionWithAssociatedDocuments (or Null if another type)
		/// </summary>
		public virtual StepBasic.ProductDefinitionWithAssociatedDocuments ProductDefinitionWithAssociatedDocuments()
		{
			try {
				// As with every accessor here, a null result can mean the value is of another
				// kind, so callers need a null check before use.
				StepBasic.ProductDefinitionWithAssociatedDocuments ret_val = (OpenCascade.Handle.Create(StepAP214_AutoDesignDateAndPersonItem_ProductDefinitionWithAssociatedDocuments_10(handle))) as StepBasic.ProductDefinitionWithAssociatedDocuments;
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
