namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A stage of the kernel's geometry conveyor that receives geometry. Wrapper classes of several
    /// native bases implement it; GetInterfaceCPtr gives the pointer to this base of the native
    /// object, which is not the same as the object's own pointer.
    /// </summary>
    public interface OdGiConveyorGeometry {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        HandleRef GetInterfaceCPtr();
    }

    /// <summary>The drawing context a conveyor stage reports its geometry in.</summary>
    public interface OdGiConveyorContext {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        HandleRef GetInterfaceCPtr();
    }

    /// <summary>The output end of a conveyor stage.</summary>
    public interface OdGiConveyorOutput {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        HandleRef GetInterfaceCPtr();
    }

    /// <summary>A conveyor geometry stage the kernel returns, known only through the interface.</summary>
    public class OdGiConveyorGeometry_Internal : OdGiConveyorGeometry, IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGiConveyorGeometry_Internal(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGiConveyorGeometry_Internal obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        public HandleRef GetInterfaceCPtr() {
            return swigCPtr;
        }

        ~OdGiConveyorGeometry_Internal() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGiConveyorGeometry_Internal(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
    }

    /// <summary>A conveyor output the kernel returns, known only through the interface.</summary>
    public class OdGiConveyorOutput_Internal : OdGiConveyorOutput, IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGiConveyorOutput_Internal(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGiConveyorOutput_Internal obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        public HandleRef GetInterfaceCPtr() {
            return swigCPtr;
        }

        ~OdGiConveyorOutput_Internal() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGiConveyorOutput_Internal(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
    }
}
