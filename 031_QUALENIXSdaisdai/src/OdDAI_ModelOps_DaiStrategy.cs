/*
 * Wraps a native strategy object behind a handle and lets a managed subclass supply its context to
 * native code. The parameterless constructor creates the native object, owns it, and then connects
 * a director delegate. If a subclass overrides getContext, native calls to it are routed through
 * SwigDirectorMethodgetContext back to that override. Disposal or finalization deletes the native
 * object only while this wrapper owns it, then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Sdai.sdai {
    using System;
    using System.Runtime.InteropServices;
    using QUALENIX.Kernel.TD_RootIntegrated;

    public class OdDAI_ModelOps_DaiStrategy : IDisposable {
  /// <summary>
  /// Handle to the native object; it is reset to a zero handle after disposal.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
        private SwigDelegateOdDAI_ModelOps_DaiStrategy_0 swigDelegate0;
        private object locker = new object();
        /// <summary>
        /// An empty parameter list, so the reflection lookup matches only the parameterless
        /// getContext.
        /// </summary>
        private static System.Type[] swigMethodTypes0 = new System.Type[] {  };


        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_ModelOps_DaiStrategy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_ModelOps_DaiStrategy obj) {
    // A null wrapper maps to a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_ModelOps_DaiStrategy() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

        protected virtual void Dispose(bool disposing) {
            // The lock and the handle check turn a second Dispose, or the finalizer after Dispose,
            // into a no-op.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        sdai_GlobalsPINVOKE.delete_OdDAI_ModelOps_DaiStrategy(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// The native object must exist before the body runs, because SwigDirectorConnect passes
        /// swigCPtr to the connect call.
        /// </summary>
        public OdDAI_ModelOps_DaiStrategy() : this(sdai_GlobalsPINVOKE.new_OdDAI_ModelOps_DaiStrategy(), true) {
            if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
            SwigDirectorConnect();
            QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
            QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        }

  public virtual OdDAI_ModelOps_ModelCtx getContext() {
    IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_ModelOps_DaiStrategy_getContext(swigCPtr);
    // The returned wrapper does not own the native context, which the strategy still holds.
    OdDAI_ModelOps_ModelCtx ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_ModelOps_ModelCtx(cPtr, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

        private void SwigDirectorConnect() {
            // Without an override, swigDelegate0 stays null and the connect call receives a null
            // delegate.
            if (SwigDerivedClassHasMethod("getContext", swigMethodTypes0))
                swigDelegate0 = new SwigDelegateOdDAI_ModelOps_DaiStrategy_0(SwigDirectorMethodgetContext);
            sdai_GlobalsPINVOKE.OdDAI_ModelOps_DaiStrategy_director_connect(swigCPtr, swigDelegate0);
        }

        private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
            System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            // GetMethod returns the most derived override of getContext. Its declaring type is a
            // subclass only when a subclass overrides the method, so the base declaration gives
            // false.
            bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDAI_ModelOps_DaiStrategy));
            return hasDerivedMethod;
        }

        private IntPtr SwigDirectorMethodgetContext() {
            // A null context from the override becomes IntPtr.Zero through getCPtr.
            return OdDAI_ModelOps_ModelCtx.getCPtr(getContext()).Handle;
        }

        public delegate IntPtr SwigDelegateOdDAI_ModelOps_DaiStrategy_0();
    }
}
