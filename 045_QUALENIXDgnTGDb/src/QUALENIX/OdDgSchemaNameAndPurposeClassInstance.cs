/*
 * Wraps a native object that holds a schema name and a purpose string in a managed class derived
 * from OdDgECClassInstance. Each public method passes the stored native handle to a
 * TG_Db_GlobalsPINVOKE entry point, then rethrows any exception the native call left pending.
 * Calls also go the other way: SwigDirectorConnect uses reflection and the signature arrays to
 * find which virtual methods a subclass overrides, and gives native code one delegate for each.
 * Native code then calls the private SwigDirectorMethod callbacks, which wrap raw pointers, call
 * the managed virtual method and return handles. Dispose releases the shared native handle once,
 * and only when this wrapper owns it.
 */
using System;
using QUALENIX;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace QUALENIX {
namespace Dgn {
namespace TG_Db
{
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDgSchemaNameAndPurposeClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer for this class's own view of the object. HandleRef keeps this wrapper reachable
  /// for the length of each P/Invoke call that receives it. Dispose resets it to a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field holds one callback handed to native code. A marshalled delegate stays
  /// alive only while managed code references it, so a field must keep each one reachable while
  /// native code holds its function pointer. Fields for methods that no subclass overrides stay
  /// null.
  /// </summary>
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_22 swigDelegate22;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_23 swigDelegate23;
  private SwigDelegateOdDgSchemaNameAndPurposeClassInstance_24 swigDelegate24;

  private object locker = new object();

  /// <summary>
  /// Hidden from editor completion because callers pass a raw native pointer and an ownership flag.
  /// The base class receives the pointer returned by the _SWIGUpcast entry point, while this class
  /// stores the pointer exactly as passed in.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgSchemaNameAndPurposeClassInstance(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgSchemaNameAndPurposeClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef with a zero pointer, so native entry points receive a null
  /// pointer instead of the call failing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDgSchemaNameAndPurposeClassInstance obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two concurrent Dispose calls cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already released, so a second Dispose only reaches
      // base.Dispose.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete. Even if the delete were
          // reached again, ownership would already be gone and no second delete would run. A
          // wrapper created with cMemoryOwn false never deletes the native object here.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgSchemaNameAndPurposeClassInstance(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // base.Dispose runs whether or not this class released anything, so the base class can clean
      // up its own upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert the given object to this type, then wraps the pointer it returns.
  /// A null pObj is passed to native code as a zero pointer through OdRxObject.getCPtr. The second
  /// boolean differs from desc and isA, which pass false there.
  /// </summary>
  public static OdDgSchemaNameAndPurposeClassInstance cast(OdRxObject pObj) {
    OdDgSchemaNameAndPurposeClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSchemaNameAndPurposeClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSchemaNameAndPurposeClassInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
    // Every native call here follows the same pattern: native errors are recorded as a pending
    // exception rather than thrown across the boundary, and this check rethrows them on the
    // managed side before a result is returned.
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new static because it hides the base class's static desc. It returns the class
  /// descriptor for this wrapped type, not for the runtime type of any instance.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgSchemaNameAndPurposeClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public override OdRxClass isA() {
    // If the runtime type overrides isA, the explicit entry point is used; otherwise the ordinary
    // one is used. For example, a subclass that overrides isA and calls base.isA() makes
    // SwigDerivedClassHasMethod return true, so the call goes to the explicit entry point.
    OdRxClass tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TG_Db_GlobalsPINVOKE.OdDgSchemaNameAndPurposeClassInstance_isASwigExplicitOdDgSchemaNameAndPurposeClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgSchemaNameAndPurposeClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Chooses the native entry point the same way isA does, using the single OdRxClass signature
    // in swigMethodTypes0. A null protocolClass is sent as a zero pointer.
    OdRxObject tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TG_Db_GlobalsPINVOKE.OdDgSchemaNameAndPurposeClassInstance_queryXSwigExplicitOdDgSchemaNameAndPurposeClassInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgSchemaNameAndPurposeClassInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public static OdDgSchemaNameAndPurposeClassInstance createObject() {
    // Wraps a newly made native instance. It passes the same boolean flags as cast.
    OdDgSchemaNameAndPurposeClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgSchemaNameAndPurposeClassInstance>(TG_Db_GlobalsPINVOKE.OdDgSchemaNameAndPurposeClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The schema name is stored on the native side only, so no value is cached here. Each call reads
  /// the current native value.
  /// </summary>
  public virtual string getECSchemaName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgSchemaNameAndPurposeClassInstance_getECSchemaName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string goes straight to the native setter. Any native rejection surfaces as the pending
  /// exception rethrown on the next line.
  /// </summary>
  public virtual void setECSchemaName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgSchemaNameAndPurposeClassInstance_setECSchemaName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like getECSchemaName, reads the purpose string fresh from the native object on each call.
  /// </summary>
  public virtual string getPurpose() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgSchemaNameAndPurposeClassInstance_getPurpose(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setPurpose(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgSchemaNameAndPurposeClassInstance_setPurpose(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDgECClassReference getDefaultClassReference() {
    // Unlike the RX object methods, this builds the reference wrapper directly with ownership
    // true, so disposing the returned OdDgECClassReference applies this class's ownership rules to
    // that native result.
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgSchemaNameAndPurposeClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called before any managed object exists
  /// for that pointer.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgSchemaNameAndPurposeClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each check pairs a method name with the signature array of the same index, so overloads
  /// resolve to the right member. For example, index 15 pairs getPropertyInstance with {string},
  /// while index 14 pairs the same name with {uint}.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getECSchemaName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_21(SwigDirectorMethodgetECSchemaName);
    if (SwigDerivedClassHasMethod("setECSchemaName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_22(SwigDirectorMethodsetECSchemaName);
    if (SwigDerivedClassHasMethod("getPurpose", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_23(SwigDirectorMethodgetPurpose);
    if (SwigDerivedClassHasMethod("setPurpose", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDgSchemaNameAndPurposeClassInstance_24(SwigDirectorMethodsetPurpose);
    // Passes all 25 delegates in index order. A null entry means that method has no managed
    // override.
    TG_Db_GlobalsPINVOKE.OdDgSchemaNameAndPurposeClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24);
  }

  /// <summary>
  /// Looks up the public or non-public instance method with exactly the given parameter types on
  /// the runtime type.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // IsSubclassOf is false for this class itself. A plain instance therefore reports false even
    // for methods it declares, such as isA. A method inherited unchanged from a base class also
    // reports false, because its declaring type is that base class. Only a declaration in a type
    // derived from this class reports true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgSchemaNameAndPurposeClassInstance));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Native code calls this with a raw class pointer. The pointer is wrapped, the virtual queryX
    // dispatches to the override, and the handle of the result goes back. A null result becomes a
    // zero pointer through getCPtr.
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodclone() {
    return OdRxObject.getCPtr(clone()).Handle;
  }

  /// <summary>
  /// A void callback cannot return an error, so exceptions are caught here and reported to native
  /// code instead of leaving the callback. The most specific types are caught first, and any other
  /// exception is sent as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// LPWStr marshals the returned string as a pointer to a null-terminated UTF-16 string for native
  /// code.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Same exception handling as the copyFrom callback, applied to setLocalIndex.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  private global::System.IntPtr SwigDirectorMethodgetECClassReference() {    
      // The immediately invoked Func lets each catch report the error and still satisfy the rule
      // that every path either returns a pointer or throws. Each catch reports to native code
      // first and then rethrows.
      return new global::System.Func<global::System.IntPtr>(() => { try { return OdDgECClassReference.getCPtr(getECClassReference()).Handle; } catch (OdEdEmptyInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); throw ex; } })();
   }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// The incoming pointer is wrapped with ownership false, so this temporary wrapper is not the one
  /// that deletes the attribute when it is disposed.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(global::System.IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {    
      // Index-based overload. The index goes through unchanged, and a null result becomes a zero
      // pointer through getCPtr.
      return new global::System.Func<global::System.IntPtr>(() => { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle; } catch (OdEdEmptyInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); throw ex; } })();
   }

  private global::System.IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {    
      // Name-based overload of the same lookup, with the name marshalled from a wide string.
      return new global::System.Func<global::System.IntPtr>(() => { try { return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle; } catch (OdEdEmptyInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (OdEdOtherInput ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (OdError ex) { TG_Db_Globals.throw_native_OdError(ex); throw ex; } catch (Exception ex) { TG_Db_Globals.throw_native_exception_string(ex.ToString()); throw ex; } })();
   }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(global::System.IntPtr pPropertyInstance) {
    // The wrapper is created without ownership, as in addPropertyInstance.
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, global::System.IntPtr pPropertyInstance) {
    // Index-plus-instance overload. The wrapper is again created without ownership.
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    // Removal by name. The boolean result goes straight back to native code.
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    // Removal by index, matching the uint signature in swigMethodTypes19.
    return deletePropertyInstance(uIndex);
  }

  private bool SwigDirectorMethodisEqualTo(global::System.IntPtr pObj) {
    // The other object is wrapped as OdDgECCustomClassInstance, the parameter type recorded in
    // swigMethodTypes20, using its own flag pair.
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetECSchemaName() {
    return getECSchemaName();
  }

  /// <summary>
  /// Same exception handling as the other void callbacks, applied to the schema name setter.
  /// </summary>
  private void SwigDirectorMethodsetECSchemaName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      setECSchemaName(strValue);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetPurpose() {
    return getPurpose();
  }

  /// <summary>
  /// Same exception handling for the purpose setter, so a failing override reports to native code
  /// instead of leaving the callback.
  /// </summary>
  private void SwigDirectorMethodsetPurpose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      setPurpose(strValue);
    } catch (OdEdEmptyInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      TG_Db_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      TG_Db_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Signature arrays used for the reflection lookups. Array N belongs to delegate N and to the
  /// method name checked at that index in SwigDirectorConnect. They are static because the
  /// signatures do not depend on the instance.
  /// </summary>
  private static Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes2 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes3 = new global::System.Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes4 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes5 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes6 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes7 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes8 = new global::System.Type[] { typeof(int) };
  private static Type[] swigMethodTypes9 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes10 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes11 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes12 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes13 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes14 = new global::System.Type[] { typeof(uint) };
  private static Type[] swigMethodTypes15 = new global::System.Type[] { typeof(string) };
  private static Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDgECPropertyInstance) };
  /// <summary>
  /// Two parameter types select the setPropertyInstance(uint, OdDgECPropertyInstance) overload, not
  /// the single-argument one at index 16.
  /// </summary>
  private static Type[] swigMethodTypes17 = new global::System.Type[] { typeof(uint), typeof(OdDgECPropertyInstance) };
  private static Type[] swigMethodTypes18 = new global::System.Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new global::System.Type[] { typeof(uint) };
  private static Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDgECCustomClassInstance) };
  private static Type[] swigMethodTypes21 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes22 = new global::System.Type[] { typeof(string) };
  private static Type[] swigMethodTypes23 = new global::System.Type[] {  };
  private static Type[] swigMethodTypes24 = new global::System.Type[] { typeof(string) };

  /// <summary>
  /// Delegate types give the native-facing signature for each callback. Wrapped objects travel as
  /// IntPtr, and the managed callbacks wrap them.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgSchemaNameAndPurposeClassInstance_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDgSchemaNameAndPurposeClassInstance_1();
  public delegate global::System.IntPtr SwigDelegateOdDgSchemaNameAndPurposeClassInstance_2();
  public delegate void SwigDelegateOdDgSchemaNameAndPurposeClassInstance_3(global::System.IntPtr pSource);
  /// <summary>
  /// Strings crossing the boundary in either direction are marked LPWStr, so callbacks and native
  /// code exchange wide null-terminated strings.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSchemaNameAndPurposeClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSchemaNameAndPurposeClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSchemaNameAndPurposeClassInstance_6();
  public delegate int SwigDelegateOdDgSchemaNameAndPurposeClassInstance_7();
  public delegate void SwigDelegateOdDgSchemaNameAndPurposeClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgSchemaNameAndPurposeClassInstance_9();
  public delegate global::System.IntPtr SwigDelegateOdDgSchemaNameAndPurposeClassInstance_10();
  public delegate ulong SwigDelegateOdDgSchemaNameAndPurposeClassInstance_11();
  public delegate uint SwigDelegateOdDgSchemaNameAndPurposeClassInstance_12();
  public delegate bool SwigDelegateOdDgSchemaNameAndPurposeClassInstance_13(global::System.IntPtr pAttribute);
  public delegate global::System.IntPtr SwigDelegateOdDgSchemaNameAndPurposeClassInstance_14(uint uIndex);
  /// <summary>
  /// The parameter attribute marshals the incoming property name from a native wide string before
  /// the lookup runs.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDgSchemaNameAndPurposeClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgSchemaNameAndPurposeClassInstance_16(global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSchemaNameAndPurposeClassInstance_17(uint uIndex, global::System.IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgSchemaNameAndPurposeClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgSchemaNameAndPurposeClassInstance_19(uint uIndex);
  public delegate bool SwigDelegateOdDgSchemaNameAndPurposeClassInstance_20(global::System.IntPtr pObj);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSchemaNameAndPurposeClassInstance_21();
  public delegate void SwigDelegateOdDgSchemaNameAndPurposeClassInstance_22([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDgSchemaNameAndPurposeClassInstance_23();
  public delegate void SwigDelegateOdDgSchemaNameAndPurposeClassInstance_24([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
}

}
}
}
