/*
 * Wraps a native raster image under OdRxObject and nests a separate wrapper for its pixel format
 * info. The outer class splits the pointer between the base (upcast) and itself (original) and
 * deletes through the original when owned. The nested class stands alone, with its own flag,
 * finalizer and delete call, so the image's Dispose does not touch any PixelFormatInfo wrapper.
 */
namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Runtime.InteropServices;

    public class OdGiRasterImage : OdRxObject {
        private HandleRef swigCPtr;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGiRasterImage(IntPtr cPtr, bool cMemoryOwn) : base(TD_RootIntegrated_GlobalsPINVOKE.OdGiRasterImage_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdGiRasterImage obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_RootIntegrated_GlobalsPINVOKE.delete_OdGiRasterImage(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }


        /// <summary>Wrapper of the native nested class OdGiRasterImage::PixelFormatInfo.</summary>
        public class PixelFormatInfo : IDisposable {
            private HandleRef swigCPtr;
            /// <summary>
            /// Protected rather than public, so only this class and its subclasses can change
            /// ownership after construction.
            /// </summary>
            protected bool swigCMemOwn;

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public PixelFormatInfo(IntPtr cPtr, bool cMemoryOwn) {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
            }

            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public static HandleRef getCPtr(PixelFormatInfo obj) {
                return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
            }

            ~PixelFormatInfo() {
                // The finalizer passes false, and the cleanup below behaves the same for either
                // value.
                Dispose(false);
            }

            public void Dispose() {
                Dispose(true);
                // Suppressing finalization after cleanup stops the collector from running the
                // finalizer on an object that has already released its pointer.
                GC.SuppressFinalize(this);
            }

            protected virtual void Dispose(bool disposing) {
                lock (this) {
                    if (swigCPtr.Handle != IntPtr.Zero) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            TD_RootIntegrated_GlobalsPINVOKE.delete_OdGiRasterImage_PixelFormatInfo(swigCPtr);
                        }
                        // Zeroed even when not owned, so a borrowed pointer is simply forgotten
                        // rather than deleted.
                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                    }
                }
            }
        }

    }
}
