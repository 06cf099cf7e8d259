/*
 * Wraps a native directed planned activity object in a managed class, so that it can be created,
 * queried and edited from C# and so that C# subclasses can override its virtual methods. Each
 * public call passes the native pointer held in swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry
 * point and then rethrows any error the native side left pending. For overridable methods, a
 * reflection check made on every call picks between two native entry points, depending on whether
 * the runtime type overrides the method. The public constructor creates and owns a native object,
 * then registers one delegate for each overridden virtual so native code can call back into the
 * subclass; the private SwigDirectorMethod handlers wrap the raw pointers they receive and, for
 * void and most pointer-returning callbacks, turn managed exceptions into native errors. Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
using System.Runtime.InteropServices;
public class Domainmodel_DirectedPlannedActivity : Domainmodel_PlannedActivity {
  /// <summary>
  /// Native pointer as this class sees it. It is paired with this wrapper so the wrapper stays
  /// reachable while a P/Invoke call that uses the handle is running. Dispose sets it to zero, and
  /// after that getCPtr hands out a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates given to native code by SwigDirectorConnect, one per callback slot. A slot stays
  /// null unless a subclass overrides the matching method. Keeping the delegates in fields keeps
  /// them reachable for the object's lifetime, which matters because native code holds only
  /// function pointers to them and cannot keep them alive.
  /// </summary>
  private SwigDelegateDomainmodel_DirectedPlannedActivity_0 swigDelegate0;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_1 swigDelegate1;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_2 swigDelegate2;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_3 swigDelegate3;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_4 swigDelegate4;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_5 swigDelegate5;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_6 swigDelegate6;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_7 swigDelegate7;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_8 swigDelegate8;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_9 swigDelegate9;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_10 swigDelegate10;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_11 swigDelegate11;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_12 swigDelegate12;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_13 swigDelegate13;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_14 swigDelegate14;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_15 swigDelegate15;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_16 swigDelegate16;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_17 swigDelegate17;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_18 swigDelegate18;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_19 swigDelegate19;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_20 swigDelegate20;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_21 swigDelegate21;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_22 swigDelegate22;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_23 swigDelegate23;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_24 swigDelegate24;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_25 swigDelegate25;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_26 swigDelegate26;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_27 swigDelegate27;
  private SwigDelegateDomainmodel_DirectedPlannedActivity_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The pointer is upcast before it reaches the base
  /// constructor, so the base level keeps a pointer of its own native type while swigCPtr keeps the
  /// original. cMemoryOwn decides whether Dispose deletes the native object. Unlike the public
  /// constructor, this one never calls SwigDirectorConnect.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_DirectedPlannedActivity(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so code that passes getCPtr(null) to a native entry
  /// point sends a null pointer instead of failing here with a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_DirectedPlannedActivity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on the instance serialises concurrent Dispose calls on the same object. swigCMemOwn
  /// is cleared before the delete and the handle is zeroed afterwards, so a second call finds a
  /// zero handle, skips the native delete and only reaches base.Dispose. Example: a wrapper from
  /// the public constructor deletes its native object on the first call, while one built with
  /// cMemoryOwn false only drops its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_DirectedPlannedActivity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs on every call, even when this level had nothing left to release.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the native class descriptor. It needs no instance, so it can be called before
  /// any activity exists, and `new` hides the base class's static desc.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_desc(), false, true);
    // Native errors are not thrown across the P/Invoke boundary. They are recorded as pending and
    // raised here right after the call, before the result is returned. Every method in this class
    // repeats this check, so a new native call added here needs it too.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call asks reflection whether the runtime type overrides isA with the parameter list in
  /// swigMethodTypes1. This body is reached from a subclass only through base.isA(). In that case
  /// the SwigExplicit entry point is taken, so the native version runs rather than being routed
  /// back through the director delegate into the same override. For a plain instance the ordinary
  /// virtual entry is used. queryX, getAttr, getInstanceType, putAttr, testAttr and unsetAttr make
  /// the same choice.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_isASwigExplicitDomainmodel_DirectedPlannedActivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_isA(swigCPtr)), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses swigMethodTypes0 for the override check. The protocol class crosses to native code as its
  /// handle only, and the result is wrapped through GetRXObject with the same flags as isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_queryXSwigExplicitDomainmodel_DirectedPlannedActivity(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. It passes the entity definition's native handle to the native initEntity routine and
  /// returns nothing. It touches no activity instance, so it can run before any object of this
  /// class is created.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned native pointer is wrapped in a new OdDAIObjectId. The false is in the same
  /// position as cMemoryOwn in this class's own constructor.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getDirective() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_getDirective(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handle of Directive reaches native code, and this wrapper keeps no reference to the
  /// managed OdDAIObjectId.
  /// </summary>
  public void setDirective(QUALENIX.Sdai.sdai.OdDAIObjectId Directive) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_setDirective(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Directive));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The override check uses swigMethodTypes17, a single string parameter, to choose between the
  /// explicit and virtual native entry points.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Like the other accessors, this one checks for a pending native exception, so an error
    // raised natively during getAttr is rethrown here. The returned value does not own
    // its native memory (false).
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_getAttrSwigExplicitDomainmodel_DirectedPlannedActivity(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// swigMethodTypes16 is the empty parameter list, so only a parameterless getInstanceType
  /// override counts.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_getInstanceTypeSwigExplicitDomainmodel_DirectedPlannedActivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_getInstanceType(swigCPtr)), false, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the string overload. The check with swigMethodTypes22 (string, OdRxValue) does not
  /// match the OdDAI_ExplicitAttribute overload, which is reached from native code through director
  /// slot 23. The bool comes straight from whichever native entry ran.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_putAttrSwigExplicitDomainmodel_DirectedPlannedActivity(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matches only the string overload through swigMethodTypes18. The OdDAI_Attribute overload has
  /// its own director slot, 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_testAttrSwigExplicitDomainmodel_DirectedPlannedActivity(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes the same explicit-or-virtual choice with swigMethodTypes24. Because the call is void,
  /// failure shows up only through the pending-exception check below.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_unsetAttrSwigExplicitDomainmodel_DirectedPlannedActivity(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called for a pointer that has no
  /// managed wrapper yet. The string is returned as the native side gives it.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike desc and isA, this passes true as the second GetRXObject argument. The object comes
  /// from a native factory call, and no director delegates are connected for it here.
  /// </summary>
  public static Domainmodel_DirectedPlannedActivity createObject() {
    Domainmodel_DirectedPlannedActivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_DirectedPlannedActivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_createObject(), true, true); 
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor allocates a new native object with cMemoryOwn true, so Dispose deletes
  /// it. The pending-exception check comes before SwigDirectorConnect, because connecting passes
  /// swigCPtr to native code and needs the allocation to have succeeded. The override checks use
  /// GetType(), which already returns the subclass being constructed, so its overrides are detected
  /// from this base constructor.
  /// </summary>
  public Domainmodel_DirectedPlannedActivity() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_DirectedPlannedActivity(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs only after SwigDirectorConnect, so every swigDelegate field that will be set is already
    // set when the instance is handed over.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // Force creation of transaction if needed
    var memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();
    var crtTransaction = memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Builds the callback table for native code. Slot N is filled only when
  /// SwigDerivedClassHasMethod reports an override for that name and swigMethodTypesN; otherwise it
  /// stays null. All 29 slots, 0 through 28, go to a single director_connect call in the order of
  /// the delegate types declared below. Any added or removed slot must keep the numbering, the type
  /// arrays, the handlers and that argument list in step. Example: a subclass that overrides only
  /// testAttr(string) gets swigDelegate18 set and passes the other 28 as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_DirectedPlannedActivity_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_DirectedPlannedActivity_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_DirectedPlannedActivity_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_DirectedPlannedActivity_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_DirectedPlannedActivity_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_DirectedPlannedActivity_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_DirectedPlannedActivity_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_DirectedPlannedActivity_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_DirectedPlannedActivity_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_DirectedPlannedActivity_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_DirectedPlannedActivity_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_DirectedPlannedActivity_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads that differ only in
    // their type arrays, so each overload gets its own slot and its own handler.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_DirectedPlannedActivity_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_DirectedPlannedActivity_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_DirectedPlannedActivity_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_DirectedPlannedActivity_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_DirectedPlannedActivity_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_DirectedPlannedActivity_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_DirectedPlannedActivity_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_DirectedPlannedActivity_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_DirectedPlannedActivity_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_DirectedPlannedActivity_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_DirectedPlannedActivity_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_DirectedPlannedActivity_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_DirectedPlannedActivity_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_DirectedPlannedActivity_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_DirectedPlannedActivity_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_DirectedPlannedActivity_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_DirectedPlannedActivity_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Native code receives this instance's pointer and the full slot list in one call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_DirectedPlannedActivity_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method with exactly the given parameter types on the runtime type, including
  /// non-public instance members. It returns true only when the declaring type is a strict subclass
  /// of this class. Example: for a plain instance, isA is declared here and IsSubclassOf is false
  /// for the type itself, so the result is false. For a subclass that overrides isA, the declaring
  /// type is that subclass and the result is true. A method declared only in an ancestor such as
  /// Domainmodel_PlannedActivity also gives false. The lookup repeats on every call.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_DirectedPlannedActivity));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code through slot 0. It wraps the incoming pointer, calls the managed
  /// override through virtual dispatch, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw native handle of the class object that the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks like this one catch every exception, because a managed exception must not
  /// unwind through the native caller. OdEdEmptyInput and OdEdOtherInput are caught before OdError.
  /// Any other exception is passed on as the text of its ToString() through
  /// throw_native_exception_string. After reporting, the handler returns normally.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __exnull) {
      DOMAINMODEL_Globals.throw_native_OdError(__exnull);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __exnull) {
      DOMAINMODEL_Globals.throw_native_OdError(__exnull);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ox) {
      DOMAINMODEL_Globals.throw_native_OdError(ox);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The result is cast to int to match the int return of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// Pointer-returning callbacks wrap their body in a Func that is invoked at once. Each catch
  /// reports the error to native code and then rethrows; without the rethrow, the lambda would have
  /// a path that returns no value and would not compile. On success, the raw handle of the OdDbStub
  /// from the override is returned.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
      try {
        System.Runtime.InteropServices.HandleRef __result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(this.id());
        return __result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __exnull) {
        DOMAINMODEL_Globals.throw_native_OdError(__exnull);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __exnull) {
        DOMAINMODEL_Globals.throw_native_OdError(__exnull);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ox) {
        DOMAINMODEL_Globals.throw_native_OdError(ox);
        throw;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    })();
  }

  /// <summary>
  /// Uses the same catch-and-report pattern as copyFrom. The cache pointer is wrapped through
  /// GetRXObject before the override sees it.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __exnull) {
      DOMAINMODEL_Globals.throw_native_OdError(__exnull);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __exnull) {
      DOMAINMODEL_Globals.throw_native_OdError(__exnull);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ox) {
      DOMAINMODEL_Globals.throw_native_OdError(ox);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// arg0 is the viewport draw context, wrapped for the override. Failures are reported to native
  /// code and not rethrown.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __exnull) {
      DOMAINMODEL_Globals.throw_native_OdError(__exnull);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __exnull) {
      DOMAINMODEL_Globals.throw_native_OdError(__exnull);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ox) {
      DOMAINMODEL_Globals.throw_native_OdError(ox);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps vd the same way as subViewportDraw, and passes the override's uint flags back unchanged
  /// for delegate 9.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the native handle of the model that the override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// Slot 12 receives the entity name as a string, while slot 13 below receives a native entity
  /// definition pointer and wraps it as OdDAI_Entity.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// isKindOf follows the same two-slot split as isInstanceOf: 14 takes a name and 15 takes an
  /// entity definition pointer.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Has the same Func-and-rethrow shape as the id handler. The OdRxValue the override returns is
  /// reduced to its native handle for the caller.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(() => {
      try {
        System.Runtime.InteropServices.HandleRef __result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(this.getAttr(attrName));
        return __result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __exnull) {
        DOMAINMODEL_Globals.throw_native_OdError(__exnull);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __exnull) {
        DOMAINMODEL_Globals.throw_native_OdError(__exnull);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ox) {
        DOMAINMODEL_Globals.throw_native_OdError(ox);
        throw;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most handlers, this one passes true as the second GetRXObject argument when wrapping
  /// the attribute, as does the OdDAI_ExplicitAttribute wrapping in putAttr__SWIG_1.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// A parameterless void callback whose errors follow the copyFrom pattern.
  /// resetInverseCounterParts below is built the same way.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __exnull) {
      DOMAINMODEL_Globals.throw_native_OdError(__exnull);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __exnull) {
      DOMAINMODEL_Globals.throw_native_OdError(__exnull);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ox) {
      DOMAINMODEL_Globals.throw_native_OdError(ox);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __exnull) {
      DOMAINMODEL_Globals.throw_native_OdError(__exnull);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __exnull) {
      DOMAINMODEL_Globals.throw_native_OdError(__exnull);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ox) {
      DOMAINMODEL_Globals.throw_native_OdError(ox);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The native value pointer is wrapped in an OdRxValue with false as its second argument before
  /// the string overload runs. The bool result goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Slot 23 pairs an explicit attribute definition with the value and resolves to the
  /// OdDAI_ExplicitAttribute overload of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Reports failures to native code like the other void callbacks, and does not rethrow.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __exnull) {
      DOMAINMODEL_Globals.throw_native_OdError(__exnull);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __exnull) {
      DOMAINMODEL_Globals.throw_native_OdError(__exnull);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ox) {
      DOMAINMODEL_Globals.throw_native_OdError(ox);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int to match the int return of delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance through GetRXObject and reports any failure to native code as
  /// copyFrom does.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __exnull) {
      DOMAINMODEL_Globals.throw_native_OdError(__exnull);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __exnull) {
      DOMAINMODEL_Globals.throw_native_OdError(__exnull);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ox) {
      DOMAINMODEL_Globals.throw_native_OdError(ox);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The bool from the override goes back to native code as it is.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Has the same Func-and-rethrow shape as id. The key collection from the override is returned as
  /// its native handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(() => {
      try {
        System.Runtime.InteropServices.HandleRef __result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
        return __result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __exnull) {
        DOMAINMODEL_Globals.throw_native_OdError(__exnull);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __exnull) {
        DOMAINMODEL_Globals.throw_native_OdError(__exnull);
        throw;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ox) {
        DOMAINMODEL_Globals.throw_native_OdError(ox);
        throw;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
        throw;
      }
    })();
  }

  /// <summary>
  /// One delegate type per native callback slot, numbered to match swigDelegateN and
  /// swigMethodTypesN. Managed objects appear as IntPtr, and each signature must match its
  /// SwigDirectorMethod handler exactly.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_DirectedPlannedActivity_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_DirectedPlannedActivity_1();
  public delegate void SwigDelegateDomainmodel_DirectedPlannedActivity_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_DirectedPlannedActivity_3();
  public delegate bool SwigDelegateDomainmodel_DirectedPlannedActivity_4();
  public delegate IntPtr SwigDelegateDomainmodel_DirectedPlannedActivity_5();
  public delegate void SwigDelegateDomainmodel_DirectedPlannedActivity_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_DirectedPlannedActivity_7();
  public delegate void SwigDelegateDomainmodel_DirectedPlannedActivity_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_DirectedPlannedActivity_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_DirectedPlannedActivity_10();
  public delegate IntPtr SwigDelegateDomainmodel_DirectedPlannedActivity_11();
  public delegate bool SwigDelegateDomainmodel_DirectedPlannedActivity_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_DirectedPlannedActivity_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_DirectedPlannedActivity_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_DirectedPlannedActivity_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_DirectedPlannedActivity_16();
  public delegate IntPtr SwigDelegateDomainmodel_DirectedPlannedActivity_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_DirectedPlannedActivity_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_DirectedPlannedActivity_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_DirectedPlannedActivity_20();
  public delegate void SwigDelegateDomainmodel_DirectedPlannedActivity_21();
  public delegate bool SwigDelegateDomainmodel_DirectedPlannedActivity_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_DirectedPlannedActivity_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_DirectedPlannedActivity_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_DirectedPlannedActivity_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_DirectedPlannedActivity_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_DirectedPlannedActivity_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_DirectedPlannedActivity_28();

  /// <summary>
  /// Exact parameter lists for the reflection lookup in SwigDerivedClassHasMethod, indexed like the
  /// delegate slots; an empty array matches only a parameterless overload. They are static and
  /// shared by all instances. The public overrides reuse them too, for example isA uses
  /// swigMethodTypes1 and putAttr uses swigMethodTypes22.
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
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
