/*
 * Wraps a native visual-style object so managed code can set and read its name and description,
 * query its default flag, read and write per-option values, and copy settings between styles. Each
 * public method passes the native handle in swigCPtr and its arguments to a matching entry on
 * TV_Visualize_GlobalsPINVOKE. It then checks SWIGPendingException, so an error raised on the
 * native side is rethrown here as a managed exception before any result is returned. Enum
 * arguments cross as int, and integer status codes come back cast to OdTvResult. Once Dispose
 * clears the handle, later calls pass a zero handle to native code, so Dispose belongs last.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Visualize.TV_Visualize {

using System;
using System.Runtime.InteropServices;

public class OdTvVisualStyle : OdTvHandledIObject {
  /// <summary>
  /// The base class receives the pointer after conversion by OdTvVisualStyle_SWIGUpcast, while
  /// swigCPtr keeps the unconverted cPtr for this class's own native calls. cMemoryOwn tells
  /// Dispose whether this wrapper is responsible for deleting the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTvVisualStyle(IntPtr cPtr, bool cMemoryOwn) : base(TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of a NullReferenceException, so callers can pass
  /// null straight into native calls. Otherwise the stored HandleRef is returned, and it keeps the
  /// wrapper reachable for the duration of the call.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTvVisualStyle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The native object is deleted only when this wrapper owns it, but swigCPtr is cleared in either
  /// case. A second Dispose therefore finds a zero handle and makes no native call, and
  /// base.Dispose still runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TV_Visualize_GlobalsPINVOKE.delete_OdTvVisualStyle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A failed set comes back as a status code rather than an exception; only a pending native
  /// exception becomes a throw.
  /// </summary>
  public virtual OdTvResult setDescription(string description) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_setDescription(swigCPtr, description);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The ref overloads of getDescription, getName and getDefault report the native status through
  /// rc. The parameterless overloads call a separate native entry and return only the value, so a
  /// failure cannot be told from an empty or false result.
  /// </summary>
  public virtual string getDescription(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_getDescription__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDescription() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_getDescription__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdTvResult setName(string sName) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_setName(swigCPtr, sName);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual string getName(ref OdTvResult rc) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_getName__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_getName__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getDefault(ref OdTvResult rc) {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_getDefault__SWIG_0(swigCPtr, ref rc);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getDefault() {
    bool ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_getDefault__SWIG_1(swigCPtr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The source style is passed only as a handle through OdTvVisualStyleId.getCPtr. copyTo below
  /// has the same argument shape but calls a different native entry.
  /// </summary>
  public virtual OdTvResult copyFrom(OdTvVisualStyleId vsId) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_copyFrom(swigCPtr, OdTvVisualStyleId.getCPtr(vsId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// There are eight setOption overloads: one for each value type (int, bool, double,
  /// OdTvColorDef), each with and without an OdTvVisualStyleOperations_Operation. Each maps to its
  /// own numbered native entry, _SWIG_0 through _SWIG_7. The C# compiler chooses the overload from
  /// the argument types, so setOption(opt, 1) goes to the int entry _SWIG_1 even when opt holds a
  /// double value; you must pass 1.0 to reach _SWIG_5.
  /// </summary>
  public virtual OdTvResult setOption(OdTvVisualStyleOptions_Options opt, int nVal, OdTvVisualStyleOperations_Operation op) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_setOption__SWIG_0(swigCPtr, (int)opt, nVal, (int)op);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setOption(OdTvVisualStyleOptions_Options opt, int nVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_setOption__SWIG_1(swigCPtr, (int)opt, nVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setOption(OdTvVisualStyleOptions_Options opt, bool bVal, OdTvVisualStyleOperations_Operation op) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_setOption__SWIG_2(swigCPtr, (int)opt, bVal, (int)op);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setOption(OdTvVisualStyleOptions_Options opt, bool bVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_setOption__SWIG_3(swigCPtr, (int)opt, bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setOption(OdTvVisualStyleOptions_Options opt, double dVal, OdTvVisualStyleOperations_Operation op) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_setOption__SWIG_4(swigCPtr, (int)opt, dVal, (int)op);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setOption(OdTvVisualStyleOptions_Options opt, double dVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_setOption__SWIG_5(swigCPtr, (int)opt, dVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The color crosses the boundary only as a handle, and a null color becomes a zero handle
  /// through OdTvColorDef.getCPtr.
  /// </summary>
  public virtual OdTvResult setOption(OdTvVisualStyleOptions_Options opt, OdTvColorDef color, OdTvVisualStyleOperations_Operation op) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_setOption__SWIG_6(swigCPtr, (int)opt, OdTvColorDef.getCPtr(color), (int)op);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult setOption(OdTvVisualStyleOptions_Options opt, OdTvColorDef color) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_setOption__SWIG_7(swigCPtr, (int)opt, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// The native call writes scalar results directly into the out parameter. The operation argument
  /// is only an input here, passed by value as an int, and nothing is read back into it.
  /// </summary>
  public virtual OdTvResult getOption(OdTvVisualStyleOptions_Options opt, out int nVal, OdTvVisualStyleOperations_Operation pOp) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_getOption__SWIG_0(swigCPtr, (int)opt, out nVal, (int)pOp);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult getOption(OdTvVisualStyleOptions_Options opt, out int nVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_getOption__SWIG_1(swigCPtr, (int)opt, out nVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult getOption(OdTvVisualStyleOptions_Options opt, out bool bVal, OdTvVisualStyleOperations_Operation pOp) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_getOption__SWIG_2(swigCPtr, (int)opt, out bVal, (int)pOp);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult getOption(OdTvVisualStyleOptions_Options opt, out bool bVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_getOption__SWIG_3(swigCPtr, (int)opt, out bVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult getOption(OdTvVisualStyleOptions_Options opt, out double dVal, OdTvVisualStyleOperations_Operation pOp) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_getOption__SWIG_4(swigCPtr, (int)opt, out dVal, (int)pOp);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult getOption(OdTvVisualStyleOptions_Options opt, out double dVal) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_getOption__SWIG_5(swigCPtr, (int)opt, out dVal);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Unlike the scalar getters, the color overloads have no out parameter. The caller supplies an
  /// OdTvColorDef, and only its handle is passed to native code.
  /// </summary>
  public virtual OdTvResult getOption(OdTvVisualStyleOptions_Options opt, OdTvColorDef color, OdTvVisualStyleOperations_Operation pOp) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_getOption__SWIG_6(swigCPtr, (int)opt, OdTvColorDef.getCPtr(color), (int)pOp);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult getOption(OdTvVisualStyleOptions_Options opt, OdTvColorDef color) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_getOption__SWIG_7(swigCPtr, (int)opt, OdTvColorDef.getCPtr(color));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  public virtual OdTvResult copyTo(OdTvVisualStyleId targetVisualStyleId) {
    int ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_copyTo(swigCPtr, OdTvVisualStyleId.getCPtr(targetVisualStyleId));
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTvResult)ret;
  }

  /// <summary>
  /// Because it is static and takes a raw IntPtr instead of swigCPtr, it works without a wrapper
  /// instance of this class.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TV_Visualize_GlobalsPINVOKE.OdTvVisualStyle_getRealClassName(ptr);
    if (TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Pending) throw TV_Visualize_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the class's own copy of the native pointer, read by every call above and zeroed by
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
}

}
