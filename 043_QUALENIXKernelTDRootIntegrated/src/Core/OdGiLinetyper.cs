/*
 * Wraps a native linetyper and its nested geometry checker interface as standalone disposable
 * handles with no managed base class. Each wrapper holds one pointer and an ownership flag set at
 * construction. Dispose runs either directly or from the finalizer. It deletes the native object
 * at most once, and only when the wrapper owns it, then zeroes the pointer so later calls do
 * nothing.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGiLinetyper : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// The field is public, so outside code can take or give up ownership. When it is false,
        /// Dispose only forgets the pointer and leaves the native object alive.
        /// </summary>
        public bool swigCMemOwn;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGiLinetyper(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGiLinetyper obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdGiLinetyper() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // The native object is already released at this point, so the finalizer would only
            // repeat a no-op and is suppressed.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The disposing argument is never read. Explicit and finalizer calls release the
            // native object the same way, under a lock on this wrapper.
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGiLinetyper(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }


        /// <summary>Wrapper of the native nested class OdGiLinetyper::GeometryCheckerInterface.</summary>
        public class GeometryCheckerInterface : IDisposable {
            private HandleRef swigCPtr;
            /// <summary>
            /// Unlike the outer class's public flag, this flag is protected, so only this class and
            /// derived wrappers can change ownership.
            /// </summary>
            protected bool swigCMemOwn;

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public GeometryCheckerInterface(IntPtr cPtr, bool cMemoryOwn) {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static HandleRef getCPtr(GeometryCheckerInterface obj) {
                return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
            }

            ~GeometryCheckerInterface() {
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
                            TD_RootIntegrated_GlobalsPINVOKE.delete_OdGiLinetyper_GeometryCheckerInterface(swigCPtr);
                        }
                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                    }
                }
            }
        }

    }
}
