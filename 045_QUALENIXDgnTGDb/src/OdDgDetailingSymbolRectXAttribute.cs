/*
 * Wraps a native detailing-symbol rectangle extended attribute so .NET code can read and set its
 * underline type, bubble side, detail scale, rectangle offset and rectangle extents, and can
 * subclass it. Each public call passes swigCPtr to a TG_Db_GlobalsPINVOKE entry point and then
 * rethrows any exception the native side queued during the call. The public parameterless
 * constructor creates the native object and then calls SwigDirectorConnect, which uses reflection
 * to find the virtual methods a derived class overrides and hands native code delegates for just
 * those. When native code calls one of them, the SwigDirectorMethod callbacks wrap the native
 * pointers and ints, call the managed virtual method, and turn managed exceptions into native
 * errors.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX.Dgn.TG_Db {

public class OdDgDetailingSymbolRectXAttribute : OdDgXAttribute {
  /// <summary>
  /// Pointer to this class's own native object, kept apart from the upcast pointer the base class
  /// holds; wrapping it in a HandleRef keeps this wrapper alive until each P/Invoke call that uses
  /// it returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the native upcast call, while this class
  /// keeps the original; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgDetailingSymbolRectXAttribute(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgDetailingSymbolRectXAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Runs under a lock on this object; the ownership flag is cleared before the native delete and
  /// the handle is zeroed afterwards, so a second Dispose skips the delete. base.Dispose runs on
  /// every call, including when the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgDetailingSymbolRectXAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast the object behind pObj to this class, then wraps the returned
  /// pointer; a null pObj is sent as a zero pointer by OdRxObject.getCPtr.
  /// </summary>
  public new static OdDgDetailingSymbolRectXAttribute cast(OdRxObject pObj) {
    OdDgDetailingSymbolRectXAttribute ret = Helpers.GetRXObject<OdDgDetailingSymbolRectXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are not thrown across the P/Invoke boundary; they are queued, and this check
    // rethrows them on the managed side once the call has returned, discarding ret.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance; the new modifier hides the base class's desc rather than
  /// overriding it.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a derived class overrides isA and calls base.isA(), the plain native entry would
    // dispatch virtually back through the director into that override again, so the explicit entry
    // is used to reach this class's native implementation directly.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_isASwigExplicitOdDgDetailingSymbolRectXAttribute(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Chooses between the explicit and virtual native entries in the same way as isA, keyed on
    // whether a subclass overrides queryX(OdRxClass).
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_queryXSwigExplicitOdDgDetailingSymbolRectXAttribute(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance through the class factory rather than
  /// new_OdDgDetailingSymbolRectXAttribute, so no director delegates are connected for the returned
  /// wrapper.
  /// </summary>
  public new static OdDgDetailingSymbolRectXAttribute createObject() {
    OdDgDetailingSymbolRectXAttribute ret = Helpers.GetRXObject<OdDgDetailingSymbolRectXAttribute>(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native value arrives as an int and is cast to the enum without a range check, so a value
  /// with no named member comes through as an unnamed enum value.
  /// </summary>
  public virtual OdDgDetailingSymbolRectXAttribute_OdDgDetailingSymbolUnderlineType getUnderlineType() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_getUnderlineType(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgDetailingSymbolRectXAttribute_OdDgDetailingSymbolUnderlineType)ret;
  }

  /// <summary>
  /// The enum is sent to native code as its underlying int.
  /// </summary>
  public virtual void setUnderlineType(OdDgDetailingSymbolRectXAttribute_OdDgDetailingSymbolUnderlineType uType) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_setUnderlineType(swigCPtr, (int)uType);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like getUnderlineType, the int from native code is cast to the enum without validation.
  /// </summary>
  public virtual OdDgDetailingSymbolRectXAttribute_OdDgDetailingSymbolBubbleSide getBubbleSide() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_getBubbleSide(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgDetailingSymbolRectXAttribute_OdDgDetailingSymbolBubbleSide)ret;
  }

  public virtual void setBubbleSide(OdDgDetailingSymbolRectXAttribute_OdDgDetailingSymbolBubbleSide uSide) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_setBubbleSide(swigCPtr, (int)uSide);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The scale is returned exactly as stored natively; this wrapper applies no range check.
  /// </summary>
  public virtual double getDetailScale() {
    double ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_getDetailScale(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any double, including zero or a negative value, is passed through unchanged; this method does
  /// no checking.
  /// </summary>
  public virtual void setDetailScale(double dScale) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_setDetailScale(swigCPtr, dScale);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned point is wrapped with true as the second argument, the same ownership flag this
  /// class's constructor takes, whereas the director callbacks pass false for points they only
  /// borrow.
  /// </summary>
  public virtual OdGePoint3d getRectOffset() {
    OdGePoint3d ret = new OdGePoint3d(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_getRectOffset(swigCPtr), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native pointer of ptOffset is passed.
  /// </summary>
  public virtual void setRectOffset(OdGePoint3d ptOffset) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_setRectOffset(swigCPtr, OdGePoint3d.getCPtr(ptOffset));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with the same true flag as getRectOffset.
  /// </summary>
  public virtual OdGeVector3d getRectExtents() {
    OdGeVector3d ret = new OdGeVector3d(TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_getRectExtents(swigCPtr), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRectExtents(OdGeVector3d vrExtents) {
    TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_setRectExtents(swigCPtr, OdGeVector3d.getCPtr(vrExtents));
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and working on a raw pointer rather than swigCPtr, it asks native code for the class
  /// name behind any pointer; new hides the base class's version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only this constructor connects directors; wrappers built from an existing pointer through the
  /// IntPtr constructor never do. The pending-exception check runs before SwigDirectorConnect, so a
  /// failed native construction throws before any delegate is handed over, and SwigDirectorConnect
  /// relies on swigCPtr already being set by the chained constructor.
  /// </summary>
  public OdDgDetailingSymbolRectXAttribute() : this(TG_Db_GlobalsPINVOKE.new_OdDgDetailingSymbolRectXAttribute(), true) {
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager mmgr = MemoryManager.GetMemoryManager();
    mmgr.GetCurrentTransaction();
  }


/// <summary>
/// Each delegate is kept in a field so it lives as long as this object; native code holds function
/// pointers made from them, and a collected delegate would leave native code calling freed memory.
/// A field stays null when the matching method is not overridden.
/// </summary>
private SwigDelegateOdDgDetailingSymbolRectXAttribute_0 swigDelegate0;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_1 swigDelegate1;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_2 swigDelegate2;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_3 swigDelegate3;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_4 swigDelegate4;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_5 swigDelegate5;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_6 swigDelegate6;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_7 swigDelegate7;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_8 swigDelegate8;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_9 swigDelegate9;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_10 swigDelegate10;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_11 swigDelegate11;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_12 swigDelegate12;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_13 swigDelegate13;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_14 swigDelegate14;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_15 swigDelegate15;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_16 swigDelegate16;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_17 swigDelegate17;
private SwigDelegateOdDgDetailingSymbolRectXAttribute_18 swigDelegate18;

/// <summary>
/// Every slot is filled only when a subclass overrides that method. For example, a subclass
/// overriding only getDetailScale gives a non-null swigDelegate13 and null for the other eighteen.
/// The nulls tell native code to keep its own implementation for those slots.
/// </summary>
private void SwigDirectorConnect() {
  if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
    swigDelegate0 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_0(SwigDirectorMethodqueryX);
  if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
    swigDelegate1 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_1(SwigDirectorMethodisA);
  if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
    swigDelegate2 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_2(SwigDirectorMethodcopyFrom);
  if (SwigDerivedClassHasMethod("getHandlerId", swigMethodTypes3))
    swigDelegate3 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_3(SwigDirectorMethodgetHandlerId);
  if (SwigDerivedClassHasMethod("getXAttrId", swigMethodTypes4))
    swigDelegate4 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_4(SwigDirectorMethodgetXAttrId);
  if (SwigDerivedClassHasMethod("setXAttrId", swigMethodTypes5))
    swigDelegate5 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_5(SwigDirectorMethodsetXAttrId);
  // The two readData overloads are told apart by their parameter lists: swigMethodTypes6 takes
  // data plus a database, swigMethodTypes7 takes data alone.
  if (SwigDerivedClassHasMethod("readData", swigMethodTypes6))
    swigDelegate6 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_6(SwigDirectorMethodreadData__SWIG_0);
  if (SwigDerivedClassHasMethod("readData", swigMethodTypes7))
    swigDelegate7 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_7(SwigDirectorMethodreadData__SWIG_1);
  if (SwigDerivedClassHasMethod("writeData", swigMethodTypes8))
    swigDelegate8 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_8(SwigDirectorMethodwriteData);
  if (SwigDerivedClassHasMethod("getUnderlineType", swigMethodTypes9))
    swigDelegate9 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_9(SwigDirectorMethodgetUnderlineType);
  if (SwigDerivedClassHasMethod("setUnderlineType", swigMethodTypes10))
    swigDelegate10 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_10(SwigDirectorMethodsetUnderlineType);
  if (SwigDerivedClassHasMethod("getBubbleSide", swigMethodTypes11))
    swigDelegate11 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_11(SwigDirectorMethodgetBubbleSide);
  if (SwigDerivedClassHasMethod("setBubbleSide", swigMethodTypes12))
    swigDelegate12 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_12(SwigDirectorMethodsetBubbleSide);
  if (SwigDerivedClassHasMethod("getDetailScale", swigMethodTypes13))
    swigDelegate13 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_13(SwigDirectorMethodgetDetailScale);
  if (SwigDerivedClassHasMethod("setDetailScale", swigMethodTypes14))
    swigDelegate14 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_14(SwigDirectorMethodsetDetailScale);
  if (SwigDerivedClassHasMethod("getRectOffset", swigMethodTypes15))
    swigDelegate15 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_15(SwigDirectorMethodgetRectOffset);
  if (SwigDerivedClassHasMethod("setRectOffset", swigMethodTypes16))
    swigDelegate16 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_16(SwigDirectorMethodsetRectOffset);
  if (SwigDerivedClassHasMethod("getRectExtents", swigMethodTypes17))
    swigDelegate17 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_17(SwigDirectorMethodgetRectExtents);
  if (SwigDerivedClassHasMethod("setRectExtents", swigMethodTypes18))
    swigDelegate18 = new SwigDelegateOdDgDetailingSymbolRectXAttribute_18(SwigDirectorMethodsetRectExtents);
  // Argument order is the slot order native code expects, from 0 to 18; reordering these arguments
  // would bind callbacks to the wrong native methods.
  TG_Db_GlobalsPINVOKE.OdDgDetailingSymbolRectXAttribute_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18);
}

/// <summary>
/// GetMethod searches the runtime type for an exact match on name and parameter types, and
/// DeclaringType is the most-derived class declaring it. IsSubclassOf is false for this class
/// itself and its bases, so a plain instance gives false. A subclass that overrides the method
/// gives true.
/// </summary>
private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
  System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
  bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgDetailingSymbolRectXAttribute));
  return hasDerivedMethod;
}

/// <summary>
/// The incoming pointer is wrapped without taking ownership, and the handle of the managed result
/// goes back to native code; a null result becomes a zero pointer through getCPtr.
/// </summary>
private IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
}

/// <summary>
/// Returns the raw handle of the OdRxClass that the managed isA gives.
/// </summary>
private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
}

/// <summary>
/// Managed exceptions must not cross into native code, so each handler passes the error to native
/// code instead: Od error types go through throw_native_OdError, and anything else is passed as its
/// string text.
/// </summary>
private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
  try {
    this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
  } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
}

/// <summary>
/// Passes the managed override's value straight back with no conversion.
/// </summary>
private uint SwigDirectorMethodgetHandlerId() {
    return getHandlerId();
}

private uint SwigDirectorMethodgetXAttrId() {
    return getXAttrId();
}

/// <summary>
/// Same exception translation as copyFrom; the uint reaches the managed override unchanged.
/// </summary>
private void SwigDirectorMethodsetXAttrId(uint xAttrId) {
  try {
    this.setXAttrId(xAttrId);
  } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
}

/// <summary>
/// The buffer is wrapped with false, so the managed OdBinaryData only borrows native memory for the
/// duration of the call; the database pointer is wrapped the same way.
/// </summary>
private void SwigDirectorMethodreadData__SWIG_0(global::System.IntPtr data, global::System.IntPtr pDb) {
  try {
    this.readData(new OdBinaryData(data, false), Helpers.GetRXObject<OdDgDatabase>(pDb, false, false));
  } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
}

/// <summary>
/// Overload for data without a database, reached through slot 7.
/// </summary>
private void SwigDirectorMethodreadData__SWIG_1(global::System.IntPtr data) {
  try {
    this.readData(new OdBinaryData(data, false));
  } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
}

/// <summary>
/// The override writes into the native buffer through a borrowing OdBinaryData wrapper.
/// </summary>
private void SwigDirectorMethodwriteData(global::System.IntPtr data) {
  try {
    this.writeData(new OdBinaryData(data, false));
  } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
}

/// <summary>
/// Returns the enum as its underlying int, the form the native slot expects.
/// </summary>
private int SwigDirectorMethodgetUnderlineType() {
    return (int)getUnderlineType();
}

/// <summary>
/// The native int is cast to the enum unchecked before reaching the managed override.
/// </summary>
private void SwigDirectorMethodsetUnderlineType(int uType) {
  try {
    this.setUnderlineType((OdDgDetailingSymbolRectXAttribute_OdDgDetailingSymbolUnderlineType)uType);
  } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
}

private int SwigDirectorMethodgetBubbleSide() {
    return (int)getBubbleSide();
}

/// <summary>
/// Mirrors setUnderlineType: an unchecked int-to-enum cast, then the usual exception translation.
/// </summary>
private void SwigDirectorMethodsetBubbleSide(int uSide) {
  try {
    this.setBubbleSide((OdDgDetailingSymbolRectXAttribute_OdDgDetailingSymbolBubbleSide)uSide);
  } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
}

/// <summary>
/// The double passes straight through with no conversion.
/// </summary>
private double SwigDirectorMethodgetDetailScale() {
    return getDetailScale();
}

private void SwigDirectorMethodsetDetailScale(double dScale) {
  try {
    this.setDetailScale(dScale);
  } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
}

/// <summary>
/// Returns the native handle of the managed point. Each catch rethrows after notifying native code
/// because a method that returns a value must not fall off the end of a catch block.
/// </summary>
private IntPtr SwigDirectorMethodgetRectOffset() {
    IntPtr swigRetVal;
    try {
      swigRetVal = OdGePoint3d.getCPtr(getRectOffset()).Handle;
      return swigRetVal;
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}

/// <summary>
/// The native point is wrapped with false, so the override only borrows it for the call.
/// </summary>
private void SwigDirectorMethodsetRectOffset(global::System.IntPtr ptOffset) {
  try {
    this.setRectOffset(new OdGePoint3d(ptOffset, false));
  } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
}

/// <summary>
/// Same pattern as the getRectOffset callback, for a vector instead of a point.
/// </summary>
private IntPtr SwigDirectorMethodgetRectExtents() {
    IntPtr swigRetVal;
    try {
      swigRetVal = OdGeVector3d.getCPtr(getRectExtents()).Handle;
      return swigRetVal;
    } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
}

/// <summary>
/// The native vector is wrapped with false, a borrowed reference valid during the call.
/// </summary>
private void SwigDirectorMethodsetRectExtents(global::System.IntPtr vrExtents) {
  try {
    this.setRectExtents(new OdGeVector3d(vrExtents, false));
  } catch (OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
  } catch (Exception e) {
    TG_Db_Globals.throw_native_exception_string(e.ToString());
  }
}


/// <summary>
/// A C# const, so its value is copied into calling assemblies when they are compiled.
/// </summary>
public const int kType = 1459617802;

/// <summary>
/// Parameter-type lists for the reflection lookup; index N matches swigDelegateN and
/// swigMethodTypesN. Each list must match the virtual method's signature exactly, and an empty
/// array selects the parameterless overload.
/// </summary>
private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
private static Type[] swigMethodTypes1 = new Type[] {  };
private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
private static Type[] swigMethodTypes3 = new Type[] {  };
private static Type[] swigMethodTypes4 = new Type[] {  };
private static Type[] swigMethodTypes5 = new Type[] { typeof(uint) };
private static Type[] swigMethodTypes6 = new Type[] { typeof(OdBinaryData), typeof(OdDgDatabase) };
private static Type[] swigMethodTypes7 = new Type[] { typeof(OdBinaryData) };
private static Type[] swigMethodTypes8 = new Type[] { typeof(OdBinaryData) };
private static Type[] swigMethodTypes9 = new Type[] {  };
private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDgDetailingSymbolRectXAttribute_OdDgDetailingSymbolUnderlineType) };
private static Type[] swigMethodTypes11 = new Type[] {  };
private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDgDetailingSymbolRectXAttribute_OdDgDetailingSymbolBubbleSide) };
private static Type[] swigMethodTypes13 = new Type[] {  };
private static Type[] swigMethodTypes14 = new Type[] { typeof(double) };
private static Type[] swigMethodTypes15 = new Type[] {  };
private static Type[] swigMethodTypes16 = new Type[] { typeof(OdGePoint3d) };
private static Type[] swigMethodTypes17 = new Type[] {  };
private static Type[] swigMethodTypes18 = new Type[] { typeof(OdGeVector3d) };
private object locker = new object();

  /// <summary>
  /// The delegate signatures use IntPtr for wrapped objects and int for enums, matching what native
  /// code passes; these types must stay in step with the native callback slots and the
  /// SwigDirectorMethod callbacks.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgDetailingSymbolRectXAttribute_0(IntPtr protocolClass);

  public delegate IntPtr SwigDelegateOdDgDetailingSymbolRectXAttribute_1();

  public delegate void SwigDelegateOdDgDetailingSymbolRectXAttribute_10(int uType);

  public delegate int SwigDelegateOdDgDetailingSymbolRectXAttribute_11();

  public delegate void SwigDelegateOdDgDetailingSymbolRectXAttribute_12(int uSide);

  public delegate double SwigDelegateOdDgDetailingSymbolRectXAttribute_13();

  public delegate void SwigDelegateOdDgDetailingSymbolRectXAttribute_14(double dScale);

  public delegate IntPtr SwigDelegateOdDgDetailingSymbolRectXAttribute_15();

  public delegate void SwigDelegateOdDgDetailingSymbolRectXAttribute_16(IntPtr ptOffset);

  public delegate IntPtr SwigDelegateOdDgDetailingSymbolRectXAttribute_17();

  public delegate void SwigDelegateOdDgDetailingSymbolRectXAttribute_18(IntPtr vrExtents);

  public delegate void SwigDelegateOdDgDetailingSymbolRectXAttribute_2(IntPtr pSource);

  public delegate uint SwigDelegateOdDgDetailingSymbolRectXAttribute_3();

  public delegate uint SwigDelegateOdDgDetailingSymbolRectXAttribute_4();

  public delegate void SwigDelegateOdDgDetailingSymbolRectXAttribute_5(uint xAttrId);

  public delegate void SwigDelegateOdDgDetailingSymbolRectXAttribute_6(IntPtr data, IntPtr pDb);

  public delegate void SwigDelegateOdDgDetailingSymbolRectXAttribute_7(IntPtr data);

  public delegate void SwigDelegateOdDgDetailingSymbolRectXAttribute_8(IntPtr data);

  public delegate int SwigDelegateOdDgDetailingSymbolRectXAttribute_9();
}

}
