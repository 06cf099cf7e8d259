/*
 * Wraps a native FEA representation item that stores an integer axis and a double angle. The
 * parameterless constructor creates the native object. Init then sets name, axis and angle in one
 * call, while SetAxis and SetAngle change one value each. Axis and Angle read the current native
 * values on each call, with no managed copies. Both numbers travel by value with no managed
 * validation, and native faults are rethrown as OpenCascade.Exception.
 */
namespace StepFEA {
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.Security.SuppressUnmanagedCodeSecurity()]
    public class ConstantSurface3dElementCoordinateSystem : FeaRepresentationItem {
        
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ConstantSurface3dElementCoordinateSystem_Create_0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern System.IntPtr StepFEA_ConstantSurface3dElementCoordinateSystem_Create_0();
        /// <summary>
        /// The axis and angle are blittable and cross as a plain 32-bit int and a 64-bit double,
        /// with no conversion. Only the name needs a pointer.
        /// </summary>
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ConstantSurface3dElementCoordinateSystem_Init_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern void StepFEA_ConstantSurface3dElementCoordinateSystem_Init_1(System.IntPtr handle, System.IntPtr aRepresentationItem_Name, int aAxis, double aAngle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ConstantSurface3dElementCoordinateSystem_Axis_2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern int StepFEA_ConstantSurface3dElementCoordinateSystem_Axis_2(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ConstantSurface3dElementCoordinateSystem_SetAxis_3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern void StepFEA_ConstantSurface3dElementCoordinateSystem_SetAxis_3(System.IntPtr handle, int Axis);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ConstantSurface3dElementCoordinateSystem_Angle_4")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern double StepFEA_ConstantSurface3dElementCoordinateSystem_Angle_4(System.IntPtr handle);
        [DllImport("OCasToDotNet.dll", EntryPoint="StepFEA_ConstantSurface3dElementCoordinateSystem_SetAngle_5")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        static extern void StepFEA_ConstantSurface3dElementCoordinateSystem_SetAngle_5(System.IntPtr handle, double Angle);
        
        /// <summary>
        /// Adopts an existing native pointer without creating a new object; it is callable only
        /// inside this assembly.
        /// </summary>
        internal ConstantSurface3dElementCoordinateSystem(System.IntPtr h) : 
                base(h) {
        }
        
        /// <summary>
        /// Stores the pointer from Create_0 after the base has been given IntPtr.Zero. A native
        /// fault escapes as OpenCascade.Exception and no object is produced.
        /// </summary>
        public ConstantSurface3dElementCoordinateSystem() : 
                base(System.IntPtr.Zero) {
            try {
                this.handle = StepFEA_ConstantSurface3dElementCoordinateSystem_Create_0();
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Writes the name, axis and angle together through one native call. Neither number is
        /// checked here, so any range rule belongs to native code.
        /// </summary>
        public virtual void Init(TCollection.HAsciiString aRepresentationItem_Name, int aAxis, double aAngle) {
            try {
                StepFEA_ConstantSurface3dElementCoordinateSystem_Init_1(this.handle, ((System.IntPtr)(aRepresentationItem_Name)), aAxis, aAngle);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Reads the axis from the native object each time; the integer is returned exactly as
        /// native code gives it.
        /// </summary>
        public virtual int Axis() {
            try {
                int tmp = StepFEA_ConstantSurface3dElementCoordinateSystem_Axis_2(this.handle);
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
        /// No range check is made in managed code; SetAxis(2) and SetAxis(-1) are both forwarded as
        /// is.
        /// </summary>
        public virtual void SetAxis(int Axis) {
            try {
                StepFEA_ConstantSurface3dElementCoordinateSystem_SetAxis_3(this.handle, Axis);
            }
            catch (System.Runtime.InteropServices.SEHException) {
                throw new OpenCascade.Exception();
            }
            catch (System.AccessViolationException) {
                throw new OpenCascade.Exception("Access violation in OpenCascade");
            }
        }
        
        /// <summary>
        /// Returns the native double unchanged; no unit conversion is applied on the managed side.
        /// </summary>
        public virtual double Angle() {
            try {
                double tmp = StepFEA_ConstantSurface3dElementCoordinateSystem_Angle_4(this.handle);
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
        /// The value goes through unchanged: SetAngle(7.0) sends 7.0, and no managed code reduces
        /// it by a full turn or converts its units.
        /// </summary>
        public virtual void SetAngle(double Angle) {
            try {
                StepFEA_ConstantSurface3dElementCoordinateSystem_SetAngle_5(this.handle, Angle);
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
