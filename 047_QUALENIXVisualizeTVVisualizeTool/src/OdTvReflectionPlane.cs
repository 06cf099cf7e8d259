/*
 * Wraps a native reflection-plane object and its nested Options record behind handles, and sends
 * every call through TV_VisualizeTools_GlobalsPINVOKE. After each native call, any exception the
 * native side has queued is rethrown. The public constructor allocates a native instance that the
 * wrapper owns, connects the director and registers the wrapper with DelegateHolder. The add
 * overloads attach the plane to a view for one model or an array of models; remove and isAdded
 * detach it and query it. isViewAllowReflectionPlane writes a byte of the same type that
 * fixViewForReflectionPlane accepts.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_VisualizeTools {
    public class OdTvReflectionPlane : IDisposable {
        /// <summary>
        /// The native pointer. HandleRef keeps this wrapper reachable for the length of each native
        /// call, and the pointer is set to zero once Dispose has run.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper must delete the native object. Dispose clears it before
        /// deleting, so the delete happens at most once.
        /// </summary>
        protected bool swigCMemOwn;
        private object locker=new object();
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdTvReflectionPlane(IntPtr cPtr, bool cMemoryOwn) {
            // Makes no native call. Wrapping IntPtr.Zero gives a wrapper whose Dispose does
            // nothing.
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdTvReflectionPlane obj) {
            // A null wrapper becomes a zero handle, so passing null to any method here sends a
            // null pointer to the native side.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdTvReflectionPlane() {
            // Runs on the finalizer thread with disposing false, and still deletes the native
            // object if this wrapper owns it.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Once the native object is released explicitly, the finalizer has nothing to do, so
            // it is skipped.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                // A zero handle means the wrapper was never bound or is already disposed, so a
                // second Dispose is a no-op.
                if(swigCPtr.Handle != IntPtr.Zero) {
                    // With owner false, for example a wrapper built by options(), only the handle
                    // is cleared and the native object is left alive.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvReflectionPlane(swigCPtr);
                    }
                    // The handle is cleared whether or not this wrapper owned the object, so later
                    // calls on it pass a null pointer.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Order matters here: the native object is allocated and marked owned, pending errors are
        /// checked, and only then is the director connected and the wrapper registered.
        /// </summary>
        public OdTvReflectionPlane() : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvReflectionPlane(), true) {
            // If allocation left an exception pending, it is thrown before the director is
            // connected.
            if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
	SwigDirectorConnect();
		QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
		// The returned transaction is not stored.
		QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
		}

		/// <summary>
		/// The groundPlane enum crosses as its int value and softness as a byte (0 to 255). Each
		/// overload calls a separate native entry point, so omitted arguments take whatever
		/// defaults the native side uses.
		/// </summary>
		public bool add(QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId, OdTvReflectionPlane_AxisPlane groundPlane, double reflectivity, byte softness) {
			bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvReflectionPlane_add__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId), QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId), (int)groundPlane, reflectivity, softness);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as the full overload but without softness.
    /// </summary>
    public bool add(QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId, OdTvReflectionPlane_AxisPlane groundPlane, double reflectivity) {
      bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvReflectionPlane_add__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId), QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId), (int)groundPlane, reflectivity);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes only the model, the view and the axis plane.
    /// </summary>
    public bool add(QUALENIX.Visualize.TV_Visualize.OdTvModelId modelId, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId, OdTvReflectionPlane_AxisPlane groundPlane) {
      bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvReflectionPlane_add__SWIG_2(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvModelId.getCPtr(modelId), QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId), (int)groundPlane);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as the single-model form, but the models array crosses as one handle; a null array
    /// becomes a zero pointer.
    /// </summary>
    public bool add(QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator models, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId, OdTvReflectionPlane_AxisPlane groundPlane, double reflectivity, byte softness) {
      bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvReflectionPlane_add__SWIG_3(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator.getCPtr(models), QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId), (int)groundPlane, reflectivity, softness);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool add(QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator models, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId, OdTvReflectionPlane_AxisPlane groundPlane, double reflectivity) {
      bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvReflectionPlane_add__SWIG_4(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator.getCPtr(models), QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId), (int)groundPlane, reflectivity);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool add(QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator models, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId, OdTvReflectionPlane_AxisPlane groundPlane) {
      bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvReflectionPlane_add__SWIG_5(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdArray_OdTvModelId_OdObjectsAllocator.getCPtr(models), QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId), (int)groundPlane);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Detaches the plane; isAdded reports the native state afterwards.
    /// </summary>
    public void remove() {
      TV_VisualizeTools_GlobalsPINVOKE.OdTvReflectionPlane_remove(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdTvReflectionPlane.Options options() {
      // Wraps the returned pointer with owner false. Disposing the result therefore never frees
      // the native options, and each call builds a new wrapper.
      OdTvReflectionPlane.Options ret = new OdTvReflectionPlane.Options(TV_VisualizeTools_GlobalsPINVOKE.OdTvReflectionPlane_options__SWIG_0(swigCPtr), false);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isAdded() {
      bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvReflectionPlane_isAdded(swigCPtr);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isViewAllowReflectionPlane(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId, out byte iRes) {
      // iRes is filled by the native call; the returned bool is the native result.
      bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvReflectionPlane_isViewAllowReflectionPlane(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId), out iRes);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool fixViewForReflectionPlane(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId, byte iRes, bool bPermanent) {
      // bPermanent is passed straight through. The shorter overload below calls another entry
      // point without it.
      bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvReflectionPlane_fixViewForReflectionPlane__SWIG_0(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId), iRes, bPermanent);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool fixViewForReflectionPlane(QUALENIX.Visualize.TV_Visualize.OdTvGsViewId viewId, byte iRes) {
      bool ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvReflectionPlane_fixViewForReflectionPlane__SWIG_1(swigCPtr, QUALENIX.Visualize.TV_Visualize.OdTvGsViewId.getCPtr(viewId), iRes);
      if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void SwigDirectorConnect() {
      // Called only from the public constructor, so wrappers built from an existing IntPtr are not
      // connected.
      TV_VisualizeTools_GlobalsPINVOKE.OdTvReflectionPlane_director_connect(swigCPtr);
    }

    /// <summary>
    /// Same ownership rules as the outer class. It is owned when made with new Options() and not
    /// owned when returned by options().
    /// </summary>
    public class Options : IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;
      private object locker=new object();
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public Options(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(OdTvReflectionPlane.Options obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      ~Options() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              TV_VisualizeTools_GlobalsPINVOKE.delete_OdTvReflectionPlane_Options(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
      }

      /// <summary>
      /// Reads and writes the native field directly on each access; no value is cached in the
      /// wrapper.
      /// </summary>
      public double m_groundOffset {
        set {
          TV_VisualizeTools_GlobalsPINVOKE.OdTvReflectionPlane_Options_m_groundOffset_set(swigCPtr, value);
          if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          double ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvReflectionPlane_Options_m_groundOffset_get(swigCPtr);
          if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Like m_groundOffset, each get and set is a separate native call on the same options
      /// object.
      /// </summary>
      public double m_diagMult {
        set {
          TV_VisualizeTools_GlobalsPINVOKE.OdTvReflectionPlane_Options_m_diagMult_set(swigCPtr, value);
          if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          double ret = TV_VisualizeTools_GlobalsPINVOKE.OdTvReflectionPlane_Options_m_diagMult_get(swigCPtr);
          if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Allocates owned native options. Unlike the outer class, it does no director connect or
      /// registration.
      /// </summary>
      public Options() : this(TV_VisualizeTools_GlobalsPINVOKE.new_OdTvReflectionPlane_Options(), true) {
        if (TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_VisualizeTools_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }
}
