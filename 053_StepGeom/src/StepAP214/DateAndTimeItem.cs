/*
 * Wraps a native value built on ApprovalItem that can hand back the entity it holds as one of
 * several managed types. CaseNum passes an entity to native code and returns the int that native
 * code picks for it. Each typed accessor wraps the returned pointer with OpenCascade.Handle.Create
 * and casts it with 'as', so a wrapper of any other type arrives as null. Native crashes are
 * rethrown as OpenCascade.Exception.
 */
namespace StepAP214 {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class DateAndTimeItem : ApprovalItem
    {
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepAP214_DateAndTimeItem_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepAP214_DateAndTimeItem_Create_0 () ;
        /// <summary>
        /// Receives this wrapper's handle followed by the entity to test, and returns a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepAP214_DateAndTimeItem_CaseNum_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepAP214_DateAndTimeItem_CaseNum_1 (System.IntPtr handle,System.IntPtr ent) ;
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepAP214_DateAndTimeItem_ApprovalPersonOrganization_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepAP214_DateAndTimeItem_ApprovalPersonOrganization_2 (System.IntPtr handle) ;
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepAP214_DateAndTimeItem_AppliedPersonAndOrganizationAssignment_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepAP214_DateAndTimeItem_AppliedPersonAndOrganizationAssignment_3 (System.IntPtr handle) ;
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepAP214_DateAndTimeItem_AppliedOrganizationAssignment_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepAP214_DateAndTimeItem_AppliedOrganizationAssignment_4 (System.IntPtr handle) ;
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepAP214_DateAndTimeItem_Effectivity_5")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepAP214_DateAndTimeItem_Effectivity_5 (System.IntPtr handle) ;

        /// <summary>
        /// Wraps a native pointer that already exists; no new native object is made.
        /// </summary>
        internal DateAndTimeItem (System.IntPtr h) : base (h)
        {
        }

    /// <summary>
    /// The handle stays zero until the native create call returns, and a failure there aborts
    /// construction.
    /// </summary>
    public DateAndTimeItem () : base (System.IntPtr.Zero)
    {
       try {
        handle = StepAP214_DateAndTimeItem_Create_0 ();
       } catch (System.Runtime.InteropServices.SEHException e) {
           // An SEH fault is rethrown without a message or inner exception.
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           // An access violation is rethrown with a fixed message.
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual int CaseNum (Standard.Transient ent)
    {
       try {
        // A null entity is sent as a zero pointer, and the number from native code is returned
        // without change.
        int ret_val = StepAP214_DateAndTimeItem_CaseNum_1 (handle, (ent == null) ? System.IntPtr.Zero : ent.Handle);
        return ret_val;
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    /// <summary>
    /// The managed side does not check which kind is held; the 'as' cast below is the only filter
    /// on the result's type.
    /// </summary>
    public virtual StepBasic.ApprovalPersonOrganization ApprovalPersonOrganization ()
    {
       try {
        StepBasic.ApprovalPersonOrganization ret_val = OpenCascade.Handle.Create (StepAP214_DateAndTimeItem_ApprovalPersonOrganization_2 (handle)) as StepBasic.ApprovalPersonOrganization;
        return ret_val;
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual StepAP214.AppliedPersonAndOrganizationAssignment AppliedPersonAndOrganizationAssignment ()
    {
       try {
        // Returns null if Handle.Create produces a wrapper that is not an
        // AppliedPersonAndOrganizationAssignment.
        StepAP214.AppliedPersonAndOrganizationAssignment ret_val = OpenCascade.Handle.Create (StepAP214_DateAndTimeItem_AppliedPersonAndOrganizationAssignment_3 (handle)) as StepAP214.AppliedPersonAndOrganizationAssignment;
        return ret_val;
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual StepAP214.AppliedOrganizationAssignment AppliedOrganizationAssignment ()
    {
       try {
        // Same conversion as the other accessors, narrowed here to AppliedOrganizationAssignment.
        StepAP214.AppliedOrganizationAssignment ret_val = OpenCascade.Handle.Create (StepAP214_DateAndTimeItem_AppliedOrganizationAssignment_4 (handle)) as StepAP214.AppliedOrganizationAssignment;
        return ret_val;
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual StepBasic.Effectivity Effectivity ()
    {
       try {
        // The 'as' cast to Effectivity yields null for a wrapper of any other type.
        StepBasic.Effectivity ret_val = OpenCascade.Handle.Create (StepAP214_DateAndTimeItem_Effectivity_5 (handle)) as StepBasic.Effectivity;
        return ret_val;
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    };
    #pragma warning restore

}
