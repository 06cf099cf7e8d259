/*
 * Wraps a native STEP AP203 select value that can stand for one of nine kinds of entity, such as a
 * product definition, a change request or a certification. The parameterless constructor creates a
 * new native select, and the internal constructor adopts an existing pointer; both rely on the
 * handle field inherited from StepData.SelectType. CaseNum asks the native side to classify an
 * entity. Each typed accessor fetches the current value as a native pointer, turns it into a
 * managed object through OpenCascade.Handle.Create and casts it to the requested class. Native
 * access violations and SEH faults surface as OpenCascade.Exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;


namespace StepAP203
{
	/// <summary>
	/// All accessors read from the same native object behind the handle, so none of them needs an
	/// argument beyond it.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class DateTimeItem : StepData.SelectType
	{
		/// <summary>
		/// Creation is the only import without a handle argument. Every other import takes the
		/// select's pointer first, and CaseNum also takes the entity pointer.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_DateTimeItem_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP203_DateTimeItem_Create_0();

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_DateTimeItem_CaseNum_1")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepAP203_DateTimeItem_CaseNum_1(IntPtr handle, IntPtr ent);

		/// <summary>
		/// Each accessor import returns a raw native pointer that must be wrapped before managed
		/// code can use it.
		/// </summary>
		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_DateTimeItem_ProductDefinition_2")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP203_DateTimeItem_ProductDefinition_2(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_DateTimeItem_ChangeRequest_3")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP203_DateTimeItem_ChangeRequest_3(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_DateTimeItem_StartRequest_4")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP203_DateTimeItem_StartRequest_4(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_DateTimeItem_Change_5")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP203_DateTimeItem_Change_5(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_DateTimeItem_StartWork_6")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP203_DateTimeItem_StartWork_6(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_DateTimeItem_ApprovalPersonOrganization_7")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP203_DateTimeItem_ApprovalPersonOrganization_7(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_DateTimeItem_Contract_8")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP203_DateTimeItem_Contract_8(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_DateTimeItem_SecurityClassification_9")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP203_DateTimeItem_SecurityClassification_9(IntPtr handle);

		[DllImport("OCasToDotNet.dll", EntryPoint = "StepAP203_DateTimeItem_Certification_10")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP203_DateTimeItem_Certification_10(IntPtr handle);
	
		/// <summary>
		/// Takes over a pointer that already refers to a native select; nothing is created here.
		/// </summary>
		internal DateTimeItem(IntPtr h) : base(h)
		{
		}
		
		/// <summary>
		/// The base gets a zero pointer, and the real one is stored when creation returns. A fault
		/// during creation makes the constructor throw.
		/// </summary>
		public DateTimeItem() : base(IntPtr.Zero)
		{
			try {
				handle = StepAP203_DateTimeItem_Create_0();
			}
			catch(System.AccessViolationException e) {
				// A fixed message marks access violations, while other SEH faults become the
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
				// A null entity is sent as a zero pointer, and the integer comes straight from the
				// native classification with no managed mapping.
				int ret_val = StepAP203_DateTimeItem_CaseNum_1(handle, ent == null ? IntPtr.Zero : ent.Handle);
				return ret_val;
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual StepBasic.ProductDefinition ProductDefinition()
		{
			try {
				// Handle.Create turns the returned pointer into a managed object. The as cast then
				// gives null instead of throwing when that object is not a ProductDefinition.
				// Every accessor below repeats this pattern.
				StepBasic.ProductDefinition ret_val = (OpenCascade.Handle.Create(StepAP203_DateTimeItem_ProductDefinition_2(handle))) as StepBasic.ProductDefinition;
				return ret_val;
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual ChangeRequest ChangeRequest()
		{
			try {
				// ChangeRequest, StartRequest, Change and StartWork are unqualified, so they
				// resolve to classes of this StepAP203 namespace. The remaining accessors use
				// StepBasic types.
				ChangeRequest ret_val = (OpenCascade.Handle.Create(StepAP203_DateTimeItem_ChangeRequest_3(handle))) as ChangeRequest;
				return ret_val;
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual StartRequest StartRequest()
		{
			try {
				StartRequest ret_val = (OpenCascade.Handle.Create(StepAP203_DateTimeItem_StartRequest_4(handle))) as StartRequest;
				return ret_val;
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual Change Change()
		{
			try {
				Change ret_val = (OpenCascade.Handle.Create(StepAP203_DateTimeItem_Change_5(handle))) as Change;
				return ret_val;
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual StartWork StartWork()
		{
			try {
				StartWork ret_val = (OpenCascade.Handle.Create(StepAP203_DateTimeItem_StartWork_6(handle))) as StartWork;
				return ret_val;
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual StepBasic.ApprovalPersonOrganization ApprovalPersonOrganization()
		{
			try {
				// Like ProductDefinition, this result and those of Contract,
				// SecurityClassification and Certification come from StepBasic and go through the
				// same wrap-and-cast step.
				StepBasic.ApprovalPersonOrganization ret_val = (OpenCascade.Handle.Create(StepAP203_DateTimeItem_ApprovalPersonOrganization_7(handle))) as StepBasic.ApprovalPersonOrganization;
				return ret_val;
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual StepBasic.Contract Contract()
		{
			try {
				StepBasic.Contract ret_val = (OpenCascade.Handle.Create(StepAP203_DateTimeItem_Contract_8(handle))) as StepBasic.Contract;
				return ret_val;
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual StepBasic.SecurityClassification SecurityClassification()
		{
			try {
				StepBasic.SecurityClassification ret_val = (OpenCascade.Handle.Create(StepAP203_DateTimeItem_SecurityClassification_9(handle))) as StepBasic.SecurityClassification;
				return ret_val;
			}
			catch(System.AccessViolationException e) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
			catch(System.Runtime.InteropServices.SEHException e) {
				throw new OpenCascade.Exception();
			}
		}

		public virtual StepBasic.Certification Certification()
		{
			try {
				// If the native pointer refers to another entity kind, the result is null, so a
				// null check is needed before use.
				StepBasic.Certification ret_val = (OpenCascade.Handle.Create(StepAP203_DateTimeItem_Certification_10(handle))) as StepBasic.Certification;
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
