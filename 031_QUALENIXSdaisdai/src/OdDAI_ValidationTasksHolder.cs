/*
 * Wraps a native validation-task holder through P/Invoke, keeping a handle to the native object
 * and deleting it at disposal only when this wrapper owns it. Task classes can be added, removed,
 * found by name or listed per scope: model, instance or extent. After each native call, a pending
 * native exception is rethrown as a managed one. The list accessors wrap the returned native lists
 * with ownership set to false.
 */
namespace QUALENIX.Sdai.sdai {
  using System;
  using System.Runtime.InteropServices;
  using System.ComponentModel;
  using QUALENIX.Kernel.TD_RootIntegrated;
  

  public class OdDAI_ValidationTasksHolder : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object ();
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDAI_ValidationTasksHolder(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDAI_ValidationTasksHolder obj) {
      // A null wrapper yields a zero handle, so native calls receive a null pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdDAI_ValidationTasksHolder() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Runs from both Dispose and the finalizer; lock(this) keeps two callers from deleting the
    /// same native object.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Clearing ownership before the delete means a repeated Dispose cannot free the native
            // object twice.
            swigCMemOwn = false;
            sdai_GlobalsPINVOKE.delete_OdDAI_ValidationTasksHolder(swigCPtr);
          }
          // A zeroed handle makes later Dispose calls do nothing, whether or not this wrapper
          // owned the object.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public void addValidationTask(OdRxClass taskClass) {
      sdai_GlobalsPINVOKE.OdDAI_ValidationTasksHolder_addValidationTask(swigCPtr, OdRxClass.getCPtr(taskClass));
      // The native side records errors instead of throwing, so the check must follow the call
      // directly.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeValidationTask(OdRxClass taskClass) {
      sdai_GlobalsPINVOKE.OdDAI_ValidationTasksHolder_removeValidationTask(swigCPtr, OdRxClass.getCPtr(taskClass));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    public std_list_OdRxClass__p modelValidationTasks() {
      std_list_OdRxClass__p ret = new std_list_OdRxClass__p(sdai_GlobalsPINVOKE.OdDAI_ValidationTasksHolder_modelValidationTasks(swigCPtr), false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public std_list_OdRxClass__p instanceValidationTasks() {
      std_list_OdRxClass__p ret = new std_list_OdRxClass__p(sdai_GlobalsPINVOKE.OdDAI_ValidationTasksHolder_instanceValidationTasks(swigCPtr), false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public std_list_OdRxClass__p extentValidationTasks() {
      std_list_OdRxClass__p ret = new std_list_OdRxClass__p(sdai_GlobalsPINVOKE.OdDAI_ValidationTasksHolder_extentValidationTasks(swigCPtr), false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdRxClass findValidationTask(string taskName) {
      OdRxClass ret = Helpers.GetRXObject<OdRxClass>(sdai_GlobalsPINVOKE.OdDAI_ValidationTasksHolder_findValidationTask(swigCPtr, taskName), false, true);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native holder that this wrapper owns and deletes on disposal.
    /// </summary>
    public OdDAI_ValidationTasksHolder() : this(sdai_GlobalsPINVOKE.new_OdDAI_ValidationTasksHolder(), true) {
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
