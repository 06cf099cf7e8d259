/*
 * Wraps a native domain-model instance so managed code can read and write its base reference, its
 * common-datum set and its modifier set, and can subclass it. Each forwarding method passes the
 * native pointer held in swigCPtr to a DOMAINMODEL_GlobalsPINVOKE entry, then rethrows any error
 * the native side left pending. Overridable members use reflection to check whether a managed
 * subclass overrides them, and choose the explicit native entry when it does. The parameterless
 * constructor links the other direction: it builds delegates for the overridden methods and hands
 * them to native code, which then calls the SwigDirectorMethod callbacks. Those callbacks wrap raw
 * pointers as managed objects, call the virtual method and pass exceptions back as native errors;
 * Dispose frees the native object only while this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  
/// <summary>
/// Managed subclasses of this type can override the members checked in SwigDirectorConnect. Native
/// code then reaches those overrides through the delegates stored below.
/// </summary>
public class Domainmodel_GeneralDatumReference : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Holds this class's own native pointer, while the base class receives the upcast pointer from
  /// the constructor. It is reset to IntPtr.Zero after Dispose, which makes a second Dispose skip
  /// the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Each swigDelegateN stays null unless a subclass overrides method slot N. The fields keep the
  /// delegate objects reachable after they are passed to native code, because a delegate held only
  /// by native code can be garbage-collected.
  /// </summary>
  private SwigDelegateDomainmodel_GeneralDatumReference_0 swigDelegate0;
  private SwigDelegateDomainmodel_GeneralDatumReference_1 swigDelegate1;
  private SwigDelegateDomainmodel_GeneralDatumReference_2 swigDelegate2;
  private SwigDelegateDomainmodel_GeneralDatumReference_3 swigDelegate3;
  private SwigDelegateDomainmodel_GeneralDatumReference_4 swigDelegate4;
  private SwigDelegateDomainmodel_GeneralDatumReference_5 swigDelegate5;
  private SwigDelegateDomainmodel_GeneralDatumReference_6 swigDelegate6;
  private SwigDelegateDomainmodel_GeneralDatumReference_7 swigDelegate7;
  private SwigDelegateDomainmodel_GeneralDatumReference_8 swigDelegate8;
  private SwigDelegateDomainmodel_GeneralDatumReference_9 swigDelegate9;
  private SwigDelegateDomainmodel_GeneralDatumReference_10 swigDelegate10;
  private SwigDelegateDomainmodel_GeneralDatumReference_11 swigDelegate11;
  private SwigDelegateDomainmodel_GeneralDatumReference_12 swigDelegate12;
  private SwigDelegateDomainmodel_GeneralDatumReference_13 swigDelegate13;
  private SwigDelegateDomainmodel_GeneralDatumReference_14 swigDelegate14;
  private SwigDelegateDomainmodel_GeneralDatumReference_15 swigDelegate15;
  private SwigDelegateDomainmodel_GeneralDatumReference_16 swigDelegate16;
  private SwigDelegateDomainmodel_GeneralDatumReference_17 swigDelegate17;
  private SwigDelegateDomainmodel_GeneralDatumReference_18 swigDelegate18;
  private SwigDelegateDomainmodel_GeneralDatumReference_19 swigDelegate19;
  private SwigDelegateDomainmodel_GeneralDatumReference_20 swigDelegate20;
  private SwigDelegateDomainmodel_GeneralDatumReference_21 swigDelegate21;
  private SwigDelegateDomainmodel_GeneralDatumReference_22 swigDelegate22;
  private SwigDelegateDomainmodel_GeneralDatumReference_23 swigDelegate23;
  private SwigDelegateDomainmodel_GeneralDatumReference_24 swigDelegate24;
  private SwigDelegateDomainmodel_GeneralDatumReference_25 swigDelegate25;
  private SwigDelegateDomainmodel_GeneralDatumReference_26 swigDelegate26;
  private SwigDelegateDomainmodel_GeneralDatumReference_27 swigDelegate27;
  private SwigDelegateDomainmodel_GeneralDatumReference_28 swigDelegate28;

  /// <summary>
  /// Wraps an existing native pointer. The base gets the pointer converted by the upcast entry, and
  /// this class keeps the raw one. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_GeneralDatumReference(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper yields a zero handle, so native
  /// code receives a null pointer rather than managed code throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_GeneralDatumReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing together cannot both see the owned
  /// pointer and delete it twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false only drops its handle here and leaves the native
        // object alive for its real owner.
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose cannot
          // reach the delete entry again even if the handle were not reset.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_GeneralDatumReference(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later calls on
        // this instance pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs on every path, including when the handle was already zero, so
      // base-class cleanup is not skipped on a repeat call.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for this type as a whole, with no instance involved. The
  /// new modifier hides the base class's static desc.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_desc(), false, true);
      // Native errors are not thrown across the interop boundary. They are recorded as pending and
      // rethrown here as managed exceptions once the call returns.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// When a managed subclass overrides isA and calls base.isA(), this body runs. Because the
  /// subclass has the method, the explicit entry runs the native implementation directly; the plain
  /// entry would dispatch virtually and could call back into the override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_isASwigExplicitDomainmodel_GeneralDatumReference(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_isA(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Uses the same explicit-or-virtual choice as isA, with swigMethodTypes0 matching the single
  /// OdRxClass parameter. A null protocolClass is passed as a zero handle through getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_queryXSwigExplicitDomainmodel_GeneralDatumReference(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Static native call that sets up the given entity definition for this type. It touches no
  /// instance state.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code to convert pObj to this type and wraps the result. The second GetRXObject
  /// argument is true here, unlike desc and isA.
  /// </summary>
  public static Domainmodel_GeneralDatumReference cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_GeneralDatumReference ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_GeneralDatumReference>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The returned object-id wrapper is built with ownership false, so disposing it does not free
  /// the native id it refers to.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getBase() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_getBase(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// A null Base reaches native code as a zero handle through getCPtr.
  /// </summary>
  public void setBase(QUALENIX.Sdai.sdai.OdDAIObjectId Base) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_setBase(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Base));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's collection rather than returning a new one. The caller creates and owns
  /// CommonDatumList, and only its raw handle is passed.
  /// </summary>
  public void getCommonDatumList(QUALENIX.Sdai.sdai.OdDAIObjectIds CommonDatumList) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_getCommonDatumList(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(CommonDatumList).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a wrapper over the native set, built with ownership false, so the set's lifetime stays
  /// with the native instance.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId commonDatumList() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_commonDatumList(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Works like getCommonDatumList: the caller's array receives the modifier selects through its
  /// raw handle.
  /// </summary>
  public void getModifiers(QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator Modifiers) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_getModifiers(swigCPtr, QUALENIX.Sdai.sdai.OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Modifiers).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper over the native set of modifier selects, like commonDatumList.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfSelect modifiers() {
    QUALENIX.Sdai.sdai.OdDAI_SetOfSelect ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_modifiers(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Creates a new native object and takes ownership of it. The constructor then wires up the
  /// callbacks, so an instance built this way can have overrides invoked from native code.
  /// </summary>
  public Domainmodel_GeneralDatumReference() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_GeneralDatumReference(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after the pending-exception check, so delegates are connected only to a successfully
    // created native object. Reflection here sees the runtime type, so subclass overrides are
    // found.
    SwigDirectorConnect();
// Hands the instance to the delegate holder after the delegates exist, so the holder sees the
// filled swigDelegate fields.
QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
// Calls GetCurrentTransaction on the memory manager and discards the result.
QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();  }

  /// <summary>
  /// Same explicit-or-virtual choice as isA, keyed on the string overload (swigMethodTypes17). The
  /// result is wrapped as a non-owning OdRxValue.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_getAttrSwigExplicitDomainmodel_GeneralDatumReference(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_getAttr(swigCPtr, attrName), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// An override of getInstanceType makes the explicit native entry run here, so
  /// base.getInstanceType() from the override does not loop.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_getInstanceTypeSwigExplicitDomainmodel_GeneralDatumReference(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_getInstanceType(swigCPtr), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Keyed on the string-name overload (swigMethodTypes22). An override of only the
  /// OdDAI_ExplicitAttribute overload does not change which entry this method uses.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_putAttrSwigExplicitDomainmodel_GeneralDatumReference(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Checks only the string overload (swigMethodTypes18); the OdDAI_Attribute overload is matched
  /// separately, in slot 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
      bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_testAttrSwigExplicitDomainmodel_GeneralDatumReference(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_testAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Void version of the same choice. There is no result, so only the pending-exception check
  /// follows.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_unsetAttrSwigExplicitDomainmodel_GeneralDatumReference(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and pointer-based, so it can name the native class behind any pointer before a managed
  /// wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A factory that lets native code create the object and wraps it through GetRXObject. Unlike the
  /// public constructor, it does not call SwigDirectorConnect itself.
  /// </summary>
  public static Domainmodel_GeneralDatumReference createObject() {
      Domainmodel_GeneralDatumReference ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Step.DOMAINMODEL.Domainmodel_GeneralDatumReference>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_createObject(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Scans slots 0 to 28 in order, creating a delegate only for methods a subclass overrides. Then
  /// it passes all 29 fields to native code in one call, with null for the slots that are not
  /// overridden.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_GeneralDatumReference_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_GeneralDatumReference_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_GeneralDatumReference_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_GeneralDatumReference_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_GeneralDatumReference_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_GeneralDatumReference_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_GeneralDatumReference_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_GeneralDatumReference_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_GeneralDatumReference_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_GeneralDatumReference_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_GeneralDatumReference_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_GeneralDatumReference_11(SwigDirectorMethodowningModel);
    // isInstanceOf, isKindOf, testAttr and putAttr each have two slots. The name alone cannot tell
    // the overloads apart, so the parameter-type arrays choose which overload is checked.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_GeneralDatumReference_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_GeneralDatumReference_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_GeneralDatumReference_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_GeneralDatumReference_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_GeneralDatumReference_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_GeneralDatumReference_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_GeneralDatumReference_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_GeneralDatumReference_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_GeneralDatumReference_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_GeneralDatumReference_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_GeneralDatumReference_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_GeneralDatumReference_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_GeneralDatumReference_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_GeneralDatumReference_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_GeneralDatumReference_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_GeneralDatumReference_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_GeneralDatumReference_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must stay in line with the delegate numbering, because native code takes
    // each position as a specific virtual method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_GeneralDatumReference_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type's method with this name and exact parameter types is declared
  /// in a strict subclass. For example, for a plain instance DeclaringType is this class, and
  /// IsSubclassOf returns false for the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods, so an override keeps being found even if
    // the subclass declares it with other accessibility.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
        // For a Derived class that overrides isA, DeclaringType is Derived and the check returns
        // true. An inherited method resolves to this class or a base, and the check returns false.
        return (methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_GeneralDatumReference)));
  }

  /// <summary>
  /// Called by native code through swigDelegate0. It wraps the raw class pointer, calls the managed
  /// override and returns the raw handle of the result; a null result gives a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every exception and report it to native code through the throw_native
  /// helpers. A managed exception must not unwind through the native frames that called this
  /// delegate.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
  try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        // OdError-based exceptions are forwarded as native errors. Other exceptions fall to the
        // last catch and are sent as their ToString text.
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Casts through OdGiDrawable to reach that member and converts its enum result to int for the
  /// delegate signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
        return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// A callback that returns a value wraps its body in a Func, so try and catch can surround a
  /// return. Each catch forwards the error and then rethrows, so every path either returns a handle
  /// or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
        return new Func<IntPtr>(() => {
    try {
      global::System.Runtime.InteropServices.HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
      return cPtr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      // The rethrow follows the forwarding call, so the lambda never falls off its end without a
      // value.
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
        }).Invoke();
  }

  /// <summary>
  /// Wraps the cache pointer and passes it to setGsNode through the OdGiDrawable cast. Errors are
  /// forwarded as in the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
  try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Returns the raw handle of the current cache. A null result becomes a zero handle through
  /// getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
        return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls subViewportDraw, forwarding any exception to native
  /// code.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
  try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Returns the flags from subViewportDrawLogicalFlags as uint. This callback has no catch, so an
  /// exception is not forwarded.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Same uint pass-through as the callback above, with no argument.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
        return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the owning model reached through the OdDAI_OdDAIObjectSDAI cast.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
        return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// String overload, bound to slot 12. The entity name passes through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Overload taking an entity definition, bound to slot 13. The pointer is wrapped before the
  /// call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the raw entity handle from getInstanceType. A null result gives a zero handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
        return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same Func wrapper as id: the attribute value's raw handle is returned, or the error
  /// is forwarded and rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
        return new Func<IntPtr>(() => {
    try {
      global::System.Runtime.InteropServices.HandleRef cPtr = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return cPtr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
        }).Invoke();
  }

  /// <summary>
  /// String overload of testAttr, bound to slot 18.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Attribute-object overload, bound to slot 19. Its GetRXObject call passes true as the second
  /// argument, where most callbacks pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
        return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// No arguments and no result, so the only work besides the call is forwarding errors to native
  /// code.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
  try {
      setInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Follows the same pattern as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
  try {
      resetInverseCounterParts();
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Wraps val as an OdRxValue built with ownership false, so the native value stays owned by the
  /// native caller.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
        return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The overload taking an explicit attribute object, bound to slot 23. The attribute is wrapped
  /// with true as the second GetRXObject argument.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
        return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the managed unsetAttr, which can reach the explicit native entry if a subclass calls the
  /// base version.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
  try {
      unsetAttr(explicitAttrName);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Converts the result of comparedToLateImpl to int for the delegate signature. This callback has
  /// no catch.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
        return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without ownership and forwards any exception from copyFromLateImpl.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
  try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
        Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
}

  /// <summary>
  /// Returns the bool from copyFromEarlyImpl directly, with no catch.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
        return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// The Func wrapper returns the key collection's raw handle, or forwards the error and rethrows.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
        return new Func<IntPtr>(() => {
    try {
      global::System.Runtime.InteropServices.HandleRef cPtr = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return cPtr.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (System.Exception e) {
      Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
        }).Invoke();
  }

  /// <summary>
  /// Parameter-type lists for the reflection lookup. Index N matches delegate slot N, and an empty
  /// array selects the parameterless overload.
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
  /// <summary>
  /// Slots 12 and 13 share a method name, so these two arrays separate them: string versus
  /// OdDAI_Entity.
  /// </summary>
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
  /// These are the signatures native code calls. Managed objects cross as IntPtr handles and names
  /// as strings, so each SwigDirectorMethod has to wrap or unwrap them.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_GeneralDatumReference_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_GeneralDatumReference_1();
  public delegate void SwigDelegateDomainmodel_GeneralDatumReference_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_GeneralDatumReference_3();
  public delegate bool SwigDelegateDomainmodel_GeneralDatumReference_4();
  public delegate IntPtr SwigDelegateDomainmodel_GeneralDatumReference_5();
  public delegate void SwigDelegateDomainmodel_GeneralDatumReference_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_GeneralDatumReference_7();
  public delegate void SwigDelegateDomainmodel_GeneralDatumReference_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_GeneralDatumReference_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_GeneralDatumReference_10();
  public delegate IntPtr SwigDelegateDomainmodel_GeneralDatumReference_11();
  public delegate bool SwigDelegateDomainmodel_GeneralDatumReference_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeneralDatumReference_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_GeneralDatumReference_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_GeneralDatumReference_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_GeneralDatumReference_16();
  public delegate IntPtr SwigDelegateDomainmodel_GeneralDatumReference_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_GeneralDatumReference_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_GeneralDatumReference_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_GeneralDatumReference_20();
  public delegate void SwigDelegateDomainmodel_GeneralDatumReference_21();
  public delegate bool SwigDelegateDomainmodel_GeneralDatumReference_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_GeneralDatumReference_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_GeneralDatumReference_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_GeneralDatumReference_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_GeneralDatumReference_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_GeneralDatumReference_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_GeneralDatumReference_28();
}
}
