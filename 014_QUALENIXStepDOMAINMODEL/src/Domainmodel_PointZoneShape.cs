/*
 * Wraps a native point-zone-shape object in a managed class, so .NET code can create, query and
 * change it and native code can call back into managed overrides. Each wrapper holds a handle to
 * its native object: constructors and static factories get the pointer from
 * DOMAINMODEL_GlobalsPINVOKE, and instance calls pass it back. Overridable calls use reflection to
 * ask whether a subclass declares the method, then pick either the "SwigExplicit" native entry or
 * the plain one. The public parameterless constructor registers a callback delegate for each
 * overridden method, and the private SwigDirectorMethod adapters turn native pointers into
 * wrappers and managed exceptions into native errors. After most native calls a pending native
 * exception is rethrown as a managed one.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed face of one native object, which is both a drawable and an SDAI application instance.
/// Subclasses may override the virtual methods, and native code then calls those overrides through
/// the delegates registered in SwigDirectorConnect.
/// </summary>
public class Domainmodel_PointZoneShape : Domainmodel_ZoneStructuralMakeupShapeRepresentation {
  /// <summary>
  /// Handle to the native object typed as this class, which is the pointer the
  /// Domainmodel_PointZoneShape_* entries expect; the base class is given the upcast pointer
  /// instead. HandleRef keeps this wrapper from being collected while a P/Invoke call that uses it
  /// is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Fields 0 to 28 each hold a callback handed to native code. Native code keeps only a function
  /// pointer, so these references are what keep the delegates alive for as long as the wrapper
  /// lives. A field stays null when the subclass does not override the matching method.
  /// </summary>
  private SwigDelegateDomainmodel_PointZoneShape_0 swigDelegate0;
  private SwigDelegateDomainmodel_PointZoneShape_1 swigDelegate1;
  private SwigDelegateDomainmodel_PointZoneShape_2 swigDelegate2;
  private SwigDelegateDomainmodel_PointZoneShape_3 swigDelegate3;
  private SwigDelegateDomainmodel_PointZoneShape_4 swigDelegate4;
  private SwigDelegateDomainmodel_PointZoneShape_5 swigDelegate5;
  private SwigDelegateDomainmodel_PointZoneShape_6 swigDelegate6;
  private SwigDelegateDomainmodel_PointZoneShape_7 swigDelegate7;
  private SwigDelegateDomainmodel_PointZoneShape_8 swigDelegate8;
  private SwigDelegateDomainmodel_PointZoneShape_9 swigDelegate9;
  private SwigDelegateDomainmodel_PointZoneShape_10 swigDelegate10;
  private SwigDelegateDomainmodel_PointZoneShape_11 swigDelegate11;
  private SwigDelegateDomainmodel_PointZoneShape_12 swigDelegate12;
  private SwigDelegateDomainmodel_PointZoneShape_13 swigDelegate13;
  private SwigDelegateDomainmodel_PointZoneShape_14 swigDelegate14;
  private SwigDelegateDomainmodel_PointZoneShape_15 swigDelegate15;
  private SwigDelegateDomainmodel_PointZoneShape_16 swigDelegate16;
  private SwigDelegateDomainmodel_PointZoneShape_17 swigDelegate17;
  private SwigDelegateDomainmodel_PointZoneShape_18 swigDelegate18;
  private SwigDelegateDomainmodel_PointZoneShape_19 swigDelegate19;
  private SwigDelegateDomainmodel_PointZoneShape_20 swigDelegate20;
  private SwigDelegateDomainmodel_PointZoneShape_21 swigDelegate21;
  private SwigDelegateDomainmodel_PointZoneShape_22 swigDelegate22;
  private SwigDelegateDomainmodel_PointZoneShape_23 swigDelegate23;
  private SwigDelegateDomainmodel_PointZoneShape_24 swigDelegate24;
  private SwigDelegateDomainmodel_PointZoneShape_25 swigDelegate25;
  private SwigDelegateDomainmodel_PointZoneShape_26 swigDelegate26;
  private SwigDelegateDomainmodel_PointZoneShape_27 swigDelegate27;
  private SwigDelegateDomainmodel_PointZoneShape_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by
  /// Domainmodel_PointZoneShape_SWIGUpcast, because the base part of the native object may sit at a
  /// different address; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_PointZoneShape(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the unconverted pointer for this class's own native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native code. A null wrapper becomes a zero handle, so native
  /// code receives a null pointer rather than a managed NullReferenceException being raised.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_PointZoneShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. Ownership is checked and cleared, and the handle is
  /// zeroed, all under lock(this), so concurrent or repeated Dispose calls see a zero handle and
  /// skip the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false, such as one obtained for a borrowed pointer, only
        // forgets its handle and never deletes the native object.
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second pass cannot reach
          // delete_Domainmodel_PointZoneShape again even if the handle were not yet zeroed.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_PointZoneShape(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later calls
        // through this wrapper pass a null pointer instead of a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    // The base releases its own upcast pointer; this runs inside the same lock, even when this
    // class's handle was already zero.
    base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static class descriptor, hiding the base version. The descriptor is wrapped with false as the
  /// first GetRXObject flag, whereas createObject and cast pass true.
  /// </summary>
  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>( DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_desc(), false, true);
    // Native wrappers record exceptions instead of unwinding through P/Invoke; this check turns a
    // recorded one into a managed throw before ret is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class. If a subclass declares isA() with no parameters (swigMethodTypes1),
  /// the explicit entry is used, so a base.isA() call made inside that override is answered by the
  /// native implementation instead of being routed back to the override through the callback.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>( SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_isASwigExplicitDomainmodel_PointZoneShape(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch as isA, checked against the single-OdRxClass signature in swigMethodTypes0. The
  /// protocol class goes to native code as the handle from OdRxClass.getCPtr.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>( SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_queryXSwigExplicitDomainmodel_PointZoneShape(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes an entity definition to the native class; it hides the base's
  /// initEntity, so calls through the base type reach the base version.
  /// </summary>
  public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance in the given model and wraps it with true as the first GetRXObject
  /// flag, unlike desc and isA.
  /// </summary>
  public static new Domainmodel_PointZoneShape createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    Domainmodel_PointZoneShape ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PointZoneShape>( DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)),true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts any RX object wrapper to this type through the native cast entry; the result is
  /// wrapped with the same flags as createObject.
  /// </summary>
  public static new Domainmodel_PointZoneShape cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_PointZoneShape ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PointZoneShape>( DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the location as a new Domainmodel_PointSelect wrapper. The second constructor argument
  /// is true, the position that in this class's own constructor marks the wrapper as owning the
  /// native memory.
  /// </summary>
  public Domainmodel_PointSelect Location() {
    Domainmodel_PointSelect ret = new Domainmodel_PointSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_Location(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper. The pending-exception check runs first,
  /// so a failed native creation throws before any callbacks are registered.
  /// </summary>
  public Domainmodel_PointZoneShape() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_PointZoneShape(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after this(...) has set swigCPtr, because director_connect needs the native pointer
    // to attach the delegates to.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager memoryManager = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager();memoryManager.GetCurrentTransaction();
  }

  /// <summary>
  /// Dispatches on the (string) signature in swigMethodTypes17. The returned value is wrapped in an
  /// OdRxValue with false as its second argument, the same flag the putAttr callback uses for
  /// incoming values.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_getAttrSwigExplicitDomainmodel_PointZoneShape(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, using the explicit native entry when a
  /// subclass declares getInstanceType() (swigMethodTypes16).
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>( SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_getInstanceTypeSwigExplicitDomainmodel_PointZoneShape(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets an attribute by name. The lookup uses swigMethodTypes22 (string, OdRxValue); a subclass
  /// that overrides only the OdDAI_ExplicitAttribute overload (swigMethodTypes23) does not switch
  /// this call to the explicit entry. The result is the native boolean.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_putAttrSwigExplicitDomainmodel_PointZoneShape(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests an attribute by name, dispatching on swigMethodTypes18 (string) rather than the
  /// OdDAI_Attribute overload in swigMethodTypes19.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_testAttrSwigExplicitDomainmodel_PointZoneShape(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch on the (string) signature in swigMethodTypes24, but with no result, so an
  /// if/else replaces the conditional expression.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_unsetAttrSwigExplicitDomainmodel_PointZoneShape(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and protected; takes a raw native pointer rather than a wrapper and asks native code
  /// for that object's class name.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Model-less overload of createObject; wrapping and the exception check match the model
  /// overload.
  /// </summary>
  public static new Domainmodel_PointZoneShape createObject() {
    Domainmodel_PointZoneShape ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_PointZoneShape>( DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_createObject__SWIG_1(),true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for each method that the runtime type overrides and then passes all 29
  /// slots, null or not, to native code in one call. Each index N ties together swigMethodTypesN,
  /// the delegate type ending in _N and swigDelegateN.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_PointZoneShape_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_PointZoneShape_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_PointZoneShape_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_PointZoneShape_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_PointZoneShape_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_PointZoneShape_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_PointZoneShape_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_PointZoneShape_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_PointZoneShape_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_PointZoneShape_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_PointZoneShape_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_PointZoneShape_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads. The name alone cannot tell them apart, so the (string) array
    // in swigMethodTypes12 and the (OdDAI_Entity) array in swigMethodTypes13 make reflection check
    // each overload separately.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_PointZoneShape_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_PointZoneShape_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    // Same split for isKindOf: swigMethodTypes14 is the name overload and swigMethodTypes15 the
    // entity-definition overload.
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_PointZoneShape_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_PointZoneShape_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_PointZoneShape_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_PointZoneShape_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_PointZoneShape_18(SwigDirectorMethodtestAttr);
    // Second testAttr overload, taking an OdDAI_Attribute; it has its own slot and adapter
    // separate from the string version above.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_PointZoneShape_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_PointZoneShape_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_PointZoneShape_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_PointZoneShape_22(SwigDirectorMethodputAttr);
    // Second putAttr overload, taking an OdDAI_ExplicitAttribute; its adapter wraps that pointer
    // before calling the override.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_PointZoneShape_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_PointZoneShape_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_PointZoneShape_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_PointZoneShape_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_PointZoneShape_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_PointZoneShape_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Arguments are positional, so their order must stay 0 through 28 to match the native
    // parameter list; moving one would send callbacks to the wrong native slot.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_PointZoneShape_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Finds the method with exactly these parameter types on the runtime type, searching public and
  /// non-public instance members. For a plain Domainmodel_PointZoneShape, DeclaringType is this
  /// class, and IsSubclassOf returns false for a type compared with itself; for a subclass that
  /// overrides the method, DeclaringType is that subclass and the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_PointZoneShape));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this for an overridden queryX. It wraps the incoming pointer with both flags
  /// false, calls the virtual method so the override runs, and returns the raw handle of the
  /// result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the override's class descriptor as a raw pointer for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Runs the copyFrom override. Exceptions are turned into native errors here rather than left to
  /// unwind through the native frame: the three OdError kinds go to throw_native_OdError, and any
  /// other exception goes to throw_native_exception_string as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      ((Domainmodel_PointZoneShape)this).copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {
      DOMAINMODEL_Globals.throw_native_OdError(oe);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odle) {
      DOMAINMODEL_Globals.throw_native_OdError(odle);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The drawable type is returned as its int value, matching the int in delegate type _3.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  /// <summary>
  /// The call goes through an OdGiDrawable cast, but it is still virtual, so a subclass override
  /// runs.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// The try/catch sits inside a lambda that is invoked at once, so an expression that must produce
  /// an IntPtr can catch errors; after the error is reported natively, the exception is rethrown
  /// because no value exists to return.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return (new System.Func<IntPtr>(() => { try { HandleRef cObjRef = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());return cObjRef.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {DOMAINMODEL_Globals.throw_native_OdError(oe);throw oe;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odle) {DOMAINMODEL_Globals.throw_native_OdError(odle);throw odle;} catch (Exception ex) {DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());throw ex;} })());
  }

  /// <summary>
  /// Wraps the cache pointer with both flags false and passes it to the override, using the same
  /// exception conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {
      DOMAINMODEL_Globals.throw_native_OdError(oe);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odle) {
      DOMAINMODEL_Globals.throw_native_OdError(odle);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the override's cache object, as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer and runs the override; errors are reported natively and not
  /// returned.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {
      DOMAINMODEL_Globals.throw_native_OdError(oe);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odle) {
      DOMAINMODEL_Globals.throw_native_OdError(odle);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Passes the wrapped viewport draw to the override and returns its flags unchanged as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's regen-support flags as a uint.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the owning model as a raw pointer; the cast to the SDAI base type does not bypass an
  /// override, since the call stays virtual.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// Name overload of isInstanceOf; the string is marshalled directly, with no wrapper.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Entity overload; the definition pointer is wrapped with both flags false before the override
  /// sees it.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Name overload of isKindOf, mirroring isInstanceOf by name.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  /// <summary>
  /// Entity overload of isKindOf, wrapped the same way as for isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the override's entity definition as a raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Uses the same immediately invoked lambda as id, so a failing getAttr override is reported
  /// natively and rethrown instead of yielding a handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return (new System.Func<IntPtr>(() => { try { QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName);return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(ret).Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {DOMAINMODEL_Globals.throw_native_OdError(oe);throw oe;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odle) {DOMAINMODEL_Globals.throw_native_OdError(odle);throw odle;} catch (Exception ex) {DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());throw ex;} })());
  }

  /// <summary>
  /// String overload of testAttr, passed straight to the override.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute pointer with true as the first GetRXObject flag, unlike the false used by
  /// the other adapters here.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the setInverseCounterParts override with the same exception conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      ((Domainmodel_PointZoneShape)this).setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {
      DOMAINMODEL_Globals.throw_native_OdError(oe);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odle) {
      DOMAINMODEL_Globals.throw_native_OdError(odle);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same error handling.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      ((Domainmodel_PointZoneShape)this).resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {
      DOMAINMODEL_Globals.throw_native_OdError(oe);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odle) {
      DOMAINMODEL_Globals.throw_native_OdError(odle);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value with false as the second OdRxValue argument, so disposing this
  /// temporary wrapper is not marked as owning the caller's native value.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return ((Domainmodel_PointZoneShape)this).putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the explicit attribute with true as the first flag, as the OdDAI_Attribute adapter does,
  /// and wraps the value as in the string overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return ((Domainmodel_PointZoneShape)this).putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Runs the unsetAttr override and reports failures natively.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      ((Domainmodel_PointZoneShape)this).unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {
      DOMAINMODEL_Globals.throw_native_OdError(oe);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odle) {
      DOMAINMODEL_Globals.throw_native_OdError(odle);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The override's comparison result is cast to int for the native caller, as delegate type _25
  /// requires.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)((Domainmodel_PointZoneShape)this).comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance with both flags false and copies from it, using the same exception
  /// conversion as copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      ((Domainmodel_PointZoneShape)this).copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {
      DOMAINMODEL_Globals.throw_native_OdError(oe);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odle) {
      DOMAINMODEL_Globals.throw_native_OdError(odle);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the override's boolean from copyFromEarlyImpl; there is no try/catch here, unlike
  /// copyFromLateImpl.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return ((Domainmodel_PointZoneShape)this).copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection, using the lambda pattern so errors can be reported
  /// and rethrown inside an expression.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return (new System.Func<IntPtr>(() => { try { HandleRef cObjRef = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(((Domainmodel_PointZoneShape)this).getDynamicAttributesKeyData());return cObjRef.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { DOMAINMODEL_Globals.throw_native_OdError(e);throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput oe) {DOMAINMODEL_Globals.throw_native_OdError(oe);throw oe;} catch (QUALENIX.Kernel.TD_RootIntegrated.OdError odle) {DOMAINMODEL_Globals.throw_native_OdError(odle);throw odle;} catch (Exception ex) {DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());throw ex;} })());
  }

  /// <summary>
  /// Parameter-type signatures for SwigDerivedClassHasMethod; array N describes the managed method
  /// behind delegate N, and an empty array means the method has no parameters.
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
  /// <summary>
  /// Differs from swigMethodTypes12 only in the parameter type; that difference alone separates the
  /// two isInstanceOf overloads.
  /// </summary>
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
  /// <summary>
  /// The (OdDAI_ExplicitAttribute, OdRxValue) signature; swigMethodTypes22 covers the string
  /// overload.
  /// </summary>
  private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  /// <summary>
  /// Native-facing callback signatures. Wrapper objects cross as IntPtr and names cross as string;
  /// each type's parameter list must match the native callback slot with the same index.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_PointZoneShape_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_PointZoneShape_1();
  public delegate void SwigDelegateDomainmodel_PointZoneShape_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_PointZoneShape_3();
  public delegate bool SwigDelegateDomainmodel_PointZoneShape_4();
  public delegate IntPtr SwigDelegateDomainmodel_PointZoneShape_5();
  public delegate void SwigDelegateDomainmodel_PointZoneShape_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_PointZoneShape_7();
  public delegate void SwigDelegateDomainmodel_PointZoneShape_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_PointZoneShape_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_PointZoneShape_10();
  public delegate IntPtr SwigDelegateDomainmodel_PointZoneShape_11();
  /// <summary>
  /// The string and IntPtr variants, _12 and _13, carry the two isInstanceOf overloads; _14 and _15
  /// do the same for isKindOf.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_PointZoneShape_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_PointZoneShape_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_PointZoneShape_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_PointZoneShape_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_PointZoneShape_16();
  public delegate IntPtr SwigDelegateDomainmodel_PointZoneShape_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_PointZoneShape_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_PointZoneShape_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_PointZoneShape_20();
  public delegate void SwigDelegateDomainmodel_PointZoneShape_21();
  /// <summary>
  /// The two putAttr slots differ only in the first parameter: an attribute name in _22 and an
  /// attribute pointer in _23.
  /// </summary>
  public delegate bool SwigDelegateDomainmodel_PointZoneShape_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_PointZoneShape_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_PointZoneShape_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_PointZoneShape_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_PointZoneShape_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_PointZoneShape_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_PointZoneShape_28();
}
}
