/*
 * Wraps a native select value derived from ApprovalItem that exposes an applied organization
 * assignment and an approval. The class holds only the inherited handle. Each accessor asks native
 * code for a pointer, wraps it with OpenCascade.Handle.Create and narrows it with as. SEHException
 * and AccessViolationException from the native side are rethrown as OpenCascade.Exception.
 */
namespace StepAP214 {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	
	[SuppressUnmanagedCodeSecurity]
	public class OrganizationItem : ApprovalItem {
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_OrganizationItem_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_OrganizationItem_Create_0();
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_OrganizationItem_CaseNum_1")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepAP214_OrganizationItem_CaseNum_1(IntPtr handle, IntPtr ent);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_OrganizationItem_AppliedOrganizationAssignment_2")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_OrganizationItem_AppliedOrganizationAssignment_2(IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_OrganizationItem_Approval_3")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_OrganizationItem_Approval_3(IntPtr handle);
		
		/// <summary>
		/// Wraps an already existing native pointer and performs no native create.
		/// </summary>
		internal OrganizationItem(IntPtr h) : base(h) {
		}
		
		/// <summary>
		/// Sets handle from the native create after ApprovalItem has been given IntPtr.Zero. A
		/// native failure ends construction with OpenCascade.Exception.
		/// </summary>
		public OrganizationItem() : base(System.IntPtr.Zero) {
			try {
				handle = StepAP214_OrganizationItem_Create_0();
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Hands the handle and ent, converted explicitly to IntPtr, to native code, and returns
		/// the native integer unchanged.
		/// </summary>
		public virtual int CaseNum(Standard.Transient ent) {
			try {
				int ret_val = StepAP214_OrganizationItem_CaseNum_1(handle, (IntPtr) ent);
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
		/// The as cast yields null when Handle.Create builds a wrapper other than an
		/// AppliedOrganizationAssignment.
		/// </summary>
		public virtual AppliedOrganizationAssignment AppliedOrganizationAssignment() {
			try {
				AppliedOrganizationAssignment ret_val = OpenCascade.Handle.Create(StepAP214_OrganizationItem_AppliedOrganizationAssignment_2(handle)) as AppliedOrganizationAssignment;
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
		/// Each call creates a new StepBasic.Approval wrapper, or null when the built wrapper is of
		/// another type.
		/// </summary>
		public virtual StepBasic.Approval Approval() {
			try {
				StepBasic.Approval ret_val = OpenCascade.Handle.Create(StepAP214_OrganizationItem_Approval_3(handle)) as StepBasic.Approval;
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
