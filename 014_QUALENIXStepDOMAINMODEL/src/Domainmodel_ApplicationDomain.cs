/*
 * Wraps a native application-domain instance in a managed object. Each static member and override
 * forwards to a native entry point on DOMAINMODEL_GlobalsPINVOKE, then rethrows any exception the
 * native side left pending. The overrides first ask, by reflection, whether a managed subclass
 * overrides the same method, and if so they call an explicit native entry point instead of the
 * plain one. Objects built with the parameterless constructor also wire callbacks through
 * SwigDirectorConnect: a delegate is created for each method the subclass overrides, and all 29
 * slots are handed to native code, so native virtual calls come back into managed overrides
 * through the SwigDirectorMethod members. Dispose frees the native object only while this wrapper
 * owns it, then clears the handle.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {
/// <summary>
/// The base class receives the upcast pointer, while this class keeps the pointer it was given for
/// its own native calls.
/// </summary>
public class Domainmodel_ApplicationDomain : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer used for every instance call in this class, and zeroed by Dispose. HandleRef
  /// keeps this wrapper from being collected while a P/Invoke call that uses the pointer is still
  /// running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Slot fields 0 to 28 hold the callback delegates. Each slot stays null unless the runtime
  /// subclass overrides the matching method. Keeping the delegates in fields keeps them reachable
  /// for as long as this object is, which interop requires of delegates that native code may still
  /// call.
  /// </summary>
  private SwigDelegateDomainmodel_ApplicationDomain_0 swigDelegate0;
  private SwigDelegateDomainmodel_ApplicationDomain_1 swigDelegate1;
  private SwigDelegateDomainmodel_ApplicationDomain_2 swigDelegate2;
  private SwigDelegateDomainmodel_ApplicationDomain_3 swigDelegate3;
  private SwigDelegateDomainmodel_ApplicationDomain_4 swigDelegate4;
  private SwigDelegateDomainmodel_ApplicationDomain_5 swigDelegate5;
  private SwigDelegateDomainmodel_ApplicationDomain_6 swigDelegate6;
  private SwigDelegateDomainmodel_ApplicationDomain_7 swigDelegate7;
  private SwigDelegateDomainmodel_ApplicationDomain_8 swigDelegate8;
  private SwigDelegateDomainmodel_ApplicationDomain_9 swigDelegate9;
  private SwigDelegateDomainmodel_ApplicationDomain_10 swigDelegate10;
  private SwigDelegateDomainmodel_ApplicationDomain_11 swigDelegate11;
  private SwigDelegateDomainmodel_ApplicationDomain_12 swigDelegate12;
  private SwigDelegateDomainmodel_ApplicationDomain_13 swigDelegate13;
  private SwigDelegateDomainmodel_ApplicationDomain_14 swigDelegate14;
  private SwigDelegateDomainmodel_ApplicationDomain_15 swigDelegate15;
  private SwigDelegateDomainmodel_ApplicationDomain_16 swigDelegate16;
  private SwigDelegateDomainmodel_ApplicationDomain_17 swigDelegate17;
  private SwigDelegateDomainmodel_ApplicationDomain_18 swigDelegate18;
  private SwigDelegateDomainmodel_ApplicationDomain_19 swigDelegate19;
  private SwigDelegateDomainmodel_ApplicationDomain_20 swigDelegate20;
  private SwigDelegateDomainmodel_ApplicationDomain_21 swigDelegate21;
  private SwigDelegateDomainmodel_ApplicationDomain_22 swigDelegate22;
  private SwigDelegateDomainmodel_ApplicationDomain_23 swigDelegate23;
  private SwigDelegateDomainmodel_ApplicationDomain_24 swigDelegate24;
  private SwigDelegateDomainmodel_ApplicationDomain_25 swigDelegate25;
  private SwigDelegateDomainmodel_ApplicationDomain_26 swigDelegate26;
  private SwigDelegateDomainmodel_ApplicationDomain_27 swigDelegate27;
  private SwigDelegateDomainmodel_ApplicationDomain_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// swigCPtr keeps cPtr itself, and the base gets the result of
  /// Domainmodel_ApplicationDomain_SWIGUpcast. cMemoryOwn decides whether Dispose deletes the
  /// native object. This constructor never calls SwigDirectorConnect, so native calls on a wrapper
  /// built from an existing pointer are never routed back to managed overrides.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ApplicationDomain(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef around IntPtr.Zero, so passing null to a native call sends
  /// a null pointer instead of throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ApplicationDomain obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this) so that two Dispose calls cannot both delete. The ownership flag is
  /// cleared before the native delete, so a second call skips the delete. The handle is zeroed even
  /// when this wrapper never owned the native object, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ApplicationDomain(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static and hidden with new, so Domainmodel_ApplicationDomain.desc() returns this class's
  /// native descriptor and not the base class's.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_desc(), false, true);
    // Any exception the native call left pending is retrieved and thrown here, so the caller gets
    // it as a managed exception. Most native calls in this file are followed by this same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, its base.isA() call must reach the explicit native
  /// implementation. The plain entry point dispatches virtually, and that would run back through
  /// SwigDirectorMethodisA into the managed override and recurse.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_isASwigExplicitDomainmodel_ApplicationDomain(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-plain choice as isA, keyed on swigMethodTypes0. A null protocolClass
  /// is sent as a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_queryXSwigExplicitDomainmodel_ApplicationDomain(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it passes only the entity's pointer and needs no instance of this class.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hidden with new over the base factory. It creates the native instance through the model
  /// overload (__SWIG_0) and wraps the returned pointer.
  /// </summary>
  public new static Domainmodel_ApplicationDomain createObject(OdDAI_Model model) {
    Domainmodel_ApplicationDomain ret = Helpers.GetRXObject<Domainmodel_ApplicationDomain>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends pObj's pointer through the native cast and wraps whatever pointer comes back. A null
  /// pObj goes down as a zero pointer.
  /// </summary>
  public static Domainmodel_ApplicationDomain cast(OdRxObject pObj) {
    Domainmodel_ApplicationDomain ret = Helpers.GetRXObject<Domainmodel_ApplicationDomain>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's OdDAIObjectIds, passing its raw Handle instead of the HandleRef.
  /// </summary>
  public void getSameAs(OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_getSameAs(swigCPtr, OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The set wrapper is built with false as its second argument, the same ownership flag that
  /// getAttr passes for its value.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId sameAs() {
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_sameAs(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The explicit entry point is chosen only when the string overload, matched by
  /// swigMethodTypes17, is overridden in a subclass.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // The attribute value wrapper does not own its native value.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_getAttrSwigExplicitDomainmodel_ApplicationDomain(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the isA pattern, keyed on swigMethodTypes16, and returns the entity definition
  /// reported for this instance.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_getInstanceTypeSwigExplicitDomainmodel_ApplicationDomain(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string-name overload is exposed here, and the explicit-or-plain choice is keyed on
  /// swigMethodTypes22. The overload taking an explicit attribute (slot 23) is reached only from
  /// native code through SwigDirectorMethodputAttr__SWIG_1.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_putAttrSwigExplicitDomainmodel_ApplicationDomain(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the named attribute is set. The explicit-or-plain choice is keyed on
  /// swigMethodTypes18.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_testAttrSwigExplicitDomainmodel_ApplicationDomain(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses if/else instead of the ternary the other overrides use, because both native calls return
  /// void.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_unsetAttrSwigExplicitDomainmodel_ApplicationDomain(swigCPtr, explicitAttrName);
    } else {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_unsetAttr(swigCPtr, explicitAttrName);
    }
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so the class name can be read before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Factory overload with no model; it calls native __SWIG_1 and hides the base factory with new.
  /// </summary>
  public new static Domainmodel_ApplicationDomain createObject() {
    Domainmodel_ApplicationDomain ret = Helpers.GetRXObject<Domainmodel_ApplicationDomain>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned native object. The pending check runs before any callbacks are wired, so a
  /// failed construction never reaches SwigDirectorConnect. The delegates are connected first and
  /// then passed to DelegateHolder.OnHoldSwigDirectorDelegates.
  /// </summary>
  public Domainmodel_ApplicationDomain() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ApplicationDomain(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memMgr_local = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction tempTransaction_local = memMgr_local.GetCurrentTransaction();
  }

  /// <summary>
  /// Checks each of the 29 overridable methods against this object's runtime type and creates a
  /// delegate only for the ones a subclass overrides. Example: a subclass that overrides only isA
  /// gets swigDelegate1 set and the other 28 slots left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ApplicationDomain_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ApplicationDomain_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ApplicationDomain_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ApplicationDomain_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ApplicationDomain_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ApplicationDomain_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ApplicationDomain_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ApplicationDomain_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ApplicationDomain_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ApplicationDomain_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ApplicationDomain_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ApplicationDomain_11(SwigDirectorMethodowningModel);
    // isInstanceOf takes two slots, 12 and 13, told apart only by their parameter-type arrays
    // ({string} versus {OdDAI_Entity}). isKindOf (14/15), testAttr (18/19) and putAttr (22/23) are
    // split the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ApplicationDomain_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ApplicationDomain_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ApplicationDomain_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ApplicationDomain_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ApplicationDomain_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ApplicationDomain_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ApplicationDomain_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ApplicationDomain_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ApplicationDomain_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ApplicationDomain_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ApplicationDomain_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ApplicationDomain_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ApplicationDomain_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ApplicationDomain_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ApplicationDomain_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ApplicationDomain_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ApplicationDomain_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The arguments go in slot order 0 to 28, and null slots are passed as null. The order has to
    // line up with the delegate types and the native connect parameters.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApplicationDomain_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up a public or non-public instance method on the runtime type by name and exact
  /// parameter types. It returns true only when the method's declaring type is a strict subclass.
  /// For a plain Domainmodel_ApplicationDomain the method is declared here or in an ancestor, so
  /// the answer is false. For a subclass MyDomain that overrides isA, DeclaringType is MyDomain, so
  /// the answer is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ApplicationDomain));
    return hasDerivedMethod;
  }

  // Callback for queryX
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the native class pointer without taking ownership and calls the virtual queryX, which
    // reaches the managed override. The returned raw handle is zero when the result is null.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  // Callback for isA
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(this.isA()).Handle;
  }

  // Callback for copyFrom
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // The catch clauses are tried in order. OdEdEmptyInput and OdEdOtherInput are matched before
    // OdError, and each goes to native code through throw_native_OdError. Anything else falls to
    // System.Exception and crosses the boundary only as its ToString text. The same sequence
    // guards setGsNode, subViewportDraw, setInverseCounterParts, resetInverseCounterParts,
    // unsetAttr and copyFromLateImpl.
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  // Callback for drawableType
  private int SwigDirectorMethoddrawableType() {
    // The call goes through the OdGiDrawable type, and the result is converted to int to match
    // slot 3's signature.
    return (int)((OdGiDrawable)this).drawableType();
  }

  // Callback for isPersistent
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  // Callback for id
  private IntPtr SwigDirectorMethodid() {
    // A value-returning callback still has to leave by a return or a throw, so each clause
    // rethrows the managed exception after reporting it to native code.
    try {
      return OdDbStub.getCPtr(((OdGiDrawable)this).id()).Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  // Callback for setGsNode
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    // Wraps the native cache pointer without taking ownership before handing it to the drawable's
    // setGsNode.
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  // Callback for gsNode
  private IntPtr SwigDirectorMethodgsNode() {
    // Not wrapped in a try, so exceptions thrown here are not converted for native code.
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  // Callback for subViewportDraw
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    // The native viewport-draw pointer is wrapped as OdGiViewportDraw for the managed
    // subViewportDraw.
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  // Callback for subViewportDrawLogicalFlags
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Returns the flags unchanged; the native pointer is wrapped the same way as in
    // subViewportDraw.
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  // Callback for subRegenSupportFlags
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  // Callback for owningModel
  private IntPtr SwigDirectorMethodowningModel() {
    // Called through the OdDAI_OdDAIObjectSDAI type; a null model comes back as a zero handle.
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  // Callback for isInstanceOf
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Name-based overload, slot 12.
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  // Callback for isInstanceOf
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Definition-based overload, slot 13; the entity pointer is wrapped before the call.
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  // Callback for isKindOf
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Name-based overload, slot 14.
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  // Callback for isKindOf
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Definition-based overload, slot 15.
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  // Callback for getInstanceType
  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw handle of the entity definition, or zero when it is null.
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  // Callback for getAttr
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Returns the raw pointer inside the managed OdRxValue, and converts exceptions with the same
    // rethrowing sequence as id.
    try {
      return OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  // Callback for testAttr
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Slot 18, keyed by attribute name.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  // Callback for testAttr
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Slot 19. The attribute pointer is wrapped with true as the first flag, as is the explicit
    // attribute in SwigDirectorMethodputAttr__SWIG_1.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  // Callback for setInverseCounterParts
  private void SwigDirectorMethodsetInverseCounterParts() {
    // Forwards to the virtual setInverseCounterParts and converts exceptions for native code.
    try {
      this.setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  // Callback for resetInverseCounterParts
  private void SwigDirectorMethodresetInverseCounterParts() {
    // Forwards to the virtual resetInverseCounterParts and converts exceptions for native code.
    try {
      this.resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  // Callback for putAttr
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value is wrapped with ownership false, so the managed wrapper does not claim
    // the native value the caller passed.
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  // Callback for putAttr
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Slot 23: the explicit-attribute overload, wrapping both pointers before the call.
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  // Callback for unsetAttr
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    // Forwards to the virtual unsetAttr, converting exceptions the same way as copyFrom.
    try {
      this.unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  // Callback for comparedToLateImpl
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is converted to int to match slot 25's signature.
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  // Callback for copyFromLateImpl
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    // Wraps the other instance without taking ownership and converts exceptions for native code.
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  // Callback for copyFromEarlyImpl
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the override's bool directly; it is not wrapped in a try.
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  // Callback for getDynamicAttributesKeyData
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Returns the key collection's raw handle, with the same rethrowing exception sequence as id.
    try {
      return OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData()).Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Slot signatures for the native side: objects travel as IntPtr, names as string, and enum-like
  /// results as int or uint. Slot numbers match the fields and the swigMethodTypes arrays.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ApplicationDomain_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ApplicationDomain_1();
  public delegate void SwigDelegateDomainmodel_ApplicationDomain_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ApplicationDomain_3();
  public delegate bool SwigDelegateDomainmodel_ApplicationDomain_4();
  public delegate IntPtr SwigDelegateDomainmodel_ApplicationDomain_5();
  public delegate void SwigDelegateDomainmodel_ApplicationDomain_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ApplicationDomain_7();
  public delegate void SwigDelegateDomainmodel_ApplicationDomain_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ApplicationDomain_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ApplicationDomain_10();
  public delegate IntPtr SwigDelegateDomainmodel_ApplicationDomain_11();
  public delegate bool SwigDelegateDomainmodel_ApplicationDomain_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ApplicationDomain_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ApplicationDomain_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ApplicationDomain_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ApplicationDomain_16();
  public delegate IntPtr SwigDelegateDomainmodel_ApplicationDomain_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ApplicationDomain_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ApplicationDomain_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ApplicationDomain_20();
  public delegate void SwigDelegateDomainmodel_ApplicationDomain_21();
  public delegate bool SwigDelegateDomainmodel_ApplicationDomain_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ApplicationDomain_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ApplicationDomain_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ApplicationDomain_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ApplicationDomain_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ApplicationDomain_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ApplicationDomain_28();

  /// <summary>
  /// Exact parameter lists passed to GetMethod in SwigDerivedClassHasMethod. Array n must describe
  /// the same overload as delegate slot n, or the wrong override is detected. They are static
  /// because they depend only on the method, not on the instance.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};
}
}
