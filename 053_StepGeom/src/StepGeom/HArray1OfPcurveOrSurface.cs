/*
 * Wraps a native one-dimensional array of PcurveOrSurface entries whose index range is fixed at
 * construction. After the constructor creates it for a Low..Up range, Length, Lower and Upper
 * report its size and bounds. Array1 and ChangeArray1 hand back the underlying
 * Array1OfPcurveOrSurface through two separate entry points. Each call passes the handle to
 * OCasToDotNet.dll and converts SEH faults and access violations into OpenCascade.Exception.
 */
namespace StepGeom {
    using System;
    using System.Runtime.InteropServices;
    using TCollection;
    using TColStd;

    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class HArray1OfPcurveOrSurface : OpenCascade.Handle {
        /// <summary>
        /// Low and Up are passed as plain integers naming the first and last index; nothing here
        /// checks that Low does not exceed Up, so a bad range is left to the native side.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_HArray1OfPcurveOrSurface_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static IntPtr StepGeom_HArray1OfPcurveOrSurface_Create_0(int Low, int Up);
        /// <summary>
        /// Length, Lower and Upper query the native array on every call, and nothing is cached on
        /// the managed side.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_HArray1OfPcurveOrSurface_Length_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static int StepGeom_HArray1OfPcurveOrSurface_Length_3(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_HArray1OfPcurveOrSurface_Lower_4")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static int StepGeom_HArray1OfPcurveOrSurface_Lower_4(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_HArray1OfPcurveOrSurface_Upper_5")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static int StepGeom_HArray1OfPcurveOrSurface_Upper_5(IntPtr handle);
        /// <summary>
        /// Array1 and ChangeArray1 differ only in the native entry point they call, and both return
        /// raw pointers.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_HArray1OfPcurveOrSurface_Array1_9")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static IntPtr StepGeom_HArray1OfPcurveOrSurface_Array1_9(IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint = "StepGeom_HArray1OfPcurveOrSurface_ChangeArray1_10")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static IntPtr StepGeom_HArray1OfPcurveOrSurface_ChangeArray1_10(IntPtr handle);

        /// <summary>
        /// Adopts an existing native array pointer as it is.
        /// </summary>
        internal HArray1OfPcurveOrSurface(IntPtr h) : base(h) {
        }

        /// <summary>
        /// Creates the native array for the inclusive range Low..Up, so Low = 1 and Up = 10 asks
        /// for indices 1 through 10. A fault during creation surfaces as OpenCascade.Exception and
        /// no object is returned.
        /// </summary>
        public HArray1OfPcurveOrSurface(int Low, int Up) : base(System.IntPtr.Zero) {
            try {
                handle = StepGeom_HArray1OfPcurveOrSurface_Create_0(Low, Up);
            } 
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            } 
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        /// <summary>
        /// Returns the native element count, which in OpenCascade arrays is Upper - Lower + 1, for
        /// example 10 for bounds 1 and 10.
        /// </summary>
        public virtual int Length() {
            try {
                int result = StepGeom_HArray1OfPcurveOrSurface_Length_3(handle);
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
        /// Returns the native lower bound, which is not necessarily 0.
        /// </summary>
        public virtual int Lower() {
            try {
                int result = StepGeom_HArray1OfPcurveOrSurface_Lower_4(handle);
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
        /// Returns the native upper bound; loops should run from Lower to Upper inclusive rather
        /// than from 0 to Length.
        /// </summary>
        public virtual int Upper() {
            try {
                int result = StepGeom_HArray1OfPcurveOrSurface_Upper_5(handle);
                return result;
            }
            catch (System.Runtime.InteropServices.SEHException e) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException e1) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }

        public virtual Array1OfPcurveOrSurface Array1() {
            try {
                // The as-cast gives null when the wrapper built for the returned pointer is not an
                // Array1OfPcurveOrSurface.
                Array1OfPcurveOrSurface result = OpenCascade.Handle.Create(StepGeom_HArray1OfPcurveOrSurface_Array1_9(handle)) as Array1OfPcurveOrSurface;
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
        /// Goes through the ChangeArray1 entry point, and whether the result shares storage with
        /// this array is decided natively, not here.
        /// </summary>
        public virtual Array1OfPcurveOrSurface ChangeArray1() {
            try {
                Array1OfPcurveOrSurface result = OpenCascade.Handle.Create(StepGeom_HArray1OfPcurveOrSurface_ChangeArray1_10(handle)) as Array1OfPcurveOrSurface;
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
