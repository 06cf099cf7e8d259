/*
 * Wraps a native linetype definition that can hold a linetype id, an inherited attribute, or a
 * predefined linetype, and reports its kind through getType. Every public constructor creates a
 * new native object and chains into the pointer constructor with ownership set to true, so
 * disposing the wrapper frees that object. Assign works on this object's native side and returns a
 * non-owning wrapper. Kind-specific getters come with and without a ref OdTvResult status, and the
 * setters and setDefault change the content in place. Disposal follows the same lock,
 * delete-if-owned, zero-the-handle pattern as the other wrappers.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

/** \details
  
  <group OdTv_Classes> 
*/
public class OdTvLinetypeDef : global::System.IDisposable {
  /// <summary>
  /// Native pointer for all calls; it is set to zero after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True for objects created by the public constructors; false for the wrapper returned by Assign.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvLinetypeDef(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdTvLinetypeDef obj) {
    // A null definition becomes a zero handle, which matters for the copy constructor and for
    // Assign.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTvLinetypeDef() {
    // The finalizer passes false but still deletes an owned native object.
    Dispose(false);
  }

  /**
  * Dispose the complex instance (explicit disposing).
  */
  public void Dispose() {
    Dispose(true);
    // Once the native object is freed, finalization has nothing left to release.
    global::System.GC.SuppressFinalize(this);
  }

  /**
  * Internal versatile disposing method.
  */
  protected virtual void Dispose(bool disposing) {
    // Locking makes concurrent Dispose and finalizer calls run one after the other, and the zero
    // check makes the second call a no-op.
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvLinetypeDef(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The pending-exception check runs after the chained constructor, so the fields already hold
  /// whatever pointer the native call returned.
  /// </summary>
  public OdTvLinetypeDef() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLinetypeDef__SWIG_0(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the native side receives ltDef's handle and returns a separate, owned
  /// object.
  /// </summary>
  public OdTvLinetypeDef(OdTvLinetypeDef ltDef) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLinetypeDef__SWIG_1(OdTvLinetypeDef.getCPtr(ltDef)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvLinetypeDef(OdTvLinetypeId lt) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLinetypeDef__SWIG_2(OdTvLinetypeId.getCPtr(lt)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is passed to the native constructor as its int value.
  /// </summary>
  public OdTvLinetypeDef(OdTv_InheritedAttribute lt) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLinetypeDef__SWIG_3((int)lt), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvLinetypeDef(OdTvLinetype_Predefined lt) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLinetypeDef__SWIG_4((int)lt), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership false, so disposing it never frees native memory; keep
  /// this definition alive for as long as the returned wrapper is used.
  /// </summary>
  public OdTvLinetypeDef Assign(OdTvLinetypeDef ltDef) {
    OdTvLinetypeDef ret = new OdTvLinetypeDef(TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDef_Assign(swigCPtr, OdTvLinetypeDef.getCPtr(ltDef)), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The comparison happens on the native side. C# == on two wrappers still compares references,
  /// not definitions.
  /// </summary>
  public bool IsEqual(OdTvLinetypeDef ltDef) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDef_IsEqual(swigCPtr, OdTvLinetypeDef.getCPtr(ltDef));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNotEqual(OdTvLinetypeDef ltDef) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDef_IsNotEqual(swigCPtr, OdTvLinetypeDef.getCPtr(ltDef));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvLinetypeDef_LinetypeType getType() {
    OdTvLinetypeDef_LinetypeType ret = (OdTvLinetypeDef_LinetypeType)TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDef_getType(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvLinetypeId getLinetype() {
    // The returned id wrapper is created with ownership true, so the caller is responsible for
    // disposing it.
    OdTvLinetypeId ret = new OdTvLinetypeId(TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDef_getLinetype(swigCPtr), true);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status goes into rc, which lets the caller tell whether the stored kind matches
  /// this request; the overload below has no status.
  /// </summary>
  public OdTv_InheritedAttribute getInheritedLinetype(ref OdTvResult rc) {
    OdTv_InheritedAttribute ret = (OdTv_InheritedAttribute)TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDef_getInheritedLinetype__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTv_InheritedAttribute getInheritedLinetype() {
    OdTv_InheritedAttribute ret = (OdTv_InheritedAttribute)TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDef_getInheritedLinetype__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern for the predefined kind: rc carries the native status, and the overload below
  /// omits it.
  /// </summary>
  public OdTvLinetype_Predefined getPredefinedLinetype(ref OdTvResult rc) {
    OdTvLinetype_Predefined ret = (OdTvLinetype_Predefined)TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDef_getPredefinedLinetype__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvLinetype_Predefined getPredefinedLinetype() {
    OdTvLinetype_Predefined ret = (OdTvLinetype_Predefined)TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDef_getPredefinedLinetype__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed by handle; a null id reaches the native side as a zero handle.
  /// </summary>
  public void setLinetype(OdTvLinetypeId lt) {
    TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDef_setLinetype(swigCPtr, OdTvLinetypeId.getCPtr(lt));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInheritedLinetype(OdTv_InheritedAttribute lt) {
    TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDef_setInheritedLinetype(swigCPtr, (int)lt);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPredefinedLinetype(OdTvLinetype_Predefined lt) {
    TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDef_setPredefinedLinetype(swigCPtr, (int)lt);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Resets the definition through a single native call and returns no status.
  /// </summary>
  public void setDefault() {
    TV_Visualize_GlobalsPINVOKE.OdTvLinetypeDef_setDefault(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
