/*
 * Gives managed code access to a native object that ties an approval to an array of items, through
 * entry points in the native library bound by name. Each public method sends this object's handle,
 * plus the handles of its arguments, to one native function. A null argument is sent as a zero
 * pointer. Returned pointers are turned back into managed wrappers by OpenCascade.Handle.Create.
 * Native crashes that surface as SEHException or AccessViolationException are rethrown as
 * OpenCascade.Exception. The Init overloads and SetItems write to the native object, while Items,
 * ItemsValue and NbItems read from it.
 */
namespace StepAP214 {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class AutoDesignApprovalAssignment : StepBasic.ApprovalAssignment
    {
        /// <summary>
        /// Allocates a new native instance and returns its pointer, which the public constructor
        /// stores as this wrapper's handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignApprovalAssignment_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepAP214_AutoDesignApprovalAssignment_Create_0 () ;
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignApprovalAssignment_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepAP214_AutoDesignApprovalAssignment_Init_1 (System.IntPtr handle,System.IntPtr aAssignedApproval) ;
        /// <summary>
        /// Same as the one-argument setup, but it also passes the items array in the same call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignApprovalAssignment_Init_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepAP214_AutoDesignApprovalAssignment_Init_2 (System.IntPtr handle,System.IntPtr aAssignedApproval,System.IntPtr aItems) ;
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignApprovalAssignment_SetItems_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepAP214_AutoDesignApprovalAssignment_SetItems_3 (System.IntPtr handle,System.IntPtr aItems) ;
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignApprovalAssignment_Items_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepAP214_AutoDesignApprovalAssignment_Items_4 (System.IntPtr handle) ;
        /// <summary>
        /// Takes the index exactly as the caller gave it, because the managed side does no range
        /// check before crossing over.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignApprovalAssignment_ItemsValue_5")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepAP214_AutoDesignApprovalAssignment_ItemsValue_5 (System.IntPtr handle,int num) ;
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepAP214_AutoDesignApprovalAssignment_NbItems_6")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int StepAP214_AutoDesignApprovalAssignment_NbItems_6 (System.IntPtr handle) ;

        /// <summary>
        /// Adopts an existing native pointer instead of allocating a new one.
        /// </summary>
        internal AutoDesignApprovalAssignment (System.IntPtr h) : base (h)
        {
        }

    /// <summary>
    /// The base first receives a zero pointer, and the handle is then replaced with a freshly
    /// created native instance. If creation throws, the exception leaves the constructor, so no
    /// half-built wrapper reaches the caller.
    /// </summary>
    public AutoDesignApprovalAssignment () : base (System.IntPtr.Zero)
    {
       try {
        handle = StepAP214_AutoDesignApprovalAssignment_Create_0 ();
       } catch (System.Runtime.InteropServices.SEHException e) {
           // An SEH fault from native code becomes a library exception with no message, and the
           // caught exception is not attached to it.
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           // An access violation is reported with fixed text rather than letting the runtime
           // exception propagate.
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual void Init (StepBasic.Approval aAssignedApproval)
    {
       try {
        // A null approval is sent as a zero pointer instead of raising a NullReferenceException in
        // managed code.
        StepAP214_AutoDesignApprovalAssignment_Init_1 (handle, (aAssignedApproval == null) ? System.IntPtr.Zero : aAssignedApproval.Handle);
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual void Init (StepBasic.Approval aAssignedApproval, StepAP214.HArray1OfAutoDesignGeneralOrgItem aItems)
    {
       try {
        // Each argument is null-checked on its own, so Init(approval, null) sends the approval's
        // handle with a zero pointer for the items.
        StepAP214_AutoDesignApprovalAssignment_Init_2 (handle, (aAssignedApproval == null) ? System.IntPtr.Zero : aAssignedApproval.Handle, (aItems == null) ? System.IntPtr.Zero : aItems.Handle);
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual void SetItems (StepAP214.HArray1OfAutoDesignGeneralOrgItem aItems)
    {
       try {
        StepAP214_AutoDesignApprovalAssignment_SetItems_3 (handle, (aItems == null) ? System.IntPtr.Zero : aItems.Handle);
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual StepAP214.HArray1OfAutoDesignGeneralOrgItem Items ()
    {
       try {
        // Handle.Create wraps the raw pointer, and the 'as' cast then yields null, not an
        // InvalidCastException, if the wrapper has some other type.
        StepAP214.HArray1OfAutoDesignGeneralOrgItem ret_val = OpenCascade.Handle.Create (StepAP214_AutoDesignApprovalAssignment_Items_4 (handle)) as StepAP214.HArray1OfAutoDesignGeneralOrgItem;
        return ret_val;
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual StepAP214.AutoDesignGeneralOrgItem ItemsValue (int num)
    {
       try {
        // Returns one element wrapped the same way, so a wrapper of an unexpected type comes back
        // as null.
        StepAP214.AutoDesignGeneralOrgItem ret_val = OpenCascade.Handle.Create (StepAP214_AutoDesignApprovalAssignment_ItemsValue_5 (handle, num)) as StepAP214.AutoDesignGeneralOrgItem;
        return ret_val;
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual int NbItems ()
    {
       try {
        // The count is not cached, so every call crosses into native code again.
        int ret_val = StepAP214_AutoDesignApprovalAssignment_NbItems_6 (handle);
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
