/*
 * Wraps a native line-weight definition in a managed handle so C# code can build, copy, compare
 * and change it. Each constructor gets a pointer from TV_Visualize_GlobalsPINVOKE and stores it in
 * swigCPtr together with an ownership flag. Every other member passes that handle to a matching
 * native call, then rethrows any exception the native layer left pending. A definition can be
 * built from a byte value or from an inherited attribute, and later switched with setValue,
 * setInherited or setDefault; getType reads back the kind the native side reports. Dispose and the
 * finalizer share one release path.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;
using System.Runtime.InteropServices;

public class OdTvLineWeightDef : IDisposable {
  /// <summary>
  /// Native pointer, wrapped with this object as its owner reference so the wrapper stays reachable
  /// while a native call that receives the handle is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on release. It is false for wrappers
  /// around pointers returned by calls such as Assign.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer. Pass cMemoryOwn true only if this wrapper should delete
  /// that pointer when it is disposed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvLineWeightDef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches the native call as a null pointer
  /// instead of throwing in C#.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvLineWeightDef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~OdTvLineWeightDef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes a Dispose call and the finalizer, or two Dispose calls, run this block one at
    // a time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated release cannot hand the same
          // pointer to delete_OdTvLineWeightDef twice.
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvLineWeightDef(swigCPtr);
        }
        // Zeroing the handle turns any later Dispose into a no-op. Non-owning wrappers reach only
        // this step.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdTvLineWeightDef() : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLineWeightDef__SWIG_0(), true) {
    // This check follows every native call. It turns an error recorded by the native layer into a
    // thrown managed exception.
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns whatever pointer the native copy call returns for lineWeight.
  /// </summary>
  public OdTvLineWeightDef(OdTvLineWeightDef lineWeight) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLineWeightDef__SWIG_1(OdTvLineWeightDef.getCPtr(lineWeight)), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTvLineWeightDef(byte value) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLineWeightDef__SWIG_2(value), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is passed to native code as its int value.
  /// </summary>
  public OdTvLineWeightDef(OdTv_InheritedAttribute inhAttr) : this(TV_Visualize_GlobalsPINVOKE.new_OdTvLineWeightDef__SWIG_3((int)inhAttr), true) {
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result wraps the pointer returned by the native assignment with ownership false, so
  /// disposing the result deletes nothing.
  /// </summary>
  public OdTvLineWeightDef Assign(OdTvLineWeightDef ltDef) {
    OdTvLineWeightDef ret = new OdTvLineWeightDef(TV_Visualize_GlobalsPINVOKE.OdTvLineWeightDef_Assign(swigCPtr, OdTvLineWeightDef.getCPtr(ltDef)), false);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdTvLineWeightDef ltDef) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLineWeightDef_IsEqual(swigCPtr, OdTvLineWeightDef.getCPtr(ltDef));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNotEqual(OdTvLineWeightDef ltDef) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvLineWeightDef_IsNotEqual(swigCPtr, OdTvLineWeightDef.getCPtr(ltDef));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to the enum without a range check, so an unknown value comes through as
  /// an unnamed enum member.
  /// </summary>
  public OdTvLineWeightDef_LineWeightType getType() {
    OdTvLineWeightDef_LineWeightType ret = (OdTvLineWeightDef_LineWeightType)TV_Visualize_GlobalsPINVOKE.OdTvLineWeightDef_getType(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ref parameter lets the native call write a status into rc. The overload below returns the
  /// byte without a status.
  /// </summary>
  public byte getValue(ref OdTvResult rc) {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvLineWeightDef_getValue__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte getValue() {
    byte ret = TV_Visualize_GlobalsPINVOKE.OdTvLineWeightDef_getValue__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTv_InheritedAttribute getInheritedLineWeight(ref OdTvResult rc) {
    OdTv_InheritedAttribute ret = (OdTv_InheritedAttribute)TV_Visualize_GlobalsPINVOKE.OdTvLineWeightDef_getInheritedLineWeight__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTv_InheritedAttribute getInheritedLineWeight() {
    OdTv_InheritedAttribute ret = (OdTv_InheritedAttribute)TV_Visualize_GlobalsPINVOKE.OdTvLineWeightDef_getInheritedLineWeight__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setValue(byte value) {
    TV_Visualize_GlobalsPINVOKE.OdTvLineWeightDef_setValue(swigCPtr, value);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInherited(OdTv_InheritedAttribute inhAttr) {
    TV_Visualize_GlobalsPINVOKE.OdTvLineWeightDef_setInherited(swigCPtr, (int)inhAttr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDefault() {
    TV_Visualize_GlobalsPINVOKE.OdTvLineWeightDef_setDefault(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
