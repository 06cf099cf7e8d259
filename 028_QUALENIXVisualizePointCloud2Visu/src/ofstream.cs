/*
 * Exposes a native output file stream to managed code, layered on the ostream wrapper. The base
 * gets an upcast pointer, and this class keeps the original pointer for file-specific calls. The
 * public constructors create a native stream and pass ownership true, and each method forwards to
 * a native function and then rethrows any pending native exception. Dispose deletes the native
 * stream only if owned, at most once, before disposing the base.
 */
namespace QUALENIX.Visualize.PointCloud2Visualize {
    using System;
    using System.Runtime.InteropServices;
    
    public class ofstream : ostream {
    private HandleRef swigCPtr;
        private object locker = new object();
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ofstream(IntPtr cPtr, bool cMemoryOwn) : base(PointCloud2Visualize_GlobalsPINVOKE.ofstream_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(ofstream obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete so a repeated Dispose cannot
                        // delete the same native stream twice.
                        swigCMemOwn = false;
                        PointCloud2Visualize_GlobalsPINVOKE.delete_ofstream(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        /// <summary>
        /// Creates a fresh native stream owned by this wrapper, so disposing the wrapper deletes
        /// it.
        /// </summary>
        public ofstream() : this(PointCloud2Visualize_GlobalsPINVOKE.new_ofstream__SWIG_0(), true) {
            if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// A null _Right goes through getCPtr and reaches the native copy constructor as a zero
        /// handle.
        /// </summary>
        public ofstream(ofstream _Right) : this(PointCloud2Visualize_GlobalsPINVOKE.new_ofstream__SWIG_1(ofstream.getCPtr(_Right)), true) {
            if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public ofstream Assign(ofstream _Right) {
            // The returned wrapper is built with ownership false, so disposing it never deletes
            // the native stream it refers to.
            ofstream ret = new ofstream(PointCloud2Visualize_GlobalsPINVOKE.ofstream_Assign(swigCPtr, ofstream.getCPtr(_Right)), false);
            if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void swap(ofstream _Right) {
            // A null _Right becomes a zero handle before it reaches the native swap.
            PointCloud2Visualize_GlobalsPINVOKE.ofstream_swap(swigCPtr, ofstream.getCPtr(_Right));
            if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public bool is_open() {
            bool ret = PointCloud2Visualize_GlobalsPINVOKE.ofstream_is_open(swigCPtr);
            if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public void open(string _Filename, int _Mode) {
            // _Mode is passed through as a raw int; the single-argument overload below calls a
            // separate native entry that takes no mode.
            PointCloud2Visualize_GlobalsPINVOKE.ofstream_open__SWIG_0(swigCPtr, _Filename, _Mode);
            if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void open(string _Filename) {
            PointCloud2Visualize_GlobalsPINVOKE.ofstream_open__SWIG_1(swigCPtr, _Filename);
            if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void close() {
            PointCloud2Visualize_GlobalsPINVOKE.ofstream_close(swigCPtr);
            if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
