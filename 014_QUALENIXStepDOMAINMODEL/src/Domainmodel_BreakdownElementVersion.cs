/*
 * Domainmodel_BreakdownElementVersion wraps a native entity object and reaches it through
 * DOMAINMODEL_GlobalsPINVOKE entry points. It holds the native pointer in swigCPtr and hands an
 * upcast pointer to its base wrapper. Calls flow outward: each method passes swigCPtr and
 * converted arguments to a native function, then rethrows any exception the native side left
 * pending, so native errors appear in C# right after the call. Calls also flow inward: when a
 * managed subclass overrides one of 29 virtual members, the parameterless constructor builds a
 * delegate for it and gives the delegates to the native object, whose callbacks land in the
 * SwigDirectorMethod handlers and reach the override. Disposal deletes the native object only when
 * this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;
using TD_RootIntegrated = QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// Derives from Domainmodel_OdDOMAINMODELInstance. The base gets the upcast of the same native
/// pointer, so both views refer to one native object, while swigCPtr keeps the pointer as given for
/// this class's own entry points.
/// </summary>
public class Domainmodel_BreakdownElementVersion : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer for this class's entry points, paired with this wrapper in a HandleRef so the
  /// wrapper stays reachable while a native call that uses it runs. Dispose resets it to
  /// IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn goes to the base, where it becomes the
  /// swigCMemOwn flag that decides whether Dispose deletes the native object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_BreakdownElementVersion(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_SWIGUpcast(cPtr), cMemoryOwn) {
    // Assigned after the base constructor has already run with the upcast pointer. getCPtr and
    // every instance call read this field.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the handle to use. A null wrapper maps to a zero handle with no owner
  /// rather than throwing, so native functions receive a null pointer for it.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_BreakdownElementVersion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. Locking on this serialises concurrent Dispose calls,
  /// and the handle check makes later calls skip the native part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so a re-entrant or later Dispose no longer sees
          // ownership and cannot delete a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_BreakdownElementVersion(swigCPtr);
        }
        // Zeroed for non-owning wrappers too, so later calls through swigCPtr pass a null pointer
        // instead of one that other code may already have freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not the handle was already zero, so the base always gets to release its
      // own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static: returns the runtime class descriptor for this native type with no instance needed.
  /// Like every call here, it checks SWIGPendingException afterwards, so an error raised natively
  /// is thrown as a managed exception instead of being lost.
  /// </summary>
  public static TD_RootIntegrated.OdRxClass desc() {
    TD_RootIntegrated.OdRxClass ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_desc(), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports this object's runtime class. If a managed subclass declares its own isA(), this body
  /// is reached only through base.isA() from that override, so the explicitly qualified native
  /// entry is used; the virtual entry would route back through the director into the override and
  /// recurse. With no such override, the ordinary virtual entry is called.
  /// </summary>
  public override TD_RootIntegrated.OdRxClass isA() {
    TD_RootIntegrated.OdRxClass ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_isASwigExplicitDomainmodel_BreakdownElementVersion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the extension object for protocolClass, choosing the native entry the same way isA
  /// does. A null protocolClass is sent as a zero pointer through getCPtr.
  /// </summary>
  public override TD_RootIntegrated.OdRxObject queryX(TD_RootIntegrated.OdRxClass protocolClass) {
    TD_RootIntegrated.OdRxObject ret = TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_queryXSwigExplicitDomainmodel_BreakdownElementVersion(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_queryX(swigCPtr, TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the entity definition's pointer to the native initEntity for this type. A null
  /// entity is sent as a zero pointer through getCPtr.
  /// </summary>
  public static void initEntity(Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_initEntity(Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance in model and wraps it. The new modifier hides the base class's
  /// static createObject, so the static type written at the call site decides which one runs.
  /// GetRXObject gets true as its second argument here, where descriptor lookups such as desc pass
  /// false.
  /// </summary>
  public new static Domainmodel_BreakdownElementVersion createObject(Sdai.sdai.OdDAI_Model model) {
    Domainmodel_BreakdownElementVersion ret = TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownElementVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_createObject__SWIG_0(Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic object to this type on the native side and wraps the result with the same
  /// flags as createObject. A null pObj is sent as a zero pointer.
  /// </summary>
  public static Domainmodel_BreakdownElementVersion cast(TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_BreakdownElementVersion ret = TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownElementVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_cast(TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the identifier as a new Domainmodel_IdentifierSelect built with ownership true, so
  /// disposing the result deletes the native object this call returned.
  /// </summary>
  public Domainmodel_IdentifierSelect Id() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership as Id: the returned select wrapper owns its native object.
  /// </summary>
  public Domainmodel_DescriptorSelect Description() {
    Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_Description(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's OdDAIObjectIds collection instead of returning one. Only the raw Handle is
  /// passed, so the caller's own reference is what keeps ClassifiedAs alive during the call.
  /// </summary>
  public void getClassifiedAs(Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_getClassifiedAs(swigCPtr, Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Returns a non-owning view of the native set. It is valid only while this entity is.
    Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as getClassifiedAs, for the sameAs set: results go into the caller's collection.
  /// </summary>
  public void getSameAs(Sdai.sdai.OdDAIObjectIds SameAs) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_getSameAs(swigCPtr, Sdai.sdai.OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built with ownership false, like classifiedAs, so disposing the returned set never deletes the
  /// native set.
  /// </summary>
  public Sdai.sdai.OdDAI_SetOfOdDAIObjectId sameAs() {
    return new Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_sameAs(swigCPtr), false);
  }

  /// <summary>
  /// Fills Views the same way getClassifiedAs fills its argument.
  /// </summary>
  public void getViews(Sdai.sdai.OdDAIObjectIds Views) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_getViews(swigCPtr, Sdai.sdai.OdDAIObjectIds.getCPtr(Views).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning view, built the same way as sameAs.
  /// </summary>
  public Sdai.sdai.OdDAI_SetOfOdDAIObjectId views() {
    return new Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_views(swigCPtr), false);
  }

  /// <summary>
  /// Returns a new OdDAIObjectId wrapper that owns the native id returned by the call, so each call
  /// gives a separate object to dispose.
  /// </summary>
  public Sdai.sdai.OdDAIObjectId getInvVersionOf() {
    Sdai.sdai.OdDAIObjectId ret = new Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_getInvVersionOf(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper, then wires up the directors. The order
  /// matters: the chained constructor sets swigCPtr first, the pending-exception check stops before
  /// connecting to an object whose creation failed, and SwigDirectorConnect needs swigCPtr to be
  /// set.
  /// </summary>
  public Domainmodel_BreakdownElementVersion() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_BreakdownElementVersion(), true) {
  if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The reflection inside uses GetType(), so even while a subclass is still being constructed it
    // sees the most-derived type and its overrides.
    SwigDirectorConnect();
	 	// Passes this wrapper to DelegateHolder after the swigDelegate fields are set, so it
	 	// already carries the delegates created above.
	 	TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    // The current transaction is fetched and the returned value is not kept.
    TD_RootIntegrated.MemoryManager mgr = TD_RootIntegrated.MemoryManager.GetMemoryManager();
    mgr.GetCurrentTransaction();
  }

  /// <summary>
  /// Reads an attribute by name, choosing the native entry as isA does. The OdRxValue is created
  /// with ownership false, so disposing it does not free the native value.
  /// </summary>
  public override TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    TD_RootIntegrated.OdRxValue ret = new TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_getAttrSwigExplicitDomainmodel_BreakdownElementVersion(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, choosing the native entry as isA does, and
  /// wraps it with the same flags as desc.
  /// </summary>
  public override Sdai.sdai.OdDAI_Entity getInstanceType() {
    Sdai.sdai.OdDAI_Entity ret = TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_getInstanceTypeSwigExplicitDomainmodel_BreakdownElementVersion(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes val to the named explicit attribute and returns the native boolean. val crosses only as
  /// a pointer from getCPtr, so the caller's OdRxValue keeps ownership.
  /// </summary>
  public override bool putAttr(string explicitAttrName, TD_RootIntegrated.OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_putAttrSwigExplicitDomainmodel_BreakdownElementVersion(swigCPtr, explicitAttrName, TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_putAttr(swigCPtr, explicitAttrName, TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Void form of the isA dispatch: calls one of two native entries depending on whether a subclass
  /// overrides this method, then checks for a pending exception.
  /// </summary>
  public override void setInverseCounterParts() {
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_setInverseCounterPartsSwigExplicitDomainmodel_BreakdownElementVersion(swigCPtr); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_setInverseCounterParts(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native answer for the named explicit attribute, choosing the native entry as isA
  /// does.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_testAttrSwigExplicitDomainmodel_BreakdownElementVersion(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the named attribute, choosing the native entry as setInverseCounterParts does.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_unsetAttrSwigExplicitDomainmodel_BreakdownElementVersion(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the concrete class name behind ptr. new hides the base's static method of
  /// the same name, and protected limits callers to this class and its subclasses.
  /// </summary>
  new protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no model argument, wrapped with the same flags as the model overload.
  /// </summary>
  public static Domainmodel_BreakdownElementVersion createObject() {
    Domainmodel_BreakdownElementVersion ret = TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_BreakdownElementVersion>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table that native code uses to reach managed overrides. Each of the 29
  /// slots gets a delegate only when SwigDerivedClassHasMethod finds an override with exactly that
  /// slot's parameter types; the other slots are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_BreakdownElementVersion_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_BreakdownElementVersion_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_BreakdownElementVersion_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_BreakdownElementVersion_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_BreakdownElementVersion_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_BreakdownElementVersion_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_BreakdownElementVersion_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_BreakdownElementVersion_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_BreakdownElementVersion_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_BreakdownElementVersion_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_BreakdownElementVersion_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_BreakdownElementVersion_11(SwigDirectorMethodowningModel);
    // Overloads share a name but have separate slots: 12 and 13 are isInstanceOf by name and by
    // entity, 14 and 15 are isKindOf. The type arrays tell them apart.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_BreakdownElementVersion_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_BreakdownElementVersion_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_BreakdownElementVersion_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_BreakdownElementVersion_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_BreakdownElementVersion_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_BreakdownElementVersion_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_BreakdownElementVersion_18(SwigDirectorMethodtestAttr);
    // testAttr uses slot 18 for the string form and 19 for the OdDAI_Attribute form; putAttr
    // likewise uses 22 and 23 below.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_BreakdownElementVersion_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_BreakdownElementVersion_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_BreakdownElementVersion_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_BreakdownElementVersion_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_BreakdownElementVersion_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_BreakdownElementVersion_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_BreakdownElementVersion_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_BreakdownElementVersion_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_BreakdownElementVersion_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_BreakdownElementVersion_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Passes all 29 delegates by position. Their order must match the slot numbers, so adding or
    // moving a slot means changing the delegate type, the field, the type array and this argument
    // list together with the native signature.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_BreakdownElementVersion_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Decides whether the runtime type declares its own version of a method. GetMethod searches
  /// public and non-public instance methods with exactly methodTypes and returns the most-derived
  /// declaration. For a plain instance of this class, DeclaringType is this class or a base, and
  /// IsSubclassOf is false for the same type, so the answer is false. For a subclass Foo that
  /// overrides isA(), DeclaringType is Foo and the answer is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_BreakdownElementVersion));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed callback, registered only when queryX is overridden. It wraps the raw
  /// pointer with both flags false, calls the virtual queryX so the override runs, and returns the
  /// result's raw handle; a null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return TD_RootIntegrated.OdRxObject.getCPtr(queryX(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor from the override. Exceptions are not caught here,
  /// unlike in the void callbacks.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Void callbacks catch every managed exception and pass it to DOMAINMODEL_Globals: the OdError
  /// kinds go through throw_native_OdError, and anything else goes through
  /// throw_native_exception_string as its ToString() text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      // The catch-all comes last, so the specific error kinds above are reported with their own
      // type.
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
}

  /// <summary>
  /// Calls drawableType through OdGiDrawable and casts the result to int for the native signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)((TD_RootIntegrated.OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((TD_RootIntegrated.OdGiDrawable)this).isPersistent();
  }

  /// <summary>
  /// Callbacks that return a value wrap their body in a Func, so every path must return or throw.
  /// After reporting the error to native code, each catch rethrows the same exception.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new Func<IntPtr>(() => {
    try { 
      HandleRef ret = TD_RootIntegrated.OdDbStub.getCPtr(((TD_RootIntegrated.OdGiDrawable)this).id());
      return ret.Handle;
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
  } catch (Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
}
}).Invoke();
  }

  /// <summary>
  /// Wraps pGsNode without ownership and passes it to setGsNode through OdGiDrawable. Errors are
  /// reported as in the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((TD_RootIntegrated.OdGiDrawable)this).setGsNode(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
}

  /// <summary>
  /// Returns the raw handle of the cache node; a null node becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return TD_RootIntegrated.OdGsCache.getCPtr(((TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw context with both flags false for the call. Errors are reported as in
  /// the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
}

  /// <summary>
  /// Returns the flags from the override unchanged, as uint.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(TD_RootIntegrated.Helpers.GetRXObject<TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
  }

  /// <summary>
  /// Calls owningModel through OdDAI_OdDAIObjectSDAI and returns the model's raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return Sdai.sdai.OdDAI_Model.getCPtr(((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  /// <summary>
  /// The name-based and entity-based overloads map to separate callbacks and slots.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Calls getInstanceType through OdDAI_OdDAIObjectSDAI and returns the raw entity handle.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return Sdai.sdai.OdDAI_Entity.getCPtr(((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same Func pattern as the id callback. Native code receives only the handle of the OdRxValue
  /// the override produced.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new Func<IntPtr>(() => {
    try { 
      HandleRef ret = TD_RootIntegrated.OdRxValue.getCPtr(((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
      return ret.Handle;
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
  } catch (Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
}
}).Invoke();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// Wraps the attribute with the flags (true, false), where most callbacks pass (false, false).
  /// putAttr__SWIG_1 below does the same.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the virtual method so the override runs; errors go back to native code as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    } catch (TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
}

  /// <summary>
  /// No resetInverseCounterParts is declared in this class, so the call resolves to the inherited
  /// member or to a subclass override.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    } catch (TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
}

  /// <summary>
  /// Wraps val with ownership false, so the native value is not deleted when the managed wrapper
  /// goes away, then returns the override's boolean.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// The explicit attribute is wrapped with (true, false) as in testAttr__SWIG_1; the value is
  /// wrapped with ownership false.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new TD_RootIntegrated.OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    } catch (TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
}

  /// <summary>
  /// Casts the comparison result to int for the native signature. No exception handling.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance without ownership; errors are reported as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
}

  /// <summary>
  /// Returns the boolean from copyFromEarlyImpl. Exceptions are not caught.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(TD_RootIntegrated.Helpers.GetRXObject<Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Same Func pattern as the id callback, returning the raw handle of the key collection.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new Func<IntPtr>(() => {
    try { 
      HandleRef ret = Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
      return ret.Handle;
    } catch (TD_RootIntegrated.OdEdEmptyInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (TD_RootIntegrated.OdEdOtherInput e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
    } catch (TD_RootIntegrated.OdError e) {
    DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
  } catch (Exception ex) {
    DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
}
}).Invoke();
  }

  /// <summary>
  /// Delegate types for the 29 director slots. The number in each name is the slot index, matching
  /// swigDelegateN and swigMethodTypesN. The parameters mirror the native callback, with managed
  /// objects crossing as IntPtr or string.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementVersion_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementVersion_1();
  public delegate void SwigDelegateDomainmodel_BreakdownElementVersion_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_BreakdownElementVersion_3();
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersion_4();
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementVersion_5();
  public delegate void SwigDelegateDomainmodel_BreakdownElementVersion_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementVersion_7();
  public delegate void SwigDelegateDomainmodel_BreakdownElementVersion_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_BreakdownElementVersion_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_BreakdownElementVersion_10();
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementVersion_11();
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersion_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersion_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersion_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersion_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementVersion_16();
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementVersion_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersion_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersion_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_BreakdownElementVersion_20();
  public delegate void SwigDelegateDomainmodel_BreakdownElementVersion_21();
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersion_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersion_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_BreakdownElementVersion_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_BreakdownElementVersion_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_BreakdownElementVersion_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_BreakdownElementVersion_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_BreakdownElementVersion_28();

  /// <summary>
  /// Delegate fields, null for slots without an override. Because they are instance fields, the
  /// garbage collector does not reclaim a delegate while this wrapper is reachable.
  /// </summary>
  SwigDelegateDomainmodel_BreakdownElementVersion_0 swigDelegate0;
  SwigDelegateDomainmodel_BreakdownElementVersion_1 swigDelegate1;
  SwigDelegateDomainmodel_BreakdownElementVersion_2 swigDelegate2;
  SwigDelegateDomainmodel_BreakdownElementVersion_3 swigDelegate3;
  SwigDelegateDomainmodel_BreakdownElementVersion_4 swigDelegate4;
  SwigDelegateDomainmodel_BreakdownElementVersion_5 swigDelegate5;
  SwigDelegateDomainmodel_BreakdownElementVersion_6 swigDelegate6;
  SwigDelegateDomainmodel_BreakdownElementVersion_7 swigDelegate7;
  SwigDelegateDomainmodel_BreakdownElementVersion_8 swigDelegate8;
  SwigDelegateDomainmodel_BreakdownElementVersion_9 swigDelegate9;
  SwigDelegateDomainmodel_BreakdownElementVersion_10 swigDelegate10;
  SwigDelegateDomainmodel_BreakdownElementVersion_11 swigDelegate11;
  SwigDelegateDomainmodel_BreakdownElementVersion_12 swigDelegate12;
  SwigDelegateDomainmodel_BreakdownElementVersion_13 swigDelegate13;
  SwigDelegateDomainmodel_BreakdownElementVersion_14 swigDelegate14;
  SwigDelegateDomainmodel_BreakdownElementVersion_15 swigDelegate15;
  SwigDelegateDomainmodel_BreakdownElementVersion_16 swigDelegate16;
  SwigDelegateDomainmodel_BreakdownElementVersion_17 swigDelegate17;
  SwigDelegateDomainmodel_BreakdownElementVersion_18 swigDelegate18;
  SwigDelegateDomainmodel_BreakdownElementVersion_19 swigDelegate19;
  SwigDelegateDomainmodel_BreakdownElementVersion_20 swigDelegate20;
  SwigDelegateDomainmodel_BreakdownElementVersion_21 swigDelegate21;
  SwigDelegateDomainmodel_BreakdownElementVersion_22 swigDelegate22;
  SwigDelegateDomainmodel_BreakdownElementVersion_23 swigDelegate23;
  SwigDelegateDomainmodel_BreakdownElementVersion_24 swigDelegate24;
  SwigDelegateDomainmodel_BreakdownElementVersion_25 swigDelegate25;
  SwigDelegateDomainmodel_BreakdownElementVersion_26 swigDelegate26;
  SwigDelegateDomainmodel_BreakdownElementVersion_27 swigDelegate27;
  SwigDelegateDomainmodel_BreakdownElementVersion_28 swigDelegate28;
  /// <summary>
  /// Parameter type lists that SwigDerivedClassHasMethod uses to find the exact overload for each
  /// slot. They are static because they depend only on the slot.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array selects the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes10 = new Type[] {  };
  private static Type[] swigMethodTypes11 = new Type[] {  };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(Sdai.sdai.OdDAI_Entity) };
  private static Type[] swigMethodTypes16 = new Type[] {  };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(Sdai.sdai.OdDAI_Attribute) };
  private static Type[] swigMethodTypes20 = new Type[] {  };
  private static Type[] swigMethodTypes21 = new Type[] {  };
  /// <summary>
  /// Two-parameter slots list types in declaration order: here string then OdRxValue, for putAttr
  /// by name.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(Sdai.sdai.OdDAI_ExplicitAttribute), typeof(TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  private readonly object locker = new object();

}

}
