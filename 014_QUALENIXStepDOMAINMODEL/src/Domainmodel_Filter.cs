/*
 * Wraps a native filter object from a domain-model schema. Each managed call forwards to a native
 * entry point through its pointer, then rethrows any exception the native side left pending.
 * Overridable members use reflection to pick between a plain entry point and an "Explicit" one,
 * depending on whether a managed subclass declares its own version. The default constructor
 * creates and owns a native object, then registers callbacks: it builds a delegate for every
 * overridden method and passes all 29 slots to native code in one call, so native code can reach
 * managed overrides. Dispose deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// The managed side of one native filter. Subclasses may override the virtual members, and the
/// constructor routes native callbacks to those overrides.
/// </summary>
public class Domainmodel_Filter : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer used by every entry point of this class. Dispose resets it to zero, and getCPtr
  /// hands it out unchanged.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate passed to native code for slot N is kept in swigDelegateN, so it stays reachable
  /// as long as this wrapper does. The garbage collector does not track function pointers once they
  /// are handed to native code. A slot whose method is not overridden keeps null.
  /// </summary>
  private SwigDelegateDomainmodel_Filter_0 swigDelegate0;
  private SwigDelegateDomainmodel_Filter_1 swigDelegate1;
  private SwigDelegateDomainmodel_Filter_2 swigDelegate2;
  private SwigDelegateDomainmodel_Filter_3 swigDelegate3;
  private SwigDelegateDomainmodel_Filter_4 swigDelegate4;
  private SwigDelegateDomainmodel_Filter_5 swigDelegate5;
  private SwigDelegateDomainmodel_Filter_6 swigDelegate6;
  private SwigDelegateDomainmodel_Filter_7 swigDelegate7;
  private SwigDelegateDomainmodel_Filter_8 swigDelegate8;
  private SwigDelegateDomainmodel_Filter_9 swigDelegate9;
  private SwigDelegateDomainmodel_Filter_10 swigDelegate10;
  private SwigDelegateDomainmodel_Filter_11 swigDelegate11;
  private SwigDelegateDomainmodel_Filter_12 swigDelegate12;
  private SwigDelegateDomainmodel_Filter_13 swigDelegate13;
  private SwigDelegateDomainmodel_Filter_14 swigDelegate14;
  private SwigDelegateDomainmodel_Filter_15 swigDelegate15;
  private SwigDelegateDomainmodel_Filter_16 swigDelegate16;
  private SwigDelegateDomainmodel_Filter_17 swigDelegate17;
  private SwigDelegateDomainmodel_Filter_18 swigDelegate18;
  private SwigDelegateDomainmodel_Filter_19 swigDelegate19;
  private SwigDelegateDomainmodel_Filter_20 swigDelegate20;
  private SwigDelegateDomainmodel_Filter_21 swigDelegate21;
  private SwigDelegateDomainmodel_Filter_22 swigDelegate22;
  private SwigDelegateDomainmodel_Filter_23 swigDelegate23;
  private SwigDelegateDomainmodel_Filter_24 swigDelegate24;
  private SwigDelegateDomainmodel_Filter_25 swigDelegate25;
  private SwigDelegateDomainmodel_Filter_26 swigDelegate26;
  private SwigDelegateDomainmodel_Filter_27 swigDelegate27;
  private SwigDelegateDomainmodel_Filter_28 swigDelegate28;
  private object locker = new object();
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The base
  /// class receives the pointer after the native upcast conversion, while swigCPtr keeps the
  /// pointer exactly as given, for this class's own entry points.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_Filter(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a native call receives a null pointer instead of the
  /// managed code failing on a null reference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_Filter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on this object serialises concurrent Dispose calls. The ownership flag is cleared
  /// before the native delete, and the handle is zeroed afterwards. On a second call the handle is
  /// already zero, so both the delete and the reset are skipped, and only base.Dispose runs again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The native object is deleted only when this wrapper was created as its owner. A
          // wrapper over a borrowed pointer just forgets the pointer.
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_Filter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed even when this class held nothing, so the base class can
      // release its own state too.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native class descriptor for this filter type. It is static and hides the base
  /// version, so the descriptor comes from this type rather than from the base.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass retValue = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_desc(), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Every call runs the reflection test. If a managed subclass declares isA(), the Explicit entry
  /// point is used; otherwise the ordinary one is. queryX, getAttr, getInstanceType, putAttr,
  /// testAttr and unsetAttr below follow the same pattern, each with its own parameter-type array.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass retValue = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_isASwigExplicitDomainmodel_Filter(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_isA(swigCPtr), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject retValue = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_queryXSwigExplicitDomainmodel_Filter(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Passes the entity definition to the native static initialiser for this type. Nothing is
  /// returned, and a native failure surfaces as the rethrown pending exception.
  /// </summary>
  public static new void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_initEntity(OdDAI_Entity.getCPtr(entity));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side to create a filter inside the given model and wraps the result. Like cast
  /// and the parameterless createObject, it passes true as the first GetRXObject flag, where desc,
  /// isA and queryX pass false.
  /// </summary>
  public static new Domainmodel_Filter createObject(OdDAI_Model model) {
    Domainmodel_Filter retValue = Helpers.GetRXObject<Domainmodel_Filter>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Returns a filter wrapper for pObj through the native cast entry point.
  /// </summary>
  public static new Domainmodel_Filter cast(OdRxObject pObj) {
    Domainmodel_Filter retValue = Helpers.GetRXObject<Domainmodel_Filter>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_cast(OdRxObject.getCPtr(pObj)), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Passes the caller's collection to native code as a raw pointer taken from its handle, rather
  /// than as a HandleRef. The native call works on that caller-supplied collection and returns
  /// nothing.
  /// </summary>
  public void getFilterData(OdDAIObjectIds FilterData) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_getFilterData(swigCPtr, OdDAIObjectIds.getCPtr(FilterData).Handle);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native set with ownership false, so disposing the returned set leaves the underlying
  /// storage with the native filter. This call has no pending-exception check after it.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId filterData() {
    return new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_filterData(swigCPtr), false);
  }

  /// <summary>
  /// The native value comes back as an integer and is cast to the enum. A C# enum cast does not
  /// validate, so a number with no named member is returned as that number.
  /// </summary>
  public Domainmodel_FiltrationTypeEnum getFilterType() {
    int retValue = (int)DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_getFilterType(swigCPtr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Domainmodel_FiltrationTypeEnum)retValue;
  }

  /// <summary>
  /// The enum is sent as its underlying integer value.
  /// </summary>
  public void setFilterType(Domainmodel_FiltrationTypeEnum FilterType) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_setFilterType(swigCPtr, (int)FilterType);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native filter that this wrapper owns. A pending native error is rethrown before
  /// any callbacks are registered, so a failed construction never connects delegates.
  /// </summary>
  public Domainmodel_Filter() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_Filter(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the native object exists, because the connect call passes swigCPtr to native
    // code together with the delegates.
    SwigDirectorConnect();
    // Hands this wrapper to DelegateHolder right after the delegates exist.
    DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_Filter>(this);
    // The current transaction is looked up, and the returned value is not kept.
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override OdRxValue getAttr(string attrName) {
    // The OdRxValue wrapper does not own the returned pointer. A pending native exception is
    // rethrown before the wrapper is returned.
    OdRxValue retValue = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_getAttrSwigExplicitDomainmodel_Filter(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_getAttr(swigCPtr, attrName), false);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Returns the entity definition that describes this instance's type.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity retValue = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_getInstanceTypeSwigExplicitDomainmodel_Filter(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_getInstanceType(swigCPtr), false, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Writes a value to an attribute named by string. The boolean comes straight from whichever
  /// native entry point the override test selected.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool retValue = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_putAttrSwigExplicitDomainmodel_Filter(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Reports the native result for the named attribute.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool retValue = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_testAttrSwigExplicitDomainmodel_Filter(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_testAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// A void call, so the override test chooses which entry point to call instead of choosing a
  /// return value.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_unsetAttrSwigExplicitDomainmodel_Filter(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_unsetAttr(swigCPtr, explicitAttrName);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of the object at an arbitrary raw pointer. It needs no
  /// wrapper instance, so it is static.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string retValue = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_getRealClassName(ptr);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Creates a filter without a model, using the second native creation entry point, and returns an
  /// owning wrapper.
  /// </summary>
  public new static Domainmodel_Filter createObject() {
    Domainmodel_Filter retValue = Helpers.GetRXObject<Domainmodel_Filter>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_createObject__SWIG_1(), true, true);if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  /// <summary>
  /// Each delegate type matches one callback slot. Managed objects cross as IntPtr, and enum or
  /// flag results cross as int or uint. The number N is shared with swigDelegateN, swigMethodTypesN
  /// and the Nth argument of the connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_Filter_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_Filter_1();
  public delegate void SwigDelegateDomainmodel_Filter_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_Filter_3();
  public delegate bool SwigDelegateDomainmodel_Filter_4();
  public delegate IntPtr SwigDelegateDomainmodel_Filter_5();
  public delegate void SwigDelegateDomainmodel_Filter_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_Filter_7();
  public delegate void SwigDelegateDomainmodel_Filter_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_Filter_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_Filter_10();
  public delegate IntPtr SwigDelegateDomainmodel_Filter_11();
  public delegate bool SwigDelegateDomainmodel_Filter_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_Filter_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_Filter_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_Filter_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_Filter_16();
  public delegate IntPtr SwigDelegateDomainmodel_Filter_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_Filter_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_Filter_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_Filter_20();
  public delegate void SwigDelegateDomainmodel_Filter_21();
  public delegate bool SwigDelegateDomainmodel_Filter_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_Filter_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_Filter_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_Filter_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_Filter_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_Filter_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_Filter_28();

  /// <summary>
  /// Builds delegates only for the methods a subclass overrides. The connect call is positional, so
  /// every slot, including null ones, must stay in this order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_Filter_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_Filter_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_Filter_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_Filter_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_Filter_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_Filter_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_Filter_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_Filter_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_Filter_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_Filter_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_Filter_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_Filter_11(SwigDirectorMethodowningModel);
    // Overloads with the same name, such as isInstanceOf, are told apart only by their
    // parameter-type arrays: string for slot 12 and OdDAI_Entity for slot 13.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_Filter_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_Filter_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_Filter_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_Filter_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_Filter_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_Filter_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_Filter_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_Filter_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_Filter_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_Filter_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_Filter_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_Filter_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_Filter_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_Filter_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_Filter_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_Filter_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_Filter_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 slots in one call. A null slot leaves that method to the native
    // implementation, and a non-null slot makes native code call back into the matching
    // SwigDirectorMethod.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_Filter_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method with this exact parameter list among public and non-public instance
  /// members of the runtime type. The result is true only when the declaring type derives from
  /// Domainmodel_Filter. For a plain Domainmodel_Filter, or when only a base class declares the
  /// method, IsSubclassOf returns false. For example, a subclass that declares getAttr(string)
  /// makes getAttr use its Explicit entry point.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_Filter));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback from native code. It wraps the incoming pointer without taking ownership, calls the
  /// managed queryX, and hands back the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Managed exceptions must not escape into native code here. OdError-family errors go to
  /// throw_native_OdError, and any other exception is passed on as its ToString text.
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
  /// Calls through the OdGiDrawable view of this object, and the enum result crosses back as an
  /// integer.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A callback that returns a value cannot simply end inside a catch block. After handing the
  /// error to the native side, each catch rethrows e so that every path returns or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef rv = OdDbStub.getCPtr(((OdGiDrawable)this).id());
      return rv.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Wraps the native cache pointer without ownership before passing it to the managed setter.
  /// Errors are translated as in copyFrom.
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
  /// Returns the raw handle of whatever cache object the managed side reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Forwards the native viewport-draw object, wrapped without ownership, to the managed override,
  /// and translates any exception to the native side.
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
  /// Returns the managed flags for the given viewport-draw object unchanged, as an unsigned
  /// integer.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Gets the owning model through the OdDAI_OdDAIObjectSDAI view and returns its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Forwards the entity name string unchanged to the managed check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload of the previous callback: the entity definition arrives as a pointer and is wrapped
  /// without ownership before the check.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Same forwarding as isInstanceOf, but for the isKindOf check by name.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// isKindOf by entity definition, wrapped the same way as in the isInstanceOf overload.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the managed result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns only the raw pointer of the managed OdRxValue. Errors are reported to the native side
  /// and then rethrown, as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      HandleRef rv = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return rv.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, passes true as the first GetRXObject flag when wrapping the
  /// attribute pointer.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// A void callback, so a translated exception is not rethrown.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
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
  /// Mirrors setInverseCounterParts, with the same error translation.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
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
  /// Wraps the incoming value with ownership false, so the managed wrapper never frees the native
  /// value it was given.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// The attribute-object overload of putAttr, with the attribute wrapped using true as the first
  /// flag and the value wrapped without ownership.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Translates exceptions from the managed unsetAttr into native errors instead of letting them
  /// escape.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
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
  /// Wraps the other instance without ownership, and the comparison result crosses back as an
  /// integer.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Void copy callback with the same exception translation as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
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
  /// Returns the managed boolean result unchanged. No exception translation happens here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw handle of the key collection. On failure it reports the error and then
  /// rethrows, as the other value-returning callbacks do.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      HandleRef rv = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
      return rv.Handle;
    } catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
  }

  /// <summary>
  /// Exact parameter lists handed to GetMethod. Entry N belongs to slot N. An empty array selects
  /// the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Two-parameter signature: string plus OdRxValue for slot 22, which separates it from the
  /// attribute-object overload in slot 23.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
