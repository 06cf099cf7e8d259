/*
 * Wraps a native curve element descriptor so managed code can create one, fill it in a single Init
 * call, and later read or replace its purpose array. Init takes a topology order, a description
 * string and a purpose array. Each method forwards the object's handle to an entry point in
 * OCasToDotNet.dll. Native SEH faults and access violations are turned into OpenCascade.Exception,
 * and the original exception is dropped. The public constructor sets the handle that Init, Purpose
 * and SetPurpose all depend on, so it must run first.
 */
namespace StepElement {
    using TCollection;
    using System;
    using System.Runtime.InteropServices;
    using TColStd;

    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class Curve3dElementDescriptor : ElementDescriptor {
        /// <summary>
        /// The native functions take and return raw IntPtr values, and the wrapper methods below
        /// pass their managed arguments in those slots.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_Curve3dElementDescriptor_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static IntPtr StepElement_Curve3dElementDescriptor_Create_0();
        /// <summary>
        /// The topology order crosses as a 4-byte integer, so the managed ElementOrder values must
        /// keep the native enumeration's numbering.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_Curve3dElementDescriptor_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static void StepElement_Curve3dElementDescriptor_Init_1(IntPtr handle, [MarshalAs(UnmanagedType.I4)] StepElement.ElementOrder aElementDescriptor_TopologyOrder, IntPtr aElementDescriptor_Description, IntPtr aPurpose);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_Curve3dElementDescriptor_Purpose_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static IntPtr StepElement_Curve3dElementDescriptor_Purpose_2(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepElement_Curve3dElementDescriptor_SetPurpose_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static void StepElement_Curve3dElementDescriptor_SetPurpose_3(IntPtr handle, IntPtr Purpose);

        /// <summary>
        /// Adopts an existing native pointer as it is, without calling the create entry point.
        /// </summary>
        internal Curve3dElementDescriptor(IntPtr h) : base(h) {
        }

        /// <summary>
        /// The base starts at IntPtr.Zero and the handle is set only after the native create call
        /// returns; if that call faults, the exception leaves the constructor and no object is
        /// handed back.
        /// </summary>
        public Curve3dElementDescriptor() : base(System.IntPtr.Zero) {
            try {
                handle = StepElement_Curve3dElementDescriptor_Create_0();
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            } 
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Sets all three fields in one native call, passing the string and the purpose array as
        /// native handles. For this to compile, each wrapper type must convert to IntPtr.
        /// </summary>
        public virtual void Init(StepElement.ElementOrder aElementDescriptor_TopologyOrder, TCollection.HAsciiString aElementDescriptor_Description, StepElement.HArray1OfHSequenceOfCurveElementPurposeMember aPurpose) {
            try {
                StepElement_Curve3dElementDescriptor_Init_1(handle, aElementDescriptor_TopologyOrder, aElementDescriptor_Description, aPurpose);
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual StepElement.HArray1OfHSequenceOfCurveElementPurposeMember Purpose() {
            try {
                // Handle.Create wraps the returned pointer, and the as-cast turns a null result or
                // a wrapper of any other type into null, so callers must be ready for a null
                // purpose array.
                StepElement.HArray1OfHSequenceOfCurveElementPurposeMember result = OpenCascade.Handle.Create(StepElement_Curve3dElementDescriptor_Purpose_2(handle)) as StepElement.HArray1OfHSequenceOfCurveElementPurposeMember;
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
        /// Replaces the purpose array on the native object, handing the managed argument over by
        /// its handle.
        /// </summary>
        public virtual void SetPurpose(StepElement.HArray1OfHSequenceOfCurveElementPurposeMember Purpose) {
            try {
                StepElement_Curve3dElementDescriptor_SetPurpose_3(handle, Purpose);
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
