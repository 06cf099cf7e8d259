/*
 * Wraps a native kinematic pair object so .NET code can read and set its actuation, its two links
 * and its two pair frames as object ids, query its runtime class, and get, put, test or unset
 * attributes by name. Each public method passes the stored native pointer to a matching entry
 * point in DOMAINMODEL_GlobalsPINVOKE, then throws any error the native side left pending. The
 * parameterless constructor also routes native virtual calls back to managed code. For each
 * overridable method a subclass redeclares, a delegate is built and handed to the native object,
 * and the private SwigDirectorMethod handlers convert raw pointers to wrappers and back. When a
 * subclass overrides an overridable wrapper, the wrapper calls an explicit native entry point so
 * the native behaviour runs instead of looping back into the override.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Instances made by the parameterless constructor pass true as the ownership flag. The pointer
/// constructor takes the flag from its caller, and Dispose deletes the native object only while
/// that flag is set.
/// </summary>
public class Domainmodel_KinematicPair : Domainmodel_DetailedGeometricModelItem {
  /// <summary>
  /// Pointer to the native object as this class, kept apart from the upcast pointer the base class
  /// receives. Every native call in this class passes it, and Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable native virtual method, numbered 0 to 28 in the order
  /// director_connect expects. Each stays null unless a subclass overrides the matching method.
  /// Holding the delegates in fields keeps them reachable by the garbage collector for as long as
  /// this wrapper is, while native code holds their function pointers.
  /// </summary>
  private SwigDelegateDomainmodel_KinematicPair_0 swigDelegate0;
  private SwigDelegateDomainmodel_KinematicPair_1 swigDelegate1;
  private SwigDelegateDomainmodel_KinematicPair_2 swigDelegate2;
  private SwigDelegateDomainmodel_KinematicPair_3 swigDelegate3;
  private SwigDelegateDomainmodel_KinematicPair_4 swigDelegate4;
  private SwigDelegateDomainmodel_KinematicPair_5 swigDelegate5;
  private SwigDelegateDomainmodel_KinematicPair_6 swigDelegate6;
  private SwigDelegateDomainmodel_KinematicPair_7 swigDelegate7;
  private SwigDelegateDomainmodel_KinematicPair_8 swigDelegate8;
  private SwigDelegateDomainmodel_KinematicPair_9 swigDelegate9;
  private SwigDelegateDomainmodel_KinematicPair_10 swigDelegate10;
  private SwigDelegateDomainmodel_KinematicPair_11 swigDelegate11;
  private SwigDelegateDomainmodel_KinematicPair_12 swigDelegate12;
  private SwigDelegateDomainmodel_KinematicPair_13 swigDelegate13;
  private SwigDelegateDomainmodel_KinematicPair_14 swigDelegate14;
  private SwigDelegateDomainmodel_KinematicPair_15 swigDelegate15;
  private SwigDelegateDomainmodel_KinematicPair_16 swigDelegate16;
  private SwigDelegateDomainmodel_KinematicPair_17 swigDelegate17;
  private SwigDelegateDomainmodel_KinematicPair_18 swigDelegate18;
  private SwigDelegateDomainmodel_KinematicPair_19 swigDelegate19;
  private SwigDelegateDomainmodel_KinematicPair_20 swigDelegate20;
  private SwigDelegateDomainmodel_KinematicPair_21 swigDelegate21;
  private SwigDelegateDomainmodel_KinematicPair_22 swigDelegate22;
  private SwigDelegateDomainmodel_KinematicPair_23 swigDelegate23;
  private SwigDelegateDomainmodel_KinematicPair_24 swigDelegate24;
  private SwigDelegateDomainmodel_KinematicPair_25 swigDelegate25;
  private SwigDelegateDomainmodel_KinematicPair_26 swigDelegate26;
  private SwigDelegateDomainmodel_KinematicPair_27 swigDelegate27;
  private SwigDelegateDomainmodel_KinematicPair_28 swigDelegate28;
  private object locker = new object();

  /// <summary>
  /// Pointer constructor. The base receives the pointer converted by the native upcast entry point,
  /// while this class keeps the original. No director delegates are connected here, so native
  /// virtual calls on such a wrapper do not reach managed overrides.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_KinematicPair(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_KinematicPair obj) {
    // A null wrapper yields a handle holding a zero pointer, so callers may pass null and the
    // native entry point receives a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the wrapper makes overlapping Dispose calls run one at a time, so the ownership test
    // and the delete cannot interleave.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so a second Dispose, or a re-entry
        // during deletion, finds it false and does not delete again. Non-owning wrappers skip
        // deletion and only drop their pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_KinematicPair(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block. base.Dispose still runs on
        // every call so the base class can release its own state.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup of the native class descriptor for this type, so no instance or pointer is
  /// involved.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_desc(), false, true);
    // A native failure is recorded as a pending exception, and this check retrieves and throws it
    // right after the call, before any result is returned. Every native call in this class is
    // followed by the same check.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // If a subclass declares its own isA, the explicit entry point runs this class's native
    // implementation directly. The virtual entry point would dispatch back through the director
    // into the override, so a base.isA() call inside that override would recurse without end.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_isASwigExplicitDomainmodel_KinematicPair(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Makes the same dispatch choice as isA, keyed on swigMethodTypes0. protocolClass is passed
    // through its getCPtr handle, and the returned object comes back through GetRXObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_queryXSwigExplicitDomainmodel_KinematicPair(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes an entity definition by handle to this type's native initialisation,
  /// with no instance involved.
  /// </summary>
  public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native-side cast of a general object to this type. GetRXObject is called with true as its
  /// first flag here and in createObject, but with false in desc, isA and queryX.
  /// </summary>
  public static Domainmodel_KinematicPair cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_KinematicPair ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_KinematicPair>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Sdai.sdai.OdDAIObjectId getActuation() {
    // The id wraps the pointer returned by the native getter, with false as its second constructor
    // argument. getLink1, getLink2, getPairFrame1 and getPairFrame2 below follow the same pattern.
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_getActuation(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id by handle to the native setter. Nothing is kept on the managed side, so the next
  /// getActuation reads the value back from the native object.
  /// </summary>
  public void setActuation(QUALENIX.Sdai.sdai.OdDAIObjectId Actuation) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_setActuation(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Actuation));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// First of two separate native link slots. Like every accessor here, it reads straight from the
  /// native object with no cached copy in this wrapper.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getLink1() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_getLink1(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes only the first link slot. No check here compares it with Link2.
  /// </summary>
  public void setLink1(QUALENIX.Sdai.sdai.OdDAIObjectId Link1) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_setLink1(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Link1));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Second link slot, read from its own native getter.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getLink2() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_getLink2(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes only the second link slot. Setting it leaves Link1 unchanged on the managed side.
  /// </summary>
  public void setLink2(QUALENIX.Sdai.sdai.OdDAIObjectId Link2) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_setLink2(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Link2));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two pair frames mirror the two links: each has its own native getter and setter, and no
  /// code here ties a frame to a link.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getPairFrame1() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_getPairFrame1(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the frame id by handle. The value is stored only on the native side.
  /// </summary>
  public void setPairFrame1(QUALENIX.Sdai.sdai.OdDAIObjectId PairFrame1) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_setPairFrame1(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(PairFrame1));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Second frame, read through its own native getter.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getPairFrame2() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_getPairFrame2(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes only the second frame slot.
  /// </summary>
  public void setPairFrame2(QUALENIX.Sdai.sdai.OdDAIObjectId PairFrame2) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_setPairFrame2(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(PairFrame2));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    // Resolves the attribute by name on the native side and wraps the result as an OdRxValue with
    // false as its second argument. It picks the explicit entry point when a subclass overrides
    // getAttr(string), for the same reason as isA.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_getAttrSwigExplicitDomainmodel_KinematicPair(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    // Makes the same dispatch choice, keyed on the parameterless signature in swigMethodTypes16,
    // and wraps the entity definition through GetRXObject.
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_getInstanceTypeSwigExplicitDomainmodel_KinematicPair(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    // Returns the native success flag unchanged, with val passed by handle. The dispatch test uses
    // swigMethodTypes22, the (string, OdRxValue) overload, so overriding only the
    // OdDAI_ExplicitAttribute overload does not change which entry point runs here.
    bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_putAttrSwigExplicitDomainmodel_KinematicPair(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // The dispatch test uses swigMethodTypes18, the string overload. Overriding only
    // testAttr(OdDAI_Attribute) does not switch this call to the explicit entry point.
    bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_testAttrSwigExplicitDomainmodel_KinematicPair(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Void, so it only makes the dispatch choice. A native failure still reaches the caller
    // through the pending-exception check.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_unsetAttrSwigExplicitDomainmodel_KinematicPair(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gets the class name of the object behind a raw pointer from native code, without needing a
  /// wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_KinematicPair createObject() {
    // Static factory through the native createObject entry point. This method does not call
    // SwigDirectorConnect, unlike the parameterless constructor.
    Domainmodel_KinematicPair ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_KinematicPair>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_createObject(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and passes true as the ownership flag, so disposing this wrapper
  /// deletes it.
  /// </summary>
  public Domainmodel_KinematicPair() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_KinematicPair(), true) {
    // This check runs before SwigDirectorConnect, so a failed native construction throws before
    // any delegate is built or handed to native code.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after the chained pointer constructor because it needs swigCPtr, which that constructor
    // sets.
    SwigDirectorConnect();
    // Hands the wrapper to DelegateHolder only after SwigDirectorConnect has filled the delegate
    // fields.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  
  /// <summary>
  /// Builds a delegate only for each method a subclass overrides, then passes all 29 slots, nulls
  /// included, to native code in one call. The argument order must stay matched to delegate types 0
  /// through 28.
  /// </summary>
  private void SwigDirectorConnect() {
    // A subclass that overrides queryX(OdRxClass) makes this test true, so swigDelegate0 wraps
    // SwigDirectorMethodqueryX. On a plain Domainmodel_KinematicPair the test is false and slot 0
    // is passed as null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_KinematicPair_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_KinematicPair_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_KinematicPair_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_KinematicPair_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_KinematicPair_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_KinematicPair_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_KinematicPair_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_KinematicPair_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_KinematicPair_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_KinematicPair_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_KinematicPair_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_KinematicPair_11(SwigDirectorMethodowningModel);
    // isInstanceOf has two overloads, and swigMethodTypes12 (string) and swigMethodTypes13
    // (OdDAI_Entity) let reflection check each one separately. Overriding one overload fills only
    // its own slot. The isKindOf, testAttr and putAttr pairs below work the same way.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_KinematicPair_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_KinematicPair_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_KinematicPair_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_KinematicPair_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_KinematicPair_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_KinematicPair_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_KinematicPair_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_KinematicPair_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_KinematicPair_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_KinematicPair_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_KinematicPair_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_KinematicPair_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_KinematicPair_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_KinematicPair_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_KinematicPair_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_KinematicPair_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_KinematicPair_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // Slots passed as null have no managed handler connected for that native virtual method.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicPair_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }
  
  /// <summary>
  /// Looks up the method by name and exact parameter types among the runtime type's public and
  /// non-public instance methods. It then reports whether the declaring type is a strict subclass
  /// of this class. A method declared on this class or an ancestor gives false, because
  /// IsSubclassOf is false for the class itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For a class Derived : Domainmodel_KinematicPair that overrides getAttr(string), the lookup
    // finds Derived.getAttr and this line yields true. For a plain instance the declaring type is
    // this class, giving false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_KinematicPair));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed handler. It wraps the raw class pointer, calls the virtual queryX so the
  /// subclass override runs, and returns the raw handle of the result. Exceptions are not caught
  /// here, unlike in the void handlers below.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
     return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the class reported by the managed isA override.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
     return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Catches every exception and passes it to native code. The three listed Od error types go
  /// through throw_native_OdError, tested in the order written, and anything else goes as its
  /// ToString text through throw_native_exception_string. setGsNode, subViewportDraw,
  /// setInverseCounterParts, resetInverseCounterParts, unsetAttr and copyFromLateImpl use the same
  /// four-way pattern.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      this.copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the drawable type as int, the form delegate type 3 declares for native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int) (((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).drawableType());
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).isPersistent();
  }

  /// <summary>
  /// Forwards any exception to native code and then rethrows it, because the method must either
  /// return a pointer or throw. getAttr and getDynamicAttributesKeyData have the same shape.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      // The lambda is invoked at once. It only scopes the HandleRef temporary and yields its raw
      // pointer.
      return (new System.Func<IntPtr>( () => { { HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).id()); return ret.Handle; } } )).Invoke();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw;
    }
  }

  /// <summary>
  /// Wraps the cache pointer with both GetRXObject flags false before handing it to setGsNode as
  /// declared on OdGiDrawable.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// The cast to OdGiDrawable selects gsNode as declared on that type before the cache pointer is
  /// returned.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
     return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps the viewport draw pointer with both GetRXObject flags false and returns the uint flags
  /// unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable) this).subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the raw pointer of the owning model reported through OdDAI_OdDAIObjectSDAI.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
     return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).owningModel()).Handle;
  }

  /// <summary>
  /// Handler for the name-based overload. The IntPtr overload below wraps an entity definition
  /// instead.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the entity definition with both flags false before the kind-test call.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
     return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).getInstanceType()).Handle;
  }

  /// <summary>
  /// Same shape as id: the value's raw pointer goes back to native code, and errors are forwarded
  /// and then rethrown.
  /// </summary>
  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return (new System.Func<IntPtr>( () => { { HandleRef ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).getAttr(attrName)); return ret.Handle; } } )).Invoke();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw;
    }
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).testAttr(explicitAttrName);
  }

  /// <summary>
  /// This handler and putAttr__SWIG_1 pass true as the first GetRXObject flag for the attribute
  /// object, where the other handlers pass false.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI) this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Wraps val with false as the OdRxValue second argument and calls the virtual putAttr, so a
  /// subclass override receives it.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
     return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the explicit attribute with flags true, false and the value as above, and calls the
  /// overload taking OdDAI_ExplicitAttribute.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
     return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Calls the virtual unsetAttr, so an override runs. Any failure is translated for native code
  /// instead of escaping the callback.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Casts the managed comparison result to int for native code.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int) (comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  /// <summary>
  /// Wraps the other instance with both flags false. Errors are translated as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Passes the bool result straight through, with no exception translation here.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the raw pointer of the attribute key collection from the managed override. Errors are
  /// forwarded and then rethrown as in id.
  /// </summary>
  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return (new System.Func<IntPtr>( () => { { HandleRef ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return ret.Handle; } } )).Invoke();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      DOMAINMODEL_Globals.throw_native_OdError(ex);
      throw;
    } catch (Exception ex) {
      DOMAINMODEL_Globals.throw_native_exception_string(ex.ToString());
      throw;
    }
  }

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod, indexed to match the delegate fields and
  /// director handlers. An empty array selects the parameterless overload. They are static, so one
  /// set serves every instance.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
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
  /// Two-parameter signature for putAttr(string, OdRxValue). Index 23 holds the variant taking
  /// OdDAI_ExplicitAttribute.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[]{  };

  /// <summary>
  /// These delegate types fix the signatures native code uses for each callback: IntPtr for
  /// objects, string for names, and int, uint or bool for scalar results. They are listed in text
  /// order of their numbers (0, 1, 10, 11 and so on), but each is referenced only by its number.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_KinematicPair_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_KinematicPair_1();
  public delegate uint SwigDelegateDomainmodel_KinematicPair_10();
  public delegate IntPtr SwigDelegateDomainmodel_KinematicPair_11();
  public delegate bool SwigDelegateDomainmodel_KinematicPair_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_KinematicPair_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_KinematicPair_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_KinematicPair_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_KinematicPair_16();
  public delegate IntPtr SwigDelegateDomainmodel_KinematicPair_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_KinematicPair_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_KinematicPair_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_KinematicPair_2(IntPtr pSource);
  public delegate void SwigDelegateDomainmodel_KinematicPair_20();
  public delegate void SwigDelegateDomainmodel_KinematicPair_21();
  public delegate bool SwigDelegateDomainmodel_KinematicPair_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_KinematicPair_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_KinematicPair_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_KinematicPair_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_KinematicPair_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_KinematicPair_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_KinematicPair_28();
  public delegate int SwigDelegateDomainmodel_KinematicPair_3();
  public delegate bool SwigDelegateDomainmodel_KinematicPair_4();
  public delegate IntPtr SwigDelegateDomainmodel_KinematicPair_5();
  public delegate void SwigDelegateDomainmodel_KinematicPair_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_KinematicPair_7();
  public delegate void SwigDelegateDomainmodel_KinematicPair_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_KinematicPair_9(IntPtr vd);
}

}
