/*
 * Wraps a native EC class instance for managed code and adds get and set calls for a major and a
 * minor handler id, all through P/Invoke entry points in TG_Db_GlobalsPINVOKE. Each public call
 * passes the stored native handle and then checks SWIGPendingException, rethrowing in managed code
 * any error the native side queued. A second path runs the other way: SwigDirectorConnect uses
 * reflection to find which virtual methods a managed subclass overrides and hands the native side
 * one delegate per override. Native code can then call back through the SwigDirectorMethod
 * adapters, which wrap raw pointers as managed objects, call the override and turn managed
 * exceptions back into native errors. Disposal deletes the native object only when this wrapper
 * owns it.
 */
namespace QUALENIX {
namespace Dgn {
namespace TG_Db {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Managed proxy whose swigCPtr addresses the native object as this derived type, while the base
/// class keeps the upcast pointer it was given in the constructor.
/// </summary>
public class OdDgECXDPersistenceHandlerClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer as this exact type; zeroed by Dispose, after which calls that pass it hand
  /// IntPtr.Zero to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields keep the callbacks reachable by the garbage collector for as long as this
  /// object lives, since the native side only holds function pointers to them; a field stays null
  /// when its method is not overridden.
  /// </summary>
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgECXDPersistenceHandlerClassInstance_24 swigDelegate24;
  private object locker = new object();

  /// <summary>
  /// Builds a proxy around an existing native pointer; cMemoryOwn decides whether Dispose later
  /// deletes the native object, and the base receives the pointer converted to the base type by the
  /// upcast call.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDgECXDPersistenceHandlerClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgECXDPersistenceHandlerClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing this object to native calls; a null argument yields a
  /// handle of IntPtr.Zero rather than throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgECXDPersistenceHandlerClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance so two threads disposing at once cannot both see a non-zero handle and
  /// delete the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; a non-owning one just forgets the pointer.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose finds
          // nothing to free even if the delete itself throws.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgECXDPersistenceHandlerClassInstance(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip the native branch entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base dispose runs in all cases, including when the handle was already zero, so the
      // base releases its own state too.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast a generic runtime object to this type and wraps the resulting
  /// pointer; a null pObj is sent as a zero handle by getCPtr.
  /// </summary>
  public new static OdDgECXDPersistenceHandlerClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgECXDPersistenceHandlerClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECXDPersistenceHandlerClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECXDPersistenceHandlerClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native runtime class descriptor for this type, the static counterpart of isA.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgECXDPersistenceHandlerClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit entry point is used, which runs the native
  /// implementation of this class directly; the plain entry would dispatch virtually and could
  /// re-enter the managed override through the director callback and recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgECXDPersistenceHandlerClassInstance_isASwigExplicitOdDgECXDPersistenceHandlerClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgECXDPersistenceHandlerClassInstance_isA(swigCPtr)), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA: the explicit native entry is taken only when a subclass overrides
  /// queryX, so the native default is reached without looping back into managed code.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgECXDPersistenceHandlerClassInstance_queryXSwigExplicitOdDgECXDPersistenceHandlerClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgECXDPersistenceHandlerClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it; the true flags passed to GetRXObject differ from
  /// the false first flag used for descriptors returned by desc and isA.
  /// </summary>
  public static OdDgECXDPersistenceHandlerClassInstance createObject() {
    OdDgECXDPersistenceHandlerClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECXDPersistenceHandlerClassInstance>(TG_Db_GlobalsPINVOKE.OdDgECXDPersistenceHandlerClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the major handler id straight from the native object; the value is whatever the native
  /// side stores, with no range check here.
  /// </summary>
  public virtual int getHandlerMajorId() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgECXDPersistenceHandlerClassInstance_getHandlerMajorId(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the major handler id on the native object; any native error surfaces as a managed
  /// exception from the pending-exception check.
  /// </summary>
  public virtual void setHandlerMajorId(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgECXDPersistenceHandlerClassInstance_setHandlerMajorId(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Minor id counterpart of getHandlerMajorId, read from the native object the same way.
  /// </summary>
  public virtual int getHandlerMinorId() {
    int ret = TG_Db_GlobalsPINVOKE.OdDgECXDPersistenceHandlerClassInstance_getHandlerMinorId(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setHandlerMinorId(int iValue) {
    TG_Db_GlobalsPINVOKE.OdDgECXDPersistenceHandlerClassInstance_setHandlerMinorId(swigCPtr, iValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with ownership set to true, so the new OdDgECClassReference is
  /// responsible for releasing it.
  /// </summary>
  public new static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgECXDPersistenceHandlerClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static helper that takes a raw pointer rather than an instance, so it can name the concrete
  /// native class before any managed wrapper exists.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgECXDPersistenceHandlerClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For each of the 25 virtual methods, creates a delegate only if a subclass overrides it, then
  /// passes all 25 delegate slots in one call; null slots leave the native default in place for
  /// that method.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check pairs a method name with its parameter type list, so overloads such as the two
    // getPropertyInstance forms are told apart by the swigMethodTypes array used.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getHandlerMajorId", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_21(SwigDirectorMethodgetHandlerMajorId);
    if (SwigDerivedClassHasMethod("setHandlerMajorId", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_22(SwigDirectorMethodsetHandlerMajorId);
    if (SwigDerivedClassHasMethod("getHandlerMinorId", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_23(SwigDirectorMethodgetHandlerMinorId);
    if (SwigDerivedClassHasMethod("setHandlerMinorId", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgECXDPersistenceHandlerClassInstance_24(SwigDirectorMethodsetHandlerMinorId);
    // The argument order must match the native connect signature exactly, delegate 0 through
    // delegate 24, since the native side binds each callback by position.
    TG_Db_GlobalsPINVOKE.OdDgECXDPersistenceHandlerClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Returns true only when the most-derived declaration of the named method lives in a subclass;
  /// for this class itself DeclaringType is OdDgECXDPersistenceHandlerClassInstance, and
  /// IsSubclassOf is false for a type compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods on the runtime type with an exact parameter
    // list, so an override with a different signature does not match.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: a subclass overriding getHandlerMajorId makes GetMethod return that subclass's
    // method, whose DeclaringType is the subclass, so the result is true and delegate 21 is
    // registered.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgECXDPersistenceHandlerClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX: wraps the incoming class pointer, calls the managed queryX, and
  /// returns the result's raw handle, which is IntPtr.Zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Native calls land here for isA and get back the raw pointer of the managed result.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(this.isA()).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the managed clone; the returned wrapper is not kept here.
  /// </summary>
  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(this.clone()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception, because one escaping into the native caller
  /// cannot be handled there; each is handed to the native error mechanism instead.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Strings returned to native code are marshalled as null-terminated UTF-16.
  /// </summary>
  [return:MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return:MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return:MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      this.setLocalIndex(iIndex);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// Calls the managed getECClassReference and returns the handle of the wrapper it produces.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    // The lambda form lets the catches sit inside an expression that must return an IntPtr; each
    // catch reports the error natively and then rethrows, since the compiler requires every path
    // either to return a value or to throw.
    return new Func<IntPtr>(() => {try { HandleRef ret = OdDgECClassReference.getCPtr(getECClassReference()); return ret.Handle; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } })();
  }

  /// <summary>
  /// Passes the managed schema id through unchanged as an unsigned 64-bit value.
  /// </summary>
  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  /// <summary>
  /// Count is returned as an unsigned 32-bit value, matching delegate 12.
  /// </summary>
  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the native attribute pointer with ownership false, so disposing this temporary wrapper
  /// never deletes an object the native caller still holds.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index form of getPropertyInstance, matched through swigMethodTypes14 with a uint parameter; it
  /// uses the same report-then-rethrow pattern as getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return new Func<IntPtr>(() => {try { HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)); return ret.Handle; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } })();
  }

  /// <summary>
  /// Name form of getPropertyInstance, told apart from the index form by its string parameter in
  /// swigMethodTypes15.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return new Func<IntPtr>(() => {try { HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)); return ret.Handle; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TG_Db_Globals.throw_native_OdError(e); throw e; } catch (Exception e) { TG_Db_Globals.throw_native_exception_string(e.ToString()); throw e; } })();
  }

  /// <summary>
  /// Like addPropertyInstance, the incoming pointer is wrapped without ownership before the managed
  /// override sees it.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Index plus instance overload; both arguments are passed on unchanged apart from wrapping the
  /// pointer.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Name and index overloads of deletePropertyInstance map to delegates 18 and 19 respectively.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Converts the native pointer to the custom class instance type expected by isEqualTo; the flags
  /// differ from those used in queryX and copyFrom.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Director route for getHandlerMajorId, so native code reading the id gets a subclass's
  /// override.
  /// </summary>
  private int SwigDirectorMethodgetHandlerMajorId() {
    return getHandlerMajorId();
  }

  /// <summary>
  /// Director route for setHandlerMajorId; exceptions are converted as in copyFrom rather than left
  /// to cross into native code.
  /// </summary>
  private void SwigDirectorMethodsetHandlerMajorId(int iValue) {
    try {
      this.setHandlerMajorId(iValue);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Director route for getHandlerMinorId, mirroring the major id getter.
  /// </summary>
  private int SwigDirectorMethodgetHandlerMinorId() {
    return getHandlerMinorId();
  }

  /// <summary>
  /// Director route for setHandlerMinorId, with the same exception handling as the major id setter.
  /// </summary>
  private void SwigDirectorMethodsetHandlerMinorId(int iValue) {
    try {
      this.setHandlerMinorId(iValue);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch ( QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }


  /// <summary>
  /// Parameter type lists used by SwigDerivedClassHasMethod; the number in each name matches the
  /// delegate and the swigDelegate field of the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] {  };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
  /// <summary>
  /// Two entries because this setPropertyInstance overload takes an index and an instance, in that
  /// order.
  /// </summary>
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(QUALENIX.Dgn.TG_Db.OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(QUALENIX.Dgn.TG_Db.OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes23 = new Type[] {  };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(int) };
  /// <summary>
  /// Delegate types give the native side its callback signatures; managed objects cross as IntPtr
  /// and are wrapped inside the adapters.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECXDPersistenceHandlerClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgECXDPersistenceHandlerClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgECXDPersistenceHandlerClassInstance_10();
  public delegate ulong SwigDelegateOdDgECXDPersistenceHandlerClassInstance_11();
  public delegate uint SwigDelegateOdDgECXDPersistenceHandlerClassInstance_12();
  public delegate bool SwigDelegateOdDgECXDPersistenceHandlerClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgECXDPersistenceHandlerClassInstance_14(uint uIndex);
  /// <summary>
  /// Declaring LPWStr on the parameter makes the native wide-string argument arrive as a managed
  /// string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgECXDPersistenceHandlerClassInstance_15([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgECXDPersistenceHandlerClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgECXDPersistenceHandlerClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgECXDPersistenceHandlerClassInstance_18([MarshalAs(UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgECXDPersistenceHandlerClassInstance_19(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgECXDPersistenceHandlerClassInstance_2();
  public delegate bool SwigDelegateOdDgECXDPersistenceHandlerClassInstance_20(IntPtr pObj);
  public delegate int SwigDelegateOdDgECXDPersistenceHandlerClassInstance_21();
  public delegate void SwigDelegateOdDgECXDPersistenceHandlerClassInstance_22(int iValue);
  public delegate int SwigDelegateOdDgECXDPersistenceHandlerClassInstance_23();
  public delegate void SwigDelegateOdDgECXDPersistenceHandlerClassInstance_24(int iValue);
  public delegate void SwigDelegateOdDgECXDPersistenceHandlerClassInstance_3(IntPtr pSource);
  /// <summary>
  /// Return marshalling on the delegate type must match the adapter it wraps, so names go back to
  /// native code as wide strings.
  /// </summary>
  [return:MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECXDPersistenceHandlerClassInstance_4();
  [return:MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECXDPersistenceHandlerClassInstance_5();
  [return:MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgECXDPersistenceHandlerClassInstance_6();
  public delegate int SwigDelegateOdDgECXDPersistenceHandlerClassInstance_7();
  public delegate void SwigDelegateOdDgECXDPersistenceHandlerClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgECXDPersistenceHandlerClassInstance_9();

}

}
}
}
