/*
 * Wraps one native sequence-representation item for managed code and lets managed subclasses
 * override its virtual behaviour. Static factories and the constructors obtain a native pointer,
 * the wrapper keeps it in swigCPtr, and each instance method passes that pointer to a
 * DOMAINMODEL_GlobalsPINVOKE entry point and then rethrows any exception the native side left
 * pending. When a subclass overrides a virtual member, the public override calls the explicit
 * native variant instead of the virtual one. The default constructor registers delegates so native
 * code can call back into those managed overrides. Dispose deletes the native object only when
 * this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Reflection;

/// <summary>
/// Each instance pairs a managed object with a native item. The base class receives the pointer
/// converted by the upcast entry point, while this class keeps the unconverted pointer for its own
/// native calls.
/// </summary>
public class Domainmodel_SequenceRepresentationItem : Domainmodel_CompoundRepresentationItem {
  /// <summary>
  /// Native pointer passed to this class's own entry points. It is set by the constructor and reset
  /// to IntPtr.Zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose may delete the native
  /// object. The pointer goes through the upcast entry point before reaching the base, so the base
  /// receives a pointer of its own type.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_SequenceRepresentationItem(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gets the handle to hand to native calls. A null wrapper yields a zero handle instead of a
  /// NullReferenceException, so a null argument reaches native code as a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_SequenceRepresentationItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases native memory. Locking on this makes concurrent Dispose calls run one at a time, so
  /// only one caller reads and clears the ownership flag.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so a second or re-entrant Dispose finds no
        // ownership and skips the deletion.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_SequenceRepresentationItem(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later calls on
        // this wrapper pass a zero pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base dispose runs on every call, even when the handle was already zero, so a repeated
      // Dispose still reaches base-class cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this type from native code; it is static and needs no
  /// instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_desc(), false, true);
    // Native entry points report errors by leaving a pending exception rather than throwing across
    // the boundary. The check after each call raises that error in managed code right after the
    // call that caused it.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a managed subclass overrides isA, the explicit native variant is called so native
    // dispatch does not route back into that same override and recurse; otherwise the ordinary
    // virtual entry point runs. Example: a plain instance finds isA declared on this class itself,
    // the check gives false, and the virtual entry point is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_isASwigExplicitDomainmodel_SequenceRepresentationItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Same dispatch choice as isA, keyed on the queryX overload that takes one OdRxClass.
    // protocolClass goes to native code as its handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_queryXSwigExplicitDomainmodel_SequenceRepresentationItem(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs the native initialisation for this entity type against the given entity definition; no
  /// instance is involved.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native item inside the given model and wraps it. The second flag is true here,
  /// whereas desc and isA pass false.
  /// </summary>
  public static Domainmodel_SequenceRepresentationItem createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_SequenceRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SequenceRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to convert a general object to this type and wraps the pointer it returns,
  /// with both flags true as in the factories.
  /// </summary>
  public static Domainmodel_SequenceRepresentationItem cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_SequenceRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SequenceRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller-supplied id collection instead of returning a new one. Only the raw handle is
  /// passed, so this call keeps no reference that would hold the collection object reachable; the
  /// caller's own reference does that.
  /// </summary>
  public void getRepresentedValue(QUALENIX.Sdai.sdai.OdDAIObjectIds RepresentedValue) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_getRepresentedValue(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(RepresentedValue).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId representedValue() {
    // Wraps the native list without taking ownership, so disposing the returned wrapper does not
    // delete the list.
    QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_ListOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_representedValue(swigCPtr), false);
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The returned value does not own its native storage.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_getAttrSwigExplicitDomainmodel_SequenceRepresentationItem(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, choosing the explicit or the virtual native
  /// call the same way isA does.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_getInstanceTypeSwigExplicitDomainmodel_SequenceRepresentationItem(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // Dispatch is keyed on the (string, OdRxValue) signature. An override of the other putAttr
    // overload, which takes an OdDAI_ExplicitAttribute, does not change which native entry point
    // runs here.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_putAttrSwigExplicitDomainmodel_SequenceRepresentationItem(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Returns the native answer for the named attribute. Only the string overload of testAttr is
    // checked when choosing the entry point.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_testAttrSwigExplicitDomainmodel_SequenceRepresentationItem(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // The method is void, so the pending-exception check that follows is the only way a failure
    // reaches the caller.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_unsetAttrSwigExplicitDomainmodel_SequenceRepresentationItem(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native class name for a raw pointer. Because it is static and takes an IntPtr, it
  /// can be called before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native item with no model argument, through the other native factory overload.
  /// </summary>
  public static Domainmodel_SequenceRepresentationItem createObject() {
    Domainmodel_SequenceRepresentationItem ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_SequenceRepresentationItem>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native item owned by this wrapper. The chained constructor stores swigCPtr
  /// first, and the director connection below needs that pointer.
  /// </summary>
  public Domainmodel_SequenceRepresentationItem() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_SequenceRepresentationItem(), true) {
    // A failed native construction throws here, before any callbacks are registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Runs after SwigDirectorConnect so the delegates already exist. Native code holds only
    // function pointers to them, so the delegates must stay reachable for as long as native code
    // may call them.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_SequenceRepresentationItem>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Builds a delegate for each virtual member the runtime type overrides and passes all 29 slots
  /// to native code. A slot stays null when this class's own implementation is the one in use.
  /// Example: a subclass that overrides only getAttr(string) gets just swigDelegate17 set.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_SequenceRepresentationItem_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_SequenceRepresentationItem_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_SequenceRepresentationItem_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_SequenceRepresentationItem_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_SequenceRepresentationItem_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_SequenceRepresentationItem_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_SequenceRepresentationItem_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_SequenceRepresentationItem_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_SequenceRepresentationItem_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_SequenceRepresentationItem_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_SequenceRepresentationItem_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_SequenceRepresentationItem_11(SwigDirectorMethodowningModel);
    // Overloads share a name, so the parameter-type array picks which one is checked:
    // swigMethodTypes12 is the string form, swigMethodTypes13 the OdDAI_Entity form.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_SequenceRepresentationItem_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_SequenceRepresentationItem_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_SequenceRepresentationItem_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_SequenceRepresentationItem_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_SequenceRepresentationItem_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_SequenceRepresentationItem_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_SequenceRepresentationItem_18(SwigDirectorMethodtestAttr);
    // The OdDAI_Attribute form of testAttr; its callback wraps the pointer before calling the
    // managed overload.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_SequenceRepresentationItem_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_SequenceRepresentationItem_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_SequenceRepresentationItem_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_SequenceRepresentationItem_22(SwigDirectorMethodputAttr);
    // The OdDAI_ExplicitAttribute form of putAttr, checked independently of the string form in
    // slot 22.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_SequenceRepresentationItem_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_SequenceRepresentationItem_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_SequenceRepresentationItem_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_SequenceRepresentationItem_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_SequenceRepresentationItem_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_SequenceRepresentationItem_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Arguments are positional, so their order must stay aligned with the delegate numbering 0 to
    // 28.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_SequenceRepresentationItem_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Reports whether the runtime type's method with exactly these parameter types is declared in a
  /// subclass. GetMethod on the runtime type returns the most derived declaration, so DeclaringType
  /// is a subclass only when one overrides the method. IsSubclassOf is false for the type itself,
  /// so a plain instance of this class gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null,  methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_SequenceRepresentationItem));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback for native queryX: wraps the incoming pointer without ownership, calls the managed
  /// override, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever the managed isA override returns.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for native copyFrom. Managed exceptions are not let through to native code; each one
  /// is caught and reported through the native error helpers. Catch clauses run from the specific
  /// input errors down to System.Exception, so each error uses the first clause that matches.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum result is cast to int for the native return slot.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // Wrapped in a Func so a try/catch can surround an expression that yields a value. The throw e
    // after each report makes every path end in a return or a throw, which the lambda's IntPtr
    // return type requires.
    return new System.Func<IntPtr>(()=>{try { var tmp = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id()); return tmp.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { 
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
    }}
    )();
  }

  /// <summary>
  /// Callback for setGsNode; the cache pointer is wrapped without ownership and errors go through
  /// the same catch chain as copyFrom.
  /// </summary>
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

  /// <summary>
  /// Returns the raw handle of the managed gsNode result.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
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

  /// <summary>
  /// Wraps the viewport pointer without ownership and returns the managed flags unchanged as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw handle of the model the managed owningModel reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name-based isInstanceOf callback; the string arrives already marshalled and is passed straight
  /// through.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity-definition form; the pointer is wrapped without ownership before the managed check.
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

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func pattern as id; the raw handle of the attribute value goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new System.Func<IntPtr>(()=>{try { var tmp = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)); return tmp.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { 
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
    }}
    )();
  }

  /// <summary>
  /// Name-based testAttr callback; the managed result is returned unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with the second flag true, whereas the entity-definition callbacks
  /// pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Callback with no arguments or result; failures are reported through the same catch chain as
  /// copyFrom.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of the callback above for resetInverseCounterParts, with the same error reporting.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The native value is wrapped without ownership, so the wrapper does not free storage the
    // native caller still holds.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false)); 
  }

  /// <summary>
  /// Both arguments are wrapped before calling the managed putAttr that takes an explicit attribute
  /// definition.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false)); 
  }

  /// <summary>
  /// Callback for unsetAttr by name; errors are reported through the same catch chain.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed comparison result is converted to int for the native return slot.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without ownership; failures are reported through the same catch
  /// chain.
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
    } catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the other instance without ownership and returns the managed bool unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func pattern as id; returns the raw handle of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new System.Func<IntPtr>(()=>{try { var tmp = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return tmp.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { 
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
    }}
    )();
  }

  /// <summary>
  /// Signatures mirror the native callback slots: objects travel as raw pointers and names as
  /// strings. Index N matches the director method and the swigMethodTypes array of the same number.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_SequenceRepresentationItem_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_SequenceRepresentationItem_1();
  public delegate void SwigDelegateDomainmodel_SequenceRepresentationItem_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_SequenceRepresentationItem_3();
  public delegate bool SwigDelegateDomainmodel_SequenceRepresentationItem_4();
  public delegate IntPtr SwigDelegateDomainmodel_SequenceRepresentationItem_5();
  public delegate void SwigDelegateDomainmodel_SequenceRepresentationItem_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_SequenceRepresentationItem_7();
  public delegate void SwigDelegateDomainmodel_SequenceRepresentationItem_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_SequenceRepresentationItem_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_SequenceRepresentationItem_10();
  public delegate IntPtr SwigDelegateDomainmodel_SequenceRepresentationItem_11();
  public delegate bool SwigDelegateDomainmodel_SequenceRepresentationItem_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_SequenceRepresentationItem_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_SequenceRepresentationItem_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_SequenceRepresentationItem_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_SequenceRepresentationItem_16();
  public delegate IntPtr SwigDelegateDomainmodel_SequenceRepresentationItem_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_SequenceRepresentationItem_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_SequenceRepresentationItem_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_SequenceRepresentationItem_20();
  public delegate void SwigDelegateDomainmodel_SequenceRepresentationItem_21();
  public delegate bool SwigDelegateDomainmodel_SequenceRepresentationItem_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_SequenceRepresentationItem_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_SequenceRepresentationItem_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_SequenceRepresentationItem_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_SequenceRepresentationItem_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_SequenceRepresentationItem_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_SequenceRepresentationItem_28();

  /// <summary>
  /// Besides being passed to native code, each delegate is held here, which keeps it reachable
  /// while this wrapper lives; the unset ones remain null.
  /// </summary>
  private SwigDelegateDomainmodel_SequenceRepresentationItem_0 swigDelegate0;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_1 swigDelegate1;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_2 swigDelegate2;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_3 swigDelegate3;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_4 swigDelegate4;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_5 swigDelegate5;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_6 swigDelegate6;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_7 swigDelegate7;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_8 swigDelegate8;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_9 swigDelegate9;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_10 swigDelegate10;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_11 swigDelegate11;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_12 swigDelegate12;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_13 swigDelegate13;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_14 swigDelegate14;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_15 swigDelegate15;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_16 swigDelegate16;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_17 swigDelegate17;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_18 swigDelegate18;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_19 swigDelegate19;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_20 swigDelegate20;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_21 swigDelegate21;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_22 swigDelegate22;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_23 swigDelegate23;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_24 swigDelegate24;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_25 swigDelegate25;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_26 swigDelegate26;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_27 swigDelegate27;
  private SwigDelegateDomainmodel_SequenceRepresentationItem_28 swigDelegate28;

  /// <summary>
  /// Exact parameter-type lists used by SwigDerivedClassHasMethod to find one overload; index N
  /// goes with delegate N. They are static, so one set serves every instance.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload only.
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
  /// <summary>
  /// The (string, OdRxValue) signature, used both by the putAttr override and for delegate 22.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  /// <summary>
  /// Parameterless getDynamicAttributesKeyData, the last of the 29 slots.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[]{  };
}

}
