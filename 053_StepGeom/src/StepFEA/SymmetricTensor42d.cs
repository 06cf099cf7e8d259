/*
 * Wraps a native select type that managed code can create, ask for the case number of an entity
 * through CaseNum, and read as an array of reals through AnisotropicSymmetricTensor42d. Each
 * method passes the object's handle to OCasToDotNet.dll and turns SEH faults and access violations
 * into OpenCascade.Exception.
 */
namespace StepFEA {
    using System;
    using System.Runtime.InteropServices;
    using TColStd;

    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class SymmetricTensor42d : StepData.SelectType {
        /// <summary>
        /// Both native calls take the object pointer first, and the array accessor returns a raw
        /// pointer that is wrapped on the managed side.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepFEA_SymmetricTensor42d_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static IntPtr StepFEA_SymmetricTensor42d_Create_0();
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepFEA_SymmetricTensor42d_CaseNum_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static int StepFEA_SymmetricTensor42d_CaseNum_1(IntPtr handle, IntPtr ent);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepFEA_SymmetricTensor42d_AnisotropicSymmetricTensor42d_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static IntPtr StepFEA_SymmetricTensor42d_AnisotropicSymmetricTensor42d_2(IntPtr handle);

        /// <summary>
        /// Takes over an existing native pointer without a create call.
        /// </summary>
        internal SymmetricTensor42d(IntPtr h) : base(h) {
        }

        /// <summary>
        /// Creates the native object after the base starts at IntPtr.Zero; a native fault surfaces
        /// as OpenCascade.Exception.
        /// </summary>
        public SymmetricTensor42d() : base(System.IntPtr.Zero) {
            try {
                handle = StepFEA_SymmetricTensor42d_Create_0();
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            } 
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Hands the entity over as its native handle and returns the native case number without
        /// checking its range.
        /// </summary>
        public virtual int CaseNum(Standard.Transient ent) {
            try {
                int result = StepFEA_SymmetricTensor42d_CaseNum_1(handle, ent);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual TColStd.HArray1OfReal AnisotropicSymmetricTensor42d() {
            try {
                // Wraps the returned pointer; the as-cast gives null when the wrapper built for it
                // is not a TColStd.HArray1OfReal.
                TColStd.HArray1OfReal result = OpenCascade.Handle.Create(StepFEA_SymmetricTensor42d_AnisotropicSymmetricTensor42d_2(handle)) as TColStd.HArray1OfReal;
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
