/*
 * Wraps a native InZone domain-model instance for .NET. Each object holds a handle to a native
 * object, and its methods pass that handle to native entry points, then rethrow any error the
 * native side left pending. The attribute accessors (Description, ClassifiedAs, LocatedItem, Zone)
 * and the generic getAttr, putAttr, testAttr and unsetAttr read and write the instance through
 * those entry points. Native code can also call back into managed overrides: the public
 * constructor creates a native object, then SwigDirectorConnect registers a delegate for each
 * method a subclass overrides. The virtual wrappers likewise pick an alternate native entry point
 * when such an override exists. Dispose deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Two handles exist for one native object: the base class is built from the upcast pointer, while
/// this class keeps the original pointer in swigCPtr and uses only that one for its own native
/// calls.
/// </summary>
public class Domainmodel_InZone : QUALENIX.Step.DOMAINMODEL.Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Wraps an existing native pointer without creating anything. The base receives the pointer only
  /// after Domainmodel_InZone_SWIGUpcast converts it to the base type. cMemoryOwn decides whether
  /// Dispose later deletes the native object, so passing true for a pointer owned elsewhere would
  /// delete it twice. The HandleRef ties the pointer to this wrapper, so the wrapper stays
  /// reachable until any native call that received it returns.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_InZone(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_InZone obj) {
    // A null wrapper maps to a HandleRef with a zero handle, so native functions receive a null
    // pointer instead of this method throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locks on the instance so that two threads calling Dispose at once cannot both pass the
    // handle check and both delete the native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete. A repeated Dispose therefore sees swigCMemOwn
          // as false, and together with the zeroed handle below it skips the delete.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_InZone(swigCPtr);
        }
        // The handle is zeroed even when this wrapper never owned the object, so later calls
        // through this wrapper pass a null pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base level is disposed inside the same lock and after this level's handle is cleared.
      // It also runs when this level had nothing to release.
      base.Dispose(disposing);
    }
  }

  /// <summary>
/// Return the RX class descriptor (same object as returned by <c>isA()</c>).
/// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static lookup that needs no instance handle. The descriptor is wrapped with false as the
    // second GetRXObject argument, as in isA, whereas createObject and cast pass true.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_desc(), false, true);
    // A native call cannot raise a .NET exception directly; instead the error is recorded as
    // pending, and this check rethrows it after the result has already been wrapped. Almost every
    // wrapper method below repeats this check immediately after its native call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Get class descriptor for the object.
/// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Chooses between two native entry points. When the runtime type is a subclass that declares
    // its own isA(), the ...SwigExplicit... entry point is used; otherwise the plain one is used.
    // Example: for class MyZone : Domainmodel_InZone overriding isA and calling base.isA(), the
    // check here is true. The reflection lookup in SwigDerivedClassHasMethod runs on every call.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_isASwigExplicitDomainmodel_InZone(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Get pointer to specified custom service.
/// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Makes the same override-based choice as isA, keyed on the queryX(OdRxClass) signature in
    // swigMethodTypes0. A null protocolClass is passed on as whatever handle OdRxClass.getCPtr
    // gives for null.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_queryXSwigExplicitDomainmodel_InZone(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Initialize DRX class.
/// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    // Static and instance-free: only the entity's handle reaches native code.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Create an instaince of this class
/// </summary>
/// <param name="model">
/// Model that owns the new instance
/// </param>
  public static Domainmodel_InZone createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // Calls the model-taking native overload __SWIG_0; the parameterless createObject further down
    // calls __SWIG_1. Both wrap the new object with true as the second GetRXObject argument.
    Domainmodel_InZone ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InZone>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts an arbitrary OdRxObject to this type through the native cast entry point. The result
  /// is wrapped with the same GetRXObject flags as createObject, not the ones desc and isA use.
  /// </summary>
  public static Domainmodel_InZone cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_InZone ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InZone>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// The 'Description' attribute is inherited.
/// fset
/// </summary>
/// <remarks>
/// GetterSetterAttribute , DescriptorSelect&lt;String&gt; 
/// </remarks>
  public Domainmodel_DescriptorSelect Description() {
    // Builds a fresh Domainmodel_DescriptorSelect wrapper on every call. It passes true as the
    // second constructor argument, which in this class's own constructor is the memory-ownership
    // flag; classifiedAs and getZone pass false in that position.
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a caller-supplied OdDAIObjectIds and returns nothing, so any result has to come back
  /// through that argument. Unlike the other calls, it hands native code the bare IntPtr from
  /// .Handle rather than the HandleRef.
  /// </summary>
  public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// The 'ClassifiedAs' attribute is inherited.
/// fset
/// </summary>
/// <remarks>
/// GetterSetterAttribute , Set&lt;OdDAIObjectId&gt; 
/// </remarks>
  public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Returns a set wrapper directly instead of filling a caller's collection as getClassifiedAs
    // does. It is built with false as the second constructor argument.
    QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// fset
/// </summary>
/// <remarks>
/// GetterSetterAttribute , InZoneSelect 
/// </remarks>
  public Domainmodel_InZoneSelect LocatedItem() {
    // Builds a new Domainmodel_InZoneSelect on each call, constructed with true as its second
    // argument like Description.
    Domainmodel_InZoneSelect ret = new Domainmodel_InZoneSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_LocatedItem(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// fset
/// </summary>
/// <remarks>
/// GetterSetterAttribute , OdDAIObjectId 
/// </remarks>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getZone() {
    // Wraps the returned id with false as the second constructor argument. The matching setter is
    // setZone below.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_getZone(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setZone(QUALENIX.Sdai.sdai.OdDAIObjectId Zone) {
    // Passes the id through OdDAIObjectId.getCPtr, so native code receives whatever handle that
    // gives, including for a null Zone.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_setZone(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Zone));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Constructor of Domainmodel_InZone entity.
/// </summary>
  public Domainmodel_InZone(): this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_InZone(), true) {
    // The chained constructor has already created a native object and wrapped it with ownership
    // true, so Dispose will delete it. This pending check comes before SwigDirectorConnect, so a
    // failed creation throws before any callbacks are registered.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after the chained constructor has set swigCPtr, because director_connect receives
    // that handle together with the delegates.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<Domainmodel_InZone>(this);
    {
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }
  }

  /// <summary>
/// 'getAttr' returns OdRxValue with value of the specified attribute of instance and
/// explicit attrName of that attribute.
/// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Uses the same override-based entry-point choice, keyed on getAttr(string). The returned
    // value wrapper is built with false as its second argument.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_getAttrSwigExplicitDomainmodel_InZone(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// 'getInstanceType is used to determine instance's type (DAI_Entity).
/// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Picks the native entry point the same way, keyed on the parameterless getInstanceType
    // signature in swigMethodTypes16. The entity is wrapped like the descriptor in isA.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_getInstanceTypeSwigExplicitDomainmodel_InZone(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // Only the (string, OdRxValue) overload is checked, through swigMethodTypes22. Overriding the
    // (OdDAI_ExplicitAttribute, OdRxValue) overload does not change which entry point this method
    // calls. The bool result comes straight from native code.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_putAttrSwigExplicitDomainmodel_InZone(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Function checks whether this attribute is set.
/// </summary>
  public override bool testAttr(string explicitAttrName) {
    // Keyed on testAttr(string) only, via swigMethodTypes18; the OdDAI_Attribute overload is
    // tracked separately by swigMethodTypes19.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_testAttrSwigExplicitDomainmodel_InZone(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Function 'unsetAttr' cancels specified attribute of instance.
/// </summary>
  public override void unsetAttr(string explicitAttrName) {
    // With no return value, the entry-point choice is an if/else statement rather than a
    // conditional expression. It is still followed by the pending check.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_unsetAttrSwigExplicitDomainmodel_InZone(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static, and works from a raw pointer alone, so no wrapper instance is needed to ask native
    // code for the class name.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Create an instaince of this class
/// </summary>
  public static Domainmodel_InZone createObject() {
    // Passes no owning model, unlike the overload that takes one; otherwise the result is wrapped
    // the same way.
    Domainmodel_InZone ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_InZone>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a delegate for a method only when the runtime type overrides it, and leaves the other
  /// fields null. All 29 fields are then passed to director_connect in a fixed order, so
  /// swigDelegateN, swigMethodTypesN and SwigDelegateDomainmodel_InZone_N must keep the same index
  /// N. Example: a subclass overriding only getAttr(string) leaves every field null except
  /// swigDelegate17.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_InZone_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_InZone_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_InZone_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_InZone_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_InZone_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_InZone_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_InZone_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_InZone_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_InZone_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_InZone_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_InZone_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_InZone_11(SwigDirectorMethodowningModel);
    // Entries 12 and 13 are both named isInstanceOf and are told apart only by their parameter
    // arrays, string versus OdDAI_Entity. The pairs 14/15 (isKindOf), 18/19 (testAttr) and 22/23
    // (putAttr) follow the same pattern.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_InZone_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_InZone_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_InZone_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_InZone_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_InZone_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_InZone_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_InZone_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_InZone_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_InZone_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_InZone_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_InZone_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_InZone_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_InZone_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_InZone_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_InZone_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_InZone_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_InZone_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // The stored fields keep the delegates reachable. A delegate referenced only by native code
    // could be collected by the garbage collector while native code still holds its function
    // pointer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_InZone_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the method on the runtime type using the exact parameter types, public or non-public,
  /// instance members only. It then reports whether the declaring type is a strict subclass of
  /// Domainmodel_InZone. Example: on a plain Domainmodel_InZone, isA is declared in this class, and
  /// IsSubclassOf of the same type is false. On MyZone overriding isA, DeclaringType is MyZone, so
  /// the result is true. A method inherited from a class above this one also gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_InZone));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entered from native code only when a subclass overrides queryX. It wraps the incoming pointer,
  /// calls the virtual queryX so the override runs, and returns the raw handle of the result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the descriptor that the overriding isA produces.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A managed exception must not unwind into the native caller, so each one is caught here and
  /// reported natively. The three library error types go to throw_native_OdError; any other
  /// exception goes to throw_native_exception_string with its ToString() text. The specific types
  /// are caught before System.Exception, which takes everything else.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (System.Exception _ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // Converts the drawable type to int because the delegate signature carries a plain int across
    // the boundary.
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    // Calls isPersistent through the OdGiDrawable type and returns its bool unchanged.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The lambda lets every catch branch end in a throw. After an error is reported natively, each
    // path must still return an IntPtr or throw, and the rethrow satisfies the compiler.
    Func<IntPtr> _wrapper = () => {
      try {
        HandleRef _result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return _result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (System.Exception _ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(_ex.ToString());
        throw _ex;
      }
    };
    return _wrapper();
  }

  /// <summary>
  /// Follows the same catch-and-report pattern as copyFrom. The incoming node pointer is wrapped as
  /// OdGsCache before setGsNode is called through the OdGiDrawable type.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (System.Exception _ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of the cached node object that gsNode gives.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and calls the virtual subViewportDraw, forwarding any
  /// exception to native code as copyFrom does.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (System.Exception _ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // Wraps the viewport pointer the same way and returns the uint flags unchanged.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Passes the uint regen-support flags straight back to native code.
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Calls owningModel through the OdDAI_OdDAIObjectSDAI type and returns the model's raw handle.
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // This overload is keyed by entity name (swigMethodTypes12) and returns the bool from the
    // string isInstanceOf.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // This overload wraps the entity-definition pointer as OdDAI_Entity, matching
    // swigMethodTypes13.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Name-based isKindOf, matching swigMethodTypes14.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Entity-based isKindOf, wrapping the pointer as OdDAI_Entity to match swigMethodTypes15.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw handle of the entity that getInstanceType reports.
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Reached only when a subclass overrides getAttr(string), because the delegate exists only then.
  /// The OdRxValue the override returns is handed back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    Func<IntPtr> _wrapper = () => {
      try {
        HandleRef _result = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return _result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (System.Exception _ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(_ex.ToString());
        throw _ex;
      }
    };
    return _wrapper();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Forwards the attribute name and returns the bool unchanged.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Wraps the attribute pointer with true as the second GetRXObject argument, where the other
    // director methods pass false.
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// A parameterless callback; any exception it raises is reported natively instead of escaping.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (System.Exception _ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  /// <summary>
  /// Same structure as setInverseCounterParts, calling resetInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (System.Exception _ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value is wrapped with false as the OdRxValue constructor's second argument. The
    // call goes to the virtual putAttr(string, OdRxValue), so an override receives it.
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // This class declares no (OdDAI_ExplicitAttribute, OdRxValue) overload itself, so the call
    // binds to the inherited one or a subclass override. The attribute pointer is wrapped with
    // true, as in testAttr__SWIG_1.
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Same catch-and-report structure as copyFrom, around the virtual unsetAttr.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (System.Exception _ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // Casts the comparison result to int to fit the native delegate signature.
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    // Wraps the other instance as OdDAI_ApplicationInstance and reports any exception natively
    // instead of letting it escape.
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
      DOMAINMODEL_Globals.throw_native_OdError(_ex);
    } catch (System.Exception _ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(_ex.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the bool from copyFromEarlyImpl unchanged.
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Uses the same lambda-and-rethrow pattern as the id callback, returning the raw handle of the
    // key collection.
    Func<IntPtr> _wrapper = () => {
      try {
        HandleRef _result = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return _result.Handle;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError _ex) {
        DOMAINMODEL_Globals.throw_native_OdError(_ex);
        throw _ex;
      } catch (System.Exception _ex) {
        DOMAINMODEL_Globals.throw_native_exception_string(_ex.ToString());
        throw _ex;
      }
    };
    return _wrapper();
  }

  /// <summary>
  /// Handle to the native object before upcasting; Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates handed to native code. Each stays null unless the matching method is overridden.
  /// </summary>
  private SwigDelegateDomainmodel_InZone_0 swigDelegate0;
  private SwigDelegateDomainmodel_InZone_1 swigDelegate1;
  private SwigDelegateDomainmodel_InZone_2 swigDelegate2;
  private SwigDelegateDomainmodel_InZone_3 swigDelegate3;
  private SwigDelegateDomainmodel_InZone_4 swigDelegate4;
  private SwigDelegateDomainmodel_InZone_5 swigDelegate5;
  private SwigDelegateDomainmodel_InZone_6 swigDelegate6;
  private SwigDelegateDomainmodel_InZone_7 swigDelegate7;
  private SwigDelegateDomainmodel_InZone_8 swigDelegate8;
  private SwigDelegateDomainmodel_InZone_9 swigDelegate9;
  private SwigDelegateDomainmodel_InZone_10 swigDelegate10;
  private SwigDelegateDomainmodel_InZone_11 swigDelegate11;
  private SwigDelegateDomainmodel_InZone_12 swigDelegate12;
  private SwigDelegateDomainmodel_InZone_13 swigDelegate13;
  private SwigDelegateDomainmodel_InZone_14 swigDelegate14;
  private SwigDelegateDomainmodel_InZone_15 swigDelegate15;
  private SwigDelegateDomainmodel_InZone_16 swigDelegate16;
  private SwigDelegateDomainmodel_InZone_17 swigDelegate17;
  private SwigDelegateDomainmodel_InZone_18 swigDelegate18;
  private SwigDelegateDomainmodel_InZone_19 swigDelegate19;
  private SwigDelegateDomainmodel_InZone_20 swigDelegate20;
  private SwigDelegateDomainmodel_InZone_21 swigDelegate21;
  private SwigDelegateDomainmodel_InZone_22 swigDelegate22;
  private SwigDelegateDomainmodel_InZone_23 swigDelegate23;
  private SwigDelegateDomainmodel_InZone_24 swigDelegate24;
  private SwigDelegateDomainmodel_InZone_25 swigDelegate25;
  private SwigDelegateDomainmodel_InZone_26 swigDelegate26;
  private SwigDelegateDomainmodel_InZone_27 swigDelegate27;
  private SwigDelegateDomainmodel_InZone_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Exact parameter-type lists that SwigDerivedClassHasMethod uses to pick one overload. Index N
  /// matches swigDelegateN, and an empty array selects the parameterless overload.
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
  /// Delegate signatures use only IntPtr, string, bool, int, uint and void so they can be
  /// marshalled as native function pointers. Object arguments cross as raw pointers and are wrapped
  /// again in the SwigDirectorMethod methods.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_InZone_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_InZone_1();
  public delegate void SwigDelegateDomainmodel_InZone_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_InZone_3();
  public delegate bool SwigDelegateDomainmodel_InZone_4();
  public delegate IntPtr SwigDelegateDomainmodel_InZone_5();
  public delegate void SwigDelegateDomainmodel_InZone_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_InZone_7();
  public delegate void SwigDelegateDomainmodel_InZone_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_InZone_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_InZone_10();
  public delegate IntPtr SwigDelegateDomainmodel_InZone_11();
  public delegate bool SwigDelegateDomainmodel_InZone_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_InZone_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_InZone_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_InZone_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_InZone_16();
  public delegate IntPtr SwigDelegateDomainmodel_InZone_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_InZone_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_InZone_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_InZone_20();
  public delegate void SwigDelegateDomainmodel_InZone_21();
  public delegate bool SwigDelegateDomainmodel_InZone_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_InZone_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_InZone_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_InZone_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_InZone_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_InZone_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_InZone_28();
}

}
