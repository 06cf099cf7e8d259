/*
 * Wraps a native requirement tracing relationship object for managed code by holding a handle to
 * it and routing static and instance calls through DOMAINMODEL_GlobalsPINVOKE, checking after each
 * call for an exception the native side left pending and throwing it here. Calls can also go the
 * other way: when the runtime type is a subclass that declares one of 29 virtual methods, the
 * public constructor builds a delegate for that slot and registers every slot with the native
 * object. The native object can then call the managed override through private adapter methods,
 * which turn raw pointers into wrappers and results back into pointers. The same reflection test
 * decides which of two native entry points isA, queryX, getAttr and getInstanceType call. Dispose
 * deletes the native object at most once, and only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
 using System;
 using System.Runtime.InteropServices;

/// <summary>
/// Two layers of pointer state exist per instance: the base class receives the upcast pointer
/// through its constructor, while this class keeps the pointer typed for its own native entry
/// points.
/// </summary>
public class Domainmodel_RequirementTracingRelationship : Domainmodel_RequirementViewRelationship {
  /// <summary>
  /// Native pointer typed for this class; reset to a zero handle by Dispose, which also acts as the
  /// marker that the wrapper is already released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer without creating anything; cMemoryOwn goes to the base and
  /// decides later whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_RequirementTracingRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementTracingRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper so the wrapper stays reachable during any
    // P/Invoke call that receives this handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps a wrapper for passing to native calls; a null wrapper maps to a handle with
  /// IntPtr.Zero rather than throwing, so null reaches the native side as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_RequirementTracingRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this layer first and then always calls base.Dispose, even when the handle was already
  /// zero, so each layer gets its own chance to clean up.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Runs the whole release sequence under a lock on this instance, so two threads disposing the
    // same wrapper cannot both reach the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes; a wrapper created with cMemoryOwn false just drops its
        // pointer and leaves the native object alive.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a nested or repeated
          // Dispose sees false and skips the delete.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_RequirementTracingRelationship(swigCPtr);
        }
        // Zeroing the handle makes a later Dispose skip this block entirely, and makes getCPtr
        // hand out a null pointer from now on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor of the native type; it takes no instance, so it can be called
  /// before any object exists.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // The first flag passed to GetRXObject is false here, as in isA and queryX, whereas
    // createObject and cast pass true.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementTracingRelationship_desc(), false, true);
    // Each wrapper checks this pending flag right after its native call; when it is set, the
    // stored exception is thrown and the value already obtained is discarded.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the class descriptor of this instance. The native entry point is chosen per call by
  /// whether a subclass declares isA with no parameters, the signature kept in swigMethodTypes1.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // For a plain instance of this class, isA is declared here, not in a subclass, so the test is
    // false and Domainmodel_RequirementTracingRelationship_isA is called. A subclass that declares
    // its own isA makes the test true, and the explicitly named entry point is used instead.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementTracingRelationship_isASwigExplicitDomainmodel_RequirementTracingRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementTracingRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol object for protocolClass. A null protocolClass reaches the native side as
  /// a null pointer through getCPtr, and the branch test uses swigMethodTypes0, which holds a
  /// single OdRxClass parameter.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementTracingRelationship_queryXSwigExplicitDomainmodel_RequirementTracingRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementTracingRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes an entity definition to the native side for this type; it returns
  /// nothing, so a pending native exception is the only way it reports failure.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementTracingRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it. The first GetRXObject flag
  /// is true here, the same value the public constructor passes as cMemoryOwn.
  /// </summary>
  public static Domainmodel_RequirementTracingRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_RequirementTracingRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RequirementTracingRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementTracingRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a general object to this type on the native side and wraps the returned pointer. The
  /// result for an object of another type depends on the native cast and on GetRXObject, neither of
  /// which this class controls.
  /// </summary>
  public static Domainmodel_RequirementTracingRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_RequirementTracingRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RequirementTracingRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementTracingRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads an attribute by name. Unlike the other wrappers, the result is built directly as a new
  /// OdRxValue with an ownership flag of false instead of going through GetRXObject.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The branch test uses swigMethodTypes17, which holds a single string parameter;
    // SwigDirectorConnect uses the same array for slot 17, so both places agree on which getAttr
    // overload counts.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementTracingRelationship_getAttrSwigExplicitDomainmodel_RequirementTracingRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementTracingRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition describing this instance, choosing its native entry point by the
  /// same reflection test, here with the empty parameter list in swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementTracingRelationship_getInstanceTypeSwigExplicitDomainmodel_RequirementTracingRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementTracingRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static lookup of the native class name for a raw pointer. It is protected and unused within
  /// this class, so it serves subclasses or other code in the wrapper layer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementTracingRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance without a model. It calls createObject__SWIG_1, while the model
  /// overload calls __SWIG_0, and it wraps the result the same way.
  /// </summary>
  public static Domainmodel_RequirementTracingRelationship createObject() {
    Domainmodel_RequirementTracingRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_RequirementTracingRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementTracingRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// The only constructor that creates a native object; it passes true for cMemoryOwn, so Dispose
  /// on this wrapper will delete the native object.
  /// </summary>
  public Domainmodel_RequirementTracingRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_RequirementTracingRelationship(), true) {
    // The pending check comes before the director setup, so a failed native construction throws
    // before any delegates are registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after this(...) has stored swigCPtr, because registration passes that pointer to
    // the native side together with the delegates.
    SwigDirectorConnect();
    // Hands this instance to the shared DelegateHolder right after its delegates are created.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Queries the current transaction of the shared memory manager at the end of construction; the
    // returned value is not kept.
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }



/*######## DIRECTORCONNECT CODE START ##########*/

  private object locker = new object();

  /// <summary>
  /// Slot 0 of 29 callback fields, for queryX. Each field stays null unless the runtime type
  /// declares its own override for that slot. Keeping the delegates in fields keeps them reachable
  /// for as long as this wrapper lives, so the garbage collector cannot reclaim them while the
  /// native object still holds them.
  /// </summary>
  private SwigDelegateDomainmodel_RequirementTracingRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_3 swigDelegate3;
  /// <summary>
  /// Slot numbers run in step across swigMethodTypesN, swigDelegateN, the delegate type with suffix
  /// N and the Nth delegate argument after swigCPtr in director_connect. Adding or removing a slot
  /// means changing all four together.
  /// </summary>
  private SwigDelegateDomainmodel_RequirementTracingRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_16 swigDelegate16;
  /// <summary>
  /// Slot 17 serves getAttr(string); isA and getInstanceType use slots 1 and 16 in the same way.
  /// </summary>
  private SwigDelegateDomainmodel_RequirementTracingRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_RequirementTracingRelationship_27 swigDelegate27;
  /// <summary>
  /// Slot 28, the last slot, for getDynamicAttributesKeyData.
  /// </summary>
  private SwigDelegateDomainmodel_RequirementTracingRelationship_28 swigDelegate28;


  /// <summary>
  /// For each of the 29 virtual methods, creates a delegate to the matching adapter only if the
  /// runtime type overrides it, then registers all slots at once. A plain instance of this class
  /// registers all 29 slots as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_RequirementTracingRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_RequirementTracingRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_RequirementTracingRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_RequirementTracingRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_RequirementTracingRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_RequirementTracingRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_RequirementTracingRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_RequirementTracingRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_RequirementTracingRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_RequirementTracingRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_RequirementTracingRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_RequirementTracingRelationship_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each appear twice, once per overload. The
    // parameter arrays tell them apart: for example swigMethodTypes12 holds string and
    // swigMethodTypes13 holds OdDAI_Entity, so overriding only the string form fills slot 12 and
    // leaves slot 13 null.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_RequirementTracingRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_RequirementTracingRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_RequirementTracingRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_RequirementTracingRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_RequirementTracingRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_RequirementTracingRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_RequirementTracingRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_RequirementTracingRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_RequirementTracingRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_RequirementTracingRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_RequirementTracingRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_RequirementTracingRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_RequirementTracingRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_RequirementTracingRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_RequirementTracingRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_RequirementTracingRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_RequirementTracingRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The delegate arguments are positional. For example testAttr(string) is slot 18, so its
    // delegate is the 19th argument after swigCPtr; a null argument tells the native side that the
    // slot has no managed override.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_RequirementTracingRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Answers whether a subclass of this class declares the named method with exactly these
  /// parameter types. Any override that such a subclass declares counts, public or not.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches the runtime type, not this class, with the exact parameter types, so overloads
    // sharing a name, such as the two testAttr methods, resolve separately.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for this class itself, so a method declared here or in a base class
    // returns false. For example, a subclass MyRel declaring isA gives DeclaringType MyRel, which
    // is a subclass, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_RequirementTracingRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed adapter for queryX: wraps the incoming pointer with the two GetRXObject
  /// flags set to false, calls the override and returns the raw handle of the result. A null result
  /// becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the pointer of the class descriptor reported by the override. This adapter has no try
  /// block, so any exception propagates out of the callback unchanged.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Adapters that return nothing catch exceptions, hand them to DOMAINMODEL_Globals and then
  /// return normally. The three Od* clauses each forward the exception object itself, while
  /// anything else is passed on only as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the override's DrawableType enum to its underlying int for the native caller; there
  /// is no exception handling here.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.DrawableType ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    return (int)ret;
  }

  private bool SwigDirectorMethodisPersistent() {
    bool ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    return ret;
  }

  /// <summary>
  /// Value-returning adapters with exception handling run the call inside a lambda. Each catch
  /// forwards the exception to the native side and then rethrows, because a path that returns a
  /// pointer must either return or throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    Func<IntPtr> generateExceptionReturn = () =>
    {
      try
      {
        // Calls id through the OdGiDrawable-typed view of this object and returns the stub's raw
        // handle, or IntPtr.Zero when the result is null.
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    // Invoking the lambda immediately gives the same result as inlining it: either the pointer
    // from the try block or the rethrown exception.
    IntPtr c_result = generateExceptionReturn();
    return c_result;
  }

  /// <summary>
  /// Wraps the incoming cache pointer without taking ownership and passes it to the override;
  /// failures are forwarded in the same way as in the copyFrom adapter.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the cache object held by the override; no exception handling.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Gives the override a wrapper for the native viewport draw object, with the two GetRXObject
  /// flags set to false, and forwards failures like the other void adapters.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's flag word for the given viewport draw object unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    return ret;
  }

  /// <summary>
  /// Passes the override's regeneration support flags through unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    uint ret = ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    return ret;
  }

  /// <summary>
  /// Calls owningModel through the OdDAI_OdDAIObjectSDAI view and returns the model's handle, or
  /// IntPtr.Zero when it is null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload of isInstanceOf; the entity name is passed through as given, with no checks
  /// for null or empty names.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    return ret;
  }

  /// <summary>
  /// Pointer overload of isInstanceOf: wraps the entity definition with the two GetRXObject flags
  /// set to false before calling the override.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// String overload of isKindOf, which reaches slot 14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    return ret;
  }

  /// <summary>
  /// Entity-definition overload of isKindOf, slot 15; it wraps the pointer the same way as the
  /// isInstanceOf pointer overload.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the handle of the entity definition reported by the override; no exception handling.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Reads an attribute through the override and returns the raw handle of the resulting OdRxValue.
  /// Exceptions are forwarded and then rethrown, as in the id adapter.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> generateExceptionReturn = () =>
    {
      try
      {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    IntPtr c_result = generateExceptionReturn();
    return c_result;
  }

  /// <summary>
  /// Tests an attribute by its explicit name; the result goes straight back to the native caller.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    return ret;
  }

  /// <summary>
  /// Attribute-pointer overload of testAttr.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // The first GetRXObject flag is true here, unlike most adapters, which pass false for incoming
    // pointers; the putAttr pointer overload does the same.
    bool ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    return ret;
  }

  /// <summary>
  /// Forwards the call to the override with no arguments; any exception is passed to the native
  /// side and is not rethrown.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same pattern as setInverseCounterParts, for the reset operation.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer in an OdRxValue with an ownership flag of false before
  /// calling the override, and returns its success flag.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    bool ret = putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Overload by attribute object, slot 23. It wraps the attribute with the first GetRXObject flag
  /// set to true and the value with an ownership flag of false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    bool ret = putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    return ret;
  }

  /// <summary>
  /// Clears an attribute by name; failures are forwarded to the native side and not rethrown.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Converts the override's comparison result to int for the native caller; no exception handling.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    int ret = (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Copies state from another instance through the override; failures are forwarded like the other
  /// void adapters.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns whether the override's early copy succeeded; no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    bool ret = copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    return ret;
  }

  /// <summary>
  /// Returns the handle of the override's attribute key collection, or IntPtr.Zero when it returns
  /// null. Exceptions are forwarded and then rethrown, as in getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    Func<IntPtr> generateExceptionReturn = () =>
    {
      try
      {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    };
    IntPtr c_result = generateExceptionReturn();
    return c_result;
  }

/*######## DIRECTORCONNECT CODE END ##########*/
  // Type definitions for director methods
  private static Type[] swigMethodTypes0 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)};
  /// <summary>
  /// Each array lists the exact parameter types of one slot's method, used both by
  /// SwigDirectorConnect and by the entry-point choice in isA, queryX, getAttr and getInstanceType.
  /// Empty arrays select the parameterless overload, for example isA in slot 1.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  /// <summary>
  /// Slots 12 and 13 use the same method name with different single parameters, which is what lets
  /// reflection tell the string and entity overloads of isInstanceOf apart.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  /// <summary>
  /// The two putAttr slots differ only in the first parameter type, string in slot 22 and
  /// OdDAI_ExplicitAttribute in slot 23; both take OdRxValue second.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};
  /// <summary>
  /// Callback signatures as the native side sees them: wrapped objects become IntPtr, enums and
  /// comparison results become int, and strings and bools keep their types. Each signature must
  /// match the adapter bound to the same slot.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_RequirementTracingRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementTracingRelationship_1();
  public delegate void SwigDelegateDomainmodel_RequirementTracingRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_RequirementTracingRelationship_3();
  public delegate bool SwigDelegateDomainmodel_RequirementTracingRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_RequirementTracingRelationship_5();
  public delegate void SwigDelegateDomainmodel_RequirementTracingRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementTracingRelationship_7();
  public delegate void SwigDelegateDomainmodel_RequirementTracingRelationship_8(IntPtr arg0);
  /// <summary>
  /// Slots 9 and 10 return uint flag words, matching the adapters for subViewportDrawLogicalFlags
  /// and subRegenSupportFlags.
  /// </summary>
  public delegate uint SwigDelegateDomainmodel_RequirementTracingRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_RequirementTracingRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_RequirementTracingRelationship_11();
  public delegate bool SwigDelegateDomainmodel_RequirementTracingRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_RequirementTracingRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_RequirementTracingRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_RequirementTracingRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_RequirementTracingRelationship_16();
  /// <summary>
  /// Slot 17 returns the pointer of an attribute value for the given name, matching
  /// SwigDirectorMethodgetAttr.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_RequirementTracingRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_RequirementTracingRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_RequirementTracingRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_RequirementTracingRelationship_20();
  public delegate void SwigDelegateDomainmodel_RequirementTracingRelationship_21();
  public delegate bool SwigDelegateDomainmodel_RequirementTracingRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_RequirementTracingRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_RequirementTracingRelationship_24(string explicitAttrName);
  /// <summary>
  /// Slot 25 returns an int, the converted comparison result.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_RequirementTracingRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_RequirementTracingRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_RequirementTracingRelationship_27(IntPtr otherInstance);
  /// <summary>
  /// Slot 28 takes no arguments and returns a collection pointer; it is the last slot, matching the
  /// 29th delegate argument of director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_RequirementTracingRelationship_28();

}

}
