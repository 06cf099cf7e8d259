/*
 * Wraps a native collided-result object that derives from OdTvIObject. It keeps its own handle
 * alongside the upcast handle passed to the base class. Each member forwards to
 * TV_Visualize_GlobalsPINVOKE and rethrows any pending native exception. Overloads that take ref
 * rc report a result code through it, and the others do not. createObject and getIterator build
 * their wrappers through Helpers.GetObject, both with the flags true, true.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

public class OdTvCollidedResult : OdTvIObject {
  /// <summary>
  /// Handle to this class's own view of the native object; its calls use it instead of the base's
  /// upcast handle.
  /// </summary>
  private HandleRef swigCPtr;
  
  private System.Object locker = new System.Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvCollidedResult(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvCollidedResult_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvCollidedResult obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through this class's handle only while swigCMemOwn (inherited) is set, clearing it
  /// first so deletion happens once. base.Dispose runs inside the same lock whether or not the
  /// handle was still set.
  /// </summary>
  protected override void Dispose(bool disposing) {
	lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvCollidedResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The level enum crosses to native as an int.
  /// </summary>
  public static OdTvCollidedResult createObject(OdTvSelectionOptions_Level level) {
      OdTvCollidedResult ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvCollidedResult>(TV_Visualize_GlobalsPINVOKE.OdTvCollidedResult_createObject((int)level),true, true);
      if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result code is written into rc; the overload below has no such out channel.
  /// </summary>
  public virtual OdTvSelectionSetIterator getIterator(ref OdTvResult rc) {
    OdTvSelectionSetIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvSelectionSetIterator>(TV_Visualize_GlobalsPINVOKE.OdTvCollidedResult_getIterator__SWIG_0(swigCPtr, ref rc), true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvSelectionSetIterator getIterator() {
    OdTvSelectionSetIterator ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetObject<OdTvSelectionSetIterator>(TV_Visualize_GlobalsPINVOKE.OdTvCollidedResult_getIterator__SWIG_1(swigCPtr),true, true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint numItems(ref OdTvResult rc) {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvCollidedResult_numItems__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint numItems() {
    uint ret = TV_Visualize_GlobalsPINVOKE.OdTvCollidedResult_numItems__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast back to the level enum without range checking.
  /// </summary>
  public virtual OdTvSelectionOptions_Level getLevel(ref OdTvResult rc) {
    OdTvSelectionOptions_Level ret = (OdTvSelectionOptions_Level)TV_Visualize_GlobalsPINVOKE.OdTvCollidedResult_getLevel__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvSelectionOptions_Level getLevel() {
    OdTvSelectionOptions_Level ret = (OdTvSelectionOptions_Level)TV_Visualize_GlobalsPINVOKE.OdTvCollidedResult_getLevel__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Failure is reported as the returned OdTvResult code, not as an exception, unless a pending
  /// native exception is set.
  /// </summary>
  public virtual OdTvResult removeEntity(OdTvEntityId id) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCollidedResult_removeEntity(swigCPtr, OdTvEntityId.getCPtr(id));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult removeSubEntity(OdTvEntityId id, OdTvSubItemPath subItemPath) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCollidedResult_removeSubEntity(swigCPtr, OdTvEntityId.getCPtr(id), OdTvSubItemPath.getCPtr(subItemPath));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult clear() {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCollidedResult_clear(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null results is passed as a zero handle through getCPtr.
  /// </summary>
  public virtual OdTvResult append(OdTvCollidedResult results) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvCollidedResult_append(swigCPtr, OdTvCollidedResult.getCPtr(results));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base static of the same name; it works on a raw pointer, not on an instance.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvCollidedResult_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
