/*
 * Wraps a native one-dimensional array object whose pointer sits in the inherited handle field,
 * with its bounds fixed when it is built. Each public method passes that pointer to one export of
 * OCasToDotNet.dll and returns what comes back, so the array's contents and bounds live only on
 * the native side. Native faults that surface as SEHException or AccessViolationException are
 * rethrown as OpenCascade.Exception. Array1 and ChangeArray1 hand the inner array back as a new
 * handle wrapper rather than copying its elements.
 */
namespace StepElement {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// On runtimes that apply code access security, the attribute here and on each import skips the
    /// per-call unmanaged-code permission stack walk.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class HArray1OfVolumeElementPurpose : OpenCascade.Handle {
        
        /// <summary>
        /// Every import except Create_0 takes the native object pointer as its first argument,
        /// while Create_0 returns a new one. Entry-point names must match the DLL exports exactly,
        /// or the first call throws EntryPointNotFoundException.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray1OfVolumeElementPurpose_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern System.IntPtr StepElement_HArray1OfVolumeElementPurpose_Create_0(int Low, int Up);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray1OfVolumeElementPurpose_Length_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern int StepElement_HArray1OfVolumeElementPurpose_Length_3(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray1OfVolumeElementPurpose_Lower_4")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern int StepElement_HArray1OfVolumeElementPurpose_Lower_4(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray1OfVolumeElementPurpose_Upper_5")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern int StepElement_HArray1OfVolumeElementPurpose_Upper_5(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray1OfVolumeElementPurpose_Array1_9")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern System.IntPtr StepElement_HArray1OfVolumeElementPurpose_Array1_9(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepElement_HArray1OfVolumeElementPurpose_ChangeArray1_10")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern System.IntPtr StepElement_HArray1OfVolumeElementPurpose_ChangeArray1_10(System.IntPtr handle);
        
        /// <summary>
        /// Adopts a native pointer that already exists, as is, without calling Create_0. Because it
        /// is internal, only code in this assembly can build a wrapper this way.
        /// </summary>
        internal HArray1OfVolumeElementPurpose(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// The base receives IntPtr.Zero, and the real pointer is stored only after Create_0
        /// returns. If the native call faults, the translated exception leaves the constructor and
        /// no object reaches the caller.
        /// </summary>
        public HArray1OfVolumeElementPurpose(int Low, int Up) : 
                base(System.IntPtr.Zero) {
            try {
                // Low and Up reach native code unchanged; for example, (1, 3) arrives as 1 and 3.
                // No managed check compares them, so any check on their order happens natively.
                this.handle = StepElement_HArray1OfVolumeElementPurpose_Create_0(Low, Up);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                // The structured exception is replaced by a bare OpenCascade.Exception with no
                // message and no inner exception.
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                // An access violation becomes an OpenCascade.Exception with this fixed text. Every
                // method in the file repeats these same two catch blocks.
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Asks native code for the count on every call with nothing cached, so the result reflects
        /// the native object at that moment.
        /// </summary>
        public virtual int Length() {
            try {
                int tmp = StepElement_HArray1OfVolumeElementPurpose_Length_3(this.handle);
                return tmp;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Like Length, this is read from native code each time; no managed copy of the bounds
        /// exists.
        /// </summary>
        public virtual int Lower() {
            try {
                int tmp = StepElement_HArray1OfVolumeElementPurpose_Lower_4(this.handle);
                return tmp;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        public virtual int Upper() {
            try {
                int tmp = StepElement_HArray1OfVolumeElementPurpose_Upper_5(this.handle);
                return tmp;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Gets the inner array pointer and lets OpenCascade.Handle.Create wrap it. The as cast
        /// yields null, rather than throwing, when that wrapper is not an
        /// Array1OfVolumeElementPurpose.
        /// </summary>
        public virtual Array1OfVolumeElementPurpose Array1() {
            try {
                Array1OfVolumeElementPurpose tmp = OpenCascade.Handle.Create(StepElement_HArray1OfVolumeElementPurpose_Array1_9(this.handle)) as Array1OfVolumeElementPurpose;
                return tmp;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Takes the same path as Array1 and differs only in the native export it calls.
        /// </summary>
        public virtual Array1OfVolumeElementPurpose ChangeArray1() {
            try {
                Array1OfVolumeElementPurpose tmp = OpenCascade.Handle.Create(StepElement_HArray1OfVolumeElementPurpose_ChangeArray1_10(this.handle)) as Array1OfVolumeElementPurpose;
                return tmp;
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
    }
}
