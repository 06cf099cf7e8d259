/*
 * Wraps one native approval-relationship record so managed code can create it, read and write its
 * description, classification, relation type and relating/related references, and read or write
 * its attributes by name. Each wrapper holds a handle to the native object. Dispose deletes that
 * object only when the wrapper owns it. Every native call is followed by a pending-exception
 * check, which rethrows in managed code any error the native side recorded. When a managed
 * subclass is built with the parameterless constructor and overrides one of the 29 virtuals,
 * reflection detects the override and a delegate is registered. Native callers then run the
 * managed override through the private director methods, which convert pointers to wrappers and
 * turn managed exceptions into native errors.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

namespace QUALENIX.Step.DOMAINMODEL {

/// <summary>
/// Holds two views of one native object: the base receives the upcast pointer, and swigCPtr keeps
/// the pointer typed as this class, which every entry point below passes to native code.
/// </summary>
public class Domainmodel_ApprovalRelationship : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Zero after Dispose. getCPtr hands it to other wrappers, and HandleRef keeps this wrapper
  /// reachable for the length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <exclude/>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ApprovalRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
    // cMemoryOwn decides whether Dispose deletes the native object. This constructor connects no
    // director delegates, so wrapping an existing native pointer never sends its virtual calls
    // into managed overrides. Only the parameterless constructor does that.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <exclude/>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ApprovalRelationship obj) {
    // A null wrapper yields a zero handle instead of throwing, so native entry points receive a
    // null pointer for it.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <exclude/>
  protected override void Dispose(System.Boolean disposing)  {
    // Locking the instance makes two overlapping Dispose calls on the same wrapper run one after
    // the other, so the check-and-clear below cannot be interleaved.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so even if the handle were not
          // cleared a second Dispose would not delete the same native object again.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ApprovalRelationship(swigCPtr);
        }
        // The handle is cleared for owned and non-owned wrappers alike, so a repeated Dispose
        // skips this block and getCPtr returns a zero handle afterwards.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs on every call, even when this level had nothing left to release, so
      // the base can release the state it holds for its upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so it needs no instance. It returns the class descriptor as a wrapper created with
  /// false as its first flag, unlike createObject and cast, which pass true.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_desc(), false, true);
    // Native code records an error instead of unwinding through managed frames. This check
    // rethrows it here, and the same check follows most native calls in this class.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When the runtime type overrides isA, the explicit entry point runs the native class's own
    // implementation. That way a base call made from the override does not dispatch back into the
    // managed override. Otherwise the ordinary virtual entry point is used.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_isASwigExplicitDomainmodel_ApprovalRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Uses the same override test as isA, with swigMethodTypes0 selecting the overload that takes
    // one OdRxClass.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_queryXSwigExplicitDomainmodel_ApprovalRelationship(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and tied to no instance: it passes only the given entity definition's pointer to the
  /// native routine, then checks for a recorded error.
  /// </summary>
  public static void initEntity(OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Domainmodel_ApprovalRelationship createObject(OdDAI_Model model) {
    // The model's pointer selects the overload that creates the object in that model. The wrapper
    // is built with true as its first flag, as with the parameterless createObject and cast.
    Domainmodel_ApprovalRelationship ret = Helpers.GetRXObject<Domainmodel_ApprovalRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_ApprovalRelationship cast(OdRxObject pObj) {
    // The conversion is done natively on pObj's native object. The result is wrapped with the same
    // flags as createObject.
    Domainmodel_ApprovalRelationship ret = Helpers.GetRXObject<Domainmodel_ApprovalRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_IdentifierSelect Id() {
    // Each call builds a new select wrapper with ownership set, so disposing it releases the
    // native value that wrapper holds, not this relationship.
    Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_Id(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getDescription(OdArray_OdDAI_Select_OdObjectsAllocator Description) {
    // Fills an array the caller created and still holds, and returns nothing. description()
    // instead returns a wrapper over the instance's own set.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_getDescription(swigCPtr, OdArray_OdDAI_Select_OdObjectsAllocator.getCPtr(Description).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfSelect description() {
    // Created without ownership, so disposing the returned set never deletes native data that
    // belongs to this instance.
    OdDAI_SetOfSelect ret = new OdDAI_SetOfSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_description(swigCPtr), false);
    return ret;
  }

  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    // Like getDescription, this writes into the caller's id array rather than returning one.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // Not owned, as with description: the set stays tied to the native instance.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_ClassSelect RelationType() {
    // Built with ownership set, as Id() is.
    Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_RelationType(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDAIObjectId getRelating() {
    // Returns an id wrapper without ownership. setRelating writes the same reference.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_getRelating(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelating(OdDAIObjectId Relating) {
    // The id's handle is passed by HandleRef, which keeps Relating reachable during the call.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_setRelating(swigCPtr, OdDAIObjectId.getCPtr(Relating));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAIObjectId getRelated() {
    // Mirrors getRelating for the other end of the relationship: the id wrapper is created without
    // ownership.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_getRelated(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRelated(OdDAIObjectId Related) {
    // Writes the reference that getRelated reads back.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_setRelated(swigCPtr, OdDAIObjectId.getCPtr(Related));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object that this wrapper owns. The pending check runs before the director
  /// setup, so a failed creation throws before any delegates are registered.
  /// </summary>
  public Domainmodel_ApprovalRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ApprovalRelationship(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    {
      // Runs after the chained constructor has set swigCPtr, since director registration passes
      // that pointer to native code.
      SwigDirectorConnect();
      // Follows SwigDirectorConnect because the delegate fields it concerns are filled only by
      // that call.
      DelegateHolder.OnHoldSwigDirectorDelegates(this);
      MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }
  }

  /// <summary>
  /// The attribute name is resolved natively, and the same override test as isA picks between the
  /// explicit and virtual entry points.
  /// </summary>
  public override OdRxValue getAttr(string attrName) {
    // Not owned.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_getAttrSwigExplicitDomainmodel_ApprovalRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // Returns the entity definition of this instance, wrapped with false as its first flag like
    // isA.
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_getInstanceTypeSwigExplicitDomainmodel_ApprovalRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // Returns the native boolean result of writing the named attribute. The value's handle is
    // passed, so val stays reachable during the call.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_putAttrSwigExplicitDomainmodel_ApprovalRelationship(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Reports the native result for the named attribute and changes nothing.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_testAttrSwigExplicitDomainmodel_ApprovalRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Written as an if/else statement because there is no result to return. The pending check
    // still follows.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_unsetAttrSwigExplicitDomainmodel_ApprovalRelationship(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and taking a raw pointer, so it needs no wrapper for that pointer. It is protected,
    // so subclasses can call it.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Domainmodel_ApprovalRelationship createObject() {
    // Same as the model overload but calls the native overload that takes no model. The result is
    // still wrapped with true as its first flag.
    Domainmodel_ApprovalRelationship ret = Helpers.GetRXObject<Domainmodel_ApprovalRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One delegate type per director slot, 0 to 28. Slot N pairs with swigMethodTypesN and one
  /// SwigDirectorMethod; objects cross as IntPtr and names as string.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ApprovalRelationship_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ApprovalRelationship_1();
  public delegate void SwigDelegateDomainmodel_ApprovalRelationship_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ApprovalRelationship_3();
  public delegate bool SwigDelegateDomainmodel_ApprovalRelationship_4();
  public delegate IntPtr SwigDelegateDomainmodel_ApprovalRelationship_5();
  public delegate void SwigDelegateDomainmodel_ApprovalRelationship_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ApprovalRelationship_7();
  public delegate void SwigDelegateDomainmodel_ApprovalRelationship_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ApprovalRelationship_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ApprovalRelationship_10();
  public delegate IntPtr SwigDelegateDomainmodel_ApprovalRelationship_11();
  public delegate bool SwigDelegateDomainmodel_ApprovalRelationship_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ApprovalRelationship_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ApprovalRelationship_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ApprovalRelationship_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ApprovalRelationship_16();
  public delegate IntPtr SwigDelegateDomainmodel_ApprovalRelationship_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ApprovalRelationship_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ApprovalRelationship_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ApprovalRelationship_20();
  public delegate void SwigDelegateDomainmodel_ApprovalRelationship_21();
  public delegate bool SwigDelegateDomainmodel_ApprovalRelationship_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ApprovalRelationship_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ApprovalRelationship_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ApprovalRelationship_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ApprovalRelationship_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ApprovalRelationship_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ApprovalRelationship_28();

  /// <summary>
  /// These fields keep the delegates reachable for as long as this wrapper is. Delegates handed to
  /// native code as function pointers must not be collected while native code may still call them.
  /// </summary>
  private SwigDelegateDomainmodel_ApprovalRelationship_0 swigDelegate0;
  private SwigDelegateDomainmodel_ApprovalRelationship_1 swigDelegate1;
  private SwigDelegateDomainmodel_ApprovalRelationship_2 swigDelegate2;
  private SwigDelegateDomainmodel_ApprovalRelationship_3 swigDelegate3;
  private SwigDelegateDomainmodel_ApprovalRelationship_4 swigDelegate4;
  private SwigDelegateDomainmodel_ApprovalRelationship_5 swigDelegate5;
  private SwigDelegateDomainmodel_ApprovalRelationship_6 swigDelegate6;
  private SwigDelegateDomainmodel_ApprovalRelationship_7 swigDelegate7;
  private SwigDelegateDomainmodel_ApprovalRelationship_8 swigDelegate8;
  private SwigDelegateDomainmodel_ApprovalRelationship_9 swigDelegate9;
  private SwigDelegateDomainmodel_ApprovalRelationship_10 swigDelegate10;
  private SwigDelegateDomainmodel_ApprovalRelationship_11 swigDelegate11;
  private SwigDelegateDomainmodel_ApprovalRelationship_12 swigDelegate12;
  private SwigDelegateDomainmodel_ApprovalRelationship_13 swigDelegate13;
  private SwigDelegateDomainmodel_ApprovalRelationship_14 swigDelegate14;
  private SwigDelegateDomainmodel_ApprovalRelationship_15 swigDelegate15;
  private SwigDelegateDomainmodel_ApprovalRelationship_16 swigDelegate16;
  private SwigDelegateDomainmodel_ApprovalRelationship_17 swigDelegate17;
  private SwigDelegateDomainmodel_ApprovalRelationship_18 swigDelegate18;
  private SwigDelegateDomainmodel_ApprovalRelationship_19 swigDelegate19;
  private SwigDelegateDomainmodel_ApprovalRelationship_20 swigDelegate20;
  private SwigDelegateDomainmodel_ApprovalRelationship_21 swigDelegate21;
  private SwigDelegateDomainmodel_ApprovalRelationship_22 swigDelegate22;
  private SwigDelegateDomainmodel_ApprovalRelationship_23 swigDelegate23;
  private SwigDelegateDomainmodel_ApprovalRelationship_24 swigDelegate24;
  private SwigDelegateDomainmodel_ApprovalRelationship_25 swigDelegate25;
  private SwigDelegateDomainmodel_ApprovalRelationship_26 swigDelegate26;
  private SwigDelegateDomainmodel_ApprovalRelationship_27 swigDelegate27;
  private SwigDelegateDomainmodel_ApprovalRelationship_28 swigDelegate28;

  /// <summary>
  /// For each of the 29 virtuals, creates a delegate only when the runtime type overrides that
  /// overload. Slots left null stay null in the call below.
  /// </summary>
  private void SwigDirectorConnect() {
    // For example, a subclass that overrides only queryX gets swigDelegate0 filled, and the other
    // 28 fields stay null.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ApprovalRelationship_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ApprovalRelationship_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ApprovalRelationship_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ApprovalRelationship_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ApprovalRelationship_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ApprovalRelationship_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ApprovalRelationship_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ApprovalRelationship_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ApprovalRelationship_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ApprovalRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ApprovalRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ApprovalRelationship_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads are told apart by their parameter arrays: swigMethodTypes12
    // (string) and swigMethodTypes13 (OdDAI_Entity). Overriding one fills only its own slot.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ApprovalRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ApprovalRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ApprovalRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ApprovalRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ApprovalRelationship_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ApprovalRelationship_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ApprovalRelationship_18(SwigDirectorMethodtestAttr);
    // Slot 18 matches testAttr(string) and slot 19 matches testAttr(OdDAI_Attribute), so the two
    // overloads connect separately.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ApprovalRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ApprovalRelationship_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ApprovalRelationship_21(SwigDirectorMethodresetInverseCounterParts);
    // Slot 22 takes an attribute name and slot 23 takes an OdDAI_ExplicitAttribute, each paired
    // with an OdRxValue.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ApprovalRelationship_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ApprovalRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ApprovalRelationship_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ApprovalRelationship_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ApprovalRelationship_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ApprovalRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ApprovalRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // The argument order is the slot order, 0 to 28. Reordering it would bind delegates to the
    // wrong native virtuals.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovalRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks the method up on the runtime type, public or not, by exact parameter types. This is
    // how overloads such as testAttr(string) and testAttr(OdDAI_Attribute) are told apart.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. So a plain Domainmodel_ApprovalRelationship, or a
    // subclass that does not redeclare the method, yields false, while an override declared in a
    // subclass yields true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_ApprovalRelationship));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Native code calls this through swigDelegate0. The incoming pointer is wrapped with false
    // flags, the managed override runs, and the handle of its result goes back. No catch is used
    // here, unlike the void director methods.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the descriptor that the managed isA override produces.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // The source pointer is wrapped with false flags before the managed copyFrom runs on it.
      this.copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
    }
    catch (OdEdEmptyInput e) {
      // The three Od exception types are each handed to throw_native_OdError. Any other exception
      // reaches throw_native_exception_string as its ToString() text. The same four-way handling
      // appears in every void director method below.
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The drawable type is converted to int because the slot's delegate returns int.
    return (int)((OdGiDrawable)this).drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return ((OdGiDrawable)this).isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The lambda lets a try/catch yield a value. After an error is handed to the native side, each
    // catch rethrows so every path either returns a handle or throws.
    return new Func<IntPtr>(() => { try { HandleRef ret = OdDbStub.getCPtr(((OdGiDrawable)this).id()); return ret.Handle; } catch (OdEdEmptyInput __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (OdEdOtherInput __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (OdError __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (System.Exception __ex) { DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString()); throw __ex; } })();
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      ((OdGiDrawable)this).setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of the graphics cache object that gsNode returns.
    return OdGsCache.getCPtr(((OdGiDrawable)this).gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // The viewport-draw pointer is wrapped with false flags, and any exception is converted as
      // in copyFrom.
      this.subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The flags come back as uint unchanged, matching the slot 9 delegate.
    return ((OdGiDrawable)this).subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // Returns the flags from subRegenSupportFlags as uint, matching the slot 10 delegate.
    return ((OdGiDrawable)this).subRegenSupportFlags();
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the raw handle of the model wrapper that owningModel returns.
    return OdDAI_Model.getCPtr(((OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Checks by entity name. The overload below takes an entity definition pointer, which is
    // wrapped with false flags.
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // Same split as isInstanceOf: one overload takes a name and the other takes a definition
    // pointer.
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return ((OdDAI_OdDAIObjectSDAI)this).isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw handle of the entity definition that getInstanceType returns.
    return OdDAI_Entity.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    // Uses the same lambda pattern as the id director method, so a failed getAttr still rethrows
    // after the error is handed to the native side.
    return new Func<IntPtr>(() => { try { HandleRef ret = OdRxValue.getCPtr(((OdDAI_OdDAIObjectSDAI)this).getAttr(attrName)); return ret.Handle; } catch (OdEdEmptyInput __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (OdEdOtherInput __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (OdError __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (System.Exception __ex) { DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString()); throw __ex; } })();
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // Passes the attribute name straight to testAttr and returns its result.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Unlike the other director methods, this wraps the attribute pointer with true as its first
    // flag, as putAttr__SWIG_1 does.
    return ((OdDAI_OdDAIObjectSDAI)this).testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Any exception from the managed call is converted as in copyFrom.
      setInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Any exception is converted in the same way as setInverseCounterParts.
      resetInverseCounterParts();
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The value is wrapped without ownership, so the native caller keeps ownership of val. No
    // catch is used here.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // The explicit-attribute pointer is wrapped with true as its first flag, while the value
    // wrapper is created without ownership.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Any exception from the managed unsetAttr is converted as in copyFrom.
      unsetAttr(explicitAttrName);
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The comparison result is converted to int for the slot 25 delegate. Exceptions are not
    // caught here.
    return (int)comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // The other instance is wrapped with false flags, and exceptions are converted as in
      // copyFrom.
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
    }
    catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the managed bool result directly, without the catch handling that copyFromLateImpl
    // uses.
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    // Uses the lambda pattern so the key-collection handle is returned, or the error is handed to
    // the native side and rethrown.
    return new Func<IntPtr>(() => { try { HandleRef ret = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()); return ret.Handle; } catch (OdEdEmptyInput __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (OdEdOtherInput __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (OdError __ex) { DOMAINMODEL_Globals.throw_native_OdError(__ex); throw __ex; } catch (System.Exception __ex) { DOMAINMODEL_Globals.throw_native_exception_string(__ex.ToString()); throw __ex; } })();
  }

  /// <summary>
  /// Static parameter lists for the override test, shared by every instance. Index N belongs to
  /// slot N and must list the override's exact parameter types, or GetMethod will not match it.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload of the named method.
  /// </summary>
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
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes28 = new Type[] {  };
  private object locker = new object();
}

}
