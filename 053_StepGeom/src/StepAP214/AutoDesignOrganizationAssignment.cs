/*
 * Manages a native organization-assignment entity that also carries an array of items, adding item
 * access on top of StepBasic.OrganizationAssignment. The public constructor makes the native
 * object. One Init overload forwards an organization and role, the other forwards an items array
 * as well, and SetItems passes a new array later. Items, ItemsValue and NbItems query native code
 * on every call, because the wrapper caches nothing beyond its handle. Native SEHException and
 * AccessViolationException surface as OpenCascade.Exception.
 */
namespace StepAP214 {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	
	/// <summary>
	/// Disables the per-call security stack walk for the native calls declared in this class.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	public class AutoDesignOrganizationAssignment : StepBasic.OrganizationAssignment {
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignOrganizationAssignment_Create_0")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignOrganizationAssignment_Create_0();
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignOrganizationAssignment_Init_1")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepAP214_AutoDesignOrganizationAssignment_Init_1(IntPtr handle, IntPtr aAssignedOrganization, IntPtr aRole);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignOrganizationAssignment_Init_2")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepAP214_AutoDesignOrganizationAssignment_Init_2(IntPtr handle, IntPtr aAssignedOrganization, IntPtr aRole, IntPtr aItems);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignOrganizationAssignment_SetItems_3")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void StepAP214_AutoDesignOrganizationAssignment_SetItems_3(IntPtr handle, IntPtr aItems);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignOrganizationAssignment_Items_4")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignOrganizationAssignment_Items_4(IntPtr handle);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignOrganizationAssignment_ItemsValue_5")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr StepAP214_AutoDesignOrganizationAssignment_ItemsValue_5(IntPtr handle, int num);
		
		[DllImport("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignOrganizationAssignment_NbItems_6")]
		[SuppressUnmanagedCodeSecurity]
		private static extern int StepAP214_AutoDesignOrganizationAssignment_NbItems_6(IntPtr handle);
		
		/// <summary>
		/// Wraps an existing native pointer, so the object comes into being without calling the
		/// native create.
		/// </summary>
		internal AutoDesignOrganizationAssignment(IntPtr h) : base(h) {
		}
		
		/// <summary>
		/// The base is built with IntPtr.Zero, and handle is set only once the native create
		/// succeeds. A native failure becomes OpenCascade.Exception.
		/// </summary>
		public AutoDesignOrganizationAssignment() : base(System.IntPtr.Zero) {
			try {
				handle = StepAP214_AutoDesignOrganizationAssignment_Create_0();
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Both arguments reach native code through their explicit IntPtr conversions. Nothing is
		/// stored on the managed side, so the values exist only in the native object.
		/// </summary>
		public virtual void Init(StepBasic.Organization aAssignedOrganization, StepBasic.OrganizationRole aRole) {
			try {
				StepAP214_AutoDesignOrganizationAssignment_Init_1(handle, (IntPtr) aAssignedOrganization, (IntPtr) aRole);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Works like the two-argument Init but also forwards aItems in the same native call.
		/// </summary>
		public virtual void Init(StepBasic.Organization aAssignedOrganization, StepBasic.OrganizationRole aRole, HArray1OfAutoDesignGeneralOrgItem aItems) {
			try {
				StepAP214_AutoDesignOrganizationAssignment_Init_2(handle, (IntPtr) aAssignedOrganization, (IntPtr) aRole, (IntPtr) aItems);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Only the native pointer of aItems is sent; the managed wrapper keeps no reference to it.
		/// </summary>
		public virtual void SetItems(HArray1OfAutoDesignGeneralOrgItem aItems) {
			try {
				StepAP214_AutoDesignOrganizationAssignment_SetItems_3(handle, (IntPtr) aItems);
			}
			catch (SEHException) {
				throw new OpenCascade.Exception();
			}
			catch (AccessViolationException) {
				throw new OpenCascade.Exception("Access violation in OpenCascade");
			}
		}
		
		/// <summary>
		/// Each call creates a new wrapper through Handle.Create. The as cast returns null if that
		/// wrapper is not an HArray1OfAutoDesignGeneralOrgItem.
		/// </summary>
		public virtual HArray1OfAutoDesignGeneralOrgItem Items() {
			try {
				HArray1OfAutoDesignGeneralOrgItem ret_val = OpenCascade.Handle.Create(StepAP214_AutoDesignOrganizationAssignment_Items_4(handle)) as HArray1OfAutoDesignGeneralOrgItem;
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
		/// num goes to native code unchanged, with no managed range check, so the valid indices are
		/// whatever the native side accepts. A native failure on a bad index reaches the caller as
		/// OpenCascade.Exception.
		/// </summary>
		public virtual AutoDesignGeneralOrgItem ItemsValue(int num) {
			try {
				AutoDesignGeneralOrgItem ret_val = OpenCascade.Handle.Create(StepAP214_AutoDesignOrganizationAssignment_ItemsValue_5(handle, num)) as AutoDesignGeneralOrgItem;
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
		/// The native count is returned directly and is not cached, so it is read again on every
		/// call.
		/// </summary>
		public virtual int NbItems() {
			try {
				int ret_val = StepAP214_AutoDesignOrganizationAssignment_NbItems_6(handle);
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
