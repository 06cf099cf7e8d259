/*
 * Gives managed access to a native STEP select value and holds nothing but the inherited handle,
 * so every accessor reads the native object anew. Methods call their OCasToDotNet.dll entry with
 * that handle. Object results are wrapped by OpenCascade.Handle.Create and cast with as to the
 * expected type. SEHException and AccessViolationException raised in native code are rethrown as
 * OpenCascade.Exception.
 */
namespace StepAP214 {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	
	/// <summary>
	/// This attribute stops the runtime from doing a security stack walk on each call into the
	/// native entries declared in this class.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class AutoDesignDatedItem : StepData.SelectType {
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignDatedItem_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDatedItem_Create_0();
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignDatedItem_CaseNum_1")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepAP214_AutoDesignDatedItem_CaseNum_1(IntPtr handle, IntPtr ent);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignDatedItem_ApprovalPersonOrganization_2")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDatedItem_ApprovalPersonOrganization_2(IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignDatedItem_AutoDesignDateAndPersonAssignment_3")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDatedItem_AutoDesignDateAndPersonAssignment_3(IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignDatedItem_ProductDefinitionEffectivity_4")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDatedItem_ProductDefinitionEffectivity_4(IntPtr handle);
		
		/// <summary>
		/// Adopts a pointer obtained elsewhere from native code, with no native create call.
		/// </summary>
		internal AutoDesignDatedItem(IntPtr h) : base(h) {
		}
		
		/// <summary>
		/// Starts the base with IntPtr.Zero and sets handle from the native create afterwards. A
		/// failure in that call surfaces as OpenCascade.Exception before the object is usable.
		/// </summary>
		public AutoDesignDatedItem() : base(System.IntPtr.Zero) {
			try {
				handle = StepAP214_AutoDesignDatedItem_Create_0();
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Converts ent explicitly to IntPtr and hands it to native code along with the handle,
		/// returning the integer result as is.
		/// </summary>
		public virtual int CaseNum(Standard.Transient ent) {
			try {
				int ret_val = StepAP214_AutoDesignDatedItem_CaseNum_1(handle, (IntPtr) ent);
				return ret_val;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual StepBasic.ApprovalPersonOrganization ApprovalPersonOrganization() {
			try {
				// The as cast returns null, rather than throwing, when the wrapper from
				// Handle.Create is of a different type.
				StepBasic.ApprovalPersonOrganization ret_val = OpenCascade.Handle.Create(StepAP214_AutoDesignDatedItem_ApprovalPersonOrganization_2(handle)) as StepBasic.ApprovalPersonOrganization;
				return ret_val;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Each call builds a fresh managed wrapper around whatever pointer native code returns, so
		/// two calls give two distinct wrapper objects.
		/// </summary>
		public virtual AutoDesignDateAndPersonAssignment AutoDesignDateAndPersonAssignment() {
			try {
				AutoDesignDateAndPersonAssignment ret_val = OpenCascade.Handle.Create(StepAP214_AutoDesignDatedItem_AutoDesignDateAndPersonAssignment_3(handle)) as AutoDesignDateAndPersonAssignment;
				return ret_val;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual StepBasic.ProductDefinitionEffectivity ProductDefinitionEffectivity() {
			try {
				// Same pattern as the other accessors: the result is null when the created wrapper
				// is not a StepBasic.ProductDefinitionEffectivity.
				StepBasic.ProductDefinitionEffectivity ret_val = OpenCascade.Handle.Create(StepAP214_AutoDesignDatedItem_ProductDefinitionEffectivity_4(handle)) as StepBasic.ProductDefinitionEffectivity;
				return ret_val;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
	}
}
