/*
 * Wraps a native context-dependent over-riding styled element for managed code and lets managed
 * subclasses override its virtual members. Each instance holds a handle to the native object.
 * Public members forward to DOMAINMODEL_GlobalsPINVOKE entry points and then rethrow any exception
 * the native side left pending. Overridable members choose between an ordinary native call and an
 * explicit one, depending on whether reflection finds a subclass override. The parameterless
 * constructor registers callback delegates, so native virtual calls come back into C# overrides,
 * and any exceptions those overrides throw are handed back to native code rather than unwinding
 * across the boundary.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  using System.Reflection;
  using System.ComponentModel;
  using QUALENIX.Kernel.TD_RootIntegrated;
  
/// <summary>
/// Extends Domainmodel_OverRidingStyledElement. The base part is built from a natively upcast
/// pointer while this class keeps its own pointer, and Dispose releases this part before delegating
/// to the base.
/// </summary>
public class Domainmodel_ContextDependentOverRidingStyledElement : Domainmodel_OverRidingStyledElement {
  /// <summary>
  /// Native pointer as this class sees it. Dispose sets it to zero, so a second Dispose call skips
  /// the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable native virtual, numbered to match swigMethodTypesN,
  /// the SwigDirectorMethod callbacks and the director_connect argument order. SwigDirectorConnect
  /// sets a field only when it finds a subclass override, so the rest stay null. Holding them in
  /// fields keeps each delegate reachable as long as this object is. Native code keeps only the
  /// marshaled function pointer, which would dangle if the delegate were collected.
  /// </summary>
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_0 swigDelegate0;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_1 swigDelegate1;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_2 swigDelegate2;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_3 swigDelegate3;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_4 swigDelegate4;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_5 swigDelegate5;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_6 swigDelegate6;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_7 swigDelegate7;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_8 swigDelegate8;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_9 swigDelegate9;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_10 swigDelegate10;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_11 swigDelegate11;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_12 swigDelegate12;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_13 swigDelegate13;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_14 swigDelegate14;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_15 swigDelegate15;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_16 swigDelegate16;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_17 swigDelegate17;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_18 swigDelegate18;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_19 swigDelegate19;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_20 swigDelegate20;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_21 swigDelegate21;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_22 swigDelegate22;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_23 swigDelegate23;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_24 swigDelegate24;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_25 swigDelegate25;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_26 swigDelegate26;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_27 swigDelegate27;
  SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The
  /// pointer is upcast natively before it reaches the base constructor, because under C++
  /// inheritance the base subobject can sit at a different address. This class stores the
  /// unconverted pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ContextDependentOverRidingStyledElement(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so callers pass a null pointer to native code instead of
  /// failing here with a null dereference.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ContextDependentOverRidingStyledElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. Ownership is cleared before the native delete and the
  /// handle is zeroed whether or not this wrapper owned the object, so a repeat call finds a zero
  /// handle and does nothing. base.Dispose always runs last so the base wrapper can release its own
  /// handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ContextDependentOverRidingStyledElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: returns the native class descriptor for this type without needing an instance, unlike
  /// isA, which asks a particular object.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_desc(), false, true);
    // Native wrappers record failures instead of throwing through native frames. This check turns
    // such a record into a managed exception, and ret is discarded.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA, the explicit native entry is used. It runs the native
  /// class's own implementation, so a subclass override that calls base.isA() is not routed back
  /// through the callback into itself. Without an override, the ordinary virtual native call is
  /// made.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_isASwigExplicitDomainmodel_ContextDependentOverRidingStyledElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override-dependent choice as isA. protocolClass goes by handle, so a null protocolClass
  /// reaches native code as a zero pointer.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_queryXSwigExplicitDomainmodel_ContextDependentOverRidingStyledElement(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static. Passes the entity definition's handle to native code without involving any instance,
  /// then rethrows any pending native failure.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the object through the native overload that takes a model handle. Here GetRXObject
  /// receives true as its second argument, as it does in cast and in the parameterless
  /// createObject, whereas isA, queryX and desc pass false.
  /// </summary>
  public static Domainmodel_ContextDependentOverRidingStyledElement createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_ContextDependentOverRidingStyledElement ret = Helpers.GetRXObject<Domainmodel_ContextDependentOverRidingStyledElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code converts pObj to this type and the returned pointer is wrapped. A null pObj is
  /// sent as a zero pointer through getCPtr.
  /// </summary>
  public static Domainmodel_ContextDependentOverRidingStyledElement cast(OdRxObject pObj) {
    Domainmodel_ContextDependentOverRidingStyledElement ret = Helpers.GetRXObject<Domainmodel_ContextDependentOverRidingStyledElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends this object's handle together with the raw pointer taken from ContextDefinition's
  /// HandleRef. Nothing is returned, so any effect shows up in the array passed in or in native
  /// state.
  /// </summary>
  public void getContextDefinition(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator ContextDefinition) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_getContextDefinition(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(ContextDefinition).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result in a new OdDAI_SetOfSelect, passing false as the second constructor
  /// argument.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect contextDefinition() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_contextDefinition(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Order matters here. The chained constructor creates the native object, wraps it with ownership
  /// and sets swigCPtr. The pending check then stops before callbacks are attached to a failed
  /// object. Only then does SwigDirectorConnect register delegates against swigCPtr, followed by
  /// the DelegateHolder call with this instance.
  /// </summary>
  public Domainmodel_ContextDependentOverRidingStyledElement() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ContextDependentOverRidingStyledElement(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_ContextDependentOverRidingStyledElement>(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Uses the same override-dependent dispatch as isA. The native value comes back as a pointer and
  /// is wrapped in a new OdRxValue constructed with false.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_getAttrSwigExplicitDomainmodel_ContextDependentOverRidingStyledElement(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch as isA, and the returned entity pointer is wrapped through GetRXObject.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_getInstanceTypeSwigExplicitDomainmodel_ContextDependentOverRidingStyledElement(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean unchanged. val travels by handle, so a null val is sent as a zero
  /// pointer.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_putAttrSwigExplicitDomainmodel_ContextDependentOverRidingStyledElement(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same dispatch as isA and returns the native boolean unchanged.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_testAttrSwigExplicitDomainmodel_ContextDependentOverRidingStyledElement(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the same dispatch: with no result to pick, an if/else chooses the entry point
  /// before the pending check.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_unsetAttrSwigExplicitDomainmodel_ContextDependentOverRidingStyledElement(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works from a raw pointer, so no wrapper object is needed. Returns the class name that native
  /// code reports for that pointer, after the usual pending check.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the parameterless native overload and otherwise matches createObject(model), including
  /// the true second argument to GetRXObject.
  /// </summary>
  public static Domainmodel_ContextDependentOverRidingStyledElement createObject() {
    Domainmodel_ContextDependentOverRidingStyledElement ret = Helpers.GetRXObject<Domainmodel_ContextDependentOverRidingStyledElement>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for members that reflection shows a subclass overrides, then passes all
  /// 29 slots, nulls included, in one call. For example, a subclass that overrides only
  /// getAttr(string) gets swigDelegate17 set and leaves the other 28 null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, so slots 12 and 13 check it separately by parameter list,
    // string versus OdDAI_Entity. An override of one does not set the other's delegate.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // isKindOf is split the same way across slots 14 and 15, by name string versus entity
    // definition.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_18(SwigDirectorMethodtestAttr);
    // Slot 19 is the testAttr overload that takes an OdDAI_Attribute. It maps to the __SWIG_1
    // callback rather than the string form in slot 18.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_22(SwigDirectorMethodputAttr);
    // Slot 23 is the putAttr overload keyed by OdDAI_ExplicitAttribute instead of a name string.
    // It is checked independently of slot 22.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Delegates are passed in index order 0 through 28, the same numbering used for the fields,
    // the type arrays and the delegate types.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ContextDependentOverRidingStyledElement_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the most-derived instance method, public or not, with exactly this name and parameter
  /// list, then asks whether a strict subclass declared it. IsSubclassOf is false for the type
  /// itself. On a plain instance, getAttr(string) resolves to this class and the result is false.
  /// On a subclass overriding it, DeclaringType is that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ContextDependentOverRidingStyledElement));
  }

  /// <summary>
  /// Callback from native code. It wraps the raw protocolClass pointer, calls the virtual queryX,
  /// which may be a subclass override, and returns the result's raw pointer, or zero if the result
  /// is null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the class descriptor that the possibly overridden isA gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception so none unwinds through native frames. OdError-family
  /// exceptions go to throw_native_OdError, and anything else is passed as its ToString() text to
  /// throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The cast result is converted to int to match the return type of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// Calls isPersistent through an OdGiDrawable-typed reference and returns the boolean unchanged.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value wrap the try in an immediately invoked Func&lt;IntPtr&gt;. After
  /// the exception is handed to native code, throw e rethrows it in managed code, so every path of
  /// the lambda ends in either a return or a throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new System.Func<IntPtr>(() => {
      try {
        HandleRef __local = OdDbStub.getCPtr(((OdGiDrawable)this).id());
        return __local.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    }))();
  }

  /// <summary>
  /// Wraps the graphics cache pointer before calling setGsNode and uses the same catch chain as
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the cache's raw pointer, which is zero when gsNode returns null, because getCPtr maps
  /// null to a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw pointer and calls the virtual subViewportDraw inside the same catch
  /// chain as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport draw pointer and returns the flag value unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the support flags unchanged, matching delegate 10's uint return type.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the owning model, or zero if owningModel returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based overload; the string is marshaled directly without a wrapper.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Definition-based overload; the entity pointer is wrapped first and then passed to
  /// isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name-based isKindOf; the string passes through as marshaled.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Definition-based isKindOf, wrapping the entity pointer first.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the entity definition reported by getInstanceType, or zero for
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda and rethrow pattern as id, returning the raw pointer of the OdRxValue produced by
  /// getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new System.Func<IntPtr>(() => {
      try {
        HandleRef __local = OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return __local.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    }))();
  }

  /// <summary>
  /// Name-based testAttr; returns the boolean as is.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike the neighbouring callbacks, passes true as the second GetRXObject argument when
  /// wrapping the attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments or result; only the exception handoff to native code surrounds the call.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors setInverseCounterParts with the same catch chain.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the native value pointer in an OdRxValue constructed with false, then calls the possibly
  /// overridden putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the explicit attribute with true as the second GetRXObject argument and the value with
  /// false, then calls the putAttr overload keyed by attribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Void callback around unsetAttr that uses the standard catch chain.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and casts the comparison result to int to match delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance and runs copyFromLateImpl under the standard catch chain.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns copyFromEarlyImpl's boolean directly, with no catch chain around the call.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda and rethrow pattern as id, returning the raw pointer of the key collection, or
  /// zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new System.Func<IntPtr>(() => {
      try {
        HandleRef __local = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return __local.Handle;
      } catch (OdEdEmptyInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (OdEdOtherInput e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (OdError e) {
        DOMAINMODEL_Globals.throw_native_OdError(e); throw e;
      } catch (Exception e) {
        DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw e;
      }
    }))();
  }

  /// <summary>
  /// Parameter lists used with SwigDerivedClassHasMethod, where index N pairs with swigDelegateN
  /// and its callback. An empty array matches only the parameterless overload. Pairs 12/13, 14/15,
  /// 18/19 and 22/23 distinguish overloads that share one name.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes11 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes21 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(string), typeof(OdRxValue) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] {  };
  /// <summary>
  /// Native-facing callback signatures: wrapper objects become IntPtr, enum results become int, and
  /// strings, bools and uints pass as they are, matching each SwigDirectorMethod callback above.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_1();
  public delegate void SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_3();
  public delegate bool SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_4();
  public delegate IntPtr SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_5();
  public delegate void SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_7();
  public delegate void SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_10();
  public delegate IntPtr SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_11();
  public delegate bool SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_16();
  public delegate IntPtr SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_20();
  public delegate void SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_21();
  public delegate bool SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ContextDependentOverRidingStyledElement_28();
}
}
