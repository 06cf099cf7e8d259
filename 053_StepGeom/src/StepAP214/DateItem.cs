/*
 * Wraps a native select value that derives from ApprovalItem and adds accessors for approval
 * person-organization, applied person-and-organization assignment, applied organization assignment
 * and effectivity. The class holds no state beyond the inherited handle. Each accessor fetches a
 * native pointer, wraps it with OpenCascade.Handle.Create and casts it with as to the declared
 * type, which gives null when the types differ. Native SEHException and AccessViolationException
 * are rethrown as OpenCascade.Exception with the same two messages used throughout.
 */
namespace StepAP214 {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	
	/// <summary>
	/// Removes the runtime security stack walk from each call into the native entries declared
	/// here.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class DateItem : ApprovalItem {
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_DateItem_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_DateItem_Create_0();
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_DateItem_CaseNum_1")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepAP214_DateItem_CaseNum_1(IntPtr handle, IntPtr ent);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_DateItem_ApprovalPersonOrganization_2")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_DateItem_ApprovalPersonOrganization_2(IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_DateItem_AppliedPersonAndOrganizationAssignment_3")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_DateItem_AppliedPersonAndOrganizationAssignment_3(IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_DateItem_AppliedOrganizationAssignment_4")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_DateItem_AppliedOrganizationAssignment_4(IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_DateItem_Effectivity_5")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_DateItem_Effectivity_5(IntPtr handle);
		
		/// <summary>
		/// Lets code in this assembly wrap a native pointer it already holds, passing it straight
		/// to ApprovalItem.
		/// </summary>
		internal DateItem(IntPtr h) : base(h) {
		}
		
		/// <summary>
		/// ApprovalItem receives IntPtr.Zero, and the handle from the native create replaces it
		/// afterwards. If that call fails, construction ends with OpenCascade.Exception.
		/// </summary>
		public DateItem() : base(System.IntPtr.Zero) {
			try {
				handle = StepAP214_DateItem_Create_0();
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Sends ent, converted explicitly to IntPtr, together with the handle, and returns the
		/// native integer unchanged.
		/// </summary>
		public virtual int CaseNum(Standard.Transient ent) {
			try {
				int ret_val = StepAP214_DateItem_CaseNum_1(handle, (IntPtr) ent);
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
				StepBasic.ApprovalPersonOrganization ret_val = OpenCascade.Handle.Create(StepAP214_DateItem_ApprovalPersonOrganization_2(handle)) as StepBasic.ApprovalPersonOrganization;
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
		/// The result is null whenever the wrapper built by Handle.Create is not an
		/// AppliedPersonAndOrganizationAssignment, so callers should test for null before use.
		/// </summary>
		public virtual AppliedPersonAndOrganizationAssignment AppliedPersonAndOrganizationAssignment() {
			try {
				AppliedPersonAndOrganizationAssignment ret_val = OpenCascade.Handle.Create(StepAP214_DateItem_AppliedPersonAndOrganizationAssignment_3(handle)) as AppliedPersonAndOrganizationAssignment;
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
		/// Every call produces a new managed wrapper, so reference equality between results of two
		/// calls cannot be relied on.
		/// </summary>
		public virtual AppliedOrganizationAssignment AppliedOrganizationAssignment() {
			try {
				AppliedOrganizationAssignment ret_val = OpenCascade.Handle.Create(StepAP214_DateItem_AppliedOrganizationAssignment_4(handle)) as AppliedOrganizationAssignment;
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
		/// The declared return type is StepBasic.Effectivity, so any wrapper Handle.Create builds
		/// that derives from it passes the as cast.
		/// </summary>
		public virtual StepBasic.Effectivity Effectivity() {
			try {
				StepBasic.Effectivity ret_val = OpenCascade.Handle.Create(StepAP214_DateItem_Effectivity_5(handle)) as StepBasic.Effectivity;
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
