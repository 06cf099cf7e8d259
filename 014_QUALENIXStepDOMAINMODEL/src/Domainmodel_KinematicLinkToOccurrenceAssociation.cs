/*
 * Exposes one native domain-model entity, an association between a kinematic link and an
 * occurrence, as a managed class that can also be subclassed so native code calls back into
 * managed overrides. Each call from managed code goes to a native entry point through
 * DOMAINMODEL_GlobalsPINVOKE and then checks for an exception recorded on the native side. A
 * managed subclass is detected by reflection on exact method signatures. Its overrides are bound
 * to delegates in the public constructor and handed to native code in a single connect call. The
 * native pointer in swigCPtr is shared by every member and is cleared in Dispose, which frees it
 * only when this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every instance wraps one native object; the base class receives the same pointer after the
/// native upcast, so base members and the members here act on one object.
/// </summary>
public class Domainmodel_KinematicLinkToOccurrenceAssociation : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer used by every call in this class. Its managed owner is this wrapper, and
  /// Dispose sets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Callback delegates 0 to 28 stay null unless a subclass overrides the matching method. Kept in
  /// fields so the managed delegates stay reachable for as long as the native side may call through
  /// them.
  /// </summary>
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_0 swigDelegate0;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_1 swigDelegate1;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_2 swigDelegate2;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_3 swigDelegate3;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_4 swigDelegate4;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_5 swigDelegate5;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_6 swigDelegate6;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_7 swigDelegate7;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_8 swigDelegate8;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_9 swigDelegate9;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_10 swigDelegate10;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_11 swigDelegate11;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_12 swigDelegate12;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_13 swigDelegate13;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_14 swigDelegate14;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_15 swigDelegate15;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_16 swigDelegate16;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_17 swigDelegate17;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_18 swigDelegate18;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_19 swigDelegate19;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_20 swigDelegate20;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_21 swigDelegate21;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_22 swigDelegate22;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_23 swigDelegate23;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_24 swigDelegate24;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_25 swigDelegate25;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_26 swigDelegate26;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_27 swigDelegate27;
  private SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_28 swigDelegate28;

  /// <summary>
  /// Exact parameter-type lists used for reflection lookups, one per callback index. Overloads that
  /// share a name, such as isInstanceOf at 12 and 13, are told apart only by these lists.
  /// </summary>
  private static System.Type[]
    swigMethodTypes0 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// Empty list: the matching method takes no parameters, so the lookup finds only the
  /// parameterless overload.
  /// </summary>
  private static System.Type[]
    swigMethodTypes1 = new System.Type[]{  };
  private static System.Type[]
    swigMethodTypes2 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[]
    swigMethodTypes3 = new System.Type[]{  };
  private static System.Type[]
    swigMethodTypes4 = new System.Type[]{  };
  private static System.Type[]
    swigMethodTypes5 = new System.Type[]{  };
  private static System.Type[]
    swigMethodTypes6 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[]
    swigMethodTypes7 = new System.Type[]{  };
  private static System.Type[]
    swigMethodTypes8 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[]
    swigMethodTypes9 = new System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[]
    swigMethodTypes10 = new System.Type[]{  };
  private static System.Type[]
    swigMethodTypes11 = new System.Type[]{  };
  /// <summary>
  /// isInstanceOf taking an entity name; index 13 is the overload taking an OdDAI_Entity.
  /// </summary>
  private static System.Type[]
    swigMethodTypes12 = new System.Type[]{ typeof(string) };
  private static System.Type[]
    swigMethodTypes13 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  /// <summary>
  /// isKindOf by name; index 15 is the overload taking an OdDAI_Entity.
  /// </summary>
  private static System.Type[]
    swigMethodTypes14 = new System.Type[]{ typeof(string) };
  private static System.Type[]
    swigMethodTypes15 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Entity) };
  private static System.Type[]
    swigMethodTypes16 = new System.Type[]{  };
  private static System.Type[]
    swigMethodTypes17 = new System.Type[]{ typeof(string) };
  /// <summary>
  /// testAttr by name, the overload that testAttr below checks for; index 19 is the overload taking
  /// an OdDAI_Attribute.
  /// </summary>
  private static System.Type[]
    swigMethodTypes18 = new System.Type[]{ typeof(string) };
  private static System.Type[]
    swigMethodTypes19 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_Attribute) };
  private static System.Type[]
    swigMethodTypes20 = new System.Type[]{  };
  private static System.Type[]
    swigMethodTypes21 = new System.Type[]{  };
  /// <summary>
  /// putAttr by name and value, the overload that putAttr below checks for; index 23 takes an
  /// OdDAI_ExplicitAttribute instead of a name.
  /// </summary>
  private static System.Type[]
    swigMethodTypes22 = new System.Type[]{ typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[]
    swigMethodTypes23 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
  private static System.Type[]
    swigMethodTypes24 = new System.Type[]{ typeof(string) };
  private static System.Type[]
    swigMethodTypes25 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[]
    swigMethodTypes26 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[]
    swigMethodTypes27 = new System.Type[]{ typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
  private static System.Type[]
    swigMethodTypes28 = new System.Type[]{  };
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without connecting callbacks. The base class gets the upcast
  /// pointer, while swigCPtr keeps the pointer as given. cMemoryOwn decides whether Dispose deletes
  /// the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Domainmodel_KinematicLinkToOccurrenceAssociation(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native calls. A null wrapper yields IntPtr.Zero, so
  /// native code receives a null pointer instead of a managed exception being raised.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_KinematicLinkToOccurrenceAssociation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once. A second call finds a zero handle and goes straight
  /// to the base class.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock keeps two threads, for example the finalizer and an explicit Dispose, from both
    // seeing a nonzero handle and deleting the object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper that does not own the native memory, such as one made with cMemoryOwn false,
        // only drops its pointer and leaves the object alive.
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a re-entrant Dispose on this wrapper
          // cannot issue a second delete.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_KinematicLinkToOccurrenceAssociation(swigCPtr);
        }
        // Cleared whether or not the object was deleted, so no later call on this wrapper can
        // reach a freed or foreign object through swigCPtr.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs after the pointer is cleared, and inside the lock, so the base class disposes its own
      // copy of the upcast pointer under the same guard.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the runtime class descriptor for this entity type without needing an instance.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Passes false as the second argument to GetRXObject, as isA and queryX do; createObject and
    // cast pass true there.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_desc(), false, true);
    // Native failures are recorded as a pending exception rather than thrown across the boundary.
    // Each call checks right after returning and rethrows it as a managed exception before the
    // result is used.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a subclass overrides isA, the native director would route an ordinary virtual call back
  /// into that override. The explicit entry point reaches this class's own native implementation
  /// instead, so base.isA() from an override does not recurse.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Example: a plain instance has no override, so the ordinary virtual entry point is used. A
    // subclass declaring isA() makes the check true, and the explicit one is used instead.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(((SwigDerivedClassHasMethod("isA", swigMethodTypes1)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_isASwigExplicitDomainmodel_KinematicLinkToOccurrenceAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_isA(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for a protocol extension of the given class. A null protocolClass is
  /// sent as a zero handle.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same override check as isA, with the single-parameter OdRxClass signature from
    // swigMethodTypes0.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(((SwigDerivedClassHasMethod("queryX", swigMethodTypes0)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_queryXSwigExplicitDomainmodel_KinematicLinkToOccurrenceAssociation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static hook that passes an entity definition to native code; it hides, not overrides, the base
  /// class version, so the static type used at the call site picks which one runs.
  /// </summary>
  public static new void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native instance inside the given model and wraps it; the overload below creates
  /// one with no model argument.
  /// </summary>
  public static new Domainmodel_KinematicLinkToOccurrenceAssociation createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
    // The second GetRXObject argument is true here, as in cast and the other createObject, unlike
    // the descriptor lookups.
    Domainmodel_KinematicLinkToOccurrenceAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_KinematicLinkToOccurrenceAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a generic runtime object to this type through the native cast. A null pObj is passed
  /// as a zero handle.
  /// </summary>
  public static new Domainmodel_KinematicLinkToOccurrenceAssociation cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    Domainmodel_KinematicLinkToOccurrenceAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_KinematicLinkToOccurrenceAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the id of the associated link as a new OdDAIObjectId wrapper around the pointer from
  /// native code, checked for a pending native exception before return.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedLink() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_getAssociatedLink(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the given id on the native object. A null id is passed as a zero handle; what native
  /// code does with that is decided there.
  /// </summary>
  public void setAssociatedLink(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedLink) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_setAssociatedLink(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedLink));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getAssociatedLink, for the associated-to reference.
  /// </summary>
  public QUALENIX.Sdai.sdai.OdDAIObjectId getAssociatedTo() {
    QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_getAssociatedTo(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as setAssociatedLink, for the associated-to reference.
  /// </summary>
  public void setAssociatedTo(QUALENIX.Sdai.sdai.OdDAIObjectId AssociatedTo) {
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_setAssociatedTo(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(AssociatedTo));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads an attribute by name as an OdRxValue. It chooses the explicit or virtual native entry
  /// point by whether a subclass declares getAttr(string).
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_getAttrSwigExplicitDomainmodel_KinematicLinkToOccurrenceAssociation(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_getAttr(swigCPtr, attrName)), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the entity definition of this instance, dispatching like isA so an override calling
  /// base does not loop through the director.
  /// </summary>
  public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
    QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_getInstanceTypeSwigExplicitDomainmodel_KinematicLinkToOccurrenceAssociation(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_getInstanceType(swigCPtr)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a value to a named explicit attribute and returns the native success flag. The check
  /// uses the (string, OdRxValue) signature, so overriding only the attribute-object overload at
  /// index 23 does not switch this call to the explicit entry point.
  /// </summary>
  public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
    bool ret = ((SwigDerivedClassHasMethod("putAttr", swigMethodTypes22)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_putAttrSwigExplicitDomainmodel_KinematicLinkToOccurrenceAssociation(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native answer for a named attribute; only the string overload (index 18) is
  /// checked here.
  /// </summary>
  public override bool testAttr(string explicitAttrName) {
    bool ret = ((SwigDerivedClassHasMethod("testAttr", swigMethodTypes18)) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_testAttrSwigExplicitDomainmodel_KinematicLinkToOccurrenceAssociation(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_testAttr(swigCPtr, explicitAttrName));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears a named attribute, picking the explicit native entry point when a subclass overrides
  /// unsetAttr(string) to avoid re-entering that override.
  /// </summary>
  public override void unsetAttr(string explicitAttrName) {
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_unsetAttrSwigExplicitDomainmodel_KinematicLinkToOccurrenceAssociation(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the class name behind a raw pointer. It takes an IntPtr instead of a
  /// wrapper, so it can be used before any managed object exists for that pointer.
  /// </summary>
  protected static new string getRealClassName(System.IntPtr ptr) {
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Parameterless factory; it hides the base factory of the same shape, so calling it through the
  /// base type creates a base instance.
  /// </summary>
  public static new Domainmodel_KinematicLinkToOccurrenceAssociation createObject() {
    Domainmodel_KinematicLinkToOccurrenceAssociation ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_KinematicLinkToOccurrenceAssociation>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The public constructor creates a native object owned by this wrapper and is the only place
  /// callbacks are connected. Instances made through createObject, cast or the pointer constructor
  /// therefore do not route native virtual calls into managed overrides.
  /// </summary>
  public Domainmodel_KinematicLinkToOccurrenceAssociation() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_KinematicLinkToOccurrenceAssociation(), true) {
    // Checked before connecting, so a failed native construction throws without binding callbacks
    // to a broken object.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Needs swigCPtr already set by the chained constructor, because the connect call passes it to
    // native code.
    SwigDirectorConnect();
    // Gives the instance to the shared delegate holder after the delegates exist, so the holder
    // can keep them reachable.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();

  }

  /// <summary>
  /// Builds a delegate only for each method a subclass overrides and passes all 29 slots to native
  /// code in one call. A null slot leaves that native virtual method on its own implementation.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test uses the signature list with the same index as the delegate, so a slot is filled
    // only when the exact overload is overridden.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf overloads fill separate slots (12 by name, 13 by entity), so overriding
    // one leaves the other to native code.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_18(SwigDirectorMethodtestAttr);
    // Slot 19 binds testAttr(OdDAI_Attribute), which has no public wrapper here; it is reached
    // only through an override in a subclass.
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_22(SwigDirectorMethodputAttr);
    // Slot 23 binds putAttr(OdDAI_ExplicitAttribute, OdRxValue), kept apart from the by-name
    // overload in slot 22.
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_28(SwigDirectorMethodgetDynamicAttributesKeyData);

    // Argument order must match the delegate indices, since native code maps each slot to a fixed
    // virtual method by position.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_KinematicLinkToOccurrenceAssociation_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// True only when the named method with exactly these parameter types is declared in a strict
  /// subclass. For a plain instance it is false, since the declaring type is this class or a base
  /// and IsSubclassOf excludes the type itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Includes non-public instance methods, so a protected override also counts, and passes the
    // exact type list so overloads are not confused.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: in class Foo derived from this one, overriding getAttr(string) makes DeclaringType
    // Foo, so the check is true; without the override it is this class and the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_KinematicLinkToOccurrenceAssociation));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code. It wraps the incoming pointer, calls queryX virtually so the subclass
  /// override runs, and returns the result's raw handle; a null result becomes IntPtr.Zero through
  /// getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever isA() returns. Only subclasses overriding isA get here,
  /// because slot 1 is filled only in that case.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// The void callbacks catch managed exceptions and hand them to the native side, so no managed
  /// exception unwinds through native frames.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // The handlers are ordered from specific to general. C# rejects a catch for a derived
    // exception type placed after its base, so keep this order if more are added.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int because the native callback signature for slot 3 carries it as
  /// an int.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Returns the raw handle of the object id's stub, with the same exception translation as the
  /// void callbacks.
  /// </summary>
  private System.IntPtr SwigDirectorMethodid() {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      // The rethrow gives this catch block an exit, since there is no value to return from it.
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Wraps the cache pointer without changing ownership and passes it to the override, translating
  /// exceptions like copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw handle of the current cache node, IntPtr.Zero if the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport draw context for the override and translates exceptions as the other void
  /// callbacks do.
  /// </summary>
  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(arg0, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the override's flags back unchanged as an unsigned integer.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Returns the handle of the owning model, IntPtr.Zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodowningModel() {
    return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  /// <summary>
  /// The string overload needs no conversion; the entity name is passed through as given.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    return isInstanceOf(entityName);
  }

  /// <summary>
  /// Wraps the native entity definition pointer before calling the entity overload of isInstanceOf.
  /// </summary>
  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    return isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    return isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  /// <summary>
  /// Returns the handle of the OdRxValue produced by the override, translating exceptions as the id
  /// callback does.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetAttr(string attrName) {
    try {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(getAttr(attrName)).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Name-based callback for slot 18; its result goes back to native code as given.
  /// </summary>
  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    return testAttr(explicitAttrName);
  }

  /// <summary>
  /// Unlike most callbacks here, this one passes true as the second GetRXObject argument, as
  /// putAttr__SWIG_1 does.
  /// </summary>
  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    return testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
  }

  /// <summary>
  /// Runs the override with no arguments and translates any exception to the native side.
  /// </summary>
  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      setInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Counterpart of setInverseCounterParts, with the same exception translation.
  /// </summary>
  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      resetInverseCounterParts();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the incoming value pointer in a new OdRxValue with false as its second argument before
  /// calling the by-name overload.
  /// </summary>
  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Wraps the explicit attribute pointer (with true as the second GetRXObject argument) and the
  /// value, then calls the attribute overload of putAttr.
  /// </summary>
  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
  }

  /// <summary>
  /// Forwards the attribute name to the override and translates exceptions as the other void
  /// callbacks do.
  /// </summary>
  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      unsetAttr(explicitAttrName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The comparison result is cast to int for the native side, as drawableType is.
  /// </summary>
  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Wraps the other instance pointer and forwards it to the override, translating exceptions to
  /// the native side.
  /// </summary>
  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the other instance and returns the override's success flag unchanged.
  /// </summary>
  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  /// <summary>
  /// Returns the handle of the attribute key collection, with rethrows after translation because a
  /// value must be returned or the method must exit by throwing.
  /// </summary>
  private System.IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    try {
      return QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_OdError(e);
      throw;
    } catch (Exception e) {
      QUALENIX.Step.DOMAINMODEL.DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw;
    }
  }

  /// <summary>
  /// Native-facing callback signatures, one per slot: objects travel as IntPtr, enums as int,
  /// strings and flags as they are. Each must match the argument order used by the connect call.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_1();
  public delegate void SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_2(IntPtr pSource);
  /// <summary>
  /// Slot 3 returns the drawable type as an int, matching the cast in its callback.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_3();
  public delegate bool SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_4();
  public delegate IntPtr SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_5();
  public delegate void SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_7();
  public delegate void SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_10();
  public delegate IntPtr SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_11();
  public delegate bool SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_16();
  public delegate IntPtr SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_20();
  public delegate void SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_21();
  public delegate bool SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_24(string explicitAttrName);
  /// <summary>
  /// Slot 25 returns the comparison result as an int, matching the cast in
  /// SwigDirectorMethodcomparedToLateImpl.
  /// </summary>
  public delegate int SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_26(System.IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_27(System.IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_KinematicLinkToOccurrenceAssociation_28();

}

}
