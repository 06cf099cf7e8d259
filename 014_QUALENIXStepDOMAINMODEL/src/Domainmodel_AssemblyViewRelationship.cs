/*
 * Wraps a native assembly-view relationship object for managed code: each instance holds a handle
 * to the native object, and every public member forwards through DOMAINMODEL_GlobalsPINVOKE and
 * then rethrows any exception the native side left pending. Each overridable member checks by
 * reflection whether a managed subclass overrides it, and calls either the plain native entry
 * point or an explicit one. The public constructor creates the native object and then connects one
 * callback delegate per overridable member, so native code can call back into managed overrides.
 * Dispose deletes the native object only when this wrapper owns it. The relating,
 * defining-geometry and quantity links are read and written as object ids, and the location
 * indicator comes back as a select wrapper.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// The base class is built from the pointer converted to its own view, while swigCPtr here keeps
/// the pointer exactly as passed, so calls made from this level use this class's view of the
/// object.
/// </summary>
public class Domainmodel_AssemblyViewRelationship : Domainmodel_PartViewRelationship {
  /// <summary>
  /// Native object handle used by every call from this class. HandleRef keeps this wrapper
  /// reachable for the whole P/Invoke call. Dispose sets it to zero, after which getCPtr returns a
  /// zero handle for this instance.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates, one per overridable member, indexed the same as swigMethodTypesN and the
  /// delegate types at the end of the class. A slot stays null unless the runtime type overrides
  /// that member. They are kept in fields so the garbage collector cannot reclaim a delegate while
  /// native code still holds a function pointer made from it.
  /// </summary>
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_0 swigDelegate0;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_1 swigDelegate1;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_2 swigDelegate2;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_3 swigDelegate3;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_4 swigDelegate4;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_5 swigDelegate5;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_6 swigDelegate6;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_7 swigDelegate7;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_8 swigDelegate8;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_9 swigDelegate9;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_10 swigDelegate10;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_11 swigDelegate11;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_12 swigDelegate12;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_13 swigDelegate13;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_14 swigDelegate14;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_15 swigDelegate15;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_16 swigDelegate16;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_17 swigDelegate17;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_18 swigDelegate18;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_19 swigDelegate19;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_20 swigDelegate20;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_21 swigDelegate21;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_22 swigDelegate22;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_23 swigDelegate23;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_24 swigDelegate24;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_25 swigDelegate25;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_26 swigDelegate26;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_27 swigDelegate27;
  Domainmodel_AssemblyViewRelationship.SwigDelegateDomainmodel_AssemblyViewRelationship_28 swigDelegate28;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose deletes the native
  /// object. The upcast call converts cPtr to the base class's pointer, which under C++ inheritance
  /// need not be the same address.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_AssemblyViewRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so callers can pass null through to native code without
  /// dereferencing it here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_AssemblyViewRelationship obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();
  /// <summary>
  /// lock(this) serializes disposal of this instance. The zero-handle check makes a second call
  /// skip the native delete, but base.Dispose still runs every time, inside the lock, so the base
  /// class's own handle gets the same treatment.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a re-entrant or repeated Dispose cannot
        // delete the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_AssemblyViewRelationship(swigCPtr);
        }
        // Zeroing the handle means later calls through getCPtr pass a null pointer instead of a
        // freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the class descriptor for this native type. `new` hides the base class's static desc,
  /// so the result depends on the static type used at the call site.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_desc(), false, true);
    // Native code records any failure instead of unwinding into managed frames. This check raises
    // it here as a managed exception, and every public member repeats it right after its native
    // call.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the explicit entry point runs the native class's own
  /// implementation. The plain entry point would dispatch through the connected callback back into
  /// the managed override, so an override that calls base.isA() would otherwise recurse without
  /// end.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_isASwigExplicitDomainmodel_AssemblyViewRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch choice as isA, keyed on swigMethodTypes0. The protocol class is passed as its
  /// raw handle and the native result is wrapped with the same flags as isA.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_queryXSwigExplicitDomainmodel_AssemblyViewRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: passes the entity definition's handle to native initialization for this type and
  /// returns nothing. Failures surface only through the pending-exception check.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native cast of any object to this type. Unlike desc and isA, the second GetRXObject argument
  /// is true here.
  /// </summary>
  public static new Domainmodel_AssemblyViewRelationship cast(OdRxObject pObj) {
    Domainmodel_AssemblyViewRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyViewRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer in an OdDAIObjectId that does not own it, so disposing the id
  /// leaves the native one in place. getDefiningGeometry and getQuantity follow the same pattern.
  /// </summary>
  public OdDAIObjectId getRelating() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id's handle to the native setter. Any validation happens natively and shows up as a
  /// pending exception.
  /// </summary>
  public void setRelating(OdDAIObjectId Relating) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the defining-geometry link as a non-owning object id, the same way as getRelating.
  /// </summary>
  public OdDAIObjectId getDefiningGeometry() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_getDefiningGeometry(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the defining-geometry link by handle. Its pair is getDefiningGeometry.
  /// </summary>
  public void setDefiningGeometry(OdDAIObjectId DefiningGeometry) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_setDefiningGeometry(swigCPtr, OdDAIObjectId.getCPtr(DefiningGeometry));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the only accessor here that wraps its result with ownership true, so disposing the
  /// returned select deletes its native object. It has no setter in this class.
  /// </summary>
  public Domainmodel_IdentifierSelect LocationIndicator() {
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_LocationIndicator(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the quantity link as a non-owning object id.
  /// </summary>
  public OdDAIObjectId getQuantity() {
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_getQuantity(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the quantity link by handle, with the same pending-exception check as the other
  /// setters.
  /// </summary>
  public void setQuantity(OdDAIObjectId Quantity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_setQuantity(swigCPtr, OdDAIObjectId.getCPtr(Quantity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native object. Callbacks are connected only after that, because
  /// SwigDirectorConnect passes swigCPtr to native code and needs a live object.
  /// </summary>
  public Domainmodel_AssemblyViewRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_AssemblyViewRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
var remCpp = typeof(Domainmodel_AssemblyViewRelationship) != this.GetType();
// Runs after the pending check, so a failed native construction throws before any callbacks are
// wired to the object.
SwigDirectorConnect();
DelegateHolder.OnHoldSwigDirectorDelegates(this);
var transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// Returns the attribute value wrapped as a non-owning OdRxValue. The explicit entry point is
  /// used when a subclass overrides getAttr(string).
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // Like the other accessors, this path checks for a pending native exception after the call.
    OdRxValue ret = new OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_getAttrSwigExplicitDomainmodel_AssemblyViewRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition for this instance. The explicit or plain entry point is chosen
  /// by the getInstanceType override check.
  /// </summary>
  public override OdDAI_Entity getInstanceType() {
    OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_getInstanceTypeSwigExplicitDomainmodel_AssemblyViewRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag for storing val under the named attribute. The check uses
  /// swigMethodTypes22, so only an override taking (string, OdRxValue) selects the explicit path.
  /// An override of the OdDAI_ExplicitAttribute overload does not.
  /// </summary>
  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_putAttrSwigExplicitDomainmodel_AssemblyViewRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks natively whether the named attribute is set. The check keys on the string overload only
  /// (swigMethodTypes18).
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_testAttrSwigExplicitDomainmodel_AssemblyViewRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-way dispatch as the other members, written as if/else because there is no result to
  /// return.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_unsetAttrSwigExplicitDomainmodel_AssemblyViewRelationship(swigCPtr, explicitAttrName);
    else
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of the native class name for a raw pointer. It works on any pointer, not only on
  /// this wrapper's own handle.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owned instance through the native factory. Unlike the public constructor, this path
  /// does not call SwigDirectorConnect.
  /// </summary>
  public new static Domainmodel_AssemblyViewRelationship createObject() {
    Domainmodel_AssemblyViewRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_AssemblyViewRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate only for members the runtime type overrides. For example, a subclass that
  /// overrides just getAttr(string) gets swigDelegate17 set and the other 28 slots left null.
  /// isInstanceOf, isKindOf, testAttr and putAttr each take two slots, told apart by their
  /// parameter-type arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_AssemblyViewRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_AssemblyViewRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_AssemblyViewRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_AssemblyViewRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_AssemblyViewRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_AssemblyViewRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_AssemblyViewRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_AssemblyViewRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_AssemblyViewRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_AssemblyViewRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_AssemblyViewRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_AssemblyViewRelationship_11(SwigDirectorMethodowningModel);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_AssemblyViewRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_AssemblyViewRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_AssemblyViewRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_AssemblyViewRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_AssemblyViewRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_AssemblyViewRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_AssemblyViewRelationship_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_AssemblyViewRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_AssemblyViewRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_AssemblyViewRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_AssemblyViewRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_AssemblyViewRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_AssemblyViewRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_AssemblyViewRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_AssemblyViewRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_AssemblyViewRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_AssemblyViewRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Hands all 29 slots to native code in index order. The order must match the native side's
    // parameter order, or callbacks would reach the wrong methods.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_AssemblyViewRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Looks up the method on the runtime type with exact parameter types, including public and
  /// non-public instance members. It returns true only when the declaring type is a strict subclass
  /// of this class. On a plain Domainmodel_AssemblyViewRelationship the declaring type is this
  /// class itself, and IsSubclassOf gives false for the same type. Because every overridable call
  /// goes through this check, each such call pays for a reflection lookup.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_AssemblyViewRelationship));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this callback with a raw pointer. The callback wraps it without ownership,
  /// calls the virtual queryX (which reaches the override), and returns the raw handle of the
  /// result.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the handle of the descriptor that the managed override of isA produces.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions cannot cross back into native frames, so each one is handed to a native raiser. The
  /// three OdError-family types go to throw_native_OdError, and anything else is sent as its
  /// ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (OdEdOtherInput arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (OdError arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (System.Exception arg) 
    {
      DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
    }
  }

  /// <summary>
  /// Converts the managed enum result to int for the native signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)this.drawableType();
  }

  /// <summary>
  /// Forwards the override's answer unchanged. This callback has no exception handling, unlike
  /// copyFrom.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return this.isPersistent();
  }

  /// <summary>
  /// The lambda is invoked at once. The throw after each handler ends that path without a return
  /// value, which a non-void lambda needs once the native raiser has been called.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new  Func<IntPtr>(() => {
               try 
               {
                 var ret = OdDbStub.getCPtr(this.id());
                 return ret.Handle;
               }
               catch (OdEdEmptyInput arg) 
               {
                 DOMAINMODEL_Globals.throw_native_OdError(arg);
                 throw;
               }
               catch (OdEdOtherInput arg) 
               {
                 DOMAINMODEL_Globals.throw_native_OdError(arg);
                 throw;
               }
               catch (OdError arg) 
               {
                 DOMAINMODEL_Globals.throw_native_OdError(arg);
                 throw;
               }
               catch (System.Exception arg) 
               {
                 DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
                 throw;
               }
             }
               )();
  }

  /// <summary>
  /// Wraps the incoming cache pointer without ownership before calling the override. Failures are
  /// forwarded to native raisers the same way as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      this.setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (OdEdOtherInput arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (OdError arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (System.Exception arg) 
    {
      DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
    }
  }

  /// <summary>
  /// Returns the handle of the cache object the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(this.gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer without ownership, calls the override, and forwards any
  /// exception to the native side.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (OdEdOtherInput arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (OdError arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (System.Exception arg) 
    {
      DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
    }
  }

  /// <summary>
  /// Passes the viewport-draw pointer as a non-owning wrapper and returns the override's flags as
  /// they are.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return this.subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's regen support flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return this.subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the model the override reports as owner.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return OdDAI_Model.getCPtr(this.owningModel()).Handle;
  }

  /// <summary>
  /// Callback for the string overload of isInstanceOf (slot 12).
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return this.isInstanceOf(entityName);
  }

  /// <summary>
  /// Callback for the entity-definition overload (slot 13). The pointer is wrapped without
  /// ownership.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return this.isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Callback for the string overload of isKindOf (slot 14).
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return this.isKindOf(entityName);
  }

  /// <summary>
  /// Callback for the entity-definition overload of isKindOf (slot 15).
  /// </summary>
  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return this.isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  /// <summary>
  /// Returns the handle of the entity definition the override reports.
  /// </summary>
  private IntPtr SwigDirectorMethodgetInstanceType() {
    return OdDAI_Entity.getCPtr(this.getInstanceType()).Handle;
  }

  /// <summary>
  /// Same immediately invoked pattern as the id callback: the value's handle is returned, and the
  /// rethrow after each native raiser closes paths that have no result.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    return new  Func<IntPtr>(() => {
               try 
               {
                 var ret = OdRxValue.getCPtr(this.getAttr(attrName));
                 return ret.Handle;
               }
               catch (OdEdEmptyInput arg) 
               {
                 DOMAINMODEL_Globals.throw_native_OdError(arg);
                 throw;
               }
               catch (OdEdOtherInput arg) 
               {
                 DOMAINMODEL_Globals.throw_native_OdError(arg);
                 throw;
               }
               catch (OdError arg) 
               {
                 DOMAINMODEL_Globals.throw_native_OdError(arg);
                 throw;
               }
               catch (System.Exception arg) 
               {
                 DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
                 throw;
               }
             }
               )();
  }

  /// <summary>
  /// Callback for testAttr(string) (slot 18).
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return this.testAttr(explicitAttrName);
  }

  /// <summary>
  /// Callback for the attribute-definition overload (slot 19). Its GetRXObject call passes true as
  /// the second argument, unlike the other incoming-pointer wrappers in this class.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return this.testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Calls the override and forwards any failure to the native side instead of letting it escape.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      this.setInverseCounterParts();
    }
    catch (OdEdEmptyInput arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (OdEdOtherInput arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (OdError arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (System.Exception arg) 
    {
      DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
    }
  }

  /// <summary>
  /// Same exception forwarding as setInverseCounterParts.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      this.resetInverseCounterParts();
    }
    catch (OdEdEmptyInput arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (OdEdOtherInput arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (OdError arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (System.Exception arg) 
    {
      DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
    }
  }

  /// <summary>
  /// The incoming value is wrapped as a non-owning OdRxValue, so the native value is not deleted
  /// when the wrapper goes away.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return this.putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  /// <summary>
  /// Callback for the explicit-attribute overload (slot 23). The attribute pointer is wrapped with
  /// true as the second argument, like the testAttr overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return this.putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the override and forwards any failure natively, like the other void callbacks.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      this.unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (OdEdOtherInput arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (OdError arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (System.Exception arg) 
    {
      DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
    }
  }

  /// <summary>
  /// Casts the override's comparison result to int for the native signature. The other instance is
  /// wrapped without ownership.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)this.comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Calls the override with the other instance wrapped without ownership, and forwards exceptions
  /// to the native raisers.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      this.copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (OdEdOtherInput arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (OdError arg) 
    {
      DOMAINMODEL_Globals.throw_native_OdError(arg);
    }
    catch (System.Exception arg) 
    {
      DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
    }
  }

  /// <summary>
  /// Returns the override's bool result directly. This callback has no exception handling.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return this.copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the key collection the override builds, using the same immediately
  /// invoked lambda and rethrow pattern as id and getAttr.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    return new  Func<IntPtr>(() => {
               try 
               {
                 var ret = OdDAI_AttributeKeyCollection.getCPtr(this.getDynamicAttributesKeyData());
                 return ret.Handle;
               }
               catch (OdEdEmptyInput arg) 
               {
                 DOMAINMODEL_Globals.throw_native_OdError(arg);
                 throw;
               }
               catch (OdEdOtherInput arg) 
               {
                 DOMAINMODEL_Globals.throw_native_OdError(arg);
                 throw;
               }
               catch (OdError arg) 
               {
                 DOMAINMODEL_Globals.throw_native_OdError(arg);
                 throw;
               }
               catch (System.Exception arg) 
               {
                 DOMAINMODEL_Globals.throw_native_exception_string(arg.ToString());
                 throw;
               }
             }
               )();
  }

  /// <summary>
  /// Exact parameter lists for the reflection lookups. Index N belongs to swigDelegateN and to the
  /// matching callback. Empty arrays select the parameterless overloads, and 18 versus 19 or 22
  /// versus 23 separate overloads that share a name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{typeof(OdRxClass)};
  private static Type[] swigMethodTypes1 = new Type[]{};
  private static Type[] swigMethodTypes2 = new Type[]{typeof(OdRxObject)};
  private static Type[] swigMethodTypes3 = new Type[]{};
  private static Type[] swigMethodTypes4 = new Type[]{};
  private static Type[] swigMethodTypes5 = new Type[]{};
  private static Type[] swigMethodTypes6 = new Type[]{typeof(OdGsCache)};
  private static Type[] swigMethodTypes7 = new Type[]{};
  private static Type[] swigMethodTypes8 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes9 = new Type[]{typeof(OdGiViewportDraw)};
  private static Type[] swigMethodTypes10 = new Type[]{};
  private static Type[] swigMethodTypes11 = new Type[]{};
  private static Type[] swigMethodTypes12 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes13 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes14 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes15 = new Type[]{typeof(OdDAI_Entity)};
  private static Type[] swigMethodTypes16 = new Type[]{};
  private static Type[] swigMethodTypes17 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes18 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes19 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute)};
  private static Type[] swigMethodTypes20 = new Type[]{};
  private static Type[] swigMethodTypes21 = new Type[]{};
  private static Type[] swigMethodTypes22 = new Type[]{typeof(string), typeof(OdRxValue)};
  private static Type[] swigMethodTypes23 = new Type[]{typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(OdRxValue)};
  private static Type[] swigMethodTypes24 = new Type[]{typeof(string)};
  private static Type[] swigMethodTypes25 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes26 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes27 = new Type[]{typeof(OdDAI_ApplicationInstance)};
  private static Type[] swigMethodTypes28 = new Type[]{};

  /// <summary>
  /// Native-facing callback signatures: objects travel as raw IntPtr and names as string. Each
  /// delegate's index matches its field and its parameter-type array above.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyViewRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyViewRelationship_1();
  public delegate void SwigDelegateDomainmodel_AssemblyViewRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_AssemblyViewRelationship_3();
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyViewRelationship_5();
  public delegate void SwigDelegateDomainmodel_AssemblyViewRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyViewRelationship_7();
  public delegate void SwigDelegateDomainmodel_AssemblyViewRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_AssemblyViewRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_AssemblyViewRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyViewRelationship_11();
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyViewRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyViewRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_AssemblyViewRelationship_20();
  public delegate void SwigDelegateDomainmodel_AssemblyViewRelationship_21();
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_AssemblyViewRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_AssemblyViewRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_AssemblyViewRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_AssemblyViewRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_AssemblyViewRelationship_28();
}

}
