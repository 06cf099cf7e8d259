/*
 * Wraps a native record, derived from MMgt.TShared, that holds a name, a purpose and a kind. Init
 * writes all three in one native call. Each value also has its own getter and setter, every one of
 * which forwards this object's handle to a single native function. Strings cross as
 * TCollection.HAsciiString handles rather than System.String, and null arguments are sent as zero
 * pointers. Native crashes surface as OpenCascade.Exception.
 */
namespace StepBasic {
    [System.Security.SuppressUnmanagedCodeSecurity]
    public class Certification : MMgt.TShared
    {
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_Certification_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepBasic_Certification_Create_0 () ;
        /// <summary>
        /// Parameter order is handle, name, purpose, kind; it must stay aligned with the managed
        /// Init arguments.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_Certification_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_Certification_Init_1 (System.IntPtr handle,System.IntPtr aName,System.IntPtr aPurpose,System.IntPtr aKind) ;
        /// <summary>
        /// Returns a raw pointer to the name string, which Name wraps.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_Certification_Name_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepBasic_Certification_Name_2 (System.IntPtr handle) ;
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_Certification_SetName_3")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_Certification_SetName_3 (System.IntPtr handle,System.IntPtr Name) ;
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_Certification_Purpose_4")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepBasic_Certification_Purpose_4 (System.IntPtr handle) ;
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_Certification_SetPurpose_5")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_Certification_SetPurpose_5 (System.IntPtr handle,System.IntPtr Purpose) ;
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_Certification_Kind_6")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr StepBasic_Certification_Kind_6 (System.IntPtr handle) ;
        /// <summary>
        /// Takes the handle of a CertificationType, not an enum or int value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport ("OCasToDotNet.dll", EntryPoint="StepBasic_Certification_SetKind_7")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void StepBasic_Certification_SetKind_7 (System.IntPtr handle,System.IntPtr Kind) ;

        /// <summary>
        /// Wraps an existing native pointer without creating one.
        /// </summary>
        internal Certification (System.IntPtr h) : base (h)
        {
        }

    /// <summary>
    /// The zero handle given to the base is overwritten by the native create result before the
    /// constructor returns.
    /// </summary>
    public Certification () : base (System.IntPtr.Zero)
    {
       try {
        handle = StepBasic_Certification_Create_0 ();
       } catch (System.Runtime.InteropServices.SEHException e) {
           // The caught SEH exception is not passed on, so this exception carries no message.
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           // Access violations are reported with fixed text.
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual void Init (TCollection.HAsciiString aName, TCollection.HAsciiString aPurpose, StepBasic.CertificationType aKind)
    {
       try {
        // Each of the three arguments is null-checked on its own, so Init(name, null, kind) sends
        // name's handle, a zero pointer for purpose and kind's handle.
        StepBasic_Certification_Init_1 (handle, (aName == null) ? System.IntPtr.Zero : aName.Handle, (aPurpose == null) ? System.IntPtr.Zero : aPurpose.Handle, (aKind == null) ? System.IntPtr.Zero : aKind.Handle);
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual TCollection.HAsciiString Name ()
    {
       try {
        // The result is an HAsciiString wrapper; turning it into a System.String is left to the
        // caller.
        TCollection.HAsciiString ret_val = OpenCascade.Handle.Create (StepBasic_Certification_Name_2 (handle)) as TCollection.HAsciiString;
        return ret_val;
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual void SetName (TCollection.HAsciiString Name)
    {
       try {
        // A null Name is sent as a zero pointer rather than failing in managed code.
        StepBasic_Certification_SetName_3 (handle, (Name == null) ? System.IntPtr.Zero : Name.Handle);
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual TCollection.HAsciiString Purpose ()
    {
       try {
        // Wrapped and cast like Name, so a wrapper of any other type yields null.
        TCollection.HAsciiString ret_val = OpenCascade.Handle.Create (StepBasic_Certification_Purpose_4 (handle)) as TCollection.HAsciiString;
        return ret_val;
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual void SetPurpose (TCollection.HAsciiString Purpose)
    {
       try {
        // Only the purpose is sent; name and kind are not part of this call.
        StepBasic_Certification_SetPurpose_5 (handle, (Purpose == null) ? System.IntPtr.Zero : Purpose.Handle);
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual StepBasic.CertificationType Kind ()
    {
       try {
        // The 'as' cast gives null if the wrapper from Handle.Create is not a CertificationType.
        StepBasic.CertificationType ret_val = OpenCascade.Handle.Create (StepBasic_Certification_Kind_6 (handle)) as StepBasic.CertificationType;
        return ret_val;
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    public virtual void SetKind (StepBasic.CertificationType Kind)
    {
       try {
        // A null kind is sent as a zero pointer.
        StepBasic_Certification_SetKind_7 (handle, (Kind == null) ? System.IntPtr.Zero : Kind.Handle);
       } catch (System.Runtime.InteropServices.SEHException e) {
           throw new OpenCascade.Exception();
       } catch (System.AccessViolationException e) {
           throw new OpenCascade.Exception("Access violation in OpenCascade");
       }
    }

    };
    #pragma warning restore

}
