/*
 * Wraps a native integer representation item so managed code can create it, cast to it, read and
 * write its integer value, and override its virtual methods in C#. Each public method forwards to
 * DOMAINMODEL_GlobalsPINVOKE using the native handle in swigCPtr, then rethrows any exception the
 * native call left pending. For virtual methods, a reflection test decides whether a C# subclass
 * overrides the method; if so, the explicit native entry is called. The parameterless constructor
 * hands the native object a delegate for each overridden method. Native calls to those methods
 * then come back through the private SwigDirectorMethod wrappers, which turn pointers into
 * wrappers and managed exceptions into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Of the two constructors, only the parameterless one calls SwigDirectorConnect. An instance built
/// from an existing pointer therefore has no delegates connected by this class.
/// </summary>
public class Domainmodel_IntegerRepresentationItem : Domainmodel_RepresentationItem {
  /// <summary>
  /// Handle of the native object as this class sees it. The base class receives the upcast pointer
  /// instead, so the two values may differ. After Dispose it is IntPtr.Zero, and getCPtr returns it
  /// unchanged.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// There is one delegate field per native virtual, indexed 0 to 28. A field is set only when a
  /// subclass overrides that method and stays null otherwise. Index N matches swigMethodTypesN and
  /// argument N of director_connect. The delegates live in fields so they stay reachable as long as
  /// the wrapper does, because a native function pointer alone does not keep a managed delegate
  /// alive.
  /// </summary>
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_0 swigDelegate0;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_1 swigDelegate1;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_2 swigDelegate2;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_3 swigDelegate3;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_4 swigDelegate4;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_5 swigDelegate5;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_6 swigDelegate6;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_7 swigDelegate7;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_8 swigDelegate8;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_9 swigDelegate9;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_10 swigDelegate10;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_11 swigDelegate11;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_12 swigDelegate12;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_13 swigDelegate13;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_14 swigDelegate14;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_15 swigDelegate15;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_16 swigDelegate16;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_17 swigDelegate17;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_18 swigDelegate18;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_19 swigDelegate19;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_20 swigDelegate20;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_21 swigDelegate21;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_22 swigDelegate22;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_23 swigDelegate23;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_24 swigDelegate24;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_25 swigDelegate25;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_26 swigDelegate26;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_27 swigDelegate27;
  Domainmodel_IntegerRepresentationItem.SwigDelegateDomainmodel_IntegerRepresentationItem_28 swigDelegate28;
  object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn tells Dispose whether to delete it. The base
  /// class receives the pointer converted by the upcast call, while swigCPtr keeps the pointer
  /// exactly as given.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_IntegerRepresentationItem(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper yields a HandleRef holding
  /// IntPtr.Zero, so native code receives a null pointer instead of the call failing on a null
  /// reference in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_IntegerRepresentationItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing at once cannot both delete the native object.
  /// swigCMemOwn is cleared before the delete call and the handle is zeroed afterwards, so a second
  /// Dispose finds IntPtr.Zero and goes straight to base.Dispose. A wrapper that does not own the
  /// object only drops its handle and leaves the native object alive.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_IntegerRepresentationItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static counterpart to isA: it returns the class descriptor for this type without needing an
  /// instance, whereas isA asks a particular object for its runtime class.
  /// </summary>
  public static global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_desc(), false, true);
    // A failed native call leaves a pending exception rather than throwing across the boundary.
    // This check retrieves it and throws it in managed code. Most native calls in this class are
    // followed by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit native entry is used so the native object runs its
  /// own implementation. Otherwise it would route back through the director delegate into this same
  /// C# override and recurse. A plain instance of this class takes the ordinary virtual entry.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_isASwigExplicitDomainmodel_IntegerRepresentationItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override test as isA, with swigMethodTypes0 naming the single OdRxClass
  /// parameter. A null protocolClass reaches native code as a null pointer through getCPtr.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_queryXSwigExplicitDomainmodel_IntegerRepresentationItem(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_queryX(swigCPtr, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes an entity definition to the native side with no instance involved. A null entity is
  /// sent as a null pointer, and any native failure surfaces through the pending-exception check.
  /// </summary>
  public static void initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_initEntity(global::QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native instance inside the given model and wraps it. It passes true as the second
  /// GetRXObject argument, where desc, isA and queryX pass false.
  /// </summary>
  public static Domainmodel_IntegerRepresentationItem createObject(global::QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_IntegerRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IntegerRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_createObject__SWIG_0(global::QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any OdRxObject to this type through the native cast entry. What comes back for an
  /// object of another type is decided by the native side and by GetRXObject, not here.
  /// </summary>
  public static Domainmodel_IntegerRepresentationItem cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_IntegerRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IntegerRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_cast(global::QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the integer held by the native object. It crosses the boundary as a plain 32-bit int
  /// with no conversion.
  /// </summary>
  public int getRepresentedValue() {
    int ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_getRepresentedValue(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the integer on the native object. Any error the native call reports is thrown by the
  /// check on the next line, after the value may or may not have been written.
  /// </summary>
  public void setRepresentedValue(int RepresentedValue) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_setRepresentedValue(swigCPtr, RepresentedValue);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a new native object that this wrapper owns, via the pointer constructor, which sets
  /// swigCPtr first. The pending check runs before SwigDirectorConnect, so connecting never uses a
  /// handle from a failed allocation. Inside a constructor, GetType() already returns the most
  /// derived class, so subclass overrides are detected here. The connected delegates are then
  /// passed to DelegateHolder.
  /// </summary>
  public Domainmodel_IntegerRepresentationItem() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_IntegerRepresentationItem(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// The result is wrapped directly with new OdRxValue(ptr, false) rather than through GetRXObject.
  /// The override test uses swigMethodTypes17, which selects the overload taking a string.
  /// </summary>
  public override global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_getAttrSwigExplicitDomainmodel_IntegerRepresentationItem(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same override test and explicit-entry choice as isA. The returned entity definition is wrapped
  /// with false as the second GetRXObject argument.
  /// </summary>
  public override global::QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    global::QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_getInstanceTypeSwigExplicitDomainmodel_IntegerRepresentationItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the string-named overload is forwarded here. Native code reaches the
  /// OdDAI_ExplicitAttribute overload through swigDelegate23. The bool comes straight from
  /// whichever native entry ran.
  /// </summary>
  public override bool putAttr(string explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_putAttrSwigExplicitDomainmodel_IntegerRepresentationItem(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_putAttr(swigCPtr, explicitAttrName, global::QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests the attribute named by a string. The OdDAI_Attribute overload is tested separately
  /// through swigMethodTypes19 and reached from native code through swigDelegate19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_testAttrSwigExplicitDomainmodel_IntegerRepresentationItem(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses if/else instead of a conditional expression because both native entries return void.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_unsetAttrSwigExplicitDomainmodel_IntegerRepresentationItem(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called for an object that has no
  /// managed wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the model overload, but calls the parameterless native creation entry. Its result is
  /// likewise wrapped with true as the second GetRXObject argument.
  /// </summary>
  public static Domainmodel_IntegerRepresentationItem createObject() {
    Domainmodel_IntegerRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_IntegerRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for methods a subclass overrides and leaves the rest null, then hands
  /// all 29 slots to the native object in one call. For a null slot the native object keeps its own
  /// implementation. For a set slot, native calls are routed to the matching SwigDirectorMethod
  /// wrapper.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_IntegerRepresentationItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_IntegerRepresentationItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_IntegerRepresentationItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_IntegerRepresentationItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_IntegerRepresentationItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_IntegerRepresentationItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_IntegerRepresentationItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_IntegerRepresentationItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_IntegerRepresentationItem_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_IntegerRepresentationItem_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_IntegerRepresentationItem_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_IntegerRepresentationItem_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two overloads with separate
    // swigMethodTypes arrays. Reflection tests each overload on its own, so a subclass may
    // override one overload without the other.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_IntegerRepresentationItem_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_IntegerRepresentationItem_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_IntegerRepresentationItem_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_IntegerRepresentationItem_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_IntegerRepresentationItem_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_IntegerRepresentationItem_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_IntegerRepresentationItem_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_IntegerRepresentationItem_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_IntegerRepresentationItem_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_IntegerRepresentationItem_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_IntegerRepresentationItem_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_IntegerRepresentationItem_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_IntegerRepresentationItem_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_IntegerRepresentationItem_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_IntegerRepresentationItem_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_IntegerRepresentationItem_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_IntegerRepresentationItem_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Argument order must follow the delegate indexes, since the native side tells the callbacks
    // apart only by position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_IntegerRepresentationItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the method with this exact signature is declared by a class derived from this
  /// one, meaning a C# subclass has overridden it.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The lookup matches parameter types exactly and includes non-public instance methods. A
    // subclass method with a different parameter list is not counted as an override.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: for a plain Domainmodel_IntegerRepresentationItem, GetMethod finds this class's own
    // isA, DeclaringType is this class, and IsSubclassOf(itself) is false. For a subclass that
    // overrides isA, DeclaringType is that subclass and the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_IntegerRepresentationItem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code. It wraps the incoming pointer, calls the virtual queryX, which
  /// dispatches to the subclass override, and returns the raw handle of the result. A null result
  /// becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor the subclass reports. A null descriptor becomes
  /// IntPtr.Zero.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions are converted rather than left to propagate into the native caller.
  /// OdEdEmptyInput, OdEdOtherInput and OdError are each passed to throw_native_OdError. Any other
  /// exception is reported as its ToString text through throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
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
  /// The enum result is cast to int to match the signature of delegate 3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Passes the subclass answer back unchanged, with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Returns a value, so the try/catch sits in a lambda returning IntPtr. Each catch calls the
  /// native error helper and then rethrows. Every path of the lambda either returns or throws, so
  /// no placeholder return value is needed.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
      try {
        // A null id() result becomes IntPtr.Zero through getCPtr.
        return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
      catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw; }
    })();
  }

  /// <summary>
  /// Same exception conversion as copyFrom, for an OdGsCache argument. Because the method returns
  /// void, no rethrow follows the native error helper.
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
  /// Returns the handle of the subclass cache object, or IntPtr.Zero when it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and applies the same four-way exception conversion as
  /// copyFrom.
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
  /// Returns the subclass flags unchanged as uint, with no exception translation.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Passes the flags through unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model the subclass reports, or IntPtr.Zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// String overload, selected by swigMethodTypes12.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload, selected by swigMethodTypes13. The pointer is wrapped as
  /// OdDAI_Entity before the call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// String overload, selected by swigMethodTypes14.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// Entity-definition overload, selected by swigMethodTypes15.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition the subclass reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Same lambda-with-rethrow shape as the id callback. The OdRxValue from getAttr is reduced to
  /// its handle through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
      try {
        return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
      catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw; }
    })();
  }

  /// <summary>
  /// String overload, selected by swigMethodTypes18, with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, it passes true as the second GetRXObject argument when wrapping
  /// the OdDAI_Attribute. The putAttr overload taking an OdDAI_ExplicitAttribute does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Applies the same four-way exception conversion as copyFrom around a parameterless call.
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
  /// Same conversion as setInverseCounterParts, around the reset call.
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
  /// The value is wrapped with new OdRxValue(val, false), the same form getAttr uses for its
  /// result.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Both pointers are wrapped before the call. The attribute uses true as the second GetRXObject
  /// argument.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Same void-method exception conversion as copyFrom, for an attribute named by a string.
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
  /// The comparison result is cast to int to match delegate 25.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance as OdDAI_ApplicationInstance and applies the four-way exception
  /// conversion.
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
  /// Returns the subclass bool unchanged, with no exception translation.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same lambda-with-rethrow shape as the id callback. It returns the handle of the key
  /// collection, or IntPtr.Zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
      try {
        return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { DOMAINMODEL_Globals.throw_native_OdError(e); throw; }
      catch (Exception e) { DOMAINMODEL_Globals.throw_native_exception_string(e.ToString()); throw; }
    })();
  }

  /// <summary>
  /// Parameter type lists for the reflection override test, one per delegate index. An empty array
  /// selects the parameterless overload. If a virtual's parameter list changes, the matching array
  /// must change with it, or the lookup will not match the method.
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
  /// <summary>
  /// Native-facing signatures of the callbacks: objects travel as IntPtr, enum results as int, and
  /// strings and bools as they are. Each must agree with its SwigDirectorMethod wrapper and with
  /// the position at which director_connect receives it.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_IntegerRepresentationItem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_IntegerRepresentationItem_1();
  public delegate void SwigDelegateDomainmodel_IntegerRepresentationItem_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_IntegerRepresentationItem_3();
  public delegate bool SwigDelegateDomainmodel_IntegerRepresentationItem_4();
  public delegate IntPtr SwigDelegateDomainmodel_IntegerRepresentationItem_5();
  public delegate void SwigDelegateDomainmodel_IntegerRepresentationItem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_IntegerRepresentationItem_7();
  public delegate void SwigDelegateDomainmodel_IntegerRepresentationItem_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_IntegerRepresentationItem_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_IntegerRepresentationItem_10();
  public delegate IntPtr SwigDelegateDomainmodel_IntegerRepresentationItem_11();
  public delegate bool SwigDelegateDomainmodel_IntegerRepresentationItem_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_IntegerRepresentationItem_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_IntegerRepresentationItem_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_IntegerRepresentationItem_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_IntegerRepresentationItem_16();
  public delegate IntPtr SwigDelegateDomainmodel_IntegerRepresentationItem_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_IntegerRepresentationItem_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_IntegerRepresentationItem_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_IntegerRepresentationItem_20();
  public delegate void SwigDelegateDomainmodel_IntegerRepresentationItem_21();
  public delegate bool SwigDelegateDomainmodel_IntegerRepresentationItem_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_IntegerRepresentationItem_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_IntegerRepresentationItem_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_IntegerRepresentationItem_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_IntegerRepresentationItem_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_IntegerRepresentationItem_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_IntegerRepresentationItem_28();
}

}
