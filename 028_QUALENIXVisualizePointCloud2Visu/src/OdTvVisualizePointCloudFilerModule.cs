/*
 * Wraps a native point-cloud filer module in a managed class so it can be used wherever the base
 * visualize filer module is expected. The constructor gives the base an upcast pointer and keeps
 * the original pointer here for this class's own native calls. Each override forwards to a native
 * function with that pointer, then rethrows any exception the native side left pending. Dispose
 * deletes the native object only when this wrapper owns it, then disposes the base.
 */
namespace QUALENIX.Visualize.PointCloud2Visualize {
    using System;
    using System.Runtime.InteropServices;
    
    public class OdTvVisualizePointCloudFilerModule : QUALENIX.Visualize.TV_Visualize.OdTvVisualizeFilerModule {
        private HandleRef swigCPtr;
        private object locker = new object();
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdTvVisualizePointCloudFilerModule(IntPtr cPtr, bool cMemoryOwn) : base(PointCloud2Visualize_GlobalsPINVOKE.OdTvVisualizePointCloudFilerModule_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdTvVisualizePointCloudFilerModule obj) {
            // A null wrapper maps to a zero handle so it can still be passed to native calls.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    // Clearing the ownership flag before the delete, and zeroing the handle
                    // afterwards, makes any later Dispose call skip the native delete.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        PointCloud2Visualize_GlobalsPINVOKE.delete_OdTvVisualizePointCloudFilerModule(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        
        public override QUALENIX.Visualize.TV_Visualize.OdTvVisualizeFiler getVisualizeFiler() {
            QUALENIX.Visualize.TV_Visualize.OdTvVisualizeFiler ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<QUALENIX.Visualize.TV_Visualize.OdTvVisualizeFiler>(PointCloud2Visualize_GlobalsPINVOKE.OdTvVisualizePointCloudFilerModule_getVisualizeFiler(swigCPtr), true, false);
            // Native errors are not thrown across the boundary; this check turns a pending one
            // into a managed exception after the call returns.
            if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public override void initApp() {
            PointCloud2Visualize_GlobalsPINVOKE.OdTvVisualizePointCloudFilerModule_initApp(swigCPtr);
            if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public override void uninitApp() {
            PointCloud2Visualize_GlobalsPINVOKE.OdTvVisualizePointCloudFilerModule_uninitApp(swigCPtr);
            if (PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw PointCloud2Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
