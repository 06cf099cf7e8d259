/*
 * Wraps three native pair types for .NET: a bool with a 32-bit int, an OdGeCurve3d with an
 * OdGeInterval, and a double with a bool. Each class holds a handle to its native pair and an
 * ownership flag, and creates its pair through OdHlrAlgoBrep_GlobalsPINVOKE. Dispose or
 * finalization deletes the pair only when the wrapper owns it. The first and second properties
 * read and write the native fields directly, so no value is cached in managed code. Every native
 * call is followed by a check that rethrows a pending native exception.
 */
namespace QUALENIX.Components.OdHlrAlgoBrep {

using System;
using System.Runtime.InteropServices;

public class std_pair_bool_OdInt32 : global::System.IDisposable {
  /// <summary>
  /// Native pair address; replaced by a zero handle on disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose must delete the native pair; cleared before the delete so it happens once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing pointer; the caller decides ownership through cMemoryOwn.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public std_pair_bool_OdInt32(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(std_pair_bool_OdInt32 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~std_pair_bool_OdInt32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance; the delete runs only while the pair is owned and the handle is
  /// non-zero, and the disposing flag is not used.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_std_pair_bool_OdInt32(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a native default pair owned by this wrapper.
  /// </summary>
  public std_pair_bool_OdInt32() : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_std_pair_bool_OdInt32__SWIG_0(), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native pair from the two values; the C# int is passed for the native OdInt32.
  /// </summary>
  public std_pair_bool_OdInt32(bool first, int second) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_std_pair_bool_OdInt32__SWIG_1(first, second), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native pair from other's handle; a null other becomes a zero pointer.
  /// </summary>
  public std_pair_bool_OdInt32(std_pair_bool_OdInt32 other) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_std_pair_bool_OdInt32__SWIG_2(std_pair_bool_OdInt32.getCPtr(other)), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each get or set is a native call, so reading twice returns whatever native code holds at that
  /// moment.
  /// </summary>
  public bool first {
    set {
      OdHlrAlgoBrep_GlobalsPINVOKE.std_pair_bool_OdInt32_first_set(swigCPtr, value);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.std_pair_bool_OdInt32_first_get(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int second {
    set {
      OdHlrAlgoBrep_GlobalsPINVOKE.std_pair_bool_OdInt32_second_set(swigCPtr, value);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = OdHlrAlgoBrep_GlobalsPINVOKE.std_pair_bool_OdInt32_second_get(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

/// <summary>
/// Pairs an OdGeCurve3d with an OdGeInterval; neither has a default constructor here, so both must
/// be given or copied.
/// </summary>
public class std_pair_const_OdGeCurve3d__p_OdGeInterval : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public std_pair_const_OdGeCurve3d__p_OdGeInterval(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(std_pair_const_OdGeCurve3d__p_OdGeInterval obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~std_pair_const_OdGeCurve3d__p_OdGeInterval() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same teardown as the other pairs: locked, delete only if owned, then zero the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_std_pair_const_OdGeCurve3d__p_OdGeInterval(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes the native pointers of first and second; null arguments become zero pointers through
  /// getCPtr.
  /// </summary>
  public std_pair_const_OdGeCurve3d__p_OdGeInterval(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d first, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval second) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_std_pair_const_OdGeCurve3d__p_OdGeInterval__SWIG_0(global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(first), global::QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval.getCPtr(second)), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public std_pair_const_OdGeCurve3d__p_OdGeInterval(std_pair_const_OdGeCurve3d__p_OdGeInterval other) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_std_pair_const_OdGeCurve3d__p_OdGeInterval__SWIG_1(std_pair_const_OdGeCurve3d__p_OdGeInterval.getCPtr(other)), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The setter stores value's native pointer. The getter returns null when the native field is
  /// zero; otherwise it returns a new non-owning wrapper, so disposing it does not delete the curve
  /// the pair refers to.
  /// </summary>
  public global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d first {
    set {
      OdHlrAlgoBrep_GlobalsPINVOKE.std_pair_const_OdGeCurve3d__p_OdGeInterval_first_set(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(value));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.std_pair_const_OdGeCurve3d__p_OdGeInterval_first_get(swigCPtr);
      global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d(cPtr, false);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Works like first: the getter makes a new non-owning OdGeInterval wrapper on each read, or
  /// returns null for a zero pointer.
  /// </summary>
  public global::QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval second {
    set {
      OdHlrAlgoBrep_GlobalsPINVOKE.std_pair_const_OdGeCurve3d__p_OdGeInterval_second_set(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval.getCPtr(value));
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = OdHlrAlgoBrep_GlobalsPINVOKE.std_pair_const_OdGeCurve3d__p_OdGeInterval_second_get(swigCPtr);
      global::QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::QUALENIX.Kernel.TD_RootIntegrated.OdGeInterval(cPtr, false);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

/// <summary>
/// Holds a double and a bool in native memory; the same ownership rules apply as for the other
/// pairs.
/// </summary>
public class std_pair_double_bool : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public std_pair_double_bool(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(std_pair_double_bool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~std_pair_double_bool() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OdHlrAlgoBrep_GlobalsPINVOKE.delete_std_pair_double_bool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a native default pair owned by this wrapper.
  /// </summary>
  public std_pair_double_bool() : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_std_pair_double_bool__SWIG_0(), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native pair directly from the given double and bool.
  /// </summary>
  public std_pair_double_bool(double first, bool second) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_std_pair_double_bool__SWIG_1(first, second), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native pair from other's handle.
  /// </summary>
  public std_pair_double_bool(std_pair_double_bool other) : this(OdHlrAlgoBrep_GlobalsPINVOKE.new_std_pair_double_bool__SWIG_2(std_pair_double_bool.getCPtr(other)), true) {
    if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads and writes the native double field on every access, with no managed copy.
  /// </summary>
  public double first {
    set {
      OdHlrAlgoBrep_GlobalsPINVOKE.std_pair_double_bool_first_set(swigCPtr, value);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = OdHlrAlgoBrep_GlobalsPINVOKE.std_pair_double_bool_first_get(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes the native bool field on every access.
  /// </summary>
  public bool second {
    set {
      OdHlrAlgoBrep_GlobalsPINVOKE.std_pair_double_bool_second_set(swigCPtr, value);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = OdHlrAlgoBrep_GlobalsPINVOKE.std_pair_double_bool_second_get(swigCPtr);
      if (OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Pending) throw OdHlrAlgoBrep_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
