/*
 * Wraps a native class-instance object for managed code and lets managed subclasses override its
 * virtual methods so that native code can call back into them. Static members forward straight to
 * native entry points, and every native call is followed by a check for a pending native
 * exception, which is rethrown as a managed one. Each wrapper holds the native pointer in
 * swigCPtr, which Dispose clears and, when the wrapper owns the memory, deletes.
 * SwigDirectorConnect uses reflection to find which virtual methods a subclass overrides and
 * builds a delegate for each of them. It then hands all twenty-one delegate slots to native code.
 * The callbacks behind those delegates turn native pointers into wrappers, call the managed
 * method, and convert the result or any exception back into native form.
 */
namespace QUALENIX.Dgn.TG_Db {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Instances can be built around an existing native pointer, created with createObject, or obtained
/// by casting another OdRxObject with cast.
/// </summary>
public class OdDgRelatesToExtendedPropertyObjectClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Holds the pointer as this class sees it; the base constructor gets the upcast form of the same
  /// pointer, so the two may differ in address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is handed to the base class, and Dispose reads it through swigCMemOwn to decide
  /// whether native delete runs.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgRelatesToExtendedPropertyObjectClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgRelatesToExtendedPropertyObjectClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static new HandleRef getCPtr(OdDgRelatesToExtendedPropertyObjectClassInstance obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer rather than a
    // managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on this serialises concurrent Dispose calls on the same wrapper, so native delete
  /// cannot run twice from two threads.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed, so repeated Dispose calls skip
      // straight to the base class.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deleting, so any later look at swigCMemOwn treats the
          // memory as already released.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgRelatesToExtendedPropertyObjectClassInstance(swigCPtr);
        }
        // Zeroing the handle is what turns later calls through swigCPtr into null-pointer calls
        // and makes Dispose idempotent.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this level held a pointer, so base-class cleanup always happens.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the result; a null pObj passes a zero
  /// handle through getCPtr.
  /// </summary>
  public static new OdDgRelatesToExtendedPropertyObjectClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgRelatesToExtendedPropertyObjectClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgRelatesToExtendedPropertyObjectClassInstance>(TG_Db_GlobalsPINVOKE.OdDgRelatesToExtendedPropertyObjectClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true);
    // Native failures are recorded rather than thrown across the boundary, so this check is what
    // surfaces them to the caller as managed exceptions.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor shared by this type, as distinct from isA, which reports
  /// the class of a particular instance.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgRelatesToExtendedPropertyObjectClassInstance_desc(), false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks between two native entry points: if a managed subclass overrides isA, the explicitly
  /// named one is used, which stops native dispatch from routing back into the managed override and
  /// recursing.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgRelatesToExtendedPropertyObjectClassInstance_isASwigExplicitOdDgRelatesToExtendedPropertyObjectClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgRelatesToExtendedPropertyObjectClassInstance_isA(swigCPtr), false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same override test as isA, using swigMethodTypes0 so that only a queryX taking one
  /// OdRxClass counts as an override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgRelatesToExtendedPropertyObjectClassInstance_queryXSwigExplicitOdDgRelatesToExtendedPropertyObjectClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgRelatesToExtendedPropertyObjectClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native object is wrapped with true as the ownership argument, as cast does, unlike
  /// desc and isA, which pass false.
  /// </summary>
  public static new OdDgRelatesToExtendedPropertyObjectClassInstance createObject() {
    OdDgRelatesToExtendedPropertyObjectClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgRelatesToExtendedPropertyObjectClassInstance>(TG_Db_GlobalsPINVOKE.OdDgRelatesToExtendedPropertyObjectClassInstance_createObject(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned reference is wrapped with true as its second constructor argument, the position
  /// this class uses for memory ownership.
  /// </summary>
  public new static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgRelatesToExtendedPropertyObjectClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can name the native object's class before any
  /// wrapper exists.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgRelatesToExtendedPropertyObjectClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These fields keep each callback delegate reachable for as long as the wrapper lives, because
  /// the garbage collector cannot see references held by native code; slots for methods that are
  /// not overridden stay null.
  /// </summary>
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_20 swigDelegate20;

  private object locker = new object();

  /// <summary>
  /// Each check pairs a method name with the parameter-type array of the same index, so delegate n
  /// always matches swigMethodTypes n and the slot order native code expects.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // Two overloads share the name getPropertyInstance; only the type arrays (uint for 14, string
    // for 15) tell them apart, and each gets its own delegate.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_20(SwigDirectorMethodisEqualTo);
    // Passes all twenty-one slots in fixed positional order, null ones included, so reordering
    // fields or arrays would bind callbacks to the wrong native methods.
    TG_Db_GlobalsPINVOKE.OdDgRelatesToExtendedPropertyObjectClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20);
  }

  /// <summary>
  /// Returns true only when the method found is declared in a class derived from this one; for a
  /// plain instance the declaring type is this class itself, and IsSubclassOf returns false for the
  /// same type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods with the exact parameter types, so an
    // overload with other parameters is never mistaken for an override.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgRelatesToExtendedPropertyObjectClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code passes a raw class pointer; it is wrapped, handed to the managed queryX, and the
  /// result is reduced to a handle, giving zero when the result is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private IntPtr SwigDirectorMethodclone() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// Exceptions must not cross back into native code, so each catch reports the error natively;
  /// clauses are tried in order and the first match wins, so the specific Od types precede OdError
  /// and Exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The returned string is marshalled to native code as a UTF-16 wide-character pointer.
  /// </summary>
  [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Wrapped in the same catch chain as copyFrom, so an exception thrown by an override becomes a
  /// native error instead of unwinding through native frames.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TG_Db_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      TG_Db_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The lambda lets the catch chain sit around code that returns a value; each catch rethrows
  /// after reporting so that every path either returns or throws, as a value-returning lambda
  /// requires.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return ((System.Func<IntPtr>)(() => {
      try {
        HandleRef ret = OdDgECClassReference.getCPtr(getECClassReference());
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The native attribute is wrapped with false as the ownership argument, so disposing this
  /// temporary wrapper does not delete memory that native code still holds.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return ((System.Func<IntPtr>)(() => {
      try {
        HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  /// <summary>
  /// The property name arrives as a UTF-16 wide string and is looked up through the string overload
  /// of getPropertyInstance.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([MarshalAsAttribute(UnmanagedType.LPWStr)]string strPropertyName) {
    return ((System.Func<IntPtr>)(() => {
      try {
        HandleRef ret = OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName));
        return ret.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        TG_Db_Globals.throw_native_OdError(e);
        throw e;
      } catch (Exception e) {
        TG_Db_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))();
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// The index is forwarded unchanged and the property is wrapped without ownership, matching the
  /// single-argument setPropertyInstance callback above.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([MarshalAsAttribute(UnmanagedType.LPWStr)]string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Unlike the other callbacks, this one passes true as GetRXObject's second argument when
  /// wrapping the object to compare.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  /// <summary>
  /// Each delegate signature mirrors a native callback, with pointers as IntPtr and strings
  /// marshalled as LPWStr, so a signature change here has to match the native side exactly.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_2();
  public delegate void SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_3(IntPtr pSource);
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_4();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_5();
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_6();
  public delegate int SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_7();
  public delegate void SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_9();
  public delegate IntPtr SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_10();
  public delegate ulong SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_11();
  public delegate uint SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_12();
  public delegate bool SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_15([MarshalAsAttribute(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_18([MarshalAsAttribute(UnmanagedType.LPWStr)]string strPropertyName);
  public delegate bool SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgRelatesToExtendedPropertyObjectClassInstance_20(IntPtr pObj);

  /// <summary>
  /// Empty arrays pick out the parameterless overload; the arrays are static because every instance
  /// runs the same reflection lookups.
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
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDgECCustomClassInstance) };
}
}
