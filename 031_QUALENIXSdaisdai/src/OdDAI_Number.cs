/*
 * Wraps a native number value that holds either an integer or a real, optionally tied to an
 * underlying named type. It exposes construction, assignment, comparison, type queries and typed
 * access. Every member passes the stored native pointer to the interop layer and, once the call
 * returns, rethrows any exception the native side left pending. Native failures therefore surface
 * as managed exceptions at the call site. Public constructors own their native value and release
 * it through Dispose or the finalizer, while Unset is wrapped without ownership. Typed reads come
 * in two forms: getInteger and getReal return the value directly, while tryGetInteger and
 * tryGetReal return a bool alongside an out argument.
 */
namespace QUALENIX.Sdai.sdai {
using System;
using System.Runtime.InteropServices;

public class OdDAI_Number : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDAI_Number(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_Number obj) {
    // Null maps to a zero handle, so copying from or comparing with a null Number passes a null
    // native pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDAI_Number() {
    // Runs only when Dispose was never called, releasing an owned native value from the finalizer
    // thread.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Ownership is cleared before the delete and the handle zeroed after it, so a second Dispose,
    // including the finalizer after an explicit one, does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_Number(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static OdDAI_Number Unset {
    get {
      IntPtr cPtr = sdai_GlobalsPINVOKE.OdDAI_Number_Unset_get();
      // A zero pointer becomes null, so callers must check the result for null. Otherwise each
      // read creates a new non-owning wrapper around the returned pointer.
      OdDAI_Number ret = (cPtr == IntPtr.Zero) ? null : new OdDAI_Number(cPtr, false);
      // This check runs after the wrapper is built, so a pending native error still throws even
      // when a wrapper was already created.
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdDAI_Number() : this(sdai_GlobalsPINVOKE.new_OdDAI_Number__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_Number(int initValue) : this(sdai_GlobalsPINVOKE.new_OdDAI_Number__SWIG_1(initValue), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_Number(double initValue) : this(sdai_GlobalsPINVOKE.new_OdDAI_Number__SWIG_2(initValue), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_Number(OdDAI_Number copyFrom) : this(sdai_GlobalsPINVOKE.new_OdDAI_Number__SWIG_3(OdDAI_Number.getCPtr(copyFrom)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_Number Assign(OdDAI_Number applyFrom) {
    // The returned Number is built by GetObject from the pointer the native assignment returns.
    // The double and int overloads below follow the same pattern.
    OdDAI_Number ret = Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_Number>(sdai_GlobalsPINVOKE.OdDAI_Number_Assign__SWIG_0(swigCPtr, OdDAI_Number.getCPtr(applyFrom)), false, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Number Assign(double applyFrom) {
    OdDAI_Number ret = Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_Number>(sdai_GlobalsPINVOKE.OdDAI_Number_Assign__SWIG_1(swigCPtr, applyFrom), false, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_Number Assign(int applyFrom) {
    OdDAI_Number ret = Kernel.TD_RootIntegrated.Helpers.GetObject<OdDAI_Number>(sdai_GlobalsPINVOKE.OdDAI_Number_Assign__SWIG_2(swigCPtr, applyFrom), false, false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNotEqual(OdDAI_Number compareTo) {
    // IsNotEqual calls its own native entry point rather than negating IsEqual.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Number_IsNotEqual(swigCPtr, OdDAI_Number.getCPtr(compareTo));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_Number compareTo) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Number_IsEqual__SWIG_0(swigCPtr, OdDAI_Number.getCPtr(compareTo));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(int compareTo) {
    // These overloads compare against a plain int or double without first building a temporary
    // Number wrapper.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Number_IsEqual__SWIG_1(swigCPtr, compareTo);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(double compareTo) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Number_IsEqual__SWIG_2(swigCPtr, compareTo);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double AsDouble() {
    double ret = sdai_GlobalsPINVOKE.OdDAI_Number_AsDouble(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTCKind kind() {
    // The native result arrives as an integer and is cast to OdTCKind. A value outside the enum's
    // named members still casts without error.
    OdTCKind ret = (OdTCKind)sdai_GlobalsPINVOKE.OdDAI_Number_kind(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string underlyingTypeName() {
    string ret = sdai_GlobalsPINVOKE.OdDAI_Number_underlyingTypeName__SWIG_0(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool underlyingTypeName(string typeName) {
    // This overload sends a type name and gets back a bool from the native side, unlike the
    // parameterless form, which returns the name itself.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Number_underlyingTypeName__SWIG_1(swigCPtr, typeName);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setUnderlyingType(OdDAI_NamedType newType) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Number_setUnderlyingType(swigCPtr, OdDAI_NamedType.getCPtr(newType));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAI_NamedType getUnderlyingType() {
    OdDAI_NamedType ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_NamedType>(sdai_GlobalsPINVOKE.OdDAI_Number_getUnderlyingType(swigCPtr), false, true);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void nullify() {
    sdai_GlobalsPINVOKE.OdDAI_Number_nullify(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool exists() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Number_exists(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getInteger() {
    int ret = sdai_GlobalsPINVOKE.OdDAI_Number_getInteger(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInteger(int setFrom) {
    sdai_GlobalsPINVOKE.OdDAI_Number_setInteger(swigCPtr, setFrom);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getReal() {
    double ret = sdai_GlobalsPINVOKE.OdDAI_Number_getReal(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setReal(double setFrom) {
    sdai_GlobalsPINVOKE.OdDAI_Number_setReal(swigCPtr, setFrom);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool tryGetInteger(out int getTo) {
    // getTo is declared out, so it is assigned whenever the call returns, whichever bool comes
    // back.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Number_tryGetInteger(swigCPtr, out getTo);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool tryGetReal(out double getTo) {
    // Same out-parameter rule as tryGetInteger, with the value delivered as a double.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Number_tryGetReal(swigCPtr, out getTo);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isInteger() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Number_isInteger(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isReal() {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_Number_isReal(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and taking a raw pointer, so it can report the native class name behind a pointer
    // before any Number wrapper exists for it.
    string ret = sdai_GlobalsPINVOKE.OdDAI_Number_getRealClassName(ptr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
