/*
 * Wraps a native material-identification entity instance so .NET code can create, cast, query and
 * edit it, and lets .NET subclasses override its virtual behaviour through SWIG directors. Each
 * instance holds a HandleRef to its native object, and every public call passes that handle to a
 * DOMAINMODEL_GlobalsPINVOKE entry point. After each call, any exception the native side left
 * pending is rethrown. Overridable members choose between an "explicit" entry point and the normal
 * one, depending on whether the runtime type overrides them. The parameterless constructor
 * registers a delegate for each overridden method, so native code can call back into the override.
 * Dispose deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Managed face of the native entity, layered on Domainmodel_OdDOMAINMODELInstance, which keeps its
/// own pointer to the base part of the same native object.
/// </summary>
public class Domainmodel_MaterialIdentification : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Pointer to the native object typed as this class, as passed to the constructor before any
  /// upcast; every instance entry point in this class receives it, and Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr must point at a native object of this type; the base constructor receives it converted by
  /// the Upcast entry point, while this class stores it unconverted, so each level passes the
  /// pointer its own native functions expect. cMemoryOwn is handed to the base, and Dispose reads
  /// it back as swigCMemOwn.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_MaterialIdentification(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it can accept null: a null wrapper yields a zero handle, so native calls receive a
  /// null pointer instead of a NullReferenceException being raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_MaterialIdentification obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls on one wrapper. The zero-handle test makes a
  /// second call skip the native part. base.Dispose still runs on every call, because it sits
  /// outside the if.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the native delete, so even if Dispose is re-entered the
        // delete entry point runs at most once for this object; a non-owning wrapper only drops
        // its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_MaterialIdentification(swigCPtr);
        }
        // Zeroing the handle marks the wrapper as released; later instance calls would pass a null
        // pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance; it returns the class descriptor of this native type, and the
  /// descriptor can be compared with what isA returns for a given instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_desc(), false, true);
    // Native failures are not raised across the boundary directly; the native side records them
    // and this check rethrows them as managed exceptions. Every call in this class follows the
    // same pattern, so the result is only returned when no failure is pending.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If the runtime type overrides isA, the explicit entry point is used; in the director scheme
    // it runs the native base implementation instead of dispatching back through the director,
    // which would call the same managed override again.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_isASwigExplicitDomainmodel_MaterialIdentification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // protocolClass may be null, because getCPtr turns it into a zero handle. The result is looked
    // up through GetRXObject with the same flag values as isA and desc.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_queryXSwigExplicitDomainmodel_MaterialIdentification(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook taking an entity definition; it forwards the pointer and returns nothing, so
  /// failures are seen only through the pending-exception check.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance inside the given model and wraps it. It passes true as the second
  /// GetRXObject flag, while desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_MaterialIdentification createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_MaterialIdentification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MaterialIdentification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any runtime object to this type through the native cast entry point. The wrapper
  /// comes from GetRXObject with the same flags as createObject, so what a failed cast yields
  /// depends on that helper and the native side.
  /// </summary>
  public static Domainmodel_MaterialIdentification cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_MaterialIdentification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MaterialIdentification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new Domainmodel_IdentifierSelect around the returned pointer with true as
  /// its second argument, so two calls give two distinct wrapper objects over the attribute value.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as Id: a fresh select wrapper over the native AssignedTo value on every call, built
  /// with true as its second argument.
  /// </summary>
  public Domainmodel_MaterialIdentificationAssignmentSelect AssignedTo() {
    Domainmodel_MaterialIdentificationAssignmentSelect ret = new Domainmodel_MaterialIdentificationAssignmentSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_AssignedTo(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order matters here. The chained constructor first creates the native object and sets swigCPtr
  /// with ownership. The pending check then stops a failed construction before any callbacks are
  /// wired. Only after that can SwigDirectorConnect pass swigCPtr to native code.
  /// </summary>
  public Domainmodel_MaterialIdentification() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_MaterialIdentification(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Called after the delegate fields are filled, passing this instance.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_MaterialIdentification>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The value wrapper is built with false as its second argument. For a subclass that overrides
  /// getAttr, the explicit entry point is used, as in isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_getAttrSwigExplicitDomainmodel_MaterialIdentification(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance's type, and routes to the explicit
  /// entry point when the runtime type overrides getInstanceType.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_getInstanceTypeSwigExplicitDomainmodel_MaterialIdentification(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native bool result is returned as is. val may be null, which reaches native code as a zero
  /// handle through getCPtr.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_putAttrSwigExplicitDomainmodel_MaterialIdentification(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Routed like putAttr. The answer comes from whichever native entry point
  /// SwigDerivedClassHasMethod selects for the runtime type.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_testAttrSwigExplicitDomainmodel_MaterialIdentification(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same explicit-or-normal choice as the other overridable members, but there is no result, so
  /// only the pending-exception check can signal a failure.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_unsetAttrSwigExplicitDomainmodel_MaterialIdentification(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer rather than an instance, so it can be asked about a native object
  /// before any wrapper exists for it; visible only to this class and subclasses.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no model argument, backed by a separate native entry point (__SWIG_1). It wraps
  /// the result with the same flags as createObject(model).
  /// </summary>
  public static Domainmodel_MaterialIdentification createObject() {
    Domainmodel_MaterialIdentification ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_MaterialIdentification>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table that native code uses to reach .NET overrides. Only methods the
  /// runtime type overrides get a delegate; the other fields stay null. All 29 slots, 0 through 28,
  /// are then passed in index order, so slot N must match swigMethodTypesN and the delegate type
  /// with the same suffix. For a plain instance of this class, no test succeeds and every slot
  /// passed is null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_MaterialIdentification_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_MaterialIdentification_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_MaterialIdentification_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_MaterialIdentification_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_MaterialIdentification_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_MaterialIdentification_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_MaterialIdentification_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_MaterialIdentification_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_MaterialIdentification_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_MaterialIdentification_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_MaterialIdentification_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_MaterialIdentification_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr are overloaded, so each overload has its own
    // type array and slot, and overriding only one of them registers only that one.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_MaterialIdentification_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_MaterialIdentification_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_MaterialIdentification_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_MaterialIdentification_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_MaterialIdentification_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_MaterialIdentification_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_MaterialIdentification_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_MaterialIdentification_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_MaterialIdentification_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_MaterialIdentification_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_MaterialIdentification_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_MaterialIdentification_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_MaterialIdentification_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_MaterialIdentification_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_MaterialIdentification_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_MaterialIdentification_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_MaterialIdentification_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The native connect call receives the delegates as function pointers. The fields that hold
    // them keep them reachable for the garbage collector while this wrapper lives.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_MaterialIdentification_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reflection finds the method with the exact parameter types on the runtime type, including
  /// non-public ones. If it was declared in a strict subclass of this class, it is an override.
  /// Example: for a subclass Foo that overrides getAttr(string), GetMethod returns Foo.getAttr,
  /// DeclaringType is Foo, IsSubclassOf is true, so getAttr uses the explicit entry point. For a
  /// plain instance, DeclaringType is this class or a base, and IsSubclassOf returns false for
  /// both. The lookup runs on every call to an overridable member.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_MaterialIdentification));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director callback: wraps the incoming native pointer, calls the managed queryX (normally the
  /// override), and returns the raw handle of the result. A null result becomes a zero pointer
  /// through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns only the Handle of the descriptor, so the native caller gets a plain pointer and no
  /// managed wrapper crosses the boundary.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are not let through into the native caller. Each catch hands the exception
  /// to DOMAINMODEL_Globals, so the native side raises its own error. The catch clauses are tried
  /// in order, with the three OdError-family types before the general Exception, which is passed
  /// only as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed result is an enum-like value, so it is cast to int to match the delegate signature
  /// the native side calls.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// No exception handling here; any managed exception thrown by an isPersistent override is not
  /// converted by this method.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Unlike the void callbacks, this one must return a value. Each catch therefore rethrows after
  /// the native conversion, which gives every path through the method an exit the language accepts.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      QUALENIX.Kernel.TD_RootIntegrated.OdDbStub cDObject = id();
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(cDObject).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// The native pointer is wrapped as an OdGsCache with false for both GetRXObject flags before
  /// calling the managed setGsNode. Failures are converted the same way as in the copyFrom
  /// callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A null gsNode result gives a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw context arrives as a raw pointer and is wrapped just for this call, with
  /// both GetRXObject flags false.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The flags pass through unchanged as uint, and this method converts no exceptions.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the override's uint result straight back, with no exception conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model wrapper, or zero when owningModel returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf; the name is marshalled by the delegate signature, and no
  /// wrapping is needed.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload: the pointer is wrapped as an OdDAI_Entity with both flags false
  /// before calling the matching isInstanceOf overload.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload of isKindOf, handled the same way as the string isInstanceOf callback.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload of isKindOf; it wraps the pointer exactly as the isInstanceOf
  /// overload does.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Hands back the handle of the entity definition returned by getInstanceType, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Value-returning callback, so the same convert-then-rethrow pattern as the id callback is used.
  /// It returns the handle of the OdRxValue produced by getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue cDObject = getAttr(attrName);
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(cDObject).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// String overload of testAttr, with no exception conversion.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// This is the only attribute wrapper in the testAttr callbacks built with true as the first
  /// GetRXObject flag; the other pointer callbacks pass false for both flags, apart from the
  /// putAttr overload below.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Void callback with no arguments. A managed failure is converted to a native error instead of
  /// returning normally.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of the setInverseCounterParts callback, with the same conversion order.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The value pointer is wrapped in a new OdRxValue with false, and the bool from putAttr is
  /// returned directly.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Overload keyed by an explicit-attribute definition. Like the testAttr overload, it wraps the
  /// attribute with true as the first flag, and the value as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback; exceptions thrown by unsetAttr are converted to native errors in the same order
  /// as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native side. The other instance is wrapped
  /// without the first GetRXObject flag set.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Copies from another application instance through the managed override, converting any failure
  /// to a native error.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl. Unlike copyFromLateImpl, it does not catch
  /// exceptions.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Value-returning callback, so it uses convert-then-rethrow like the id and getAttr callbacks.
  /// The returned collection is passed back as its handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection cDObject = getDynamicAttributesKeyData();
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(cDObject).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// One field per callback slot; each stays null unless SwigDirectorConnect found an override for
  /// that slot.
  /// </summary>
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_0 swigDelegate0;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_1 swigDelegate1;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_2 swigDelegate2;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_3 swigDelegate3;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_4 swigDelegate4;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_5 swigDelegate5;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_6 swigDelegate6;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_7 swigDelegate7;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_8 swigDelegate8;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_9 swigDelegate9;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_10 swigDelegate10;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_11 swigDelegate11;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_12 swigDelegate12;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_13 swigDelegate13;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_14 swigDelegate14;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_15 swigDelegate15;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_16 swigDelegate16;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_17 swigDelegate17;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_18 swigDelegate18;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_19 swigDelegate19;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_20 swigDelegate20;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_21 swigDelegate21;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_22 swigDelegate22;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_23 swigDelegate23;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_24 swigDelegate24;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_25 swigDelegate25;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_26 swigDelegate26;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_27 swigDelegate27;
  private Domainmodel_MaterialIdentification.SwigDelegateDomainmodel_MaterialIdentification_28 swigDelegate28;

  /// <summary>
  /// Exact parameter lists used by SwigDerivedClassHasMethod to pick out one overload; array N
  /// belongs to slot N.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array makes GetMethod match only the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[]{  };
  private static Type[] swigMethodTypes11 = new Type[]{  };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[]{  };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[]{  };
  private static Type[] swigMethodTypes21 = new Type[]{  };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };
  private Object locker = new Object();
  /// <summary>
  /// Native-facing signatures: objects travel as IntPtr, enum-like results as int or uint, and
  /// names as string. Delegate N has the shape that the callback stored in slot N expects.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_MaterialIdentification_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_MaterialIdentification_1();
  public delegate void SwigDelegateDomainmodel_MaterialIdentification_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_MaterialIdentification_3();
  public delegate bool SwigDelegateDomainmodel_MaterialIdentification_4();
  public delegate IntPtr SwigDelegateDomainmodel_MaterialIdentification_5();
  public delegate void SwigDelegateDomainmodel_MaterialIdentification_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_MaterialIdentification_7();
  public delegate void SwigDelegateDomainmodel_MaterialIdentification_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_MaterialIdentification_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_MaterialIdentification_10();
  public delegate IntPtr SwigDelegateDomainmodel_MaterialIdentification_11();
  public delegate bool SwigDelegateDomainmodel_MaterialIdentification_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_MaterialIdentification_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_MaterialIdentification_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_MaterialIdentification_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_MaterialIdentification_16();
  public delegate IntPtr SwigDelegateDomainmodel_MaterialIdentification_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_MaterialIdentification_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_MaterialIdentification_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_MaterialIdentification_20();
  public delegate void SwigDelegateDomainmodel_MaterialIdentification_21();
  public delegate bool SwigDelegateDomainmodel_MaterialIdentification_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_MaterialIdentification_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_MaterialIdentification_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_MaterialIdentification_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_MaterialIdentification_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_MaterialIdentification_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_MaterialIdentification_28();
}
}
