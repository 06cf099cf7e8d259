/*
 * Wraps a native instance-validation context in a managed class that keeps the native pointer in a
 * HandleRef and forwards property reads and writes through sdai_GlobalsPINVOKE. Each public
 * constructor creates the native object and takes ownership of it. It then checks for a pending
 * native exception, connects director callbacks, registers the object with DelegateHolder and asks
 * the memory manager for its current transaction. Property getters hand back non-owning wrappers.
 * Dispose deletes the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Sdai.sdai {

using System;
using System.Runtime.InteropServices;

public class OdDAI_InstanceValidationContext : OdDAI_ValidationContext {
  /// <summary>
  /// Pointer to this class's view of the native object. The base class is given the upcast pointer
  /// instead, so the two values can differ. Dispose resets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The raw cPtr is kept here and the upcast form goes to the base. cMemoryOwn decides whether
  /// Dispose later deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_InstanceValidationContext(global::System.IntPtr cPtr, bool cMemoryOwn) : base(sdai_GlobalsPINVOKE.OdDAI_InstanceValidationContext_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDAI_InstanceValidationContext obj)
  {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing on a null dereference.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
    
    /// <summary>
    /// Runs under lock(this), so concurrent Dispose calls on the same wrapper are serialized.
    /// </summary>
    protected override void Dispose(bool disposing) {
    lock(this)
    {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose cannot
          // delete the same native object twice.
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_InstanceValidationContext(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block entirely, whether or not the
        // object was owned.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base Dispose runs even when this handle was already zero, so the base releases its own
      // pointer as well.
      base.Dispose(disposing);
    }
  }

  public OdDAI_ApplicationInstance pInstance {
    set {
      // Only the native pointer is passed to the native side; this wrapper keeps no reference to
      // the managed value.
      sdai_GlobalsPINVOKE.OdDAI_InstanceValidationContext_pInstance_set(swigCPtr, OdDAI_ApplicationInstance.getCPtr(value));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_InstanceValidationContext_pInstance_get(swigCPtr);
      // The result is wrapped with cMemoryOwn false, so disposing it never deletes the native
      // instance, and a zero pointer yields null. Each read builds a new wrapper, so two reads are
      // not the same managed object.
      OdDAI_ApplicationInstance ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDAI_ApplicationInstance(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdStepFile pFile {
    set {
      sdai_GlobalsPINVOKE.OdDAI_InstanceValidationContext_pFile_set(swigCPtr, OdStepFile.getCPtr(value));
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_InstanceValidationContext_pFile_get(swigCPtr);
      // Same non-owning wrapping as pInstance: a zero pointer gives null, and disposing the result
      // leaves the native file alone.
      OdStepFile ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdStepFile(cPtr, false);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The chained constructor has already stored swigCPtr, which SwigDirectorConnect needs. A native
  /// exception is rethrown before the director is connected or registered.
  /// </summary>
  public OdDAI_InstanceValidationContext() : this(sdai_GlobalsPINVOKE.new_OdDAI_InstanceValidationContext__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The same native construction and setup as the default constructor, but the model, instance and
  /// file are passed to the native object; any of them may be null, which arrives as a zero
  /// pointer.
  /// </summary>
  public OdDAI_InstanceValidationContext(OdDAI_Model _model, OdDAI_ApplicationInstance _pInstance, OdStepFile _pFile) : this(sdai_GlobalsPINVOKE.new_OdDAI_InstanceValidationContext__SWIG_1(OdDAI_Model.getCPtr(_model), OdDAI_ApplicationInstance.getCPtr(_pInstance), OdStepFile.getCPtr(_pFile)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Overload without a file; the native object is created from the model and instance only.
  /// </summary>
  public OdDAI_InstanceValidationContext(OdDAI_Model _model, OdDAI_ApplicationInstance _pInstance) : this(sdai_GlobalsPINVOKE.new_OdDAI_InstanceValidationContext__SWIG_2(OdDAI_Model.getCPtr(_model), OdDAI_ApplicationInstance.getCPtr(_pInstance)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Overload taking only the model.
  /// </summary>
  public OdDAI_InstanceValidationContext(OdDAI_Model _model) : this(sdai_GlobalsPINVOKE.new_OdDAI_InstanceValidationContext__SWIG_3(OdDAI_Model.getCPtr(_model)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Asks the native side for the runtime class name behind a raw pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = sdai_GlobalsPINVOKE.OdDAI_InstanceValidationContext_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Connects native virtual calls to this managed object, and relies on swigCPtr already being
  /// set.
  /// </summary>
  private void SwigDirectorConnect() {
    sdai_GlobalsPINVOKE.OdDAI_InstanceValidationContext_director_connect(swigCPtr);
  }

}

}
