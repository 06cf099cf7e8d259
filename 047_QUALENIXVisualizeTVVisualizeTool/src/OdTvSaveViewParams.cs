/*
 * Wraps a native record of a saved view: camera position, target, up vector, projection, render
 * mode, width, height and model handle. It also holds front clip, back clip and lens values,
 * reached through paired set and get calls. fillParams fills the record from a view, read and
 * write move it through an OdStreamBuf, and exportTo copies it into a markup export parameter.
 * Each accessor is a native call followed by a check for a pending native exception, which is then
 * thrown. The owned-handle and Dispose pattern matches the other wrappers in this namespace.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_VisualizeTools {
    public class OdTvSaveViewParams : IDisposable {
        /// <summary>
        /// The native pointer, set to zero after Dispose. Later accessor calls then pass a null
        /// pointer.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Cleared before the native delete, so an object is freed once even if Dispose and the
        /// finalizer both run.
        /// </summary>
        protected bool swigCMemOwn;
        private object locker=new object();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdTvSaveViewParams(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdTvSaveViewParams obj) {
            // A null argument maps to a zero handle rather than throwing.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdTvSaveViewParams() {
            // Finalization releases the native record only if this wrapper still owns it.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                // Checking the handle and the owner flag in this order makes repeated Dispose
                // calls harmless. A non-owning wrapper just drops its pointer.
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvSaveViewParams(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

    public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d m_pos {
      set {
        // The point crosses as its handle, so a null value sends a null pointer.
        TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_m_pos_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(value));
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_m_pos_get(swigCPtr);
        // A zero pointer from the native getter yields null. Otherwise a new non-owning
        // OdGePoint3d wraps it, and disposing that wrapper does not free the native point.
        QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(cPtr, false);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same pattern as m_pos: set passes a handle, and get returns null or a non-owning wrapper.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d m_target {
      set {
        TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_m_target_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(value));
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_m_target_get(swigCPtr);
        QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(cPtr, false);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The up vector follows the same handle pattern, using OdGeVector3d.
    /// </summary>
    public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d m_up {
      set {
        TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_m_up_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(value));
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_m_up_get(swigCPtr);
        QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(cPtr, false);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The enum crosses as int both ways. On get, whatever int the native side holds is cast back,
    /// even one with no named member.
    /// </summary>
    public QUALENIX.Visualize.TV_Visualize.OdTvGsView_Projection m_proj {
      set {
        TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_m_proj_set(swigCPtr, (int)value);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        QUALENIX.Visualize.TV_Visualize.OdTvGsView_Projection ret = (QUALENIX.Visualize.TV_Visualize.OdTvGsView_Projection)TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_m_proj_get(swigCPtr);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Render mode uses the same int round trip as m_proj.
    /// </summary>
    public QUALENIX.Visualize.TV_Visualize.OdTvGsView_RenderMode m_mode {
      set {
        TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_m_mode_set(swigCPtr, (int)value);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        QUALENIX.Visualize.TV_Visualize.OdTvGsView_RenderMode ret = (QUALENIX.Visualize.TV_Visualize.OdTvGsView_RenderMode)TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_m_mode_get(swigCPtr);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// A plain double, read and written in native memory on each access.
    /// </summary>
    public double m_width {
      set {
        TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_m_width_set(swigCPtr, value);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_m_width_get(swigCPtr);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Paired with m_width; no relation between the two is enforced here.
    /// </summary>
    public double m_height {
      set {
        TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_m_height_set(swigCPtr, value);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_m_height_get(swigCPtr);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// A 64-bit value passed through unchanged.
    /// </summary>
    public long m_modelHandle {
      set {
        TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_m_modelHandle_set(swigCPtr, value);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        long ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_m_modelHandle_get(swigCPtr);
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates an owned native record, checks for a pending error, then connects the director and
    /// registers the wrapper. The public methods below rely on this ordering.
    /// </summary>
    public OdTvSaveViewParams() : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvSaveViewParams(), true) {
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	SwigDirectorConnect();
		QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
		QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
		}

		public void fillParams(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId) {
			// The view id crosses as a handle. The native call fills this record's fields from
			// that view.
			TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_fillParams(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId));
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void read(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
      // Fills this record from the stream. A null stream becomes a zero pointer.
      TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_read(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void write(QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf strm) {
      // Writes this record to the stream passed as a handle. Its pairing with read is decided on
      // the native side.
      TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_write(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(strm));
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void exportTo(QUALENIX.Visualize.TV_Visualize.OdTvDwgExportParams.OdTvMarkupExportParam pParam) {
      // Copies this record into the markup export parameter, passed as a handle.
      TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_exportTo(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvDwgExportParams.OdTvMarkupExportParam.getCPtr(pParam));
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setFrontClip(double dNear) {
      // Stores dNear in the native record. getFrontClip below reads it back.
      TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_setFrontClip(swigCPtr, dNear);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getFrontClip(out double dNear) {
      // Returns the native result flag, with the near distance written to dNear by the same call.
      bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_getFrontClip(swigCPtr, out dNear);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setBackClip(double dFar) {
      // Stores dFar; getBackClip reads it back.
      TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_setBackClip(swigCPtr, dFar);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getBackClip(out double dFar) {
      // Returns the native flag, with the far distance written to dFar.
      bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_getBackClip(swigCPtr, out dFar);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setLenslength(double dLL) {
      // Stores dLL through the native setter; getLensLength returns it together with a flag.
      TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_setLenslength(swigCPtr, dLL);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getLensLength(out double dLL) {
      // The returned bool comes from the native side, and dLL is filled by the same call.
      bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_getLensLength(swigCPtr, out dLL);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setAdjustLensLength(bool bVal) {
      // Sets a native flag that getAdjustLensLength reads back.
      TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_setAdjustLensLength(swigCPtr, bVal);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getAdjustLensLength() {
      bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_getAdjustLensLength(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void SwigDirectorConnect() {
      // Invoked only by the public constructor, after its pending-exception check.
      TV_VisualizeTools_GlobalsPINVOKE.OdTvSaveViewParams_director_connect(swigCPtr);
    }
  }
}
