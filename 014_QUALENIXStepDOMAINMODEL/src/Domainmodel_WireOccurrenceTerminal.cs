/*
 * Wraps a native wire-occurrence-terminal object so managed code can create, cast, query and edit
 * it, and so a managed subclass can override its virtual methods. Each wrapper keeps a HandleRef
 * to the native object, and every call passes that handle to DOMAINMODEL_GlobalsPINVOKE and then
 * rethrows any exception the native side left pending. The public constructor makes a new native
 * object. SwigDirectorConnect then uses reflection to find which of 29 virtual methods a derived
 * class overrides, and hands the native side delegates for just those, so native calls route back
 * into the managed overrides. isA, queryX and getInstanceType use the same reflection test to
 * choose their native entry point. Dispose deletes the native object only when this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// Inherits the swigCMemOwn flag from Domainmodel_OccurrenceTerminal, and Dispose here reads and
/// clears it, so ownership is tracked once across the whole chain rather than per level.
/// </summary>
public class Domainmodel_WireOccurrenceTerminal : Domainmodel_OccurrenceTerminal {
  /// <summary>
  /// Raw pointer to the native object as seen by this class. Every instance call passes it, and it
  /// stays nonzero until Dispose clears it. Wrapping it in HandleRef keeps this wrapper reachable
  /// for the length of each platform call.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_WireOccurrenceTerminal(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_WireOccurrenceTerminal obj) {
    // A null wrapper maps to a zero handle, so callers can pass null and the native side receives
    // a null pointer instead of the call failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level was already released, so a second Dispose skips the delete
      // but still reaches base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a re-entrant Dispose during the delete
          // sees no ownership and cannot delete the same native object twice.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_WireOccurrenceTerminal(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops pointing at memory it may no longer share.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base level is released after this one, still inside the lock, so the base sees this
      // level already detached.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and hidden with new, because each wrapped class exposes its own class descriptor under
  /// the same name as its base.
  /// </summary>
  static new public QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_desc(), false, true);
    // The native layer records a failure instead of throwing across the boundary. This check,
    // repeated after every native call in the class, turns that record into a managed exception
    // before any result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a derived class overrides isA, the plain virtual native entry would dispatch back through
    // the director into that override. An override calling base.isA() would then recurse, so the
    // explicit entry, which reaches the native implementation directly, is chosen instead.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_isASwigExplicitDomainmodel_WireOccurrenceTerminal(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same explicit-or-virtual choice as isA. A null protocolClass reaches the native
    // side as a zero handle through OdRxClass.getCPtr.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_queryXSwigExplicitDomainmodel_WireOccurrenceTerminal(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the entity definition to the native side for this type's setup and returns nothing. It
  /// hides the base static of the same name, so the class it is called through decides which native
  /// routine runs.
  /// </summary>
  static new public void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  static public Domainmodel_WireOccurrenceTerminal createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Creates the native object inside the given model. It shares the wrapping flags (true, true)
    // with the parameterless createObject and with cast, while desc, isA and queryX pass false as
    // the second flag.
    Domainmodel_WireOccurrenceTerminal ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WireOccurrenceTerminal>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static new public Domainmodel_WireOccurrenceTerminal cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The conversion is done by the native side on pObj's handle. A null pObj is sent as a zero
    // handle.
    Domainmodel_WireOccurrenceTerminal ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WireOccurrenceTerminal>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static protected string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so it can name the native class of any object at
    // that address before a wrapper for it exists.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedTransportFeature() {
    // Builds a new OdDAIObjectId directly instead of going through GetRXObject, so each call
    // returns a fresh wrapper object even when the underlying id is the same.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_getAssociatedTransportFeature(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAssociatedTransportFeature(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedTransportFeature) {
    // Only the id's handle is passed, and a null argument reaches the native setter as a zero
    // handle.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_setAssociatedTransportFeature(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedTransportFeature));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getElementOf() {
    // Uses the same direct OdDAIObjectId construction as getAssociatedTransportFeature, with a new
    // wrapper on each call.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_getElementOf(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setElementOf(QUALENIX.Sdai.sdai.OdDAIObjectId ElementOf) {
    // Like setAssociatedTransportFeature, a null id is sent as a zero handle.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_setElementOf(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(ElementOf));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  static public Domainmodel_WireOccurrenceTerminal createObject() {
    // Takes no model, unlike the other overload, and calls a separate native entry point.
    Domainmodel_WireOccurrenceTerminal ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_WireOccurrenceTerminal>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters here. The native object must exist and any pending native error must be raised
  /// before SwigDirectorConnect passes swigCPtr and the delegates to the native side, and the
  /// delegates exist only after that connect.
  /// </summary>
  public Domainmodel_WireOccurrenceTerminal() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_WireOccurrenceTerminal(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run in this public constructor and not in the pointer constructor, because only objects
    // built here are managed instances whose overrides the native side should call.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_WireOccurrenceTerminal>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Uses the same explicit-or-virtual choice as isA, keyed on swigMethodTypes16, so
    // base.getInstanceType() from an override does not loop back into itself.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_getInstanceTypeSwigExplicitDomainmodel_WireOccurrenceTerminal(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate index i pairs with swigMethodTypes i and the delegate type ending in _i. A
  /// delegate is created only when the runtime type overrides that method, and every other slot
  /// stays null. For example, a subclass overriding only isA sets swigDelegate1 and leaves the
  /// other 28 slots null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, and swigMethodTypes12 with string versus swigMethodTypes13
    // with OdDAI_Entity keeps the reflection lookup on the right one. isKindOf, testAttr and
    // putAttr are split the same way below.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_WireOccurrenceTerminal_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The arguments are positional, so adding or reordering a method means keeping this list, the
    // delegate numbering and the native connect signature in the same order.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_WireOccurrenceTerminal_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetType() is the runtime type, so the lookup finds the most-derived declaration taking
    // exactly methodTypes, including non-public ones.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is strict, so a method declared in this class or in a base yields false. For
    // example, a subclass MyTerminal overriding queryX gives DeclaringType MyTerminal and true,
    // while a plain instance gives DeclaringType Domainmodel_WireOccurrenceTerminal and false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_WireOccurrenceTerminal));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The native pointer is wrapped with GetRXObject, the managed queryX is called, and its result
    // goes back as a raw handle. A null result returns IntPtr.Zero through getCPtr.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Called from native code only when a derived class overrides isA, so this isA() resolves to
    // that override.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // Void callbacks catch every exception and hand it to DOMAINMODEL_Globals, so a managed
    // exception does not unwind through the native frames that invoked the callback.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The three Od error types are forwarded as the error object itself.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Any other exception reaches native code only as its ToString text, so its type is lost.
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The drawable type is cast to int so it matches the int return of
    // SwigDelegateDomainmodel_WireOccurrenceTerminal_3.
    return (int) ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Called through the OdGiDrawable view of this object, like the other drawable callbacks
    // below.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Value-returning callbacks that can fail are wrapped in a lambda. Each catch reports to
    // native code and then throws e, so no path through the lambda ends without a return or a
    // throw.
    global::System.Func<IntPtr> high_level_call = () => {
      try {
        // The result's native pointer goes back as IntPtr, and a null id gives IntPtr.Zero.
        HandleRef back_result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return back_result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };

    return high_level_call();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the managed gsNode result as a raw handle, or IntPtr.Zero when it is null.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Called on this instance, not through the OdGiDrawable cast, so the override found under
      // subViewportDraw with an OdGiViewportDraw parameter is the one that runs.
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The flags are returned unchanged as uint, with no exception handling in this callback.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Like subViewportDrawLogicalFlags, the value goes back unchanged and any exception is not
    // caught here.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Called through the OdDAI_OdDAIObjectSDAI view, as are the entity and attribute callbacks
    // that follow. A null model returns IntPtr.Zero.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // The string overload passes the name through as is, while the overload below wraps an entity
    // pointer first.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // The entity pointer is wrapped before the managed isInstanceOf is called.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Passes the name through like the string isInstanceOf callback.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Wraps the entity pointer like the pointer isInstanceOf callback.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the managed result as a raw handle. Native code reaches this only when an override
    // exists, which avoids the loop handled in getInstanceType.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same lambda pattern as id, so failures are reported to native code before being
    // thrown again.
    global::System.Func<IntPtr> high_level_call = () => {
      try {
        // The attribute value returned by the managed getAttr goes back as its native OdRxValue
        // pointer.
        HandleRef back_result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return back_result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };

    return high_level_call();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // The string form needs no conversion. Its exceptions are not caught here, unlike the void
    // callbacks.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Passes true as the second GetRXObject flag, unlike most callbacks in this class, which pass
    // false.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Every failure is forwarded to native code with the same three-way split used by copyFrom.
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Handled exactly like setInverseCounterParts.
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // Each call wraps val in a new OdRxValue with false as its second argument, then passes the
    // result of putAttr back unchanged.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Like testAttr__SWIG_1, this passes true as the second GetRXObject flag for the attribute
    // object. The value is wrapped as in the string overload.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Errors are forwarded as in the other void callbacks.
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is cast to int to fit the int return of delegate 25.
    return (int) comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // The other instance's pointer is wrapped before copying, and failures are forwarded to
      // native code.
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the managed bool unchanged, and exceptions are not caught here.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Uses the same lambda pattern as id, and the key collection goes back as a raw handle.
    global::System.Func<IntPtr> high_level_call = () => {
      try {
        HandleRef back_result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return back_result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };

    return high_level_call();
  }

  /// <summary>
  /// Each delegate type mirrors one native callback signature, with objects passed as IntPtr and
  /// strings as string. The numbers 0 to 28 tie each type to its field and its swigMethodTypes
  /// array.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrenceTerminal_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrenceTerminal_1();
  public delegate void SwigDelegateDomainmodel_WireOccurrenceTerminal_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_WireOccurrenceTerminal_3();
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceTerminal_4();
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrenceTerminal_5();
  public delegate void SwigDelegateDomainmodel_WireOccurrenceTerminal_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrenceTerminal_7();
  public delegate void SwigDelegateDomainmodel_WireOccurrenceTerminal_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_WireOccurrenceTerminal_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_WireOccurrenceTerminal_10();
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrenceTerminal_11();
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceTerminal_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceTerminal_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceTerminal_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceTerminal_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrenceTerminal_16();
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrenceTerminal_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceTerminal_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceTerminal_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_WireOccurrenceTerminal_20();
  public delegate void SwigDelegateDomainmodel_WireOccurrenceTerminal_21();
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceTerminal_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceTerminal_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_WireOccurrenceTerminal_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_WireOccurrenceTerminal_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_WireOccurrenceTerminal_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_WireOccurrenceTerminal_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_WireOccurrenceTerminal_28();

  /// <summary>
  /// These delegates are passed to native code as function pointers, so they are held in fields for
  /// the life of this wrapper. Without that, the garbage collector could reclaim a delegate that
  /// native code still calls.
  /// </summary>
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_0 swigDelegate0;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_1 swigDelegate1;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_2 swigDelegate2;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_3 swigDelegate3;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_4 swigDelegate4;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_5 swigDelegate5;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_6 swigDelegate6;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_7 swigDelegate7;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_8 swigDelegate8;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_9 swigDelegate9;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_10 swigDelegate10;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_11 swigDelegate11;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_12 swigDelegate12;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_13 swigDelegate13;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_14 swigDelegate14;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_15 swigDelegate15;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_16 swigDelegate16;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_17 swigDelegate17;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_18 swigDelegate18;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_19 swigDelegate19;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_20 swigDelegate20;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_21 swigDelegate21;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_22 swigDelegate22;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_23 swigDelegate23;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_24 swigDelegate24;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_25 swigDelegate25;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_26 swigDelegate26;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_27 swigDelegate27;
  private SwigDelegateDomainmodel_WireOccurrenceTerminal_28 swigDelegate28;
  /// <summary>
  /// These parameter lists are static and shared by every instance. SwigDerivedClassHasMethod
  /// matches them exactly, so an empty array selects the parameterless overload. Changing a managed
  /// signature without updating its array makes the lookup miss that method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// The two putAttr overloads differ only in their first parameter, string here versus
  /// OdDAI_ExplicitAttribute in swigMethodTypes23, and both take an OdRxValue.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
