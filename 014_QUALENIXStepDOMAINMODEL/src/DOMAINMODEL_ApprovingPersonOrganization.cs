/*
 * Exposes a native entity instance to managed code: every member forwards to
 * DOMAINMODEL_GlobalsPINVOKE with the native pointer kept in swigCPtr, then checks the
 * pending-exception slot so a native error is rethrown as a managed exception. Instance accessors
 * read or write the entity's attributes. The static members create, cast or describe instances.
 * When a managed subclass overrides a virtual member, the default constructor finds this by
 * reflection and registers a callback delegate with the native object, so native code reaches the
 * managed override. The public overrides then call the native base implementation directly instead
 * of dispatching virtually. Dispose frees the native object only while this wrapper owns it.
 */
namespace QUALENIX.Step.DOMAINMODEL {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Sdai.sdai;

/// <summary>
/// The base class receives the pointer upcast to its own type, while this class keeps the original
/// pointer for its own native calls.
/// </summary>
public class Domainmodel_ApprovingPersonOrganization : Domainmodel_OdDOMAINMODELInstance {
  /// <summary>
  /// Native pointer passed to every instance call in this class. Dispose resets it to a zero
  /// handle, and getCPtr returns that zero handle from then on.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells Dispose whether to delete the native object. Wrappers that only borrow a
  /// native instance pass false, so disposing them leaves the object alive.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public Domainmodel_ApprovingPersonOrganization(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Domainmodel_ApprovingPersonOrganization obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight into a native call
    // without checking for it first.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The whole release runs under a lock on this instance, so two threads disposing at once
    // cannot both reach the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose cannot free the
          // same native object a second time.
          swigCMemOwn = false;
          DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_ApprovingPersonOrganization(swigCPtr);
        }
        // The handle is zeroed even when the wrapper never owned the object. A later Dispose then
        // skips this block entirely, and getCPtr reports zero.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is released after this class has cleared its own pointer, still under the
      // same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static run-time class description for this type. The new modifier hides the base class's
  /// static of the same name, so the caller gets this type's description.
  /// </summary>
  static new public OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_desc(), false, true);
    // Native code records an error in the pending slot rather than throwing across the boundary.
    // Each call checks the slot right after the native call returns and throws the stored
    // exception.
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // If a managed subclass overrides isA, the native virtual call would come back through the
    // registered delegate into that override. The explicit entry point runs the native base
    // version instead, so base.isA() from the override does not recurse forever.
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_isASwigExplicitDomainmodel_ApprovingPersonOrganization(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_isA(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Follows the same override test as isA, using the parameter types in swigMethodTypes0 to pick
    // the one-argument overload.
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_queryXSwigExplicitDomainmodel_ApprovingPersonOrganization(swigCPtr, OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static new public void initEntity(OdDAI_Entity entity) {
    // Static and tied to no instance: it only hands the entity definition's handle to the native
    // initializer.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_initEntity(OdDAI_Entity.getCPtr(entity));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  static new public Domainmodel_ApprovingPersonOrganization createObject(OdDAI_Model model) {
    // Creates the native instance inside the given model and wraps the returned pointer. The other
    // createObject overload does the same without a model.
    Domainmodel_ApprovingPersonOrganization ret = Helpers.GetRXObject<Domainmodel_ApprovingPersonOrganization>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_createObject__SWIG_0(OdDAI_Model.getCPtr(model)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static new public Domainmodel_ApprovingPersonOrganization cast(OdRxObject pObj) {
    // The conversion is done on the native side. This method only wraps whatever pointer comes
    // back.
    Domainmodel_ApprovingPersonOrganization ret = Helpers.GetRXObject<Domainmodel_ApprovingPersonOrganization>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_cast(OdRxObject.getCPtr(pObj)), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getClassifiedAs(OdDAIObjectIds ClassifiedAs) {
    // The native call returns nothing, so any result can only reach the caller through the
    // collection it passes in. The call uses the raw handle of that collection.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_getClassifiedAs(swigCPtr, OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getClassifiedAs, this returns the set itself instead of filling a collection supplied
  /// by the caller.
  /// </summary>
  public OdDAI_SetOfOdDAIObjectId classifiedAs() {
    // The set is wrapped without ownership. It stays valid only while this instance does.
    OdDAI_SetOfOdDAIObjectId ret = new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_classifiedAs(swigCPtr), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Domainmodel_OrganizationOrPersonInOrganizationSelect Approver() {
    // The returned select wrapper is created with ownership, so disposing it frees the native
    // select object.
    Domainmodel_OrganizationOrPersonInOrganizationSelect ret = new Domainmodel_OrganizationOrPersonInOrganizationSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_Approver(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getDateApproved() {
    // P/Invoke marshals the native string into a new managed string.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_getDateApproved(swigCPtr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDateApproved(string DateApproved) {
    // The managed string is marshalled for the call. The native side decides how the date text is
    // stored.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_setDateApproved(swigCPtr, DateApproved);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getSameAs(OdDAIObjectIds SameAs) {
    // Works like getClassifiedAs: the caller's collection is the only output channel.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_getSameAs(swigCPtr, OdDAIObjectIds.getCPtr(SameAs).Handle);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDAI_SetOfOdDAIObjectId sameAs() {
    // As with classifiedAs, the wrapper is built without ownership, so disposing it does not free
    // the native set.
    return new OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_sameAs(swigCPtr), false);
  }

  public OdDAIObjectId getInvAuthorizedApproval() {
    // The returned id wrapper owns its native object and frees it when disposed.
    OdDAIObjectId ret = new OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_getInvAuthorizedApproval(swigCPtr), true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callback signatures the native object uses to reach managed overrides. Object arguments and
  /// results cross as IntPtr and names cross as strings. Index N matches swigDelegateN,
  /// swigMethodTypesN and one SwigDirectorMethod.
  /// </summary>
  public delegate IntPtr SwigDelegateDomainmodel_ApprovingPersonOrganization_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateDomainmodel_ApprovingPersonOrganization_1();
  public delegate void SwigDelegateDomainmodel_ApprovingPersonOrganization_2(IntPtr pSource);
  public delegate int SwigDelegateDomainmodel_ApprovingPersonOrganization_3();
  public delegate bool SwigDelegateDomainmodel_ApprovingPersonOrganization_4();
  public delegate IntPtr SwigDelegateDomainmodel_ApprovingPersonOrganization_5();
  public delegate void SwigDelegateDomainmodel_ApprovingPersonOrganization_6(IntPtr pGsNode);
  public delegate IntPtr SwigDelegateDomainmodel_ApprovingPersonOrganization_7();
  public delegate void SwigDelegateDomainmodel_ApprovingPersonOrganization_8(IntPtr arg0);
  public delegate uint SwigDelegateDomainmodel_ApprovingPersonOrganization_9(IntPtr vd);
  public delegate uint SwigDelegateDomainmodel_ApprovingPersonOrganization_10();
  public delegate IntPtr SwigDelegateDomainmodel_ApprovingPersonOrganization_11();
  public delegate bool SwigDelegateDomainmodel_ApprovingPersonOrganization_12(string entityName);
  public delegate bool SwigDelegateDomainmodel_ApprovingPersonOrganization_13(IntPtr entityDef);
  public delegate bool SwigDelegateDomainmodel_ApprovingPersonOrganization_14(string entityName);
  public delegate bool SwigDelegateDomainmodel_ApprovingPersonOrganization_15(IntPtr entityDef);
  public delegate IntPtr SwigDelegateDomainmodel_ApprovingPersonOrganization_16();
  public delegate IntPtr SwigDelegateDomainmodel_ApprovingPersonOrganization_17(string attrName);
  public delegate bool SwigDelegateDomainmodel_ApprovingPersonOrganization_18(string explicitAttrName);
  public delegate bool SwigDelegateDomainmodel_ApprovingPersonOrganization_19(IntPtr attribute);
  public delegate void SwigDelegateDomainmodel_ApprovingPersonOrganization_20();
  public delegate void SwigDelegateDomainmodel_ApprovingPersonOrganization_21();
  public delegate bool SwigDelegateDomainmodel_ApprovingPersonOrganization_22(string explicitAttrName, IntPtr val);
  public delegate bool SwigDelegateDomainmodel_ApprovingPersonOrganization_23(IntPtr explicitAttr, IntPtr val);
  public delegate void SwigDelegateDomainmodel_ApprovingPersonOrganization_24(string explicitAttrName);
  public delegate int SwigDelegateDomainmodel_ApprovingPersonOrganization_25(IntPtr otherInstance);
  public delegate void SwigDelegateDomainmodel_ApprovingPersonOrganization_26(IntPtr otherInstance);
  public delegate bool SwigDelegateDomainmodel_ApprovingPersonOrganization_27(IntPtr otherInstance);
  public delegate IntPtr SwigDelegateDomainmodel_ApprovingPersonOrganization_28();

  /// <summary>
  /// Holds the delegate for each overridden method and stays null for the rest. The native side
  /// keeps only function pointers, so these fields are what keeps the delegates from being
  /// collected while this wrapper lives.
  /// </summary>
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_0 swigDelegate0;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_1 swigDelegate1;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_2 swigDelegate2;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_3 swigDelegate3;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_4 swigDelegate4;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_5 swigDelegate5;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_6 swigDelegate6;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_7 swigDelegate7;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_8 swigDelegate8;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_9 swigDelegate9;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_10 swigDelegate10;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_11 swigDelegate11;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_12 swigDelegate12;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_13 swigDelegate13;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_14 swigDelegate14;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_15 swigDelegate15;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_16 swigDelegate16;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_17 swigDelegate17;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_18 swigDelegate18;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_19 swigDelegate19;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_20 swigDelegate20;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_21 swigDelegate21;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_22 swigDelegate22;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_23 swigDelegate23;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_24 swigDelegate24;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_25 swigDelegate25;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_26 swigDelegate26;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_27 swigDelegate27;
  private SwigDelegateDomainmodel_ApprovingPersonOrganization_28 swigDelegate28;

  private object locker = new object();

  /// <summary>
  /// Used when managed code, usually a subclass, creates a new instance. It creates the native
  /// object owned by this wrapper, then checks for a native error before wiring up any callbacks.
  /// </summary>
  public Domainmodel_ApprovingPersonOrganization() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_ApprovingPersonOrganization(), true) {
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must run after this(...) has set swigCPtr, because connecting passes that pointer to native
    // code along with the delegates.
    SwigDirectorConnect();
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public override OdRxValue getAttr(string attrName) {
    // The value wrapper is created without ownership, so disposing it does not free the native
    // value.
    OdRxValue ret = new OdRxValue(SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_getAttrSwigExplicitDomainmodel_ApprovingPersonOrganization(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_getAttr(swigCPtr, attrName), false);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDAI_Entity getInstanceType() {
    // Same override test as isA. A subclass that overrides getInstanceType gets the native base
    // version when it calls base.getInstanceType().
    OdDAI_Entity ret = Helpers.GetRXObject<OdDAI_Entity>(SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_getInstanceTypeSwigExplicitDomainmodel_ApprovingPersonOrganization(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_getInstanceType(swigCPtr), false, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool putAttr(string explicitAttrName, OdRxValue val) {
    // The override test uses the (string, OdRxValue) signature. The other putAttr overload, which
    // takes an explicit attribute object, is handled only through its callback.
    bool ret = SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_putAttrSwigExplicitDomainmodel_ApprovingPersonOrganization(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_putAttr(swigCPtr, explicitAttrName, OdRxValue.getCPtr(val));
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool testAttr(string explicitAttrName) {
    // Picks the string overload of testAttr through swigMethodTypes18. The attribute-object
    // overload is reached only through delegate 19.
    bool ret = SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_testAttrSwigExplicitDomainmodel_ApprovingPersonOrganization(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_testAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void unsetAttr(string explicitAttrName) {
    // Written as an if/else statement because the method returns void. Apart from that it follows
    // the same choice as the value-returning overrides.
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24)) DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_unsetAttrSwigExplicitDomainmodel_ApprovingPersonOrganization(swigCPtr, explicitAttrName); else DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_unsetAttr(swigCPtr, explicitAttrName);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  static new protected string getRealClassName(IntPtr ptr) {
    // Works on a raw pointer and needs no wrapper instance. It is static and protected, and new
    // hides the base version.
    string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_getRealClassName(ptr);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static new public Domainmodel_ApprovingPersonOrganization createObject() {
    // Same as createObject(model) except that no model handle is passed.
    Domainmodel_ApprovingPersonOrganization ret = Helpers.GetRXObject<Domainmodel_ApprovingPersonOrganization>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_createObject__SWIG_1(), true, true);
    if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Reports whether the method with exactly these parameter types is declared in a class that
    // derives from this one. For a plain instance, GetMethod("isA", no types) finds the override
    // in this class, and IsSubclassOf returns false for the class itself. For a subclass that
    // overrides isA, DeclaringType is that subclass, so the result is true.
    return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(Domainmodel_ApprovingPersonOrganization));
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Entry point for native callbacks: it wraps the incoming pointer, calls the virtual queryX so
    // the managed override runs, and returns the raw handle of the result.
    return OdRxObject.getCPtr(queryX(Helpers.GetRXObject<OdRxClass>(protocolClass, false, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    // Returns the raw handle of the class object chosen by the managed override of isA.
    return OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // A managed exception cannot unwind through native frames. Each catch hands the error to
    // native code, which reports it, and the method then returns normally to its native caller.
    try {
      copyFrom(Helpers.GetRXObject<OdRxObject>(pSource, false, false));
} catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The managed enum is cast to int so it fits the delegate signature.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)(drawableType());
  }

  /// <summary>
  /// Returns the override's result directly; a bool needs no conversion.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private IntPtr SwigDirectorMethodid() {
    // The throw after each native error report keeps result definitely assigned for the compiler.
    // Without it, the return below would not compile.
    IntPtr result;
    try {
      // Returns the raw handle of the id wrapper produced by the managed override.
      result = OdDbStub.getCPtr(id()).Handle;
} catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
} catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
} catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
} catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    return result;
  }

  private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
    try {
      // Wraps the incoming cache pointer before passing it to the managed override. Failures are
      // reported the same way as in copyFrom.
      setGsNode(Helpers.GetRXObject<OdGsCache>(pGsNode, false, false));
} catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private IntPtr SwigDirectorMethodgsNode() {
    // Returns the raw handle of the cache object the managed override provides.
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  private void SwigDirectorMethodsubViewportDraw(IntPtr arg0) {
    try {
      // Wraps the viewport-draw pointer for the managed override. Errors are turned into native
      // errors instead of escaping into native frames.
      subViewportDraw(Helpers.GetRXObject<OdGiViewportDraw>(arg0, false, false));
} catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    // The override's flags are cast to uint to match delegate 9.
    return (uint)(subViewportDrawLogicalFlags(Helpers.GetRXObject<OdGiViewportDraw>(vd, false, false)));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    // The override's result is cast to uint to match delegate 10.
    return (uint)(subRegenSupportFlags());
  }

  private IntPtr SwigDirectorMethodowningModel() {
    // Returns the raw handle of the model reported by the managed override.
    return OdDAI_Model.getCPtr(owningModel()).Handle;
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
    // Serves the string overload of isInstanceOf. SwigDirectorConnect tells it apart from the
    // entity overload by the parameter types in swigMethodTypes12.
    return isInstanceOf(entityName);
  }

  private bool SwigDirectorMethodisInstanceOf__SWIG_1(IntPtr entityDef) {
    // Serves the entity-definition overload of isInstanceOf, which is registered as delegate 13.
    return isInstanceOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
    // String overload of isKindOf, registered as delegate 14.
    return isKindOf(entityName);
  }

  private bool SwigDirectorMethodisKindOf__SWIG_1(IntPtr entityDef) {
    // Entity-definition overload of isKindOf, registered as delegate 15.
    return isKindOf(Helpers.GetRXObject<OdDAI_Entity>(entityDef, false, false));
  }

  private IntPtr SwigDirectorMethodgetInstanceType() {
    // Returns the raw handle of the entity type reported by the managed override.
    return OdDAI_Entity.getCPtr(getInstanceType()).Handle;
  }

  private IntPtr SwigDirectorMethodgetAttr(string attrName) {
    IntPtr result;
    try {
      // Hands back the raw handle of the OdRxValue returned by the override. Exceptions are
      // reported to native code and then rethrown, as in id.
      result = OdRxValue.getCPtr(getAttr(attrName)).Handle;
} catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
} catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
} catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
} catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    return result;
  }

  private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
    // String overload of testAttr, reached through delegate 18.
    return testAttr(explicitAttrName);
  }

  private bool SwigDirectorMethodtestAttr__SWIG_1(IntPtr attribute) {
    // Attribute-object overload, reached through delegate 19. Its GetRXObject call differs from
    // the other callbacks in its second flag.
    return testAttr(Helpers.GetRXObject<OdDAI_Attribute>(attribute, true, false));
  }

  private void SwigDirectorMethodsetInverseCounterParts() {
    try {
      // Callback for setInverseCounterParts, with the same error routing as copyFrom.
      setInverseCounterParts();
} catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodresetInverseCounterParts() {
    try {
      // Callback for resetInverseCounterParts, with the same error routing as copyFrom.
      resetInverseCounterParts();
} catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodputAttr(string explicitAttrName, IntPtr val) {
    // The incoming value is wrapped without ownership, so the managed wrapper never frees a value
    // that belongs to the native caller.
    return putAttr(explicitAttrName, new OdRxValue(val, false));
  }

  private bool SwigDirectorMethodputAttr__SWIG_1(IntPtr explicitAttr, IntPtr val) {
    // Explicit-attribute overload of putAttr, registered as delegate 23. Its value is wrapped
    // without ownership, as in the string overload.
    return putAttr(Helpers.GetRXObject<OdDAI_ExplicitAttribute>(explicitAttr, true, false), new OdRxValue(val, false));
  }

  private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
    try {
      // Callback for unsetAttr. Errors are turned into native errors rather than escaping.
      unsetAttr(explicitAttrName);
} catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private int SwigDirectorMethodcomparedToLateImpl(IntPtr otherInstance) {
    // The override's comparison result is cast to int for delegate 25.
    return (int)(comparedToLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false)));
  }

  private void SwigDirectorMethodcopyFromLateImpl(IntPtr otherInstance) {
    try {
      // Wraps the other instance for the managed override. Errors are reported to native code, as
      // in copyFrom.
      copyFromLateImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
} catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
} catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodcopyFromEarlyImpl(IntPtr otherInstance) {
    // Returns the override's bool result directly. No exception handling is done here.
    return copyFromEarlyImpl(Helpers.GetRXObject<OdDAI_ApplicationInstance>(otherInstance, false, false));
  }

  private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
    IntPtr result;
    try {
      // Returns the raw handle of the key collection provided by the managed override, rethrowing
      // after reporting any error.
      result = OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData()).Handle;
} catch (OdEdEmptyInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
} catch (OdEdOtherInput e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
} catch (OdError e) {
      DOMAINMODEL_Globals.throw_native_OdError(e);
      throw e;
} catch (Exception e) {
      DOMAINMODEL_Globals.throw_native_exception_string(e.ToString());
      throw e;
    }
    return result;
  }

  /// <summary>
  /// Creates a delegate only for each method a subclass overrides. For example, a subclass that
  /// overrides only getAttr leaves every field null except swigDelegate17.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_8(SwigDirectorMethodsubViewportDraw);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_10(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_11(SwigDirectorMethodowningModel);
    // The two isInstanceOf checks differ only in their type arrays: (string) for delegate 12 and
    // (OdDAI_Entity) for delegate 13. The same holds for isKindOf and the other overloaded pairs
    // below.
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_12(SwigDirectorMethodisInstanceOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_13(SwigDirectorMethodisInstanceOf__SWIG_1);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_14(SwigDirectorMethodisKindOf__SWIG_0);
    if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_15(SwigDirectorMethodisKindOf__SWIG_1);
    if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_16(SwigDirectorMethodgetInstanceType);
    if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_17(SwigDirectorMethodgetAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_18(SwigDirectorMethodtestAttr);
    if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_19(SwigDirectorMethodtestAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_20(SwigDirectorMethodsetInverseCounterParts);
    if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_21(SwigDirectorMethodresetInverseCounterParts);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_22(SwigDirectorMethodputAttr);
    if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_23(SwigDirectorMethodputAttr__SWIG_1);
    if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_24(SwigDirectorMethodunsetAttr);
    if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_25(SwigDirectorMethodcomparedToLateImpl);
    if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_26(SwigDirectorMethodcopyFromLateImpl);
    if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_27(SwigDirectorMethodcopyFromEarlyImpl);
    if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateDomainmodel_ApprovingPersonOrganization_28(SwigDirectorMethodgetDynamicAttributesKeyData);
    // A single native call registers all 29 delegates, null ones included. The arguments are
    // passed by position, so their order must follow the delegate indexes.
    DOMAINMODEL_GlobalsPINVOKE.Domainmodel_ApprovingPersonOrganization_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
  }

  /// <summary>
  /// Exact parameter types that SwigDerivedClassHasMethod uses to look up each overridable method.
  /// Index N belongs to delegate N, so changing an array changes which overload is detected.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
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
  /// <summary>
  /// Arrays 12 and 13 separate the string and entity overloads of isInstanceOf, and 14 and 15 do
  /// the same for isKindOf.
  /// </summary>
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
  /// <summary>
  /// Arrays 22 and 23 separate the two putAttr overloads by their first parameter type.
  /// </summary>
  private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(OdRxValue) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDAI_ExplicitAttribute), typeof(OdRxValue) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDAI_ApplicationInstance) };
  /// <summary>
  /// An empty array matches only the parameterless overload of getDynamicAttributesKeyData.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[] {  };
}

}
