/*
 * Wraps a native global-id specification class instance in a managed object that holds a native
 * pointer. Each call is forwarded through TG_Db_GlobalsPINVOKE, and any exception the native side
 * left pending is rethrown. Instances come from the constructor, cast or createObject, and Dispose
 * deletes the native object only when this wrapper owns it. In the other direction,
 * SwigDirectorConnect uses reflection to find which virtual methods a subclass overrides. It hands
 * native code one delegate per overridden method, and each delegate turns native pointers into
 * wrappers, calls the managed override, then turns the result back into a pointer or a native
 * error. The static swigMethodTypes arrays give, by index, the exact parameter lists that
 * reflection matches for each delegate slot.
 */
namespace QUALENIX.Dgn.TG_Db {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Extends OdDgECClassInstance: the base constructor receives the pointer after the native upcast,
/// while this class keeps the unconverted pointer for its own native entry points.
/// </summary>
public class OdDgGlobalIdSpecificationClassInstance : OdDgECClassInstance {
  /// <summary>
  /// Native pointer used by every instance call here; Dispose resets it to IntPtr.Zero, which is
  /// how a second Dispose sees there is nothing left to delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Slots 0 to 22 hold the callbacks passed to native code. Keeping them in fields keeps each
  /// delegate reachable by the garbage collector for as long as this wrapper lives, which native
  /// code needs while it may still call through the function pointer. A slot whose method the
  /// subclass does not override stays null.
  /// </summary>
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_0 swigDelegate0;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_1 swigDelegate1;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_2 swigDelegate2;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_3 swigDelegate3;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_4 swigDelegate4;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_5 swigDelegate5;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_6 swigDelegate6;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_7 swigDelegate7;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_8 swigDelegate8;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_9 swigDelegate9;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_10 swigDelegate10;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_11 swigDelegate11;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_12 swigDelegate12;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_13 swigDelegate13;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_14 swigDelegate14;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_15 swigDelegate15;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_16 swigDelegate16;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_17 swigDelegate17;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_18 swigDelegate18;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_19 swigDelegate19;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_20 swigDelegate20;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_21 swigDelegate21;
  private SwigDelegateOdDgGlobalIdSpecificationClassInstance_22 swigDelegate22;
  private object locker = new object();

  /// <summary>
  /// Gives the base the pointer returned by the native upcast and keeps the original cPtr in
  /// swigCPtr; cMemoryOwn goes to the base, and Dispose later reads it as swigCMemOwn to decide
  /// whether to delete.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgGlobalIdSpecificationClassInstance(IntPtr cPtr, bool cMemoryOwn) : base(TG_Db_GlobalsPINVOKE.OdDgGlobalIdSpecificationClassInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null object, so callers can pass null straight into native calls;
  /// otherwise returns the stored handle, which is zero once Dispose has run.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgGlobalIdSpecificationClassInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance so two threads cannot both pass the non-zero check and delete the same
  /// native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a repeated or re-entrant Dispose
          // finds it false and skips the delete.
          swigCMemOwn = false;
          TG_Db_GlobalsPINVOKE.delete_OdDgGlobalIdSpecificationClassInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later calls pass a
        // zero pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs on every call, including repeats where the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this class and wraps the result; a null pObj reaches native
  /// code as a zero handle through getCPtr. The pending-exception check after the call turns an
  /// error recorded on the native side into a managed throw, the pattern every native call in this
  /// file follows.
  /// </summary>
  public static OdDgGlobalIdSpecificationClassInstance cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDgGlobalIdSpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgGlobalIdSpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgGlobalIdSpecificationClassInstance_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the descriptor of this class itself and needs no instance, unlike isA, which reports
  /// the runtime class of an object.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TG_Db_GlobalsPINVOKE.OdDgGlobalIdSpecificationClassInstance_desc(), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the SwigExplicit native entry when the runtime type is a subclass that declares its own
  /// isA, and the plain entry otherwise; the check is done by reflection on every call. Example:
  /// for a subclass overriding isA(), SwigDerivedClassHasMethod returns true, so the explicit entry
  /// is taken.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? TG_Db_GlobalsPINVOKE.OdDgGlobalIdSpecificationClassInstance_isASwigExplicitOdDgGlobalIdSpecificationClassInstance(swigCPtr) : TG_Db_GlobalsPINVOKE.OdDgGlobalIdSpecificationClassInstance_isA(swigCPtr), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same explicit-versus-plain choice as isA, keyed on a subclass overriding
  /// queryX(OdRxClass); a null protocolClass is passed on as a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? TG_Db_GlobalsPINVOKE.OdDgGlobalIdSpecificationClassInstance_queryXSwigExplicitOdDgGlobalIdSpecificationClassInstance(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TG_Db_GlobalsPINVOKE.OdDgGlobalIdSpecificationClassInstance_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it, passing true as the first helper flag where desc,
  /// isA and queryX pass false.
  /// </summary>
  public static OdDgGlobalIdSpecificationClassInstance createObject() {
    OdDgGlobalIdSpecificationClassInstance ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgGlobalIdSpecificationClassInstance>(TG_Db_GlobalsPINVOKE.OdDgGlobalIdSpecificationClassInstance_createObject(), true, true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so that a subclass can override it; SwigDirectorConnect then fills slot 21, letting
  /// native callers reach the override.
  /// </summary>
  public virtual string getPropertyName() {
    string ret = TG_Db_GlobalsPINVOKE.OdDgGlobalIdSpecificationClassInstance_getPropertyName(swigCPtr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual for the same reason as getPropertyName; an override is reached natively through slot
  /// 22.
  /// </summary>
  public virtual void setPropertyName(string strValue) {
    TG_Db_GlobalsPINVOKE.OdDgGlobalIdSpecificationClassInstance_setPropertyName(swigCPtr, strValue);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new OdDgECClassReference wrapper with true as its second argument, whereas the
  /// director callbacks below wrap incoming pointers with false.
  /// </summary>
  public static OdDgECClassReference getDefaultClassReference() {
    OdDgECClassReference ret = new OdDgECClassReference(TG_Db_GlobalsPINVOKE.OdDgGlobalIdSpecificationClassInstance_getDefaultClassReference(), true);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so it needs no wrapper object to answer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TG_Db_GlobalsPINVOKE.OdDgGlobalIdSpecificationClassInstance_getRealClassName(ptr);
    if (TG_Db_GlobalsPINVOKE.SWIGPendingException.Pending) throw TG_Db_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each pair of lines tests one virtual method against its swigMethodTypes signature. If a
  /// subclass overrides that method, the pair binds the matching private callback into the slot
  /// with the same index. All 23 slots then go to native code in one positional call, so slot order
  /// must stay aligned with that parameter list.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("clone", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_2(SwigDirectorMethodclone);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_3(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_4(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("getClassName", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_5(SwigDirectorMethodgetClassName);
    if (SwigDerivedClassHasMethod("getSchemaName", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_6(SwigDirectorMethodgetSchemaName);
    if (SwigDerivedClassHasMethod("getLocalIndex", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_7(SwigDirectorMethodgetLocalIndex);
    if (SwigDerivedClassHasMethod("setLocalIndex", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_8(SwigDirectorMethodsetLocalIndex);
    if (SwigDerivedClassHasMethod("isDefault", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_9(SwigDirectorMethodisDefault);
    if (SwigDerivedClassHasMethod("getECClassReference", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_10(SwigDirectorMethodgetECClassReference);
    if (SwigDerivedClassHasMethod("getECSchemaId", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_11(SwigDirectorMethodgetECSchemaId);
    if (SwigDerivedClassHasMethod("getPropertyInstanceCount", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_12(SwigDirectorMethodgetPropertyInstanceCount);
    if (SwigDerivedClassHasMethod("addPropertyInstance", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_13(SwigDirectorMethodaddPropertyInstance);
    // getPropertyInstance has two overloads. The uint signature in swigMethodTypes14 and the
    // string signature in swigMethodTypes15 make reflection test each overload on its own, so a
    // subclass may override one without the other.
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_14(SwigDirectorMethodgetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("getPropertyInstance", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_15(SwigDirectorMethodgetPropertyInstance__SWIG_1);
    // setPropertyInstance, and deletePropertyInstance below, likewise get one slot per overload,
    // told apart by their parameter-type arrays.
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_16(SwigDirectorMethodsetPropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("setPropertyInstance", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_17(SwigDirectorMethodsetPropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_18(SwigDirectorMethoddeletePropertyInstance__SWIG_0);
    if (SwigDerivedClassHasMethod("deletePropertyInstance", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_19(SwigDirectorMethoddeletePropertyInstance__SWIG_1);
    if (SwigDerivedClassHasMethod("isEqualTo", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_20(SwigDirectorMethodisEqualTo);
    if (SwigDerivedClassHasMethod("getPropertyName", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_21(SwigDirectorMethodgetPropertyName);
    if (SwigDerivedClassHasMethod("setPropertyName", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDgGlobalIdSpecificationClassInstance_22(SwigDirectorMethodsetPropertyName);
    // Methods the subclass leaves alone are passed as null delegates.
    TG_Db_GlobalsPINVOKE.OdDgGlobalIdSpecificationClassInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22);
  }

  /// <summary>
  /// GetMethod with an exact parameter-type array finds that single overload, public or not, on the
  /// runtime type; its DeclaringType is the most-derived class that declares or overrides it.
  /// IsSubclassOf is false for this class itself, so the result is true only when a strict subclass
  /// supplies the method. Example: if class A derives from this one and overrides
  /// getPropertyName(), DeclaringType is A and the result is true; for a plain instance it is this
  /// class and the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDgGlobalIdSpecificationClassInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Turns the native protocol pointer into an OdRxClass wrapper, calls the possibly overridden
  /// queryX, and hands back the raw handle of the result.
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
  /// Catches every exception so that none crosses back into native code unconverted. The three
  /// OdError-related types go through throw_native_OdError, and anything else is reduced to its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eThrown) {
      TG_Db_Globals.throw_native_OdError(eThrown);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eThrown) {
      TG_Db_Globals.throw_native_OdError(eThrown);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eThrown) {
      TG_Db_Globals.throw_native_OdError(eThrown);
    } catch (Exception eThrown) {
      TG_Db_Globals.throw_native_exception_string(eThrown.ToString());
    }
  }

  /// <summary>
  /// The returned string crosses to native code as a null-terminated UTF-16 string, per the LPWStr
  /// marshalling attribute.
  /// </summary>
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]  private string SwigDirectorMethodgetName() {
    return getName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]  private string SwigDirectorMethodgetClassName() {
    return getClassName();
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]  private string SwigDirectorMethodgetSchemaName() {
    return getSchemaName();
  }

  private int SwigDirectorMethodgetLocalIndex() {
    return getLocalIndex();
  }

  /// <summary>
  /// Uses the same exception translation as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetLocalIndex(int iIndex) {
    try {
      setLocalIndex(iIndex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eThrown) {
      TG_Db_Globals.throw_native_OdError(eThrown);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eThrown) {
      TG_Db_Globals.throw_native_OdError(eThrown);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eThrown) {
      TG_Db_Globals.throw_native_OdError(eThrown);
    } catch (Exception eThrown) {
      TG_Db_Globals.throw_native_exception_string(eThrown.ToString());
    }
  }

  private bool SwigDirectorMethodisDefault() {
    return isDefault();
  }

  /// <summary>
  /// The body sits in an immediately invoked Func so the try block can both return a value and
  /// translate errors. Each catch throws again after reporting, because the lambda must end every
  /// path with a return or a throw before it will compile.
  /// </summary>
  private IntPtr SwigDirectorMethodgetECClassReference() {
    return ((Func<global::System.IntPtr>)(() => {
      try {
            return OdDgECClassReference.getCPtr(getECClassReference()).Handle;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eThrown) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(eThrown);
        throw eThrown;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eThrown) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(eThrown);
        throw eThrown;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eThrown) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(eThrown);
        throw eThrown;
      }
      catch (Exception eThrown) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(eThrown.ToString());
        throw eThrown;
      }
    }
)) ();
  }

  private ulong SwigDirectorMethodgetECSchemaId() {
    return getECSchemaId();
  }

  private uint SwigDirectorMethodgetPropertyInstanceCount() {
    return getPropertyInstanceCount();
  }

  /// <summary>
  /// Wraps the incoming pointer with false as the second constructor argument, the position this
  /// file's own constructor uses for cMemoryOwn.
  /// </summary>
  private bool SwigDirectorMethodaddPropertyInstance(IntPtr pAttribute) {
    return addPropertyInstance(new OdDgECPropertyInstance(pAttribute, false));
  }

  /// <summary>
  /// Index overload; uses the same wrapped try pattern as getECClassReference.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_0(uint uIndex) {
    return ((Func<global::System.IntPtr>)(() => {
      try {
            return OdDgECPropertyInstance.getCPtr(getPropertyInstance(uIndex)).Handle;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eThrown) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(eThrown);
        throw eThrown;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eThrown) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(eThrown);
        throw eThrown;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eThrown) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(eThrown);
        throw eThrown;
      }
      catch (Exception eThrown) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(eThrown.ToString());
        throw eThrown;
      }
    }
)) ();
  }

  /// <summary>
  /// Name overload; the LPWStr argument arrives as a managed string before the managed method is
  /// called.
  /// </summary>
  private IntPtr SwigDirectorMethodgetPropertyInstance__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return ((Func<global::System.IntPtr>)(() => {
      try {
            return OdDgECPropertyInstance.getCPtr(getPropertyInstance(strPropertyName)).Handle;
          } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eThrown) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(eThrown);
        throw eThrown;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eThrown) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(eThrown);
        throw eThrown;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eThrown) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_OdError(eThrown);
        throw eThrown;
      }
      catch (Exception eThrown) {
        QUALENIX.Dgn.TG_Db.TG_Db_Globals.throw_native_exception_string(eThrown.ToString());
        throw eThrown;
      }
    }
)) ();
  }

  /// <summary>
  /// Both setPropertyInstance callbacks wrap the incoming pointer with false, as
  /// addPropertyInstance does; the index overload forwards uIndex unchanged.
  /// </summary>
  private bool SwigDirectorMethodsetPropertyInstance__SWIG_0(IntPtr pPropertyInstance) {
    return setPropertyInstance(new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  private bool SwigDirectorMethodsetPropertyInstance__SWIG_1(uint uIndex, IntPtr pPropertyInstance) {
    return setPropertyInstance(uIndex, new OdDgECPropertyInstance(pPropertyInstance, false));
  }

  /// <summary>
  /// Deleting by name and deleting by index each forward to their own managed overload.
  /// </summary>
  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_0([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName) {
    return deletePropertyInstance(strPropertyName);
  }

  private bool SwigDirectorMethoddeletePropertyInstance__SWIG_1(uint uIndex) {
    return deletePropertyInstance(uIndex);
  }

  /// <summary>
  /// Wraps pObj as OdDgECCustomClassInstance with helper flags true, false, unlike the false, false
  /// used for the queryX and copyFrom arguments.
  /// </summary>
  private bool SwigDirectorMethodisEqualTo(IntPtr pObj) {
    return isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDgECCustomClassInstance>(pObj, true, false));
  }

  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]  private string SwigDirectorMethodgetPropertyName() {
    return getPropertyName();
  }

  private void SwigDirectorMethodsetPropertyName([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue) {
    try {
      setPropertyName(strValue);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput eThrown) {
      TG_Db_Globals.throw_native_OdError(eThrown);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput eThrown) {
      TG_Db_Globals.throw_native_OdError(eThrown);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError eThrown) {
      TG_Db_Globals.throw_native_OdError(eThrown);
    } catch (Exception eThrown) {
      TG_Db_Globals.throw_native_exception_string(eThrown.ToString());
    }
  }

  /// <summary>
  /// Parameter-type lists for reflection, indexed like the delegate slots: array N describes the
  /// overload bound to swigDelegateN. An empty array matches only the parameterless overload.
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
  private static Type[] swigMethodTypes21 = new Type[] {  };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string) };
  /// <summary>
  /// The delegate types fix the native calling shape of each slot: object pointers travel as
  /// IntPtr, strings as LPWStr, and numeric and bool results keep the managed method's type.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDgGlobalIdSpecificationClassInstance_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDgGlobalIdSpecificationClassInstance_1();
  public delegate IntPtr SwigDelegateOdDgGlobalIdSpecificationClassInstance_10();
  public delegate ulong SwigDelegateOdDgGlobalIdSpecificationClassInstance_11();
  public delegate uint SwigDelegateOdDgGlobalIdSpecificationClassInstance_12();
  public delegate bool SwigDelegateOdDgGlobalIdSpecificationClassInstance_13(IntPtr pAttribute);
  public delegate IntPtr SwigDelegateOdDgGlobalIdSpecificationClassInstance_14(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgGlobalIdSpecificationClassInstance_15([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgGlobalIdSpecificationClassInstance_16(IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgGlobalIdSpecificationClassInstance_17(uint uIndex, IntPtr pPropertyInstance);
  public delegate bool SwigDelegateOdDgGlobalIdSpecificationClassInstance_18([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strPropertyName);
  public delegate bool SwigDelegateOdDgGlobalIdSpecificationClassInstance_19(uint uIndex);
  public delegate IntPtr SwigDelegateOdDgGlobalIdSpecificationClassInstance_2();
  public delegate bool SwigDelegateOdDgGlobalIdSpecificationClassInstance_20(IntPtr pObj);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]  public delegate string SwigDelegateOdDgGlobalIdSpecificationClassInstance_21();
  public delegate void SwigDelegateOdDgGlobalIdSpecificationClassInstance_22([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string strValue);
  public delegate void SwigDelegateOdDgGlobalIdSpecificationClassInstance_3(IntPtr pSource);
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]  public delegate string SwigDelegateOdDgGlobalIdSpecificationClassInstance_4();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]  public delegate string SwigDelegateOdDgGlobalIdSpecificationClassInstance_5();
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)]  public delegate string SwigDelegateOdDgGlobalIdSpecificationClassInstance_6();
  public delegate int SwigDelegateOdDgGlobalIdSpecificationClassInstance_7();
  public delegate void SwigDelegateOdDgGlobalIdSpecificationClassInstance_8(int iIndex);
  public delegate bool SwigDelegateOdDgGlobalIdSpecificationClassInstance_9();
}

}
