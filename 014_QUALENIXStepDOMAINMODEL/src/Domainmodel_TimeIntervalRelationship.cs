/*
 * Wraps a native time-interval-relationship entity instance so managed code can read and set its
 * attributes, and so a managed subclass can override its virtual methods. Each public member
 * forwards to DOMAINMODEL_GlobalsPINVOKE with the native pointer held in swigCPtr, then rethrows
 * any native exception left pending. The parameterless constructor creates a native object, and
 * SwigDirectorConnect builds one delegate for each virtual method a subclass overrides and hands
 * the whole set to native code. Native calls to those methods then come back through the
 * SwigDirectorMethod bridges. Dispose clears the shared handle, so later calls pass a zero
 * pointer.
 */
namespace QUALENIX.Step.DOMAINMODEL {
  using System;
  using System.Runtime.InteropServices;
  /// <summary>
  /// The base wrapper and this class each keep their own pointer to the same native object: the
  /// base gets the pointer converted by the upcast call, and this class keeps the original one for
  /// its own entry points.
  /// </summary>
  public class Domainmodel_TimeIntervalRelationship : Domainmodel_OdDOMAINMODELInstance {
    /// <summary>
    /// Native pointer typed as this class, used in every instance call below. HandleRef keeps this
    /// wrapper reachable until each platform-invoke call returns. Dispose resets it to a zero
    /// handle.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// Callback signatures for the native virtual-method slots. Suffix N matches swigDelegateN,
    /// swigMethodTypesN and the Nth delegate argument of director_connect, so inserting or
    /// reordering one means changing all four in step.
    /// </summary>
    public delegate nint SwigDelegateDomainmodel_TimeIntervalRelationship_0(nint protocolClass);
    public delegate nint SwigDelegateDomainmodel_TimeIntervalRelationship_1();
    public delegate void SwigDelegateDomainmodel_TimeIntervalRelationship_2(nint pSource);
    public delegate int SwigDelegateDomainmodel_TimeIntervalRelationship_3();
    public delegate bool SwigDelegateDomainmodel_TimeIntervalRelationship_4();
    public delegate nint SwigDelegateDomainmodel_TimeIntervalRelationship_5();
    public delegate void SwigDelegateDomainmodel_TimeIntervalRelationship_6(nint pGsNode);
    public delegate nint SwigDelegateDomainmodel_TimeIntervalRelationship_7();
    public delegate void SwigDelegateDomainmodel_TimeIntervalRelationship_8(nint arg0);
    public delegate uint SwigDelegateDomainmodel_TimeIntervalRelationship_9(nint vd);
    public delegate uint SwigDelegateDomainmodel_TimeIntervalRelationship_10();
    public delegate nint SwigDelegateDomainmodel_TimeIntervalRelationship_11();
    public delegate bool SwigDelegateDomainmodel_TimeIntervalRelationship_12(string entityName);
    public delegate bool SwigDelegateDomainmodel_TimeIntervalRelationship_13(nint entityDef);
    public delegate bool SwigDelegateDomainmodel_TimeIntervalRelationship_14(string entityName);
    public delegate bool SwigDelegateDomainmodel_TimeIntervalRelationship_15(nint entityDef);
    public delegate nint SwigDelegateDomainmodel_TimeIntervalRelationship_16();
    public delegate nint SwigDelegateDomainmodel_TimeIntervalRelationship_17(string attrName);
    public delegate bool SwigDelegateDomainmodel_TimeIntervalRelationship_18(string explicitAttrName);
    public delegate bool SwigDelegateDomainmodel_TimeIntervalRelationship_19(nint attribute);
    public delegate void SwigDelegateDomainmodel_TimeIntervalRelationship_20();
    public delegate void SwigDelegateDomainmodel_TimeIntervalRelationship_21();
    public delegate bool SwigDelegateDomainmodel_TimeIntervalRelationship_22(string explicitAttrName, nint val);
    public delegate bool SwigDelegateDomainmodel_TimeIntervalRelationship_23(nint explicitAttr, nint val);
    public delegate void SwigDelegateDomainmodel_TimeIntervalRelationship_24(string explicitAttrName);
    public delegate int SwigDelegateDomainmodel_TimeIntervalRelationship_25(nint otherInstance);
    public delegate void SwigDelegateDomainmodel_TimeIntervalRelationship_26(nint otherInstance);
    public delegate bool SwigDelegateDomainmodel_TimeIntervalRelationship_27(nint otherInstance);
    public delegate nint SwigDelegateDomainmodel_TimeIntervalRelationship_28();

    /// <summary>
    /// The delegates are kept in instance fields so the garbage collector cannot reclaim them while
    /// native code still holds their function pointers. A field stays null when the runtime type
    /// does not override the matching method, and that null is what director_connect receives.
    /// </summary>
    private SwigDelegateDomainmodel_TimeIntervalRelationship_0 swigDelegate0;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_1 swigDelegate1;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_2 swigDelegate2;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_3 swigDelegate3;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_4 swigDelegate4;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_5 swigDelegate5;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_6 swigDelegate6;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_7 swigDelegate7;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_8 swigDelegate8;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_9 swigDelegate9;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_10 swigDelegate10;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_11 swigDelegate11;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_12 swigDelegate12;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_13 swigDelegate13;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_14 swigDelegate14;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_15 swigDelegate15;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_16 swigDelegate16;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_17 swigDelegate17;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_18 swigDelegate18;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_19 swigDelegate19;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_20 swigDelegate20;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_21 swigDelegate21;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_22 swigDelegate22;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_23 swigDelegate23;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_24 swigDelegate24;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_25 swigDelegate25;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_26 swigDelegate26;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_27 swigDelegate27;
    private SwigDelegateDomainmodel_TimeIntervalRelationship_28 swigDelegate28;

    /// <summary>
    /// Wraps an existing native pointer. When cMemoryOwn is true, Dispose deletes the native
    /// object; when false, the native object outlives this wrapper.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Domainmodel_TimeIntervalRelationship(IntPtr cPtr, bool cMemoryOwn) : base(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_SWIGUpcast(cPtr), cMemoryOwn) {
      // Stored only after the base constructor has run with the upcast pointer; the two pointers
      // can differ in value when the native type has more than one base.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Static so it can accept null: a null wrapper becomes a zero handle, so native code receives
    /// a null pointer instead of a NullReferenceException being raised here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static new HandleRef getCPtr(Domainmodel_TimeIntervalRelationship obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The whole teardown runs under a lock on this wrapper, so concurrent Dispose calls cannot
    /// both reach the delete.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before the native delete so that a second Dispose, or a
            // reentrant one, finds nothing to delete and cannot free the object twice.
            swigCMemOwn = false;
            DOMAINMODEL_GlobalsPINVOKE.delete_Domainmodel_TimeIntervalRelationship(swigCPtr);
          }
          // The handle is zeroed even when this wrapper never owned the object, so no later call
          // uses a pointer to memory that someone else may free.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base wrapper releases its own upcast pointer; this has to come after the derived
        // pointer is cleared, and it stays inside the lock.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Static class descriptor for this entity type, as opposed to isA, which reports the runtime
    /// class of one instance.
    /// </summary>
    public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_desc(), false, true);
      // Native errors are not thrown across the boundary; the native layer records them as
      // pending. This check must sit immediately after the native call and before the return,
      // otherwise the error surfaces later at an unrelated call. Every wrapper below repeats it
      // for the same reason.
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the runtime class of the native object, or the override's answer when a managed
    /// subclass replaces it.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
      // When a subclass overrides isA, the native virtual slot is wired to the managed override.
      // The override's base.isA call therefore has to reach the explicit non-virtual native entry
      // point; the virtual one would dispatch back into the override and recurse without end.
      // Without an override, the ordinary virtual entry is used.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_isASwigExplicitDomainmodel_TimeIntervalRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_isA(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Protocol-extension lookup. The explicit or virtual native entry is chosen the same way as in
    /// isA, for the same recursion reason.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
      QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_queryXSwigExplicitDomainmodel_TimeIntervalRelationship(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static. It takes no instance, only the entity definition, and acts on the native side for
    /// that entity.
    /// </summary>
    public static void initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity entity) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_initEntity(QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(entity));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new native instance inside the given model. Unlike desc, the first flag passed to
    /// GetRXObject here is true.
    /// </summary>
    public static Domainmodel_TimeIntervalRelationship createObject(QUALENIX.Sdai.sdai.OdDAI_Model model) {
      Domainmodel_TimeIntervalRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TimeIntervalRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_createObject__SWIG_0(QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(model)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static conversion of any kernel object wrapper to this type. The pointer passes through the
    /// native cast before it is wrapped.
    /// </summary>
    public static Domainmodel_TimeIntervalRelationship cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
      Domainmodel_TimeIntervalRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TimeIntervalRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The select value is wrapped with ownership true, so disposing the returned wrapper deletes
    /// its native copy and leaves this instance untouched.
    /// </summary>
    public Domainmodel_IdentifierSelect Id() {
      Domainmodel_IdentifierSelect ret = new Domainmodel_IdentifierSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_Id(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same pattern as Id: the returned select wrapper owns its native value.
    /// </summary>
    public Domainmodel_DescriptorSelect Description() {
      Domainmodel_DescriptorSelect ret = new Domainmodel_DescriptorSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_Description(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Results are written into the collection the caller supplies, not returned. Only the raw
    /// handle of that collection is passed to native code.
    /// </summary>
    public void getClassifiedAs(QUALENIX.Sdai.sdai.OdDAIObjectIds ClassifiedAs) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_getClassifiedAs(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectIds.getCPtr(ClassifiedAs).Handle);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a set view directly. This is the alternative to getClassifiedAs, which copies the
    /// identifiers into a caller-supplied collection.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId classifiedAs() {
      // The set is wrapped without ownership, so it must not outlive this instance.
      QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAI_SetOfOdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_classifiedAs(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The returned class select owns its native value, like Id and Description.
    /// </summary>
    public Domainmodel_ClassSelect RelationType() {
      Domainmodel_ClassSelect ret = new Domainmodel_ClassSelect(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_RelationType(swigCPtr), true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The identifier wrapper is built with ownership false, so it refers to native data rather
    /// than holding its own copy.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getRelating() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_getRelating(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A null argument is turned into a zero handle by OdDAIObjectId.getCPtr before the native
    /// setter sees it.
    /// </summary>
    public void setRelating(QUALENIX.Sdai.sdai.OdDAIObjectId Relating) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_setRelating(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Relating));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Same non-owning wrapping as getRelating, applied to the other end of the relationship.
    /// </summary>
    public QUALENIX.Sdai.sdai.OdDAIObjectId getRelated() {
      QUALENIX.Sdai.sdai.OdDAIObjectId ret = new QUALENIX.Sdai.sdai.OdDAIObjectId(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_getRelated(swigCPtr), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Counterpart of setRelating for the related end; it takes the same identifier type.
    /// </summary>
    public void setRelated(QUALENIX.Sdai.sdai.OdDAIObjectId Related) {
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_setRelated(swigCPtr, QUALENIX.Sdai.sdai.OdDAIObjectId.getCPtr(Related));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a fresh native object owned by this wrapper. The order of steps matters: the pending
    /// check runs before any director wiring, so a failed construction throws before delegates are
    /// built. Delegates are connected before they are registered with DelegateHolder.
    /// </summary>
    public Domainmodel_TimeIntervalRelationship() : this(DOMAINMODEL_GlobalsPINVOKE.new_Domainmodel_TimeIntervalRelationship(), true) {
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      // This is what lets native virtual calls reach a managed subclass's overrides. Only this
      // constructor connects the director; the pointer-wrapping constructor does not.
      SwigDirectorConnect();
      QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
      QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    }

    /// <summary>
    /// Reads an attribute by name. The explicit or virtual entry point is chosen as in isA, so that
    /// an overriding getAttr can call base.getAttr safely.
    /// </summary>
    public override QUALENIX.Kernel.TD_RootIntegrated.OdRxValue getAttr(string attrName) {
      // This returned wrapper is built with ownership false.
      QUALENIX.Kernel.TD_RootIntegrated.OdRxValue ret = new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue((SwigDerivedClassHasMethod("getAttr", swigMethodTypes17) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_getAttrSwigExplicitDomainmodel_TimeIntervalRelationship(swigCPtr, attrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_getAttr(swigCPtr, attrName)), false);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the entity definition for this instance, with the same override-aware dispatch as
    /// isA.
    /// </summary>
    public override QUALENIX.Sdai.sdai.OdDAI_Entity getInstanceType() {
      QUALENIX.Sdai.sdai.OdDAI_Entity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>((SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_getInstanceTypeSwigExplicitDomainmodel_TimeIntervalRelationship(swigCPtr) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_getInstanceType(swigCPtr)), false, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes an attribute by name and returns the native success flag. The override check keeps
    /// base.putAttr in a subclass from looping back through the director.
    /// </summary>
    public override bool putAttr(string explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue val) {
      bool ret = (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_putAttrSwigExplicitDomainmodel_TimeIntervalRelationship(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_putAttr(swigCPtr, explicitAttrName, QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(val)));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Tells whether the named attribute holds a value. Dispatch is chosen as in isA.
    /// </summary>
    public override bool testAttr(string explicitAttrName) {
      bool ret = (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18) ? DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_testAttrSwigExplicitDomainmodel_TimeIntervalRelationship(swigCPtr, explicitAttrName) : DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_testAttr(swigCPtr, explicitAttrName));
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Clears the named attribute. It has no result, so it branches on the override check instead
    /// of using a conditional expression.
    /// </summary>
    public override void unsetAttr(string explicitAttrName) {
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_unsetAttrSwigExplicitDomainmodel_TimeIntervalRelationship(swigCPtr, explicitAttrName);
      else
        DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_unsetAttr(swigCPtr, explicitAttrName);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static and keyed only by a raw pointer, so it can name the native runtime class before any
    /// wrapper exists for that pointer.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_getRealClassName(ptr);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overload without a model argument; it calls the second native creation entry point instead
    /// of the model-taking one.
    /// </summary>
    public static Domainmodel_TimeIntervalRelationship createObject() {
      Domainmodel_TimeIntervalRelationship ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<Domainmodel_TimeIntervalRelationship>(DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_createObject__SWIG_1(), true, true);
      if (DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Pending) throw DOMAINMODEL_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// For each of the 29 native slots, builds a delegate only when the runtime type overrides the
    /// matching method with exactly the parameter types in swigMethodTypesN. Methods with
    /// overloads, such as isInstanceOf, isKindOf, testAttr and putAttr, are checked once per
    /// overload, distinguished by their type arrays. All 29 fields are then passed to native code
    /// in index order, including any that are null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateDomainmodel_TimeIntervalRelationship_0(SwigDirectorMethodqueryX);
      if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateDomainmodel_TimeIntervalRelationship_1(SwigDirectorMethodisA);
      if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateDomainmodel_TimeIntervalRelationship_2(SwigDirectorMethodcopyFrom);
      if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateDomainmodel_TimeIntervalRelationship_3(SwigDirectorMethoddrawableType);
      if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateDomainmodel_TimeIntervalRelationship_4(SwigDirectorMethodisPersistent);
      if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateDomainmodel_TimeIntervalRelationship_5(SwigDirectorMethodid);
      if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateDomainmodel_TimeIntervalRelationship_6(SwigDirectorMethodsetGsNode);
      if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
        swigDelegate7 = new SwigDelegateDomainmodel_TimeIntervalRelationship_7(SwigDirectorMethodgsNode);
      if (SwigDerivedClassHasMethod("subViewportDraw", swigMethodTypes8))
        swigDelegate8 = new SwigDelegateDomainmodel_TimeIntervalRelationship_8(SwigDirectorMethodsubViewportDraw);
      if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes9))
        swigDelegate9 = new SwigDelegateDomainmodel_TimeIntervalRelationship_9(SwigDirectorMethodsubViewportDrawLogicalFlags);
      if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes10))
        swigDelegate10 = new SwigDelegateDomainmodel_TimeIntervalRelationship_10(SwigDirectorMethodsubRegenSupportFlags);
      if (SwigDerivedClassHasMethod("owningModel", swigMethodTypes11))
        swigDelegate11 = new SwigDelegateDomainmodel_TimeIntervalRelationship_11(SwigDirectorMethodowningModel);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes12))
        swigDelegate12 = new SwigDelegateDomainmodel_TimeIntervalRelationship_12(SwigDirectorMethodisInstanceOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isInstanceOf", swigMethodTypes13))
        swigDelegate13 = new SwigDelegateDomainmodel_TimeIntervalRelationship_13(SwigDirectorMethodisInstanceOf__SWIG_1);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes14))
        swigDelegate14 = new SwigDelegateDomainmodel_TimeIntervalRelationship_14(SwigDirectorMethodisKindOf__SWIG_0);
      if (SwigDerivedClassHasMethod("isKindOf", swigMethodTypes15))
        swigDelegate15 = new SwigDelegateDomainmodel_TimeIntervalRelationship_15(SwigDirectorMethodisKindOf__SWIG_1);
      if (SwigDerivedClassHasMethod("getInstanceType", swigMethodTypes16))
        swigDelegate16 = new SwigDelegateDomainmodel_TimeIntervalRelationship_16(SwigDirectorMethodgetInstanceType);
      if (SwigDerivedClassHasMethod("getAttr", swigMethodTypes17))
        swigDelegate17 = new SwigDelegateDomainmodel_TimeIntervalRelationship_17(SwigDirectorMethodgetAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes18))
        swigDelegate18 = new SwigDelegateDomainmodel_TimeIntervalRelationship_18(SwigDirectorMethodtestAttr);
      if (SwigDerivedClassHasMethod("testAttr", swigMethodTypes19))
        swigDelegate19 = new SwigDelegateDomainmodel_TimeIntervalRelationship_19(SwigDirectorMethodtestAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("setInverseCounterParts", swigMethodTypes20))
        swigDelegate20 = new SwigDelegateDomainmodel_TimeIntervalRelationship_20(SwigDirectorMethodsetInverseCounterParts);
      if (SwigDerivedClassHasMethod("resetInverseCounterParts", swigMethodTypes21))
        swigDelegate21 = new SwigDelegateDomainmodel_TimeIntervalRelationship_21(SwigDirectorMethodresetInverseCounterParts);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes22))
        swigDelegate22 = new SwigDelegateDomainmodel_TimeIntervalRelationship_22(SwigDirectorMethodputAttr);
      if (SwigDerivedClassHasMethod("putAttr", swigMethodTypes23))
        swigDelegate23 = new SwigDelegateDomainmodel_TimeIntervalRelationship_23(SwigDirectorMethodputAttr__SWIG_1);
      if (SwigDerivedClassHasMethod("unsetAttr", swigMethodTypes24))
        swigDelegate24 = new SwigDelegateDomainmodel_TimeIntervalRelationship_24(SwigDirectorMethodunsetAttr);
      if (SwigDerivedClassHasMethod("comparedToLateImpl", swigMethodTypes25))
        swigDelegate25 = new SwigDelegateDomainmodel_TimeIntervalRelationship_25(SwigDirectorMethodcomparedToLateImpl);
      if (SwigDerivedClassHasMethod("copyFromLateImpl", swigMethodTypes26))
        swigDelegate26 = new SwigDelegateDomainmodel_TimeIntervalRelationship_26(SwigDirectorMethodcopyFromLateImpl);
      if (SwigDerivedClassHasMethod("copyFromEarlyImpl", swigMethodTypes27))
        swigDelegate27 = new SwigDelegateDomainmodel_TimeIntervalRelationship_27(SwigDirectorMethodcopyFromEarlyImpl);
      if (SwigDerivedClassHasMethod("getDynamicAttributesKeyData", swigMethodTypes28))
        swigDelegate28 = new SwigDelegateDomainmodel_TimeIntervalRelationship_28(SwigDirectorMethodgetDynamicAttributesKeyData);

      // The argument order must match the native slot order exactly, because native code
      // identifies a callback by its position alone.
      DOMAINMODEL_GlobalsPINVOKE.Domainmodel_TimeIntervalRelationship_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28);
    }

    /// <summary>
    /// Reflects over the runtime type, not this class, searching public and non-public instance
    /// methods with the exact parameter types. For a subclass Foo that overrides isA, DeclaringType
    /// is Foo, and IsSubclassOf gives true. For a plain instance, DeclaringType is this class or an
    /// ancestor, and IsSubclassOf gives false, because a type is not a subclass of itself.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(Domainmodel_TimeIntervalRelationship));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Native-to-managed bridge. The raw class pointer is wrapped, the managed queryX (possibly
    /// overridden) is called, and the result goes back as a raw handle. No try block here, so
    /// exceptions are not translated.
    /// </summary>
    private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
    }

    private IntPtr SwigDirectorMethodisA() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
    }

    /// <summary>
    /// Managed exceptions must not unwind through native frames. Kernel error types are handed to
    /// throw_native_OdError, and any other exception's ToString text goes to
    /// throw_native_exception_string. After that, the void bridge simply returns.
    /// </summary>
    private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (Exception __rawEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(__rawEx.ToString());
      }
    }

    /// <summary>
    /// The cast selects the drawable-interface member. The enum result is narrowed to int because
    /// the native slot returns int.
    /// </summary>
    private int SwigDirectorMethoddrawableType() {
      return (int)((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).drawableType();
    }

    /// <summary>
    /// Forwarded through the drawable interface without conversion or exception handling.
    /// </summary>
    private bool SwigDirectorMethodisPersistent() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).isPersistent();
    }

    /// <summary>
    /// The body is wrapped in an invoked lambda so that each catch can end in a throw. C# requires
    /// every path of a value-returning function to return or throw, and after the native error is
    /// recorded there is no handle to return.
    /// </summary>
    private IntPtr SwigDirectorMethodid() {
      return new Func<IntPtr>(() => {
      try {
        HandleRef __ret = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).id());
        return __ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
        throw __rawEx;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
        throw __rawEx;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
        throw __rawEx;
      }
      catch (Exception __rawEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(__rawEx.ToString());
        throw __rawEx;
      }
  } ).Invoke();
    }

    /// <summary>
    /// Wraps the native cache pointer and forwards it to the drawable-interface setter. Exceptions
    /// are translated as in the copyFrom bridge.
    /// </summary>
    private void SwigDirectorMethodsetGsNode(IntPtr pGsNode) {
      try {
        ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pGsNode, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (Exception __rawEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(__rawEx.ToString());
      }
    }

    /// <summary>
    /// Returns the drawable's cache as a raw handle, with no exception translation.
    /// </summary>
    private IntPtr SwigDirectorMethodgsNode() {
      return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).gsNode()).Handle;
    }

    /// <summary>
    /// Calls the managed subViewportDraw on this object with the wrapped viewport-draw pointer,
    /// translating exceptions like the other void bridges.
    /// </summary>
    private void SwigDirectorMethodsubViewportDraw(IntPtr pViewDraw) {
      try {
        this.subViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(pViewDraw, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (Exception __rawEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(__rawEx.ToString());
      }
    }

    /// <summary>
    /// The native viewport-draw pointer is wrapped and passed on, and the flags come back unchanged
    /// as uint.
    /// </summary>
    private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
    }

    /// <summary>
    /// Returns the regeneration flags reported by the drawable interface.
    /// </summary>
    private uint SwigDirectorMethodsubRegenSupportFlags() {
      return ((QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable)this).subRegenSupportFlags();
    }

    /// <summary>
    /// Returns the owning model's raw handle by going through the data-access object interface.
    /// </summary>
    private IntPtr SwigDirectorMethodowningModel() {
      return QUALENIX.Sdai.sdai.OdDAI_Model.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).owningModel()).Handle;
    }

    /// <summary>
    /// Name-based overload, reached through slot 12 and selected by swigMethodTypes12.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(entityName);
    }

    /// <summary>
    /// Definition-based overload, reached through slot 13. The raw entity pointer is wrapped before
    /// the call.
    /// </summary>
    private bool SwigDirectorMethodisInstanceOf__SWIG_1(nint entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isInstanceOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Name-based kind test, slot 14; unlike isInstanceOf it is answered through isKindOf.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_0(string entityName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(entityName);
    }

    /// <summary>
    /// Definition-based kind test, slot 15, with the same pointer wrapping as slot 13.
    /// </summary>
    private bool SwigDirectorMethodisKindOf__SWIG_1(nint entityDef) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).isKindOf(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Entity>(entityDef, false, false));
    }

    /// <summary>
    /// Returns the raw handle of the entity definition reported by the data-access interface.
    /// </summary>
    private IntPtr SwigDirectorMethodgetInstanceType() {
      return QUALENIX.Sdai.sdai.OdDAI_Entity.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getInstanceType()).Handle;
    }

    /// <summary>
    /// Same lambda-and-rethrow shape as the id bridge, because a value must be returned or an
    /// exception thrown on every path.
    /// </summary>
    private IntPtr SwigDirectorMethodgetAttr(string attrName) {
      return new Func<IntPtr>(() => {
      try {
        HandleRef __ret = QUALENIX.Kernel.TD_RootIntegrated.OdRxValue.getCPtr(((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).getAttr(attrName));
        return __ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
        throw __rawEx;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
        throw __rawEx;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
        throw __rawEx;
      }
      catch (Exception __rawEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(__rawEx.ToString());
        throw __rawEx;
      }
  } ).Invoke();
    }

    /// <summary>
    /// Name-based testAttr overload, slot 18. A boolean result needs no conversion.
    /// </summary>
    private bool SwigDirectorMethodtestAttr(string explicitAttrName) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(explicitAttrName);
    }

    /// <summary>
    /// Attribute-object overload, slot 19. Here the first GetRXObject flag is true, unlike the
    /// entity bridges, which pass false.
    /// </summary>
    private bool SwigDirectorMethodtestAttr__SWIG_1(nint attribute) {
      return ((QUALENIX.Sdai.sdai.OdDAI_OdDAIObjectSDAI)this).testAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_Attribute>(attribute, true, false));
    }

    /// <summary>
    /// Calls the managed setInverseCounterParts, translating any exception for the native caller.
    /// </summary>
    private void SwigDirectorMethodsetInverseCounterParts() {
      try {
        setInverseCounterParts();
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (Exception __rawEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(__rawEx.ToString());
      }
    }

    /// <summary>
    /// Mirror of the set bridge above, for resetInverseCounterParts, with identical exception
    /// handling.
    /// </summary>
    private void SwigDirectorMethodresetInverseCounterParts() {
      try {
        resetInverseCounterParts();
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (Exception __rawEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(__rawEx.ToString());
      }
    }

    /// <summary>
    /// The incoming value is wrapped without ownership, so the wrapper does not take ownership of
    /// the native value the caller still holds.
    /// </summary>
    private bool SwigDirectorMethodputAttr(string explicitAttrName, nint val) {
      return putAttr(explicitAttrName, new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Explicit-attribute overload, slot 23. The attribute pointer is wrapped with the first flag
    /// true, and the value is wrapped without ownership as in slot 22.
    /// </summary>
    private bool SwigDirectorMethodputAttr__SWIG_1(nint explicitAttr, nint val) {
      return putAttr(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute>(explicitAttr, true, false), new QUALENIX.Kernel.TD_RootIntegrated.OdRxValue(val, false));
    }

    /// <summary>
    /// Calls the managed unsetAttr. Exceptions are translated rather than left to cross into native
    /// code.
    /// </summary>
    private void SwigDirectorMethodunsetAttr(string explicitAttrName) {
      try {
        unsetAttr(explicitAttrName);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (Exception __rawEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(__rawEx.ToString());
      }
    }

    /// <summary>
    /// The comparison result is cast to int because the native slot returns int.
    /// </summary>
    private int SwigDirectorMethodcomparedToLateImpl(nint otherInstance) {
      return (int)comparedToLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Wraps the other instance pointer and calls the managed copyFromLateImpl. Exceptions are
    /// translated like the other void bridges.
    /// </summary>
    private void SwigDirectorMethodcopyFromLateImpl(nint otherInstance) {
      try {
        copyFromLateImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
      }
      catch (Exception __rawEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(__rawEx.ToString());
      }
    }

    /// <summary>
    /// Returns the managed copyFromEarlyImpl result as the native boolean, with no exception
    /// translation.
    /// </summary>
    private bool SwigDirectorMethodcopyFromEarlyImpl(nint otherInstance) {
      return copyFromEarlyImpl(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance>(otherInstance, false, false));
    }

    /// <summary>
    /// Returns the key collection as a raw handle, using the same lambda form so each catch can end
    /// in a throw.
    /// </summary>
    private IntPtr SwigDirectorMethodgetDynamicAttributesKeyData() {
      return new Func<IntPtr>(() => {
      try {
        HandleRef __ret = QUALENIX.Sdai.sdai.OdDAI_AttributeKeyCollection.getCPtr(getDynamicAttributesKeyData());
        return __ret.Handle;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
        throw __rawEx;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
        throw __rawEx;
      }
      catch (QUALENIX.Kernel.TD_RootIntegrated.OdError __rawEx) {
        DOMAINMODEL_Globals.throw_native_OdError(__rawEx);
        throw __rawEx;
      }
      catch (Exception __rawEx) {
        DOMAINMODEL_Globals.throw_native_exception_string(__rawEx.ToString());
        throw __rawEx;
      }
  } ).Invoke();
    }

    /// <summary>
    /// Static type arrays that pick the exact overload SwigDerivedClassHasMethod looks up. Index N
    /// belongs to slot N, and an empty array selects the parameterless form. For example, arrays 12
    /// and 13 separate the string and entity overloads of isInstanceOf.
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
    /// <summary>
    /// The two putAttr arrays differ only in their first parameter type, string or explicit
    /// attribute. That difference alone lets slots 22 and 23 detect overrides separately.
    /// </summary>
    private static Type[] swigMethodTypes22 = new Type[] { typeof(string), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes23 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ExplicitAttribute), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxValue) };
    private static Type[] swigMethodTypes24 = new Type[] { typeof(string) };
    private static Type[] swigMethodTypes25 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes26 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes27 = new Type[] { typeof(QUALENIX.Sdai.sdai.OdDAI_ApplicationInstance) };
    private static Type[] swigMethodTypes28 = new Type[] {  };

  }
}
