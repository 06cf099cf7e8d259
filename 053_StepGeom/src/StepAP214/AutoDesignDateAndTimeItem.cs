/*
 * Wraps a native STEP select value in a managed object whose only state is the inherited handle.
 * Each public member passes that handle to an entry point in OCasToDotNet.dll and returns the
 * result. Native object results go through OpenCascade.Handle.Create and are then narrowed with
 * as, so a wrapper of another type becomes null instead of throwing. Every call turns SEHException
 * and AccessViolationException from native code into OpenCascade.Exception, so callers handle a
 * single exception type.
 */
namespace StepAP214 {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	
	/// <summary>
	/// SuppressUnmanagedCodeSecurity skips the runtime's per-call security stack walk for the
	/// native calls declared below, where code access security is in force.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class AutoDesignDateAndTimeItem : StepData.SelectType {
		/// <summary>
		/// Returns a pointer to a newly made native object, which the public constructor stores as
		/// the handle.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignDateAndTimeItem_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDateAndTimeItem_Create_0();
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignDateAndTimeItem_CaseNum_1")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepAP214_AutoDesignDateAndTimeItem_CaseNum_1(IntPtr handle, IntPtr ent);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignDateAndTimeItem_ApprovalPersonOrganization_2")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDateAndTimeItem_ApprovalPersonOrganization_2(IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignDateAndTimeItem_AutoDesignDateAndPersonAssignment_3")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDateAndTimeItem_AutoDesignDateAndPersonAssignment_3(IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignDateAndTimeItem_ProductDefinitionEffectivity_4")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignDateAndTimeItem_ProductDefinitionEffectivity_4(IntPtr handle);
		
		/// <summary>
		/// Wraps a native pointer the caller already holds and creates no new native object, so it
		/// can be used to build a wrapper around an existing one.
		/// </summary>
		internal AutoDesignDateAndTimeItem(IntPtr h) : base(h) {
		}
		
		/// <summary>
		/// The base gets IntPtr.Zero first, and the real handle is assigned only after the native
		/// create returns. If that call fails, the exception is rethrown as OpenCascade.Exception
		/// and no instance is produced.
		/// </summary>
		public AutoDesignDateAndTimeItem() : base(System.IntPtr.Zero) {
			try {
				handle = StepAP214_AutoDesignDateAndTimeItem_Create_0();
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// ent reaches native code through its explicit IntPtr conversion, together with this
		/// object's handle. The integer that comes back is returned without any managed
		/// interpretation.
		/// </summary>
		public virtual int CaseNum(Standard.Transient ent) {
			try {
				int ret_val = StepAP214_AutoDesignDateAndTimeItem_CaseNum_1(handle, (IntPtr) ent);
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
				// If Handle.Create builds a wrapper that is not a
				// StepBasic.ApprovalPersonOrganization, the as cast yields null, so callers must
				// test the result.
				StepBasic.ApprovalPersonOrganization ret_val = OpenCascade.Handle.Create(StepAP214_AutoDesignDateAndTimeItem_ApprovalPersonOrganization_2(handle)) as StepBasic.ApprovalPersonOrganization;
				return ret_val;
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		public virtual AutoDesignDateAndPersonAssignment AutoDesignDateAndPersonAssignment() {
			try {
				AutoDesignDateAndPersonAssignment ret_val = OpenCascade.Handle.Create(StepAP214_AutoDesignDateAndTimeItem_AutoDesignDateAndPersonAssignment_3(handle)) as AutoDesignDateAndPersonAssignment;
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
				StepBasic.ProductDefinitionEffectivity ret_val = OpenCascade.Handle.Create(StepAP214_AutoDesignDateAndTimeItem_ProductDefinitionEffectivity_4(handle)) as StepBasic.ProductDefinitionEffectivity;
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
