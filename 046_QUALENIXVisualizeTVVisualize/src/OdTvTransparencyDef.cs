/*
 * Wraps a native transparency setting that can be built from or set to a percentage or an
 * inherited attribute, or reset with setDefault. getType, getValue and getInheritedTransparency
 * read it back. The wrapper holds a native pointer and a flag saying whether it must delete that
 * object. The public constructors set the flag, while Assign returns a non-owning wrapper. Each
 * native call is followed by a SWIGPendingException check, so native errors are rethrown as .NET
 * exceptions.
 */
namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdTvTransparencyDef : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object. Dispose clears it
  /// before the delete, so a second Dispose cannot delete again.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer. The public constructors below chain here with ownership
  /// true.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvTransparencyDef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvTransparencyDef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees an owned native object if the wrapper was never disposed. Dispose() calls
  /// GC.SuppressFinalize, so this does not run after an explicit dispose.
  /// </summary>
  ~OdTvTransparencyDef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on this so that two Dispose calls on different threads cannot both delete. A non-owning
  /// wrapper, such as the one from Assign, only forgets its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvTransparencyDef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each public constructor creates a fresh native object and owns it. The exception check runs
  /// after the chained constructor, so by then the wrapper already holds whatever pointer came
  /// back.
  /// </summary>
  public OdTvTransparencyDef() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvTransparencyDef__SWIG_0(), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the value of transparency into a new owned native object. A null argument is sent as a
  /// zero pointer.
  /// </summary>
  public OdTvTransparencyDef(OdTvTransparencyDef transparency) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvTransparencyDef__SWIG_1(OdTvTransparencyDef.getCPtr(transparency)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvTransparencyDef(OdTv_InheritedAttribute inhAttr) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvTransparencyDef__SWIG_2((int)inhAttr), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dPercentage is handed to the native side unchanged, with no range checked here.
  /// </summary>
  public OdTvTransparencyDef(double dPercentage) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvTransparencyDef__SWIG_3(dPercentage), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the value of trDef into this native object. The result wrapper is made with ownership
  /// false, so disposing it never deletes the native object it points to.
  /// </summary>
  public OdTvTransparencyDef Assign(OdTvTransparencyDef trDef) {
    OdTvTransparencyDef ret = new OdTvTransparencyDef(TV_Visualize_GlobalsPINVOKE.OdTvTransparencyDef_Assign(swigCPtr, OdTvTransparencyDef.getCPtr(trDef)), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Comparison is done by the native side, not by comparing wrapper references. IsNotEqual below
  /// is a separate native call.
  /// </summary>
  public bool IsEqual(OdTvTransparencyDef trDef) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTransparencyDef_IsEqual(swigCPtr, OdTvTransparencyDef.getCPtr(trDef));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNotEqual(OdTvTransparencyDef trDef) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvTransparencyDef_IsNotEqual(swigCPtr, OdTvTransparencyDef.getCPtr(trDef));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTvTransparencyDef_TransparencyType getType() {
    OdTvTransparencyDef_TransparencyType ret = (OdTvTransparencyDef_TransparencyType)TV_Visualize_GlobalsPINVOKE.OdTvTransparencyDef_getType(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// rc receives the native status alongside the returned value.
  /// </summary>
  public double getValue(ref OdTvResult rc) {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvTransparencyDef_getValue__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getValue() {
    double ret = TV_Visualize_GlobalsPINVOKE.OdTvTransparencyDef_getValue__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the inherited attribute as an enum cast from the native int, with the status written
  /// to rc.
  /// </summary>
  public OdTv_InheritedAttribute getInheritedTransparency(ref OdTvResult rc) {
    OdTv_InheritedAttribute ret = (OdTv_InheritedAttribute)TV_Visualize_GlobalsPINVOKE.OdTvTransparencyDef_getInheritedTransparency__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTv_InheritedAttribute getInheritedTransparency() {
    OdTv_InheritedAttribute ret = (OdTv_InheritedAttribute)TV_Visualize_GlobalsPINVOKE.OdTvTransparencyDef_getInheritedTransparency__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this native object in place. These three setters return nothing, so a native error
  /// shows up only through the pending-exception check.
  /// </summary>
  public void setValue(double dPercentage) {
    TV_Visualize_GlobalsPINVOKE.OdTvTransparencyDef_setValue(swigCPtr, dPercentage);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInherited(OdTv_InheritedAttribute inhAttr) {
    TV_Visualize_GlobalsPINVOKE.OdTvTransparencyDef_setInherited(swigCPtr, (int)inhAttr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDefault() {
    TV_Visualize_GlobalsPINVOKE.OdTvTransparencyDef_setDefault(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
