/*
 * Wraps a native version-branch effectivity object so that managed code can read its start and end
 * versions, work with its attributes by name, and create, cast or describe instances. Each public
 * call passes the handle in swigCPtr to a native entry point and then throws any exception the
 * native side left pending. Each virtual member first checks by reflection whether the runtime
 * type overrides it, and picks an explicit native entry point when it does. The parameterless
 * constructor hands native code a delegate for each overridden virtual. The private director
 * methods then turn native pointers back into managed objects, run the override and map its
 * exceptions back into native errors.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  
/// <summary>
/// Derives from Domainmodel_Effectivity, which receives the upcast pointer while this class keeps
/// the pointer to the derived native object. Dispose releases this level first and then calls the
/// base.
/// </summary>
public class Domainmodel_VersionBranchEffectivity : Domainmodel_Effectivity {
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
  /// object. The attribute hides this constructor from editor completion lists.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_VersionBranchEffectivity(global::System.IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base stored the upcast pointer, so this field keeps the unconverted one. Every native
    // call in this class passes swigCPtr, not the base's handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper maps to a zero handle instead of
  /// throwing, so native code receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_VersionBranchEffectivity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads cannot both see ownership and both delete
  /// the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete. A repeated Dispose then finds
        // either a zero handle or no ownership, so the same object is never deleted twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_VersionBranchEffectivity(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the object, so later calls
        // through this wrapper pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, including when the handle was already zero, so the base always gets
      // to release its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Handle to the native object at this class's level. It is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Static: returns the runtime class descriptor for this type without needing an instance. The
  /// second argument to GetRXObject is false here, as in isA and queryX, whereas createObject and
  /// cast pass true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_desc(), false, true);
    // An exception raised during the native call is recorded as pending. This check retrieves it
    // and throws it in managed code before ret is returned, so a result is never handed out after
    // a failure. Every native call in this class repeats the step.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When the runtime type is a managed subclass that overrides isA, the explicit entry point
    // runs this class's own native implementation. Ordinary virtual dispatch would route back
    // through the director into the override. Otherwise the plain virtual entry point is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_isASwigExplicitDomainmodel_VersionBranchEffectivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Makes the same dispatch choice as isA, keyed on the one-parameter OdRxClass signature in
    // swigMethodTypes0. protocolClass crosses to native code as its handle.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_queryXSwigExplicitDomainmodel_VersionBranchEffectivity(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: forwards the entity definition's handle to the native initialiser for this type and
  /// returns nothing. A pending native exception surfaces right after the call.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance from the model handle and wraps it. true is passed as the second
  /// argument to GetRXObject, as in cast and the parameterless createObject.
  /// </summary>
  public static Domainmodel_VersionBranchEffectivity createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_VersionBranchEffectivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_VersionBranchEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to convert any OdRxObject to this type and wraps whatever pointer comes back.
  /// The outcome for an object of another type is decided on the native side.
  /// </summary>
  public static Domainmodel_VersionBranchEffectivity cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_VersionBranchEffectivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_VersionBranchEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps the native result in a new Domainmodel_VersionedObjectSelect, with true as the
  /// second argument where getAttr passes false. Repeated calls therefore return distinct wrapper
  /// objects.
  /// </summary>
  public Domainmodel_VersionedObjectSelect EndVersion() {
    Domainmodel_VersionedObjectSelect ret = new Domainmodel_VersionedObjectSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_EndVersion(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors EndVersion using the start-version entry point, and likewise builds a new wrapper on
  /// every call.
  /// </summary>
  public Domainmodel_VersionedObjectSelect StartVersion() {
    Domainmodel_VersionedObjectSelect ret = new Domainmodel_VersionedObjectSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_StartVersion(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns, then connects the director delegates. The
  /// pending check comes first, so no delegates are registered after a failed native construction.
  /// </summary>
  public Domainmodel_VersionBranchEffectivity() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_VersionBranchEffectivity(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must follow the native construction, because SwigDirectorConnect passes swigCPtr to the
    // native connect call and needs a live handle.
    SwigDirectorConnect();
    // Hands this instance to DelegateHolder only after SwigDirectorConnect has filled the delegate
    // fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // The value is wrapped without ownership (false), so disposing the returned OdRxValue does not
    // free native memory.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_getAttrSwigExplicitDomainmodel_VersionBranchEffectivity(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance. It uses the same override test as isA, with
  /// the parameterless signature in swigMethodTypes16.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_getInstanceTypeSwigExplicitDomainmodel_VersionBranchEffectivity(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// swigMethodTypes22 is (string, OdRxValue), so only an override of this string-keyed overload
  /// switches to the explicit entry point. An override taking OdDAI_ExplicitAttribute is tracked
  /// separately as index 23. The bool result comes straight from the chosen native entry point.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_putAttrSwigExplicitDomainmodel_VersionBranchEffectivity(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyed on swigMethodTypes18 (string), so only an override of the name overload changes the
  /// native entry point. The OdDAI_Attribute overload is index 19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_testAttrSwigExplicitDomainmodel_VersionBranchEffectivity(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the void counterpart of the attribute calls: the same override test picks the native
  /// entry point and nothing is returned. A pending native exception still surfaces here.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_unsetAttrSwigExplicitDomainmodel_VersionBranchEffectivity(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup on a raw pointer rather than a wrapper, returning the native object's class name
  /// as a string. No override test applies because there is no instance.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This parameterless overload uses the second native createObject entry point and needs no
  /// model. The wrapper is built the same way as in the model overload.
  /// </summary>
  public static Domainmodel_VersionBranchEffectivity createObject() {
    Domainmodel_VersionBranchEffectivity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_VersionBranchEffectivity>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These fields hold the 29 delegates passed to native code, indexed 0 to 28 in the same order as
  /// swigMethodTypes and the connect call. A field reference keeps each delegate reachable as long
  /// as this wrapper is, which a callback held by native code needs. Slots for virtuals that are
  /// not overridden stay null.
  /// </summary>
  private SwigDelegateDomainmodel_VersionBranchEffectivity_0 swigDelegate0;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_1 swigDelegate1;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_2 swigDelegate2;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_3 swigDelegate3;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_4 swigDelegate4;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_5 swigDelegate5;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_6 swigDelegate6;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_7 swigDelegate7;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_8 swigDelegate8;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_9 swigDelegate9;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_10 swigDelegate10;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_11 swigDelegate11;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_12 swigDelegate12;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_13 swigDelegate13;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_14 swigDelegate14;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_15 swigDelegate15;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_16 swigDelegate16;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_17 swigDelegate17;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_18 swigDelegate18;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_19 swigDelegate19;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_20 swigDelegate20;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_21 swigDelegate21;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_22 swigDelegate22;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_23 swigDelegate23;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_24 swigDelegate24;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_25 swigDelegate25;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_26 swigDelegate26;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_27 swigDelegate27;
  private SwigDelegateDomainmodel_VersionBranchEffectivity_28 swigDelegate28;

  /// <summary>
  /// Builds one delegate per overridden virtual and registers all 29 slots with the native object
  /// in a single call. Each test pairs a method name with the parameter types at the same index, so
  /// overloads with the same name are judged independently. For example, isInstanceOf is index 12
  /// for string and 13 for OdDAI_Entity. A subclass overriding only isA gets swigDelegate1 set,
  /// while the other 28 slots are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_VersionBranchEffectivity_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_VersionBranchEffectivity_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_VersionBranchEffectivity_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_VersionBranchEffectivity_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_VersionBranchEffectivity_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_VersionBranchEffectivity_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_VersionBranchEffectivity_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_VersionBranchEffectivity_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_VersionBranchEffectivity_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_VersionBranchEffectivity_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_VersionBranchEffectivity_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_VersionBranchEffectivity_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_VersionBranchEffectivity_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_VersionBranchEffectivity_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_VersionBranchEffectivity_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_VersionBranchEffectivity_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_VersionBranchEffectivity_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_VersionBranchEffectivity_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_VersionBranchEffectivity_18(SwigDirectorMethodtestAttr);
    // testAttr is tested twice: index 18 for the name overload and index 19 for the
    // OdDAI_Attribute overload, each bound to its own director method.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_VersionBranchEffectivity_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_VersionBranchEffectivity_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_VersionBranchEffectivity_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_VersionBranchEffectivity_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_VersionBranchEffectivity_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_VersionBranchEffectivity_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_VersionBranchEffectivity_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_VersionBranchEffectivity_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_VersionBranchEffectivity_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_VersionBranchEffectivity_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The argument order must match the delegate indexes. Shifting a slot would route a native
    // virtual call to the wrong managed method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_VersionBranchEffectivity_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up a method with this name and parameter list, public or not, on the runtime type, and
  /// reports whether it is declared in a type strictly below this class. For a plain instance, or a
  /// subclass that leaves the method alone, the declaring type is this class or an ancestor, so the
  /// answer is false. For class Mine : Domainmodel_VersionBranchEffectivity overriding isA, the
  /// declaring type is Mine and the answer is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself, so members declared in this class never count as
    // derived overrides.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_VersionBranchEffectivity));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this when queryX is overridden. The incoming pointer is wrapped, the
  /// override runs through virtual dispatch, and the handle of its result goes back to native code.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Only the raw handle of the OdRxClass that the override returns is passed back, not the managed
  /// wrapper.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Catches managed exceptions and turns them into native errors. The three OdError-family types
  /// go to throw_native_OdError with the exception object, and any other exception is passed on as
  /// its ToString text. The catch clauses are tried top to bottom.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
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
  /// The enum result is passed to native code as its int value.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Passes the override's bool straight back; no wrapping or exception mapping is involved.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks end each catch with throw e. As far as the compiler knows,
  /// throw_native_OdError returns normally, so without the throw the catch would leave a path with
  /// no return value.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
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
  /// Wraps the native cache pointer with false, false, like most incoming objects here, and passes
  /// it to the override. Errors are mapped as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(System.IntPtr pGsNode) {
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
  /// Returns the handle of whatever OdGsCache the override yields.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls the override. Errors are mapped as in the copyFrom
  /// callback.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(System.IntPtr arg0) {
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
  /// The flags the override returns cross back to native code as an unchanged uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(System.IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The name arrives already marshaled as a string, so this overload needs no wrapping.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// The entity definition arrives as a pointer and is wrapped before the OdDAI_Entity overload
  /// runs.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(System.IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name overload of isKindOf; the string is passed through unchanged.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  /// <summary>
  /// The pointer is wrapped as an OdDAI_Entity before the matching isKindOf overload runs.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(System.IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition the override gives.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxValue the override builds. As in the id callback, every catch
  /// ends in throw e, so each path either returns or throws.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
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
  /// Name overload of testAttr; the bool result goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most incoming objects here, the attribute is wrapped with true as the first flag. The
  /// explicit attribute in the second putAttr callback is wrapped the same way.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(System.IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Takes no arguments and returns nothing, so only the exception mapping applies.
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
  /// Same shape as the setInverseCounterParts callback: a call with exception mapping and nothing
  /// returned.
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
  /// The incoming value is wrapped with ownership false, so the managed OdRxValue does not free the
  /// native value the caller still holds.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, System.IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps both pointers: the explicit attribute with true as the first flag, and the value without
  /// ownership, as in the name overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(System.IntPtr explicitAttr, System.IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the name to the override. Errors are mapped as in the copyFrom callback.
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
  /// The comparison result is an enum and is returned as its int value.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(System.IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without taking ownership before the override copies from it. Errors
  /// are mapped as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(System.IntPtr otherInstance) {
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
  /// Returns the override's bool directly, with no exception mapping.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(System.IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection the override produces. Errors are mapped as in the id
  /// callback, including the trailing throw e.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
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

  private object locker = new object();

  /// <summary>
  /// These are the parameter lists for the reflection lookups, indexed like the delegates. An empty
  /// array selects the parameterless overload. An override whose parameter types differ from the
  /// listed ones is not found under that index.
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
  /// These are the native-side callback signatures. Objects travel as IntPtr, strings as string,
  /// enum results as int, flags as uint, and the number suffix matches the delegate field and the
  /// swigMethodTypes index.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_VersionBranchEffectivity_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_VersionBranchEffectivity_1();
  public delegate void SwigDelegateDomainmodel_VersionBranchEffectivity_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_VersionBranchEffectivity_3();
  public delegate bool SwigDelegateDomainmodel_VersionBranchEffectivity_4();
  public delegate IntPtr SwigDelegateDomainmodel_VersionBranchEffectivity_5();
  public delegate void SwigDelegateDomainmodel_VersionBranchEffectivity_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_VersionBranchEffectivity_7();
  public delegate void SwigDelegateDomainmodel_VersionBranchEffectivity_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_VersionBranchEffectivity_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_VersionBranchEffectivity_10();
  public delegate IntPtr SwigDelegateDomainmodel_VersionBranchEffectivity_11();
  /// <summary>
  /// Indexes 12 and 14 take the entity name, and 13 and 15 take its pointer, matching the two
  /// overloads of isInstanceOf and isKindOf.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_VersionBranchEffectivity_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_VersionBranchEffectivity_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_VersionBranchEffectivity_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_VersionBranchEffectivity_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_VersionBranchEffectivity_16();
  public delegate IntPtr SwigDelegateDomainmodel_VersionBranchEffectivity_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_VersionBranchEffectivity_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_VersionBranchEffectivity_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_VersionBranchEffectivity_20();
  public delegate void SwigDelegateDomainmodel_VersionBranchEffectivity_21();
  /// <summary>
  /// Index 22 carries the attribute name and 23 a pointer to the explicit attribute, one for each
  /// putAttr overload; both pass the value as a pointer.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_VersionBranchEffectivity_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_VersionBranchEffectivity_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_VersionBranchEffectivity_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_VersionBranchEffectivity_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_VersionBranchEffectivity_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_VersionBranchEffectivity_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_VersionBranchEffectivity_28();
}

}
