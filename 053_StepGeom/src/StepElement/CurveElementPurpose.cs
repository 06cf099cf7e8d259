/*
 * Wraps a native select type whose value can be set and read either as an
 * EnumeratedCurveElementPurpose or as an HAsciiString. Callers classify candidate values with
 * CaseNum for entities or CaseMem for select members, and NewMember returns a fresh member. The
 * value is then set or read through one of the two typed setter and getter pairs. Each method
 * passes the object's handle to an entry point in OCasToDotNet.dll and converts SEH faults and
 * access violations into OpenCascade.Exception, losing the inner exception. The public constructor
 * must have run, so the handle is set, before any method is called.
 */
namespace StepElement {
    using TCollection;
    using System;
    using System.Runtime.InteropServices;

    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class CurveElementPurpose : StepData.SelectType {
        /// <summary>
        /// Every entry point takes the native object pointer as its first argument.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_CurveElementPurpose_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static IntPtr StepElement_CurveElementPurpose_Create_0();
        /// <summary>
        /// CaseNum and CaseMem return a case number computed on the native side; the wrappers pass
        /// it through unchanged and do not check its range.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_CurveElementPurpose_CaseNum_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static int StepElement_CurveElementPurpose_CaseNum_1(IntPtr handle, IntPtr ent);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_CurveElementPurpose_CaseMem_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static int StepElement_CurveElementPurpose_CaseMem_2(IntPtr handle, IntPtr ent);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_CurveElementPurpose_NewMember_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static IntPtr StepElement_CurveElementPurpose_NewMember_3(IntPtr handle);
        /// <summary>
        /// The enum is marshalled as a 4-byte integer, so managed EnumeratedCurveElementPurpose
        /// values must match the native numbering.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_CurveElementPurpose_SetEnumeratedCurveElementPurpose_4")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static void StepElement_CurveElementPurpose_SetEnumeratedCurveElementPurpose_4(IntPtr handle, [MarshalAs(UnmanagedType.I4)] EnumeratedCurveElementPurpose aVal);
        /// <summary>
        /// The return value has no MarshalAs attribute, so it is read using the enum's underlying
        /// type.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_CurveElementPurpose_EnumeratedCurveElementPurpose_5")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static EnumeratedCurveElementPurpose StepElement_CurveElementPurpose_EnumeratedCurveElementPurpose_5(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_CurveElementPurpose_SetApplicationDefinedElementPurpose_6")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static void StepElement_CurveElementPurpose_SetApplicationDefinedElementPurpose_6(IntPtr handle, IntPtr aVal);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_CurveElementPurpose_ApplicationDefinedElementPurpose_7")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static IntPtr StepElement_CurveElementPurpose_ApplicationDefinedElementPurpose_7(IntPtr handle);

        /// <summary>
        /// Wraps a pointer that already exists on the native side instead of creating a new object.
        /// </summary>
        internal CurveElementPurpose(IntPtr h) : base(h) {
        }

        /// <summary>
        /// Creates the native object after the base is built with IntPtr.Zero; a fault here
        /// surfaces as OpenCascade.Exception and no instance escapes.
        /// </summary>
        public CurveElementPurpose() : base(System.IntPtr.Zero) {
            try {
                handle = StepElement_CurveElementPurpose_Create_0();
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            } 
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Passes the entity as its native handle, which requires the Standard.Transient wrapper to
        /// convert to IntPtr, and returns the native case number without interpreting it.
        /// </summary>
        public virtual int CaseNum(Standard.Transient ent) {
            try {
                int result = StepElement_CurveElementPurpose_CaseNum_1(handle, ent);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Works like CaseNum but takes a StepData.SelectMember and is routed to a separate entry
        /// point.
        /// </summary>
        public virtual int CaseMem(StepData.SelectMember ent) {
            try {
                int result = StepElement_CurveElementPurpose_CaseMem_2(handle, ent);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepData.SelectMember NewMember() {
            try {
                // The new member comes back as a raw pointer, and the as-cast yields null if the
                // wrapper built from it is not a StepData.SelectMember.
                StepData.SelectMember result = OpenCascade.Handle.Create(StepElement_CurveElementPurpose_NewMember_3(handle)) as StepData.SelectMember;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Stores the enumerated value through the native setter, passing it as an integer.
        /// </summary>
        public virtual void SetEnumeratedCurveElementPurpose(StepElement.EnumeratedCurveElementPurpose aVal) {
            try {
                StepElement_CurveElementPurpose_SetEnumeratedCurveElementPurpose_4(handle, aVal);
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepElement.EnumeratedCurveElementPurpose EnumeratedCurveElementPurpose() {
            try {
                // The native value is converted straight to the managed enum, and C# accepts
                // numbers that match no declared member, so such a result arrives without error.
                StepElement.EnumeratedCurveElementPurpose result = StepElement_CurveElementPurpose_EnumeratedCurveElementPurpose_5(handle);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Hands the string to the native setter by its handle.
        /// </summary>
        public virtual void SetApplicationDefinedElementPurpose(TCollection.HAsciiString aVal) {
            try {
                StepElement_CurveElementPurpose_SetApplicationDefinedElementPurpose_6(handle, aVal);
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual TCollection.HAsciiString ApplicationDefinedElementPurpose() {
            try {
                // Wraps the returned pointer; the as-cast returns null when that wrapper is not a
                // TCollection.HAsciiString.
                TCollection.HAsciiString result = OpenCascade.Handle.Create(StepElement_CurveElementPurpose_ApplicationDefinedElementPurpose_7(handle)) as TCollection.HAsciiString;
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
