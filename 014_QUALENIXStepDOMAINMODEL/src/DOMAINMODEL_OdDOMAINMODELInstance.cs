/*
 * Wraps a native STEP domain-model application instance for .NET and lets .NET subclasses override
 * its virtual methods. The wrapper keeps a handle to the native object and forwards public calls
 * through DOMAINMODEL_GlobalsPINVOKE. After each native call it rethrows any exception the native
 * side left pending. When an instance is built with the default constructor, reflection finds
 * which of 29 overridable methods its runtime type overrides, and a delegate for each is handed to
 * native code so native virtual calls come back into the managed override. Those callbacks turn
 * native pointers into wrapper objects, call the override, return raw handles and pass managed
 * exceptions back as native errors.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/**
 * @brief Entity referenced in STEP 'ap210_am_2nd_edition_automotive_design.exp' schema.
 *  Corresponding C++ library: Domainmodel
 *  <group !Integration_Classes>
 */
public class Domainmodel_OdDOMAINMODELInstance : OdDAI_ApplicationInstance {
  /// <summary>
  /// Handle to the native object as this class sees it, while the base class receives the upcast
  /// pointer. HandleRef also keeps this wrapper reachable while a native call that uses the handle
  /// is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// There is one delegate field per overridable method, numbered like swigMethodTypes0 to 28. Each
  /// stays null unless SwigDirectorConnect finds an override. Holding the delegates in fields keeps
  /// them from being garbage-collected while native code may still call them.
  /// </summary>
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_0 swigDelegate0;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_1 swigDelegate1;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_2 swigDelegate2;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_3 swigDelegate3;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_4 swigDelegate4;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_5 swigDelegate5;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_6 swigDelegate6;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_7 swigDelegate7;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_8 swigDelegate8;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_9 swigDelegate9;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_10 swigDelegate10;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_11 swigDelegate11;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_12 swigDelegate12;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_13 swigDelegate13;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_14 swigDelegate14;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_15 swigDelegate15;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_16 swigDelegate16;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_17 swigDelegate17;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_18 swigDelegate18;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_19 swigDelegate19;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_20 swigDelegate20;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_21 swigDelegate21;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_22 swigDelegate22;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_23 swigDelegate23;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_24 swigDelegate24;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_25 swigDelegate25;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_26 swigDelegate26;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_27 swigDelegate27;
  private SwigDelegateDomainmodel_OdDOMAINMODELInstance_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Hidden from editor completion. It wraps an existing native pointer, and cMemoryOwn decides
  /// whether Dispose deletes it. This constructor does not call SwigDirectorConnect, so no
  /// overrides are wired through it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_OdDOMAINMODELInstance(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OdDOMAINMODELInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base gets the pointer upcast to its own type and this field gets it unchanged; both
    // refer to the same native object.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_OdDOMAINMODELInstance obj) {
    // A null wrapper maps to a zero handle, so it can be passed to native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees native memory at most once. It runs under a lock on this object and only acts while the
  /// handle is still nonzero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the ownership flag before the delete means a second Dispose finds nothing to
          // free.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_OdDOMAINMODELInstance(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later calls see a
        // null pointer. A wrapper built with cMemoryOwn false never deletes the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base cleanup runs on every call, even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast an RX object to this type and wraps the result. The second
  /// GetRXObject flag is true here and in createObject, unlike desc, isA and queryX, which pass
  /// false.
  /// </summary>
  public static Domainmodel_OdDOMAINMODELInstance cast(OdRxObject pObj) {
Domainmodel_OdDOMAINMODELInstance ret = Helpers.GetRXObject<Domainmodel_OdDOMAINMODELInstance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OdDOMAINMODELInstance_cast(OdRxObject.getCPtr(pObj)), true, true);
          // Native failures are recorded rather than thrown across the boundary. This check
          // rethrows them as managed exceptions, and the same check follows every native call in
          // this class.
          if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
              throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
          return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type; it is static, so no instance is needed.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OdDOMAINMODELInstance_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If a derived class overrides isA, the explicit entry point runs the native implementation
  /// directly. The plain entry uses native virtual dispatch, which for an overriding subclass goes
  /// through the registered delegate back into that override.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OdDOMAINMODELInstance_isASwigExplicitDomainmodel_OdDOMAINMODELInstance(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OdDOMAINMODELInstance_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, keyed on the queryX(OdRxClass) signature in swigMethodTypes0.
  /// protocolClass crosses as its native handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OdDOMAINMODELInstance_queryXSwigExplicitDomainmodel_OdDOMAINMODELInstance(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OdDOMAINMODELInstance_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
        throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new instance through the native factory rather than through a managed constructor,
  /// then wraps the returned pointer.
  /// </summary>
  public static Domainmodel_OdDOMAINMODELInstance createObject() {
    Domainmodel_OdDOMAINMODELInstance ret = Helpers.GetRXObject<Domainmodel_OdDOMAINMODELInstance>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OdDOMAINMODELInstance_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the isA dispatch choice, keyed on the parameterless signature in
  /// swigMethodTypes20.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OdDOMAINMODELInstance_setInverseCounterPartsSwigExplicitDomainmodel_OdDOMAINMODELInstance(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OdDOMAINMODELInstance_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name of the object at ptr. The pointer is passed raw, not as a
  /// HandleRef, so nothing here keeps its owner alive during the call.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OdDOMAINMODELInstance_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending)
      throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** \details
    Default constructor.
*/
public Domainmodel_OdDOMAINMODELInstance() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_OdDOMAINMODELInstance(), true) {
    // The chained constructor has already created the native object, owned by this wrapper, before
    // this check runs.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  // Connection happens only after the pending-exception check, so a failed native construction is
  // never wired to callbacks.
  SwigDirectorConnect();
// Runs after SwigDirectorConnect, so the delegate fields are already set when this instance is
// handed over.
QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_OdDOMAINMODELInstance>(this);
QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
}
/// <summary>
/// For each overridable method, creates a callback delegate only when the runtime type overrides
/// it, then registers all 29 slots with native code in one call. For example, a subclass that
/// overrides only isA gets swigDelegate1 set, and the other 28 slots are passed as null.
/// </summary>
private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads. Separate
    // swigMethodTypes arrays let the reflection check tell them apart, so overriding one overload
    // wires only its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_18(SwigDirectorMethodtestAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_22(SwigDirectorMethodputAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_24(SwigDirectorMethodunsetAttr__SWIG_0);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_OdDOMAINMODELInstance_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the numbering of the delegate types and swigMethodTypes
    // arrays. Moving one delegate shifts every later slot onto the wrong method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_OdDOMAINMODELInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the instance method with exactly this name and parameter list on the runtime type,
  /// public or not, and reports whether it is declared below this class. For a plain
  /// Domainmodel_OdDOMAINMODELInstance, the declaring type is this class or an ancestor, and
  /// IsSubclassOf returns false for the same type, so nothing is wired. For a subclass that
  /// overrides queryX(OdRxClass), the declaring type is that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_OdDOMAINMODELInstance));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code: wraps the native protocol class, runs the managed override and
  /// returns the native handle of its result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the class descriptor chosen by the override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks forward a managed exception to native code through DOMAINMODEL_Globals instead
  /// of letting it escape. OdError-type errors go to throw_native_OdError, and any other exception
  /// is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
    this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The override's enum result is sent to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Registered only when isPersistent is overridden, so this call reaches that override.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks forward the error to native code and then rethrow it, because the
  /// method must either return a value or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
      try {
return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
}

  /// <summary>
  /// Wraps the native cache pointer and hands it to the override, forwarding errors as copyFrom
  /// does.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
    ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the cache object the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Same error forwarding as copyFrom, around the override's viewport drawing.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
    this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The viewport pointer is wrapped and the override's flags go back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the model that the override reports as owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload, slot 12; the OdDAI_Entity overload below uses its own slot 13.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf, slot 14; the entity-definition overload uses slot 15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the entity definition the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same forward-then-rethrow handling as id, for the attribute value the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      try {
return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
}

  /// <summary>
  /// Name-based testAttr, slot 18, passed straight through with its bool result.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_0(string attrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(attrName);
  }

  /// <summary>
  /// Unlike most callbacks, this wrapper is made with the second GetRXObject flag set to true, as
  /// is the explicit attribute in putAttr__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Registered only when a subclass overrides setInverseCounterParts, so this virtual call lands
  /// in that override.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
    setInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Same handling as setInverseCounterParts. resetInverseCounterParts is not declared in this
  /// class, so the method being overridden is inherited.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
    resetInverseCounterParts();
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The native value pointer is wrapped in a new OdRxValue with false as its second argument, and
  /// the override's bool result goes straight back.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_0(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Attribute-object overload, slot 23; the value is wrapped the same way as in the name overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards errors from the override as the other void callbacks do.
  /// </summary>
  private void SwigDirectorMethodunsetAttr__SWIG_0(string explicitAttrName) {
    try {
    unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The other instance is wrapped and the override's result is cast to int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the source instance and forwards any error from the override's copy to native code.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
    copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result directly; no exception handling surrounds this call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Forward-then-rethrow handling around the key collection returned by the override, returned as
  /// its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      try {
return OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::System.Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
}

  /// <summary>
  /// Parameter lists for the reflection lookup in SwigDerivedClassHasMethod. Array N describes the
  /// method behind swigDelegateN, and an empty array selects the parameterless form. A subclass
  /// method with different parameter types does not match here and is not wired.
  /// </summary>
  private static System.Type[] swigMethodTypes0={typeof(OdRxClass)};
  private static System.Type[] swigMethodTypes1=new System.Type[]{};
  private static System.Type[] swigMethodTypes2={typeof(OdRxObject)};
  private static System.Type[] swigMethodTypes3=new System.Type[]{};
  private static System.Type[] swigMethodTypes4=new System.Type[]{};
  private static System.Type[] swigMethodTypes5=new System.Type[]{};
  private static System.Type[] swigMethodTypes6={typeof(OdGsCache)};
  private static System.Type[] swigMethodTypes7=new System.Type[]{};
  private static System.Type[] swigMethodTypes8={typeof(OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes9={typeof(OdGiViewportDraw)};
  private static System.Type[] swigMethodTypes10=new System.Type[]{};
  private static System.Type[] swigMethodTypes11=new System.Type[]{};
  private static System.Type[] swigMethodTypes12={typeof(string)};
  private static System.Type[] swigMethodTypes13={typeof(OdDAI_Entity)};
  private static System.Type[] swigMethodTypes14={typeof(string)};
  private static System.Type[] swigMethodTypes15={typeof(OdDAI_Entity)};
  private static System.Type[] swigMethodTypes16=new System.Type[]{};
  private static System.Type[] swigMethodTypes17={typeof(string)};
  private static System.Type[] swigMethodTypes18={typeof(string)};
  private static System.Type[] swigMethodTypes19={typeof(OdDAI_Attribute)};
  private static System.Type[] swigMethodTypes20=new System.Type[]{};
  private static System.Type[] swigMethodTypes21=new System.Type[]{};
  /// <summary>
  /// Signatures for the two putAttr overloads; both take the value as OdRxValue and differ only in
  /// how the attribute is named.
  /// </summary>
  private static System.Type[] swigMethodTypes22={typeof(string), typeof(OdRxValue)};
  private static System.Type[] swigMethodTypes23={typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)};
  private static System.Type[] swigMethodTypes24={typeof(string)};
  private static System.Type[] swigMethodTypes25={typeof(OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes26={typeof(OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes27={typeof(OdDAI_ApplicationInstance)};
  private static System.Type[] swigMethodTypes28=new System.Type[]{};
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate IntPtr SwigDelegateDomainmodel_OdDOMAINMODELInstance_0(IntPtr protocolClass);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate IntPtr SwigDelegateDomainmodel_OdDOMAINMODELInstance_1();
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate void SwigDelegateDomainmodel_OdDOMAINMODELInstance_2(IntPtr pSource);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate int SwigDelegateDomainmodel_OdDOMAINMODELInstance_3();
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate bool SwigDelegateDomainmodel_OdDOMAINMODELInstance_4();
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate IntPtr SwigDelegateDomainmodel_OdDOMAINMODELInstance_5();
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate void SwigDelegateDomainmodel_OdDOMAINMODELInstance_6(IntPtr pGsNode);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate IntPtr SwigDelegateDomainmodel_OdDOMAINMODELInstance_7();
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate void SwigDelegateDomainmodel_OdDOMAINMODELInstance_8(IntPtr arg0);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate uint SwigDelegateDomainmodel_OdDOMAINMODELInstance_9(IntPtr vd);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate uint SwigDelegateDomainmodel_OdDOMAINMODELInstance_10();
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate IntPtr SwigDelegateDomainmodel_OdDOMAINMODELInstance_11();
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate bool SwigDelegateDomainmodel_OdDOMAINMODELInstance_12(string entityName);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate bool SwigDelegateDomainmodel_OdDOMAINMODELInstance_13(IntPtr entityDef);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate bool SwigDelegateDomainmodel_OdDOMAINMODELInstance_14(string entityName);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate bool SwigDelegateDomainmodel_OdDOMAINMODELInstance_15(IntPtr entityDef);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate IntPtr SwigDelegateDomainmodel_OdDOMAINMODELInstance_16();
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate IntPtr SwigDelegateDomainmodel_OdDOMAINMODELInstance_17(string attrName);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate bool SwigDelegateDomainmodel_OdDOMAINMODELInstance_18(string attrName);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate bool SwigDelegateDomainmodel_OdDOMAINMODELInstance_19(IntPtr attribute);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate void SwigDelegateDomainmodel_OdDOMAINMODELInstance_20();
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate void SwigDelegateDomainmodel_OdDOMAINMODELInstance_21();
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate bool SwigDelegateDomainmodel_OdDOMAINMODELInstance_22(string explicitAttrName, IntPtr val);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate bool SwigDelegateDomainmodel_OdDOMAINMODELInstance_23(IntPtr explicitAttr, IntPtr val);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate void SwigDelegateDomainmodel_OdDOMAINMODELInstance_24(string explicitAttrName);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate int SwigDelegateDomainmodel_OdDOMAINMODELInstance_25(IntPtr otherInstance);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate void SwigDelegateDomainmodel_OdDOMAINMODELInstance_26(IntPtr otherInstance);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate bool SwigDelegateDomainmodel_OdDOMAINMODELInstance_27(IntPtr otherInstance);
  /** \details
     <group OdDbTruedib_Classes>
  */
  public delegate IntPtr SwigDelegateDomainmodel_OdDOMAINMODELInstance_28();
}
}
