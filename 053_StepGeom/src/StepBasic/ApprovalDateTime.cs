/*
 * Wraps a native object that pairs a date-time selection with an approval, derived directly from
 * OpenCascade.Handle. Init sends both values in one native call, while SetDateTime and
 * SetDatedApproval each send one. DateTime and DatedApproval read the values back as managed
 * wrappers. Null arguments travel as zero pointers, and native faults are rethrown as
 * OpenCascade.Exception.
 */
namespace StepBasic {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class ApprovalDateTime : OpenCascade.Handle
    {
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_ApprovalDateTime_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepBasic_ApprovalDateTime_Create_0 () ;
        /// <summary>
        /// Parameter order is handle, then date-time, then approval; the managed Init passes them
        /// in that same order.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_ApprovalDateTime_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ApprovalDateTime_Init_1 (System.IntPtr handle,System.IntPtr aDateTime,System.IntPtr aDatedApproval) ;
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_ApprovalDateTime_SetDateTime_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ApprovalDateTime_SetDateTime_2 (System.IntPtr handle,System.IntPtr aDateTime) ;
        /// <summary>
        /// Returns a raw pointer that DateTime turns into a managed wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_ApprovalDateTime_DateTime_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepBasic_ApprovalDateTime_DateTime_3 (System.IntPtr handle) ;
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_ApprovalDateTime_SetDatedApproval_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_ApprovalDateTime_SetDatedApproval_4 (System.IntPtr handle,System.IntPtr aDatedApproval) ;
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_ApprovalDateTime_DatedApproval_5")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepBasic_ApprovalDateTime_DatedApproval_5 (System.IntPtr handle) ;

        /// <summary>
        /// Adopts a native pointer as is, without calling the native create function.
        /// </summary>
        internal ApprovalDateTime (System.IntPtr h) : base (h)
        {
        }

    /// <summary>
    /// Starts from a zero handle and replaces it with the pointer returned by the native create
    /// call.
    /// </summary>
    public ApprovalDateTime () : base (System.IntPtr.Zero)
    {
       try {
        handle = StepBasic_ApprovalDateTime_Create_0 ();
       } catch (System.Runtime.InteropServices.SEHException e) {
           // SEH faults lose their detail here and become a message-less library exception.
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           // An access violation is turned into a library exception with fixed text.
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual void Init (StepBasic.DateTimeSelect aDateTime, StepBasic.Approval aDatedApproval)
    {
       try {
        // Each argument is checked on its own, so Init(null, approval) sends a zero pointer for
        // the date-time and the approval's real handle.
        StepBasic_ApprovalDateTime_Init_1 (handle, (aDateTime == null) ? System.IntPtr.Zero : aDateTime.Handle, (aDatedApproval == null) ? System.IntPtr.Zero : aDatedApproval.Handle);
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual void SetDateTime (StepBasic.DateTimeSelect aDateTime)
    {
       try {
        // Passes a zero pointer when aDateTime is null.
        StepBasic_ApprovalDateTime_SetDateTime_2 (handle, (aDateTime == null) ? System.IntPtr.Zero : aDateTime.Handle);
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual StepBasic.DateTimeSelect DateTime ()
    {
       try {
        // Casting with 'as' means a wrapper that is not a DateTimeSelect comes back as null.
        StepBasic.DateTimeSelect ret_val = OpenCascade.Handle.Create (StepBasic_ApprovalDateTime_DateTime_3 (handle)) as StepBasic.DateTimeSelect;
        return ret_val;
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual void SetDatedApproval (StepBasic.Approval aDatedApproval)
    {
       try {
        // Replaces only the approval side of the pair; the date-time side is not sent.
        StepBasic_ApprovalDateTime_SetDatedApproval_4 (handle, (aDatedApproval == null) ? System.IntPtr.Zero : aDatedApproval.Handle);
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual StepBasic.Approval DatedApproval ()
    {
       try {
        // Returns null if the wrapper built from the pointer is not an Approval.
        StepBasic.Approval ret_val = OpenCascade.Handle.Create (StepBasic_ApprovalDateTime_DatedApproval_5 (handle)) as StepBasic.Approval;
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
