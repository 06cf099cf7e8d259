/*
 * Wraps a native value object behind a HandleRef so that managed code can store and read back many
 * kinds of data: ints, bools, doubles, strings, enumerations, logicals, booleans, object ids,
 * aggregates, numbers and binaries. Every member passes swigCPtr to a matching sdai_GlobalsPINVOKE
 * entry point. It then checks SWIGPendingException and rethrows any error the native side
 * recorded. The swigCMemOwn flag decides whether Dispose or the finalizer deletes the native
 * object, and wrappers built with false only borrow it. type() reports which kind the native value
 * currently holds, as an OdTCKind.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Sdai.sdai
{

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDAI_ADB_Value : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; the HandleRef keeps the wrapper reachable while its
  /// pointer is inside a native call, and it is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; it is cleared before the delete so
  /// a second release cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDAI_ADB_Value(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDAI_ADB_Value obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: performs the same release as Dispose, so an owned native object that was never
  /// disposed is deleted when the wrapper is collected.
  /// </summary>
  ~OdDAI_ADB_Value() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit release the finalizer has nothing left to do, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the zero check, the delete and the reset one step, so two concurrent release
    // calls cannot both delete the native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          sdai_GlobalsPINVOKE.delete_OdDAI_ADB_Value(swigCPtr);
        }
        // The handle is cleared for borrowed pointers too, so later calls on this wrapper pass a
        // null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native value that this wrapper owns.
  /// </summary>
  public OdDAI_ADB_Value() : this(sdai_GlobalsPINVOKE.new_OdDAI_ADB_Value__SWIG_0(), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: native code builds a new object from rightValue, and this wrapper owns the
  /// returned object.
  /// </summary>
  public OdDAI_ADB_Value(OdDAI_ADB_Value rightValue) : this(sdai_GlobalsPINVOKE.new_OdDAI_ADB_Value__SWIG_1(OdDAI_ADB_Value.getCPtr(rightValue)), true) {
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_ADB_Value Assign(OdDAI_ADB_Value rightValue) {
    // The wrapper returned by Assign never owns its pointer, so disposing it deletes nothing; the
    // native object stays with its existing owner.
    OdDAI_ADB_Value ret = new OdDAI_ADB_Value(sdai_GlobalsPINVOKE.OdDAI_ADB_Value_Assign(swigCPtr, OdDAI_ADB_Value.getCPtr(rightValue)), false);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(OdDAI_ADB_Value rightValue) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_IsEqual(swigCPtr, OdDAI_ADB_Value.getCPtr(rightValue));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setValue(int setFrom) {
    // Each setValue overload returns the native success flag instead of throwing; only errors
    // recorded as pending exceptions become .NET exceptions.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_setValue__SWIG_0(swigCPtr, setFrom);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setValue(bool setFrom) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_setValue__SWIG_1(swigCPtr, setFrom);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setValue(OdDAI_EnumValueInfo setFrom) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_setValue__SWIG_2(swigCPtr, OdDAI_EnumValueInfo.getCPtr(setFrom));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setValue(double setFrom) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_setValue__SWIG_3(swigCPtr, setFrom);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setValue(OdDAI_Logical setFrom) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_setValue__SWIG_4(swigCPtr, OdDAI_Logical.getCPtr(setFrom));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setValue(OdDAI_Boolean setFrom) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_setValue__SWIG_5(swigCPtr, OdDAI_Boolean.getCPtr(setFrom));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setValue(OdDAIObjectId setFrom) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_setValue__SWIG_6(swigCPtr, OdDAIObjectId.getCPtr(setFrom));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setValue(string setFrom) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_setValue__SWIG_7(swigCPtr, setFrom);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setValue(OdDAI_Aggr setFrom) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_setValue__SWIG_8(swigCPtr, OdDAI_Aggr.getCPtr(setFrom));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setValue(OdDAI_Number setFrom) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_setValue__SWIG_9(swigCPtr, OdDAI_Number.getCPtr(setFrom));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setValue(OdDAI_Binary setFrom) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_setValue__SWIG_10(swigCPtr, OdDAI_Binary.getCPtr(setFrom));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValue(out int getTo) {
    // For plain int, bool and double kinds, the value comes back through an out parameter filled
    // directly by the native call.
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_getValue__SWIG_0(swigCPtr, out getTo);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValue(out bool getTo) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_getValue__SWIG_1(swigCPtr, out getTo);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For wrapper kinds, the caller supplies an existing object and native code fills it in place; a
  /// null wrapper reaches native code as a null pointer through getCPtr.
  /// </summary>
  public bool getValue(OdDAI_EnumValueInfo getTo) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_getValue__SWIG_2(swigCPtr, OdDAI_EnumValueInfo.getCPtr(getTo));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValue(out double getTo) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_getValue__SWIG_3(swigCPtr, out getTo);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValue(OdDAI_Logical getTo) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_getValue__SWIG_4(swigCPtr, OdDAI_Logical.getCPtr(getTo));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValue(OdDAI_Boolean getTo) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_getValue__SWIG_5(swigCPtr, OdDAI_Boolean.getCPtr(getTo));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValue(OdDAIObjectId getTo) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_getValue__SWIG_6(swigCPtr, OdDAIObjectId.getCPtr(getTo));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValue(string getTo) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_getValue__SWIG_7(swigCPtr, getTo);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValue(ref string getTo) {
    // The caller's string is copied into a UTF-16 CoTaskMem buffer, and its address is handed to
    // native code by reference.
    IntPtr getTo_ptr = Marshal.StringToCoTaskMemUni(getTo);
    // Keep track of the original pointer.
    IntPtr original_getTo_ptr = getTo_ptr;
    try {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_getValue__SWIG_8(swigCPtr, ref getTo_ptr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Check if the marshalled pointer changed.
      if ( getTo_ptr != original_getTo_ptr )
      {
          // A string is read back only from a new buffer; if native code left the pointer
          // unchanged, getTo keeps the caller's value.
          getTo = System.Runtime.InteropServices.Marshal.PtrToStringUni(getTo_ptr);
      }
      // The callee may free the buffer it was given and hand back a new one, so the final pointer
      // is freed, once.
      Marshal.FreeCoTaskMem(getTo_ptr);
    }
  }

  public bool getValue(out OdDAI_Aggr getTo) {
    // Starts at zero so that the finally block has a defined pointer even if the native call
    // throws.
    IntPtr getTo_ptr = IntPtr.Zero;
    try {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_getValue__SWIG_9(swigCPtr, out getTo_ptr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
          // The finally block also runs when a pending exception is rethrown, so getTo is assigned
          // on every path.
          MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
          // When a memory transaction is active, an owning wrapper for the aggregate is registered
          // with it, so the transaction takes charge of releasing the native object.
          if (mtr != null)
              mtr.AddObject(Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), getTo_ptr, true));

          // The ownership flag passed here is true only when there is no transaction, so the
          // caller's wrapper and the transaction's wrapper are never both created as owners.
          getTo = Helpers.odCreateObjectInternal<OdDAI_Aggr>(typeof(OdDAI_Aggr), getTo_ptr, mtr == null);
      }
  }

  public bool getValue(ref OdDAI_Number getTo) {
    // A null getTo sends a zero pointer, which lets native code supply its own number; otherwise
    // native code receives the caller's existing object.
    IntPtr getTo_ptr = (getTo == null) ? IntPtr.Zero : OdDAI_Number.getCPtr(getTo).Handle;
    // Keep track of the original pointer.
    IntPtr original_getTo_ptr = getTo_ptr;
    try {
      bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_getValue__SWIG_10(swigCPtr, ref getTo_ptr);
      if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
          // There are three outcomes: a zero pointer sets getTo to null, a different pointer
          // replaces getTo with a wrapper for the new object, and an unchanged pointer keeps the
          // caller's object.
          if (getTo_ptr == IntPtr.Zero)
          getTo = null;
          if ( getTo_ptr != original_getTo_ptr )
          {
              getTo = Helpers.GetObject<OdDAI_Number>(getTo_ptr, true, false);
          }
      }
  }

  public bool getValue(OdDAI_Binary getTo) {
    bool ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_getValue__SWIG_11(swigCPtr, OdDAI_Binary.getCPtr(getTo));
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTCKind type() {
    // Native code returns the kind as an int, which is cast straight to OdTCKind with no range
    // check, so an unknown code becomes an undeclared enum value.
    int ret = sdai_GlobalsPINVOKE.OdDAI_ADB_Value_type(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdTCKind)ret;
  }

  public void clean() {
    // clean returns no flag, so a native failure can surface only through the pending-exception
    // check.
    sdai_GlobalsPINVOKE.OdDAI_ADB_Value_clean(swigCPtr);
    if (sdai_GlobalsPINVOKE.SWIGPendingException.Pending) throw sdai_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
