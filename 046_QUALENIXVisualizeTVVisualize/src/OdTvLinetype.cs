/*
 * Wraps a native linetype object, exposing its element list, name, description, scale-to-fit flag,
 * scale, and copying into another linetype. The constructor hands the base OdTvHandledIObject a
 * pointer converted by OdTvLinetype_SWIGUpcast, while this class keeps the original pointer for
 * its own native calls. Dispose releases this level first and then calls the base. Most getters
 * come in pairs: one fills a ref OdTvResult with the native status, and the other gives no status.
 * Every method checks for a pending native exception after its call.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

/** \details
  This class represents linetypes in the Visualize SDK
  
  <group OdTv_Classes> 
*/
public class OdTvLinetype : OdTvHandledIObject {
  /// <summary>
  /// Pointer to the native linetype used by every method here. It is kept apart from the upcast
  /// pointer held by the base class.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn goes to the base, whose swigCMemOwn flag this class's Dispose reads and clears.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvLinetype(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvLinetype_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvLinetype obj) {
    // A null wrapper becomes a zero handle, so the native side sees a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // swigCMemOwn is the inherited flag. Clearing it before the delete means it is already
        // false when base.Dispose runs below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvLinetype(swigCPtr);
        }
        // The handle is zeroed even when this wrapper does not own the object, so it stops
        // referring to native memory after disposal.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Called inside the same lock and after this level's pointer is cleared, so the base level
      // is released on every Dispose path, owned or not.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes the native handle of the managed array; a null array reaches the native side as a zero
  /// handle.
  /// </summary>
  public virtual OdTvResult setElements(OdTvLinetypeElementArray elements) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLinetype_setElements__SWIG_0(swigCPtr, OdTvLinetypeElementArray.getCPtr(elements));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nElements is passed through as given; this wrapper does not check it against the elements
  /// pointer.
  /// </summary>
  public virtual OdTvResult setElements(int nElements, OdTvLinetypeElementPtr elements) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLinetype_setElements__SWIG_1(swigCPtr, nElements, OdTvLinetypeElementPtr.getCPtr(elements));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only outputs are the returned status and whatever the native call writes into the array
  /// passed in.
  /// </summary>
  public virtual OdTvResult getElements(OdTvLinetypeElementArray elements) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLinetype_getElements(swigCPtr, OdTvLinetypeElementArray.getCPtr(elements));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setName(string sName) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLinetype_setName(swigCPtr, sName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call writes its status into rc; the overload below drops the status and returns
  /// only the name.
  /// </summary>
  public virtual string getName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLinetype_getName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLinetype_getName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setDescription(string sDescr) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLinetype_setDescription(swigCPtr, sDescr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDescription(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLinetype_getDescription__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDescription() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLinetype_getDescription__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned status reports whether the native side accepted the flag.
  /// </summary>
  public virtual OdTvResult setScaledToFit(bool bScaleToFit) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLinetype_setScaledToFit(swigCPtr, bScaleToFit);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getScaledToFit(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLinetype_getScaledToFit__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getScaledToFit() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLinetype_getScaledToFit__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setScale(double scale) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLinetype_setScale(swigCPtr, scale);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the scale and writes the native status into rc; getScale() below returns only the value.
  /// </summary>
  public virtual double getScale(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvLinetype_getScale__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getScale() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvLinetype_getScale__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both arguments are passed as native handles; a null resolver becomes a zero handle through
  /// getCPtr.
  /// </summary>
  public virtual OdTvResult copyTo(OdTvLinetypeId targetLinetypeId, OdTvAttributeResolver pResolver) {
    OdTvResult ret = (OdTvResult)TV_Visualize_GlobalsPINVOKE.OdTvLinetype_copyTo(swigCPtr, OdTvLinetypeId.getCPtr(targetLinetypeId), OdTvAttributeResolver.getCPtr(pResolver));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and given a raw pointer instead of swigCPtr, so it can name the native class without a
  /// wrapper instance.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvLinetype_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
